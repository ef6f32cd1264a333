/*
 * Appends one entry to a log file in the application's startup folder: labelled timestamp, source
 * and message lines, then three fixed closing lines. Failures to open or write the file are
 * swallowed.
 */
using System;
using System.Windows.Forms;
using System.IO;

internal sealed class ErrorLogger
{
	public ErrorLogger()
	{
	}

	public static void WriteErrorLog(string message, string source, string timestamp)
	{
		try
		{
			using (StreamWriter writer = File.AppendText(Application.StartupPath + StringResolver.Resolve(-1551283250)))
			{
				writer.WriteLine(StringResolver.Resolve(-1551283217) + timestamp);
				writer.WriteLine(StringResolver.Resolve(-1551283216) + source);
				writer.WriteLine(StringResolver.Resolve(-1551283323) + message);
				writer.WriteLine(StringResolver.Resolve(-1551283282));
				writer.WriteLine(StringResolver.Resolve(-1551283278));
				writer.WriteLine(StringResolver.Resolve(-1551283278));
				writer.Close();
			}
		}
		catch (Exception)
		{
		}
	}
}
