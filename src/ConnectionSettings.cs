/*
 * Reads four values from one section of an INI file in the startup folder through the Win32
 * profile API. Each value is passed through PasswordCipher.Decrypt with an empty second argument.
 * The results are joined between fixed fragments into the connection string that
 * LoginForm.getDataBase hands to SqlConnection.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
internal sealed class ConnectionSettings
{
	[DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
	private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

	[DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
	private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

	public ConnectionSettings()
	{
	}

	public static string BuildConnectionString()
	{
		string startupPath = Application.StartupPath;
		// Each value is read into a 255-character buffer. GetPrivateProfileString cuts longer
		// values short and writes the empty default when the key or the file is absent.
		StringBuilder serverValue = new StringBuilder(255);
		ConnectionSettings.GetPrivateProfileString(StringResolver.Resolve(-1551277760), StringResolver.Resolve(-1551277741), string.Empty, serverValue, 255, startupPath + StringResolver.Resolve(-1551282191));
		StringBuilder databaseValue = new StringBuilder(255);
		ConnectionSettings.GetPrivateProfileString(StringResolver.Resolve(-1551277760), StringResolver.Resolve(-1551277716), string.Empty, databaseValue, 255, startupPath + StringResolver.Resolve(-1551282191));
		StringBuilder userValue = new StringBuilder(255);
		ConnectionSettings.GetPrivateProfileString(StringResolver.Resolve(-1551277760), StringResolver.Resolve(-1551277723), string.Empty, userValue, 255, startupPath + StringResolver.Resolve(-1551282191));
		StringBuilder passwordValue = new StringBuilder(255);
		ConnectionSettings.GetPrivateProfileString(StringResolver.Resolve(-1551277760), StringResolver.Resolve(-1551277706), string.Empty, passwordValue, 255, startupPath + StringResolver.Resolve(-1551282191));
		// Only an empty first value triggers the message and the settings form. The form is shown
		// without waiting, so the method still returns a string built from whatever was read,
		// including the empty values.
		if (serverValue.Length == 0)
		{
			MessageBox.Show(StringResolver.Resolve(-1551270343), StringResolver.Resolve(-1551270586), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
			new DbSettingsForm().Show();
		}
		return StringResolver.Resolve(-1551277836) + PasswordCipher.Decrypt(serverValue.ToString(), string.Empty) + StringResolver.Resolve(-1551277925) + PasswordCipher.Decrypt(databaseValue.ToString(), string.Empty) + StringResolver.Resolve(-1551277917) + PasswordCipher.Decrypt(userValue.ToString(), string.Empty) + StringResolver.Resolve(-1551277986) + PasswordCipher.Decrypt(passwordValue.ToString(), string.Empty);
	}
}
