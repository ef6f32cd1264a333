/*
 * Appends one error record to a text log file in the application's startup folder. Each record is
 * a time line, a title line and a message line, followed by three fixed lines. Any exception while
 * opening or writing the file is swallowed, so a logging failure never reaches the caller.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Data.OleDb;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Management;
using System.IO;

internal sealed class ErrorLogger2
{
    public ErrorLogger2()
    {
    }
    /// <summary>
    /// Callers pass the message text, the form title and an already formatted timestamp, and all
    /// three are written exactly as given.
    /// </summary>
    public static void LogError(string ex, string naslov, string vreme)//poruka za error
    {
        try
        {
            using (System.IO.StreamWriter soz = System.IO.File.AppendText(Application.StartupPath + StringResolver.Resolve(-1551283250)))
            {
                soz.WriteLine(StringResolver.Resolve(-1551283217) + vreme);
                soz.WriteLine(StringResolver.Resolve(-1551283216) + naslov);
                soz.WriteLine(StringResolver.Resolve(-1551283323) + ex);
                soz.WriteLine(StringResolver.Resolve(-1551283282));
                soz.WriteLine(StringResolver.Resolve(-1551283278));
                soz.WriteLine(StringResolver.Resolve(-1551283278));
                soz.Close();
            }
        }
        catch (Exception)
        {
        }
    }
}
