/*
 * Edits the mail settings the program keeps in a profile file in the startup folder. On load the
 * form applies an optional bold font, then reads every key in the EMAIL section into its text
 * boxes and check boxes. Save writes the same keys back from the same controls, so both methods
 * must keep the same key-to-control pairing for values to round-trip. The smiley button fills in
 * sample values, and the test button sends one message using whatever is on screen without saving
 * it. Every handler catches its own exceptions and logs them through ErrorLogger2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

public sealed class SettingsForm : Form
{
	/// <summary>
	/// Win32 profile call that writes a key=value line inside a [section] of a text file, creating
	/// the file or section when it does not exist yet.
	/// </summary>
	[DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
	private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

	/// <summary>
	/// Copies at most size characters, counting the terminating null, into returnValue, and falls
	/// back to defaultValue when the key or the file is missing.
	/// </summary>
	[DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
	private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder returnValue, int size, string filePath);

	/// <summary>
	/// Nothing in this form assigns or fills this container, so it stays null and Dispose skips it.
	/// </summary>
	private IContainer components;

	private GroupBox groupBox1;

	private Button button1;

	private CheckBox checkBoxEnableSSL;

	private TextBox txtToEmailAddress;

	private Label label8;

	private Button btnSave;

	private TextBox txtToEmailSubject;

	private Label label6;

	private TextBox txtEmailAccountName;

	private Label label5;

	private TextBox txtMailPort;

	private Label label4;

	private TextBox txtSmtpServer;

	private Label label3;

	private TextBox txtEmailPassword;

	private Label label2;

	private TextBox txtEmailAddress;

	private Label label1;

	private CheckBox checkBoxShowMessage;

	private Label label10;

	private Button btnSendTest;

	public SettingsForm()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// Fills every field with sample placeholder values; nothing reaches the file until Save is
	/// pressed.
	/// </summary>
	private void button1_Click(object sender, EventArgs e)
	{
		try
		{
			this.txtEmailAddress.Text = "your email address";
			this.txtEmailPassword.Text = "yourpassword";
			this.txtSmtpServer.Text = "smtp.server.com";
			this.txtMailPort.Text = "587";
			this.txtEmailAccountName.Text = "Name";
			this.txtToEmailSubject.Text = "Subject";
			this.txtToEmailAddress.Text = "To: email address";
			this.checkBoxEnableSSL.Checked = true;
			this.checkBoxShowMessage.Checked = true;
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
		}
	}

	private void btnSave_Click(object sender, EventArgs e)
	{
		try
		{
			// Each call rebuilds the same path, the startup folder plus the resolved file name, so
			// all nine keys land in one file under the EMAIL section.
			SettingsForm.WritePrivateProfileString("EMAIL", "EMAILADDRESS", this.txtEmailAddress.Text, Application.StartupPath + StringResolver.Resolve(-1551282191));
			SettingsForm.WritePrivateProfileString("EMAIL", "PASSWORD", this.txtEmailPassword.Text, Application.StartupPath + StringResolver.Resolve(-1551282191));
			SettingsForm.WritePrivateProfileString("EMAIL", "SMTPSERVER", this.txtSmtpServer.Text, Application.StartupPath + StringResolver.Resolve(-1551282191));
			SettingsForm.WritePrivateProfileString("EMAIL", "PORT", this.txtMailPort.Text, Application.StartupPath + StringResolver.Resolve(-1551282191));
			SettingsForm.WritePrivateProfileString("EMAIL", "NAME", this.txtEmailAccountName.Text, Application.StartupPath + StringResolver.Resolve(-1551282191));
			SettingsForm.WritePrivateProfileString("EMAIL", "TOMAIL", this.txtToEmailSubject.Text, Application.StartupPath + StringResolver.Resolve(-1551282191));
			SettingsForm.WritePrivateProfileString("EMAIL", "SUBJECT", this.txtToEmailAddress.Text, Application.StartupPath + StringResolver.Resolve(-1551282191));
			// bool.ToString gives "True" or "False", which are the forms Load parses back with
			// Convert.ToBoolean.
			SettingsForm.WritePrivateProfileString("EMAIL", "ENABLESSL", this.checkBoxEnableSSL.Checked.ToString(), Application.StartupPath + StringResolver.Resolve(-1551282191));
			SettingsForm.WritePrivateProfileString("EMAIL", "SENDERSHOWMESSAGEBOX", this.checkBoxShowMessage.Checked.ToString(), Application.StartupPath + StringResolver.Resolve(-1551282191));
			// The dialog text goes through static properties of ResultForm, set here before the
			// window is shown non-modally.
			ResultForm resultForm = new ResultForm();
			ResultForm.DialogTitle = "Your settings were saved";
			ResultForm.DialogMessage = "Email Setup";
			resultForm.Show();
		}
		catch (Exception ex)
		{
			// An exception while saving is only logged, and the user sees no dialog.
			ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Sends one HTML message from the on-screen address to that same address, using the unsaved
	/// values in the form.
	/// </summary>
	private void btnSendTest_Click(object sender, EventArgs e)
	{
		try
		{
			MailMessage mailMessage = new MailMessage();
			mailMessage.IsBodyHtml = true;
			mailMessage.Priority = MailPriority.Normal;
			mailMessage.From = new MailAddress(this.txtEmailAddress.Text, this.txtEmailAccountName.Text);
			mailMessage.To.Add(this.txtEmailAddress.Text);
			mailMessage.Subject = "Your Email Setting";
			mailMessage.Body = new StringBuilder("This email was sent to").Append(this.txtEmailAddress.Text).Append(" by ").Append(this.txtEmailAccountName.Text).Append(" System @ ").Append(DateTime.Now.ToLongDateString()).Append(" ").Append(DateTime.Now.ToShortTimeString()).Append(" <br /> Restoran System").ToString();
			SmtpClient smtpClient = new SmtpClient();
			// Convert.ToInt32 turns "587" into 587, but an empty or non-numeric port throws
			// FormatException, which jumps to the catch before anything is sent.
			smtpClient.Port = Convert.ToInt32(this.txtMailPort.Text);
			smtpClient.Host = this.txtSmtpServer.Text;
			smtpClient.EnableSsl = this.checkBoxEnableSSL.Checked;
			// The sender address doubles as the login user name.
			smtpClient.Credentials = new NetworkCredential(this.txtEmailAddress.Text, this.txtEmailPassword.Text);
			// Send is synchronous, so the form stays unresponsive until the server answers or the
			// attempt fails.
			smtpClient.Send(mailMessage);
			ResultForm resultForm = new ResultForm();
			ResultForm.DialogTitle = "Your settings were saved";
			ResultForm.DialogMessage = "Restoran System";
			resultForm.Show();
		}
		catch (Exception ex)
		{
			// Any failure, whether a bad address, a bad port or a server rejection, shows a dialog
			// carrying the exception message and is also logged.
			ResultForm errorForm = new ResultForm();
			ResultForm.DialogTitle = StringResolver.Resolve(-1551275552);
			ResultForm.DialogMessage = "You did not follow the format below " + Environment.NewLine + "If you still have problem, have your email service provider check the details again <br /> Error : " + ex.Message;
			errorForm.Show();
			ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
		}
	}

	/// <summary>
	/// Switches the form to bold at 8.25 points in AccountForm's font only when FontOption is
	/// exactly "Bold"; otherwise the designer font stays. A null FontName makes the Length check
	/// throw, which is caught and logged here.
	/// </summary>
	private void ApplyFont()
	{
		try
		{
			if (AccountForm.FontName.Length != 0 && AccountForm.FontName != "" && AccountForm.FontOption == "Bold")
			{
				this.Font = new Font(AccountForm.FontName, 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
			}
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void SettingsForm_Load(object sender, EventArgs e)
	{
		try
		{
			// ApplyFont catches its own errors, so a font problem never stops the reads below.
			this.ApplyFont();
			// Each value is read into a 255-character buffer, so a longer stored value comes back
			// cut short, and a missing key or file yields an empty string.
			StringBuilder emailAddressValue = new StringBuilder(255);
			SettingsForm.GetPrivateProfileString("EMAIL", "EMAILADDRESS", string.Empty, emailAddressValue, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
			this.txtEmailAddress.Text = emailAddressValue.ToString();
			StringBuilder passwordValue = new StringBuilder(255);
			SettingsForm.GetPrivateProfileString("EMAIL", "PASSWORD", string.Empty, passwordValue, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
			this.txtEmailPassword.Text = passwordValue.ToString();
			StringBuilder smtpServerValue = new StringBuilder(255);
			SettingsForm.GetPrivateProfileString("EMAIL", "SMTPSERVER", string.Empty, smtpServerValue, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
			this.txtSmtpServer.Text = smtpServerValue.ToString();
			StringBuilder portValue = new StringBuilder(255);
			SettingsForm.GetPrivateProfileString("EMAIL", "PORT", string.Empty, portValue, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
			this.txtMailPort.Text = portValue.ToString();
			StringBuilder nameValue = new StringBuilder(255);
			SettingsForm.GetPrivateProfileString("EMAIL", "NAME", string.Empty, nameValue, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
			this.txtEmailAccountName.Text = nameValue.ToString();
			StringBuilder toMailValue = new StringBuilder(255);
			SettingsForm.GetPrivateProfileString("EMAIL", "TOMAIL", string.Empty, toMailValue, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
			this.txtToEmailSubject.Text = toMailValue.ToString();
			StringBuilder subjectValue = new StringBuilder(255);
			SettingsForm.GetPrivateProfileString("EMAIL", "SUBJECT", string.Empty, subjectValue, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
			this.txtToEmailAddress.Text = subjectValue.ToString();
			StringBuilder enableSslValue = new StringBuilder(255);
			// For the two flags the default is the check box's current state, so a missing key
			// keeps the designer value. A stored value other than true or false in any case makes
			// Convert.ToBoolean throw, and the catch then skips the remaining read.
			SettingsForm.GetPrivateProfileString("EMAIL", "ENABLESSL", this.checkBoxEnableSSL.Checked.ToString(), enableSslValue, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
			this.checkBoxEnableSSL.Checked = Convert.ToBoolean(enableSslValue.ToString());
			StringBuilder showMessageValue = new StringBuilder(255);
			SettingsForm.GetPrivateProfileString("EMAIL", "SENDERSHOWMESSAGEBOX", this.checkBoxShowMessage.Checked.ToString(), showMessageValue, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
			this.checkBoxShowMessage.Checked = Convert.ToBoolean(showMessageValue.ToString());
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout that places all controls in one group box, fixes the window size, keeps it
	/// on top and centred, and hooks Load so the settings are read as the form opens.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SettingsForm));
		this.groupBox1 = new GroupBox();
		this.btnSendTest = new Button();
		this.label10 = new Label();
		this.checkBoxShowMessage = new CheckBox();
		this.button1 = new Button();
		this.checkBoxEnableSSL = new CheckBox();
		this.txtToEmailAddress = new TextBox();
		this.label8 = new Label();
		this.btnSave = new Button();
		this.txtToEmailSubject = new TextBox();
		this.label6 = new Label();
		this.txtEmailAccountName = new TextBox();
		this.label5 = new Label();
		this.txtMailPort = new TextBox();
		this.label4 = new Label();
		this.txtSmtpServer = new TextBox();
		this.label3 = new Label();
		this.txtEmailPassword = new TextBox();
		this.label2 = new Label();
		this.txtEmailAddress = new TextBox();
		this.label1 = new Label();
		this.groupBox1.SuspendLayout();
		base.SuspendLayout();
		this.groupBox1.BackColor = Color.Transparent;
		this.groupBox1.Controls.Add(this.btnSendTest);
		this.groupBox1.Controls.Add(this.label10);
		this.groupBox1.Controls.Add(this.checkBoxShowMessage);
		this.groupBox1.Controls.Add(this.button1);
		this.groupBox1.Controls.Add(this.checkBoxEnableSSL);
		this.groupBox1.Controls.Add(this.txtToEmailAddress);
		this.groupBox1.Controls.Add(this.label8);
		this.groupBox1.Controls.Add(this.btnSave);
		this.groupBox1.Controls.Add(this.txtToEmailSubject);
		this.groupBox1.Controls.Add(this.label6);
		this.groupBox1.Controls.Add(this.txtEmailAccountName);
		this.groupBox1.Controls.Add(this.label5);
		this.groupBox1.Controls.Add(this.txtMailPort);
		this.groupBox1.Controls.Add(this.label4);
		this.groupBox1.Controls.Add(this.txtSmtpServer);
		this.groupBox1.Controls.Add(this.label3);
		this.groupBox1.Controls.Add(this.txtEmailPassword);
		this.groupBox1.Controls.Add(this.label2);
		this.groupBox1.Controls.Add(this.txtEmailAddress);
		this.groupBox1.Controls.Add(this.label1);
		this.groupBox1.Location = new Point(12, 12);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new Size(256, 450);
		this.groupBox1.TabIndex = 2;
		this.groupBox1.TabStop = false;
		this.btnSendTest.BackColor = Color.SkyBlue;
		this.btnSendTest.Location = new Point(6, 414);
		this.btnSendTest.Name = "btnSendTest";
		this.btnSendTest.Size = new Size(143, 23);
		this.btnSendTest.TabIndex = 29;
		this.btnSendTest.Text = "Send Mail Check";
		this.btnSendTest.UseVisualStyleBackColor = false;
		this.btnSendTest.Click += this.btnSendTest_Click;
		this.label10.ForeColor = Color.DarkGray;
		this.label10.Location = new Point(6, 387);
		this.label10.Name = "label10";
		this.label10.Size = new Size(244, 23);
		this.label10.TabIndex = 28;
		this.label10.Text = "After pressing save, you have to restart restaurant system";
		this.checkBoxShowMessage.AutoSize = true;
		this.checkBoxShowMessage.Location = new Point(99, 371);
		this.checkBoxShowMessage.Name = "checkBoxShowMessage";
		this.checkBoxShowMessage.Size = new Size(150, 17);
		this.checkBoxShowMessage.TabIndex = 27;
		this.checkBoxShowMessage.Text = "Show Sent Succesful Message";
		this.checkBoxShowMessage.UseVisualStyleBackColor = true;
		this.button1.BackColor = Color.Transparent;
		this.button1.Location = new Point(209, 15);
		this.button1.Name = "button1";
		this.button1.Size = new Size(41, 23);
		this.button1.TabIndex = 26;
		this.button1.Text = ":-)";
		this.button1.UseVisualStyleBackColor = false;
		this.button1.Click += this.button1_Click;
		this.checkBoxEnableSSL.AutoSize = true;
		this.checkBoxEnableSSL.Location = new Point(8, 371);
		this.checkBoxEnableSSL.Name = "checkBoxEnableSSL";
		this.checkBoxEnableSSL.Size = new Size(70, 17);
		this.checkBoxEnableSSL.TabIndex = 24;
		this.checkBoxEnableSSL.Text = "Enable Ssl";
		this.checkBoxEnableSSL.UseVisualStyleBackColor = true;
		this.txtToEmailAddress.Location = new Point(9, 335);
		this.txtToEmailAddress.Name = "txtToEmailAddress";
		this.txtToEmailAddress.Size = new Size(240, 20);
		this.txtToEmailAddress.TabIndex = 22;
		this.label8.AutoSize = true;
		this.label8.Location = new Point(6, 319);
		this.label8.Name = "label8";
		this.label8.Size = new Size(79, 13);
		this.label8.TabIndex = 21;
		this.label8.Text = "To Email Subject";
		this.btnSave.BackColor = Color.SkyBlue;
		this.btnSave.Location = new Point(155, 414);
		this.btnSave.Name = "btnSave";
		this.btnSave.Size = new Size(94, 23);
		this.btnSave.TabIndex = 20;
		this.btnSave.Text = "Save";
		this.btnSave.UseVisualStyleBackColor = false;
		this.btnSave.Click += this.btnSave_Click;
		this.txtToEmailSubject.Location = new Point(9, 286);
		this.txtToEmailSubject.Name = "txtToEmailSubject";
		this.txtToEmailSubject.Size = new Size(241, 20);
		this.txtToEmailSubject.TabIndex = 11;
		this.label6.AutoSize = true;
		this.label6.Location = new Point(6, 270);
		this.label6.Name = "label6";
		this.label6.Size = new Size(92, 13);
		this.label6.TabIndex = 10;
		this.label6.Text = "Email Name Again";
		this.txtEmailAccountName.Location = new Point(9, 237);
		this.txtEmailAccountName.Name = "txtEmailAccountName";
		this.txtEmailAccountName.Size = new Size(241, 20);
		this.txtEmailAccountName.TabIndex = 9;
		this.label5.AutoSize = true;
		this.label5.Location = new Point(6, 221);
		this.label5.Name = "label5";
		this.label5.Size = new Size(70, 13);
		this.label5.TabIndex = 8;
		this.label5.Text = "Email Name";
		this.txtMailPort.Location = new Point(9, 188);
		this.txtMailPort.Name = "txtMailPort";
		this.txtMailPort.Size = new Size(241, 20);
		this.txtMailPort.TabIndex = 7;
		this.label4.AutoSize = true;
		this.label4.Location = new Point(6, 172);
		this.label4.Name = "label4";
		this.label4.Size = new Size(26, 13);
		this.label4.TabIndex = 6;
		this.label4.Text = "Port";
		this.txtSmtpServer.Location = new Point(9, 139);
		this.txtSmtpServer.Name = "txtSmtpServer";
		this.txtSmtpServer.Size = new Size(241, 20);
		this.txtSmtpServer.TabIndex = 5;
		this.label3.AutoSize = true;
		this.label3.Location = new Point(6, 123);
		this.label3.Name = "label3";
		this.label3.Size = new Size(77, 13);
		this.label3.TabIndex = 4;
		this.label3.Text = "Smtp Sever Ip";
		this.txtEmailPassword.Location = new Point(9, 90);
		this.txtEmailPassword.Name = "txtEmailPassword";
		this.txtEmailPassword.PasswordChar = '*';
		this.txtEmailPassword.Size = new Size(241, 20);
		this.txtEmailPassword.TabIndex = 3;
		this.label2.AutoSize = true;
		this.label2.Location = new Point(6, 74);
		this.label2.Name = "label2";
		this.label2.Size = new Size(37, 13);
		this.label2.TabIndex = 2;
		this.label2.Text = "Password";
		this.txtEmailAddress.Location = new Point(9, 41);
		this.txtEmailAddress.Name = "txtEmailAddress";
		this.txtEmailAddress.Size = new Size(241, 20);
		this.txtEmailAddress.TabIndex = 1;
		this.label1.AutoSize = true;
		this.label1.Location = new Point(6, 25);
		this.label1.Name = "label1";
		this.label1.Size = new Size(44, 13);
		this.label1.TabIndex = 0;
		this.label1.Text = "Email Adress";
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.WhiteSmoke;
		base.ClientSize = new Size(280, 482);
		base.Controls.Add(this.groupBox1);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "EmailSetup";
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = "Email Setup";
		base.TopMost = true;
		base.Load += this.SettingsForm_Load;
		this.groupBox1.ResumeLayout(false);
		this.groupBox1.PerformLayout();
		base.ResumeLayout(false);
	}
}
