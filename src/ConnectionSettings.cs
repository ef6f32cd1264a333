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

	/// <summary>
	/// Reads four values from one INI section beside the executable, decrypts each and joins them
	/// between fixed fragments, in the order they are read.
	/// </summary>
	public static string BuildConnectionString()
	{
		string text = Application.StartupPath;
		// Values longer than 254 characters come back truncated, since the 255-character buffer
		// includes the terminating null.
		StringBuilder stringBuilder = new StringBuilder(255);
		ConnectionSettings.GetPrivateProfileString(StringResolver.Resolve(-1551277760), StringResolver.Resolve(-1551277741), string.Empty, stringBuilder, 255, text + StringResolver.Resolve(-1551282191));
		StringBuilder stringBuilder2 = new StringBuilder(255);
		ConnectionSettings.GetPrivateProfileString(StringResolver.Resolve(-1551277760), StringResolver.Resolve(-1551277716), string.Empty, stringBuilder2, 255, text + StringResolver.Resolve(-1551282191));
		StringBuilder stringBuilder3 = new StringBuilder(255);
		ConnectionSettings.GetPrivateProfileString(StringResolver.Resolve(-1551277760), StringResolver.Resolve(-1551277723), string.Empty, stringBuilder3, 255, text + StringResolver.Resolve(-1551282191));
		StringBuilder stringBuilder4 = new StringBuilder(255);
		ConnectionSettings.GetPrivateProfileString(StringResolver.Resolve(-1551277760), StringResolver.Resolve(-1551277706), string.Empty, stringBuilder4, 255, text + StringResolver.Resolve(-1551282191));
		// Only the first value is checked. The settings form opens non-modally, so the method
		// still returns a string built from empty values.
		if (stringBuilder.Length == 0)
		{
			MessageBox.Show(StringResolver.Resolve(-1551270343), StringResolver.Resolve(-1551270586), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
			DbSettingsForm dbSettingsForm = new DbSettingsForm();
			dbSettingsForm.Show();
		}
		return StringResolver.Resolve(-1551277836) + PasswordCipher.Decrypt(stringBuilder.ToString(), string.Empty) + StringResolver.Resolve(-1551277925) + PasswordCipher.Decrypt(stringBuilder2.ToString(), string.Empty) + StringResolver.Resolve(-1551277917) + PasswordCipher.Decrypt(stringBuilder3.ToString(), string.Empty) + StringResolver.Resolve(-1551277986) + PasswordCipher.Decrypt(stringBuilder4.ToString(), string.Empty);
	}
}
