using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>
/// The files the program keeps beside its startup folder, and the private controls of its forms.
/// </summary>
internal static class Helpers
{
    public static readonly string SettingsFile = Application.StartupPath + StringResolver.Resolve(-1551282191);
    public static readonly string ErrorLog = Application.StartupPath + StringResolver.Resolve(-1551283250);

    [DllImport("kernel32")]
    private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

    public static void DeleteFiles()
    {
        File.Delete(SettingsFile);
        File.Delete(ErrorLog);
    }

    /// <summary>
    /// Writes the four settings as DbSettingsForm's Save does. Save itself ends by restarting the
    /// program (Process.Start and Application.Exit), which must not run inside the test host.
    /// </summary>
    public static void SaveSettings(string server, string database, string user, string password)
    {
        string section = StringResolver.Resolve(-1551277760);
        WritePrivateProfileString(section, StringResolver.Resolve(-1551277741), PasswordCipher.Encrypt(server, string.Empty), SettingsFile);
        WritePrivateProfileString(section, StringResolver.Resolve(-1551277716), PasswordCipher.Encrypt(database, string.Empty), SettingsFile);
        WritePrivateProfileString(section, StringResolver.Resolve(-1551277723), PasswordCipher.Encrypt(user, string.Empty), SettingsFile);
        WritePrivateProfileString(section, StringResolver.Resolve(-1551277706), PasswordCipher.Encrypt(password, string.Empty), SettingsFile);
    }

    /// <summary>The log's entries, each starting with its time line.</summary>
    public static string[] LogEntries()
    {
        string marker = StringResolver.Resolve(-1551283217);
        string text = File.Exists(ErrorLog) ? File.ReadAllText(ErrorLog) : string.Empty;
        return text.Split(new[] { marker }, StringSplitOptions.RemoveEmptyEntries);
    }

    [DllImport("libc", EntryPoint = "symlink")]
    private static extern int CreateSymbolicLink(string target, string path);

    /// <summary>
    /// Puts a link to a missing folder at the file's place, so every write to it fails and every
    /// read gives the default, as with a folder the program may not write.
    /// </summary>
    public static string Unwritable(string fileName)
    {
        string path = Path.Combine(Application.StartupPath, fileName);
        File.Delete(path);
        CreateSymbolicLink("/nonexistent/folder/" + fileName, path);
        return path;
    }

    public static void Call(object owner, string method, params object[] arguments)
    {
        owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, arguments);
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    public static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    public static string[] Lines(string entry)
    {
        return entry.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
    }
}
