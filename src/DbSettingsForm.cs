/*
 * Lets a user edit four database connection fields, test them against SQL Server and keep them in
 * a profile file whose path joins the startup folder with a resolved name. On load, each field is
 * read from one section of that file and passed through PasswordCipher.Decrypt. On save, each
 * field is passed through PasswordCipher.Encrypt and written under the same key, so the keys in
 * the two handlers must stay in step. A successful save starts a new instance of the program and
 * exits this one.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel;

public sealed class DbSettingsForm : Form
{
    #region DllImport

    /// <summary>
    /// These are the Win32 profile functions. saveButton_Click treats a zero result from the write
    /// call as a failure.
    /// </summary>
    [DllImport("kernel32")]
    private static extern long WritePrivateProfileString(string section,string key,string val,string filePath); 
    [DllImport("kernel32")]
    private static extern int GetPrivateProfileString(string section,string key,string def, StringBuilder retVal,int size,string filePath);

    #endregion

    private IContainer components;
    private GroupBox connectionGroupBox;
    private TextBox databaseTextBox;
    private Label databaseLabel;
    private TextBox serverTextBox;
    private Label serverLabel;
    private TextBox userTextBox;
    private Label userLabel;
    private TextBox passwordTextBox;
    private Label passwordLabel;
    private Button testButton;
    private Button saveButton;
    private Label defaultsLabel;
    private Label helpLabel;
    private Button closeButton;

    /// <summary>
    /// Captured when the form is constructed. Every profile read and write joins it with the same
    /// resolved name, so load and save use one file.
    /// </summary>
    string startuppath = Application.StartupPath;
    public DbSettingsForm()
    {
        InitializeComponent();
    }

    #region Events

    /// <summary>
    /// Each field is encrypted on its own and written to its own key. Because failed is combined
    /// with |=, all four writes are attempted even after one returns zero. The IOException, whose
    /// message is the file path, then skips the message and the restart.
    /// </summary>
    private void saveButton_Click(object sender, EventArgs e)
    {
        try
        {
            bool failed = false;
            //INI dosyasına yazma
            failed |= WritePrivateProfileString(StringResolver.Resolve(-1551277760), StringResolver.Resolve(-1551277741), PasswordCipher.Encrypt(serverTextBox.Text, string.Empty), startuppath + StringResolver.Resolve(-1551282191)) == 0;
            failed |= WritePrivateProfileString(StringResolver.Resolve(-1551277760), StringResolver.Resolve(-1551277716), PasswordCipher.Encrypt(databaseTextBox.Text, string.Empty), startuppath + StringResolver.Resolve(-1551282191)) == 0;
            failed |= WritePrivateProfileString(StringResolver.Resolve(-1551277760), StringResolver.Resolve(-1551277723), PasswordCipher.Encrypt(userTextBox.Text, string.Empty), startuppath + StringResolver.Resolve(-1551282191)) == 0;
            failed |= WritePrivateProfileString(StringResolver.Resolve(-1551277760), StringResolver.Resolve(-1551277706), PasswordCipher.Encrypt(passwordTextBox.Text, string.Empty), startuppath + StringResolver.Resolve(-1551282191)) == 0;

            // A write that fails is raised here, before the saved message and the restart.
            if (failed)
            {
                throw new System.IO.IOException(startuppath + StringResolver.Resolve(-1551282191));
            }

            // DialogTitle and DialogMessage are set on the ResultForm type rather than on the
            // instance, after construction and before ShowDialog, which blocks until the user
            // closes it.
            ResultForm resultForm = new ResultForm();
            ResultForm.DialogTitle = StringResolver.Resolve(-1551280824);
            ResultForm.DialogMessage = StringResolver.Resolve(-1551277821);
            resultForm.ShowDialog();
            // The new process starts once the result form is closed, before Application.Exit, so
            // the settings just written are read by the new instance.
            Process.Start(Application.ExecutablePath);
            Application.Exit();

        }
        catch (Exception ex)
        {
            // Any failure, including the IOException above, ends here. It is logged with the
            // form's caption and the current time, nothing is shown to the user and no restart
            // happens.
            ErrorLogger2.LogError(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// A missing key yields the empty default, which is still passed to Decrypt. All four reads
    /// share one try block, so if a read or decrypt throws, the fields after it keep whatever text
    /// they had and the error is only logged.
    /// </summary>
    private void DbSettingsForm_Load(object sender, EventArgs e)
    {
        try
        {
            // GetPrivateProfileString copies at most size minus one characters plus a terminator,
            // so a longer stored value arrives truncated before it is decrypted.
            StringBuilder serverValue = new StringBuilder(255);
            //INI dosyasından okuma
            GetPrivateProfileString(StringResolver.Resolve(-1551277760), StringResolver.Resolve(-1551277741), string.Empty, serverValue, 255, startuppath + StringResolver.Resolve(-1551282191));
            serverTextBox.Text = PasswordCipher.Decrypt(serverValue.ToString(), string.Empty);

            StringBuilder databaseValue = new StringBuilder(255);
            GetPrivateProfileString(StringResolver.Resolve(-1551277760), StringResolver.Resolve(-1551277716), string.Empty, databaseValue, 255, startuppath + StringResolver.Resolve(-1551282191));
            databaseTextBox.Text = PasswordCipher.Decrypt(databaseValue.ToString(), string.Empty);

            StringBuilder userValue = new StringBuilder(255);
            GetPrivateProfileString(StringResolver.Resolve(-1551277760), StringResolver.Resolve(-1551277723), string.Empty, userValue, 255, startuppath + StringResolver.Resolve(-1551282191));
            userTextBox.Text = PasswordCipher.Decrypt(userValue.ToString(), string.Empty);

            StringBuilder passwordValue = new StringBuilder(255);
            GetPrivateProfileString(StringResolver.Resolve(-1551277760), StringResolver.Resolve(-1551277706), string.Empty, passwordValue, 255, startuppath + StringResolver.Resolve(-1551282191));
            passwordTextBox.Text = PasswordCipher.Decrypt(passwordValue.ToString(), string.Empty);
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void testButton_Click(object sender, EventArgs e)
    {
        try
        {
            // Joins resolved fragments with the raw text box values. What is tested is what is on
            // screen, unencrypted, not what was saved.
            string connectionString = StringResolver.Resolve(-1551277836) + serverTextBox.Text + StringResolver.Resolve(-1551277925) + databaseTextBox.Text + StringResolver.Resolve(-1551277917) + userTextBox.Text + StringResolver.Resolve(-1551277986) + passwordTextBox.Text;

            SqlConnection conn = new SqlConnection(connectionString);
            // Open throws on a bad server, database or login. That case goes to the catch block,
            // which shows the same failure message as the else branch below.
            conn.Open();

            bool sonuc = false;
            if (conn.State == ConnectionState.Open)
                sonuc = true;

            conn.Close();

            if (sonuc == true)
                MessageBox.Show(StringResolver.Resolve(-1551277969), StringResolver.Resolve(-1551280824), MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(StringResolver.Resolve(-1551278034), StringResolver.Resolve(-1551275552), MessageBoxButtons.OK, MessageBoxIcon.Information);


        }
        catch (Exception ex)
        {
            MessageBox.Show(StringResolver.Resolve(-1551278034), StringResolver.Resolve(-1551275552), MessageBoxButtons.OK, MessageBoxIcon.Information);
            ErrorLogger2.LogError(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void defaultsLabel_Click(object sender, EventArgs e)
    {
        try
        {
            // Fills in defaults: the server is this machine's name plus a resolved suffix, and the
            // password is cleared. Nothing is written until saveButton_Click runs.
            serverTextBox.Text = System.Environment.MachineName + StringResolver.Resolve(-1551276121);
            databaseTextBox.Text = StringResolver.Resolve(-1551276218);
            userTextBox.Text = StringResolver.Resolve(-1551276183);
            passwordTextBox.Text = string.Empty;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void helpLabel_Click(object sender, EventArgs e)
    {
        try
        {
            MessageBox.Show(StringResolver.Resolve(-1551276262), StringResolver.Resolve(-1551270947), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        try
        {
            this.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// closeButton is sized 0 by 0, so it is not seen. As the CancelButton with a Cancel
    /// DialogResult, it lets Escape close the form through closeButton_Click. DbSettingsForm_Load
    /// is wired here, so the stored values are shown when the form loads.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DbSettingsForm));
        connectionGroupBox = new GroupBox();
        saveButton = new Button();
        testButton = new Button();
        passwordTextBox = new TextBox();
        passwordLabel = new Label();
        userTextBox = new TextBox();
        userLabel = new Label();
        databaseTextBox = new TextBox();
        databaseLabel = new Label();
        serverTextBox = new TextBox();
        serverLabel = new Label();
        defaultsLabel = new Label();
        helpLabel = new Label();
        closeButton = new Button();
        connectionGroupBox.SuspendLayout();
        this.SuspendLayout();

        connectionGroupBox.BackColor = Color.Transparent;
        connectionGroupBox.Controls.Add(saveButton);
        connectionGroupBox.Controls.Add(testButton);
        connectionGroupBox.Controls.Add(passwordTextBox);
        connectionGroupBox.Controls.Add(passwordLabel);
        connectionGroupBox.Controls.Add(userTextBox);
        connectionGroupBox.Controls.Add(userLabel);
        connectionGroupBox.Controls.Add(databaseTextBox);
        connectionGroupBox.Controls.Add(databaseLabel);
        connectionGroupBox.Controls.Add(serverTextBox);
        connectionGroupBox.Controls.Add(serverLabel);
        connectionGroupBox.Location = new Point(12, 12);
        connectionGroupBox.Name = StringResolver.Resolve(-1551283831);
        connectionGroupBox.Size = new Size(342, 192);
        connectionGroupBox.TabIndex = 0;
        connectionGroupBox.TabStop = false;
        connectionGroupBox.Text = StringResolver.Resolve(-1551270920);

        saveButton.BackColor = Color.WhiteSmoke;
        saveButton.Location = new Point(218, 153);
        saveButton.Name = StringResolver.Resolve(-1551270922);
        saveButton.Size = new Size(103, 23);
        saveButton.TabIndex = 9;
        saveButton.Text = StringResolver.Resolve(-1551271035);
        saveButton.UseVisualStyleBackColor = false;
        saveButton.Click += new EventHandler(saveButton_Click);

        testButton.BackColor = Color.WhiteSmoke;
        testButton.Location = new Point(109, 153);
        testButton.Name = StringResolver.Resolve(-1551270978);
        testButton.Size = new Size(103, 23);
        testButton.TabIndex = 8;
        testButton.Text = StringResolver.Resolve(-1551271102);
        testButton.UseVisualStyleBackColor = false;
        testButton.Click += new EventHandler(testButton_Click);

        passwordTextBox.Location = new Point(109, 127);
        passwordTextBox.Name = StringResolver.Resolve(-1551271069);
        passwordTextBox.PasswordChar = '*';
        passwordTextBox.Size = new Size(212, 20);
        passwordTextBox.TabIndex = 7;

        passwordLabel.AutoSize = true;
        passwordLabel.Location = new Point(16, 130);
        passwordLabel.Name = StringResolver.Resolve(-1551278129);
        passwordLabel.Size = new Size(79, 13);
        passwordLabel.TabIndex = 6;
        passwordLabel.Text = StringResolver.Resolve(-1551271049);

        userTextBox.Location = new Point(109, 95);
        userTextBox.Name = StringResolver.Resolve(-1551271122);
        userTextBox.Size = new Size(212, 20);
        userTextBox.TabIndex = 5;

        userLabel.AutoSize = true;
        userLabel.Location = new Point(16, 98);
        userLabel.Name = StringResolver.Resolve(-1551283801);
        userLabel.Size = new Size(64, 13);
        userLabel.TabIndex = 4;
        userLabel.Text = StringResolver.Resolve(-1551271118);

        databaseTextBox.Location = new Point(109, 63);
        databaseTextBox.Name = StringResolver.Resolve(-1551271213);
        databaseTextBox.Size = new Size(212, 20);
        databaseTextBox.TabIndex = 3;

        databaseLabel.AutoSize = true;
        databaseLabel.Location = new Point(16, 66);
        databaseLabel.Name = StringResolver.Resolve(-1551283999);
        databaseLabel.Size = new Size(61, 13);
        databaseLabel.TabIndex = 2;
        databaseLabel.Text = StringResolver.Resolve(-1551271197);

        serverTextBox.Location = new Point(109, 32);
        serverTextBox.Name = StringResolver.Resolve(-1551271284);
        serverTextBox.Size = new Size(212, 20);
        serverTextBox.TabIndex = 1;

        serverLabel.AutoSize = true;
        serverLabel.Location = new Point(16, 35);
        serverLabel.Name = StringResolver.Resolve(-1551284067);
        serverLabel.Size = new Size(64, 13);
        serverLabel.TabIndex = 0;
        serverLabel.Text = StringResolver.Resolve(-1551271280);

        defaultsLabel.AutoSize = true;
        defaultsLabel.BackColor = Color.Transparent;
        defaultsLabel.Cursor = Cursors.Hand;
        defaultsLabel.Font = new Font(StringResolver.Resolve(-1551271258), 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        defaultsLabel.ForeColor = Color.DimGray;
        defaultsLabel.Location = new Point(338, 3);
        defaultsLabel.Name = StringResolver.Resolve(-1551271347);
        defaultsLabel.Size = new Size(25, 9);
        defaultsLabel.TabIndex = 10;
        defaultsLabel.Text = StringResolver.Resolve(-1551271331);
        defaultsLabel.Click += new EventHandler(defaultsLabel_Click);

        helpLabel.AutoSize = true;
        helpLabel.BackColor = Color.Transparent;
        helpLabel.Cursor = Cursors.Hand;
        helpLabel.Font = new Font(StringResolver.Resolve(-1551271258), 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        helpLabel.ForeColor = Color.DimGray;
        helpLabel.Location = new Point(286, 3);
        helpLabel.Name = StringResolver.Resolve(-1551271320);
        helpLabel.Size = new Size(42, 9);
        helpLabel.TabIndex = 11;
        helpLabel.Text = StringResolver.Resolve(-1551271298);
        helpLabel.Click += new EventHandler(helpLabel_Click);

        closeButton.DialogResult = DialogResult.Cancel;
        closeButton.Location = new Point(280, 6);
        closeButton.Name = StringResolver.Resolve(-1551271415);
        closeButton.Size = new Size(0, 0);
        closeButton.TabIndex = 51;
        closeButton.Text = StringResolver.Resolve(-1551271393);
        closeButton.UseVisualStyleBackColor = true;
        closeButton.Click += new EventHandler(closeButton_Click);

        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.CancelButton = closeButton;
        this.ClientSize = new Size(367, 219);
        this.Controls.Add(closeButton);
        this.Controls.Add(helpLabel);
        this.Controls.Add(defaultsLabel);
        this.Controls.Add(connectionGroupBox);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = ((Icon)(resources.GetObject(StringResolver.Resolve(-1551284159))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.Resolve(-1551271381);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringResolver.Resolve(-1551271362);
        this.TopMost = true;
        this.Load += new EventHandler(DbSettingsForm_Load);
        connectionGroupBox.ResumeLayout(false);
        connectionGroupBox.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
