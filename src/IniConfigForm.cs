/*
 * Edits an INI-style settings file, setting\custform.txt under the application's startup folder,
 * through a small fixed dialog. On load it reads the TYPE section's BEST and PATH keys into four
 * radio buttons and a path text box. Save writes them back through the Windows profile-string API,
 * and Default forces a fixed path and then saves the same way. Browse only fills the text box, so
 * nothing reaches the file until a save. Each handler catches its own exceptions and logs the
 * message, form title and current time through ErrorLogger2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

public sealed class IniConfigForm : Form
{
    private IContainer components;
    private Button saveButton;
    private GroupBox databaseGroupBox;
    private TextBox databasePathTextBox;
    private Button browseButton;
    private GroupBox typeGroupBox;
    private RadioButton bRadioButton;
    private RadioButton restoranRadioButton;
    private RadioButton tRadioButton;
    private RadioButton twentyFourHourRadioButton;
    private OpenFileDialog openFileDialog;
    private Button defaultButton;

    /// <summary>
    /// Windows profile-string API: writing creates the file, the [TYPE] section or the key as
    /// needed, and replaces a value that is already there.
    /// </summary>
    [DllImport("kernel32")]
    private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);
    /// <summary>
    /// Copies at most size characters, counting the terminator, into returnedValue. The default is
    /// returned when the key or the file is missing.
    /// </summary>
    [DllImport("kernel32")]
    private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder returnedValue, int size, string filePath);

    public IniConfigForm()
    {
        InitializeComponent();
    }
    private void BrowseButton_Click(object sender, EventArgs e)
    {
        try
        {
            openFileDialog.Title = "SELECT DATABASE";
            // The dialog opens in the same setting folder that holds custform.txt.
            openFileDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath + @"\setting\";
            // Only a chosen file replaces the path; on cancel the text box keeps its value.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                databasePathTextBox.Text = openFileDialog.FileName;
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    private void SaveButton_Click(object sender, EventArgs e)
    {
        try
        {
            this.SaveSettings();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// PATH is written first and apart from the type, so it is saved even when no radio button is
    /// checked; in that case BEST keeps whatever the file already held. Each radio writes the
    /// literal shown on it, which is the exact string IniConfigForm_Load compares against.
    /// </summary>
    private void SaveSettings()
    {
        try
        {
            //untuk menyimpan setting file mdb di path txt
            WritePrivateProfileString("TYPE", "PATH", databasePathTextBox.Text, Application.StartupPath + @"\setting\custform.txt");
            if (bRadioButton.Checked)
            {
                WritePrivateProfileString("TYPE", "BEST", "B", Application.StartupPath + @"\setting\custform.txt");
            }
            else if (restoranRadioButton.Checked)
            {
                WritePrivateProfileString("TYPE", "BEST", "RESTORAN", Application.StartupPath + @"\setting\custform.txt");
            }
            else if (tRadioButton.Checked)
            {
                WritePrivateProfileString("TYPE", "BEST", "T", Application.StartupPath + @"\setting\custform.txt");
            }
            else if (twentyFourHourRadioButton.Checked)
            {
                WritePrivateProfileString("TYPE", "BEST", "24H", Application.StartupPath + @"\setting\custform.txt");
            }
            // This form stays open after saving; the change is reported only through these
            // MainForm3 statics.
            MainForm3.CurrentView = "CONFIG ULANG APLIKASI AGAR SETTINGAN BERLAKU";
            MainForm3.PendingNavigation = 1;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    private void IniConfigForm_Load(object sender, EventArgs e)
    {
        try
        {
            ApplyFont();
            // With a 255-character buffer, longer stored values come back cut short. A missing
            // BEST yields the empty default, which matches no case below, so bRadioButton stays
            // checked from InitializeComponent.
            StringBuilder sb = new StringBuilder(255);
            GetPrivateProfileString("TYPE", "BEST", string.Empty, sb, 255, Application.StartupPath + @"\setting\custform.txt");
            if (sb.ToString() == "B")
            {
                bRadioButton.Checked = true;
            }
            else if (sb.ToString() == "RESTORAN")
            {
                restoranRadioButton.Checked = true;
            }
            else if (sb.ToString() == "T")
            {
                tRadioButton.Checked = true;
            }
            else if (sb.ToString() == "24H")
            {
                twentyFourHourRadioButton.Checked = true;
            }
            StringBuilder sb2 = new StringBuilder(255);
            // PATH goes into a fresh buffer and is shown as read; it is empty when the key is
            // absent.
            GetPrivateProfileString("TYPE", "PATH", string.Empty, sb2, 255, Application.StartupPath + @"\setting\custform.txt");
            databasePathTextBox.Text = sb2.ToString();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    private void ApplyFont()
    {
        try
        {
            // The saved font name is used as a font family, but only when it is non-empty, not
            // "NONE", and FontOption is "TRUE".
            if (AccountForm.FontName.Length != 0 && AccountForm.FontName != "NONE")
            {
                if (AccountForm.FontOption == "TRUE")
                {
                    this.Font = new System.Drawing.Font(AccountForm.FontName, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    private void DefaultButton_Click(object sender, EventArgs e)
    {
        try
        {
            // Only the path is forced; the type saved is whichever radio is checked at that
            // moment.
            databasePathTextBox.Text = "D:\\db.mdb";
            this.SaveSettings();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Designer layout. bRadioButton starts checked, which is the choice Load leaves in place when
    /// BEST is unknown.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(IniConfigForm));
        this.defaultButton = new Button();
        this.typeGroupBox = new GroupBox();
        this.twentyFourHourRadioButton = new RadioButton();
        this.tRadioButton = new RadioButton();
        this.restoranRadioButton = new RadioButton();
        this.bRadioButton = new RadioButton();
        this.saveButton = new Button();
        this.databaseGroupBox = new GroupBox();
        this.databasePathTextBox = new TextBox();
        this.browseButton = new Button();
        this.openFileDialog = new OpenFileDialog();
        this.typeGroupBox.SuspendLayout();
        this.databaseGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // defaultButton
        // 
        this.defaultButton.BackColor = System.Drawing.Color.LightPink;
        this.defaultButton.Location = new System.Drawing.Point(140, 191);
        this.defaultButton.Name = "defaultButton";
        this.defaultButton.Size = new System.Drawing.Size(90, 23);
        this.defaultButton.TabIndex = 9;
        this.defaultButton.Text = "DEFAULT";
        this.defaultButton.UseVisualStyleBackColor = false;
        this.defaultButton.Click += new System.EventHandler(this.DefaultButton_Click);
        // 
        // typeGroupBox
        // 
        this.typeGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.typeGroupBox.Controls.Add(this.twentyFourHourRadioButton);
        this.typeGroupBox.Controls.Add(this.tRadioButton);
        this.typeGroupBox.Controls.Add(this.restoranRadioButton);
        this.typeGroupBox.Controls.Add(this.bRadioButton);
        this.typeGroupBox.Location = new System.Drawing.Point(12, 80);
        this.typeGroupBox.Name = "typeGroupBox";
        this.typeGroupBox.Size = new System.Drawing.Size(299, 105);
        this.typeGroupBox.TabIndex = 8;
        this.typeGroupBox.TabStop = false;
        this.typeGroupBox.Text = "TYPE";
        // 
        // twentyFourHourRadioButton
        // 
        this.twentyFourHourRadioButton.AutoSize = true;
        this.twentyFourHourRadioButton.Location = new System.Drawing.Point(6, 63);
        this.twentyFourHourRadioButton.Name = "twentyFourHourRadioButton";
        this.twentyFourHourRadioButton.Size = new System.Drawing.Size(85, 17);
        this.twentyFourHourRadioButton.TabIndex = 3;
        this.twentyFourHourRadioButton.Text = "24H";
        this.twentyFourHourRadioButton.UseVisualStyleBackColor = true;
        // 
        // tRadioButton
        // 
        this.tRadioButton.AutoSize = true;
        this.tRadioButton.Location = new System.Drawing.Point(159, 63);
        this.tRadioButton.Name = "tRadioButton";
        this.tRadioButton.Size = new System.Drawing.Size(97, 17);
        this.tRadioButton.TabIndex = 2;
        this.tRadioButton.Text = "T";
        this.tRadioButton.UseVisualStyleBackColor = true;
        // 
        // restoranRadioButton
        // 
        this.restoranRadioButton.AutoSize = true;
        this.restoranRadioButton.Location = new System.Drawing.Point(159, 28);
        this.restoranRadioButton.Name = "restoranRadioButton";
        this.restoranRadioButton.Size = new System.Drawing.Size(82, 17);
        this.restoranRadioButton.TabIndex = 1;
        this.restoranRadioButton.Text = "RESTORAN";
        this.restoranRadioButton.UseVisualStyleBackColor = true;
        // 
        // bRadioButton
        // 
        this.bRadioButton.AutoSize = true;
        this.bRadioButton.Checked = true;
        this.bRadioButton.Location = new System.Drawing.Point(6, 28);
        this.bRadioButton.Name = "bRadioButton";
        this.bRadioButton.Size = new System.Drawing.Size(58, 17);
        this.bRadioButton.TabIndex = 0;
        this.bRadioButton.TabStop = true;
        this.bRadioButton.Text = "B";
        this.bRadioButton.UseVisualStyleBackColor = true;
        // 
        // saveButton
        // 
        this.saveButton.BackColor = System.Drawing.Color.SkyBlue;
        this.saveButton.Location = new System.Drawing.Point(236, 191);
        this.saveButton.Name = "saveButton";
        this.saveButton.Size = new System.Drawing.Size(75, 23);
        this.saveButton.TabIndex = 1;
        this.saveButton.Text = "SAVE";
        this.saveButton.UseVisualStyleBackColor = false;
        this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
        // 
        // databaseGroupBox
        // 
        this.databaseGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.databaseGroupBox.Controls.Add(this.databasePathTextBox);
        this.databaseGroupBox.Controls.Add(this.browseButton);
        this.databaseGroupBox.Location = new System.Drawing.Point(12, 12);
        this.databaseGroupBox.Name = "databaseGroupBox";
        this.databaseGroupBox.Size = new System.Drawing.Size(299, 53);
        this.databaseGroupBox.TabIndex = 7;
        this.databaseGroupBox.TabStop = false;
        this.databaseGroupBox.Text = "DATABASE";
        // 
        // databasePathTextBox
        // 
        this.databasePathTextBox.Location = new System.Drawing.Point(6, 20);
        this.databasePathTextBox.Name = "databasePathTextBox";
        this.databasePathTextBox.Size = new System.Drawing.Size(250, 20);
        this.databasePathTextBox.TabIndex = 0;
        // 
        // browseButton
        // 
        this.browseButton.BackColor = System.Drawing.Color.SkyBlue;
        this.browseButton.Location = new System.Drawing.Point(262, 18);
        this.browseButton.Name = "browseButton";
        this.browseButton.Size = new System.Drawing.Size(27, 23);
        this.browseButton.TabIndex = 2;
        this.browseButton.Text = "...";
        this.browseButton.UseVisualStyleBackColor = false;
        this.browseButton.Click += new System.EventHandler(this.BrowseButton_Click);
        // 
        // IniConfigForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(324, 237);
        this.Controls.Add(this.defaultButton);
        this.Controls.Add(this.typeGroupBox);
        this.Controls.Add(this.databaseGroupBox);
        this.Controls.Add(this.saveButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "IniConfigForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "SETTING";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.IniConfigForm_Load);
        this.typeGroupBox.ResumeLayout(false);
        this.typeGroupBox.PerformLayout();
        this.databaseGroupBox.ResumeLayout(false);
        this.databaseGroupBox.PerformLayout();
        this.ResumeLayout(false);
    }
}
