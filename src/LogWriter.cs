/*
 * Appends one entry to a file under the startup folder: the message and the location, each after a
 * fixed prefix, then three fixed lines. Any exception is swallowed, so callers never see one from
 * it.
 */
using System;
using System.IO;
using System.Windows.Forms;

    internal sealed class LogWriter
    {
    public LogWriter()
        {

        }

    public static void WriteLog(string mesaj, string yer)
        {
            try
            {
            //Dosya olmadı ise oluşturur 
            StreamWriter sw = File.AppendText(Application.StartupPath + StringResolver.Resolve(-1551302579));
            sw.WriteLine(StringResolver.Resolve(-1551302559) + mesaj);
            sw.WriteLine(StringResolver.Resolve(-1551302654) + yer);
            sw.WriteLine(StringResolver.Resolve(-1551283282));
            sw.WriteLine(StringResolver.Resolve(-1551283278));
            sw.WriteLine(StringResolver.Resolve(-1551283278));
        sw.Close();

        }
        catch (Exception)
        {
        }
        }
    }
