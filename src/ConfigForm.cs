/*
 * A Windows Forms dialog that loads, edits and saves five serial-link settings (port, baud rate,
 * init command and two lengths) in an INI file beside the executable, using the kernel32
 * profile-string calls. On load it reads each key into a combo box or text box. Saving writes all
 * five back and then restarts the application so the new values take effect. Defaults only refill
 * the controls, and the reset link only raises a static flag on MainForm2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

public sealed class ConfigForm : Form
{

    // methods

    private void RestoreDefaults(object sender, EventArgs e)
    {
        // Only the controls change here; nothing reaches the INI file until Save is pressed.
        try
        {
            // These defaults are entries from each combo's own list: the first port, the eighth
            // baud rate and the first init command, so they can always be selected.
            this.portNameCombo.SelectedItem = StringResolver.Resolve(-1551271447);
            this.baudRateCombo.SelectedItem = StringResolver.Resolve(-1551271452);
            this.initCommandCombo.SelectedItem = StringResolver.Resolve(-1551271440);
            // The two text boxes accept any text, so these defaults are not tied to a list.
            this.skipLengthTextBox.Text = StringResolver.Resolve(-1551271552);
            this.maxLengthTextBox.Text = StringResolver.Resolve(-1551271527);
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// All five writes go to one section and one file, so the next load reads them back by the same
    /// section and key pairs.
    /// </summary>
    private void SaveAndRestart(object sender, EventArgs e)
    {
        try
        {
            // The section string is the same one used as the form's Name. The file path is a plain
            // concatenation, so any separator must come from the resolved suffix.
            WritePrivateProfileString(StringResolver.Resolve(-1551282212), StringResolver.Resolve(-1551282201), this.portNameCombo.Text, Application.StartupPath + StringResolver.Resolve(-1551282191));
            WritePrivateProfileString(StringResolver.Resolve(-1551282212), StringResolver.Resolve(-1551282276), this.baudRateCombo.Text, Application.StartupPath + StringResolver.Resolve(-1551282191));
            WritePrivateProfileString(StringResolver.Resolve(-1551282212), StringResolver.Resolve(-1551282248), this.initCommandCombo.Text, Application.StartupPath + StringResolver.Resolve(-1551282191));
            WritePrivateProfileString(StringResolver.Resolve(-1551282212), StringResolver.Resolve(-1551282356), this.skipLengthTextBox.Text, Application.StartupPath + StringResolver.Resolve(-1551282191));
            WritePrivateProfileString(StringResolver.Resolve(-1551282212), StringResolver.Resolve(-1551282348), this.maxLengthTextBox.Text, Application.StartupPath + StringResolver.Resolve(-1551282191));
            // The writes come before the restart so the new process reads the updated file when it
            // loads. If Process.Start throws, Exit is skipped, the form stays open and the error
            // is logged.
            System.Diagnostics.Process.Start(Application.ExecutablePath);
            Application.Exit();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// This runs first in ConfigForm_Load, before any control is filled. A failure, such as an
    /// unknown family name, is logged with its stack trace and the default font is kept.
    /// </summary>
    private void ApplyFont()
    {
        try
        {
            // The font changes only when the saved font name is non-empty, differs from one fixed
            // string and the font option equals another. The font name is then used as the font
            // family name.
            if (AccountForm.FontName.Length > 0 && AccountForm.FontName != StringResolver.Resolve(-1551283737) && AccountForm.FontOption == StringResolver.Resolve(-1551283715))
            {
                this.Font = new Font(AccountForm.FontName, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// A key or file that is missing yields the empty default, so the matching control shows empty
    /// instead of raising an error.
    /// </summary>
    private void ConfigForm_Load(object sender, EventArgs e)
    {
        try
        {
            this.ApplyFont();
            // Each buffer capacity matches the size of 255 passed to GetPrivateProfileString,
            // which truncates longer values to fit.
            System.Text.StringBuilder portNameValue = new System.Text.StringBuilder(255);
            System.Text.StringBuilder baudRateValue = new System.Text.StringBuilder(255);
            System.Text.StringBuilder initCommandValue = new System.Text.StringBuilder(255);
            System.Text.StringBuilder skipLengthValue = new System.Text.StringBuilder(255);
            System.Text.StringBuilder maxLengthValue = new System.Text.StringBuilder(255);
            GetPrivateProfileString(StringResolver.Resolve(-1551282212), StringResolver.Resolve(-1551282201), string.Empty, portNameValue, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            GetPrivateProfileString(StringResolver.Resolve(-1551282212), StringResolver.Resolve(-1551282276), string.Empty, baudRateValue, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            GetPrivateProfileString(StringResolver.Resolve(-1551282212), StringResolver.Resolve(-1551282248), string.Empty, initCommandValue, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            GetPrivateProfileString(StringResolver.Resolve(-1551282212), StringResolver.Resolve(-1551282356), string.Empty, skipLengthValue, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            GetPrivateProfileString(StringResolver.Resolve(-1551282212), StringResolver.Resolve(-1551282348), string.Empty, maxLengthValue, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            // Combo items are strings, so the read value is looked up among them by string
            // equality.
            this.portNameCombo.SelectedItem = portNameValue.ToString();
            this.baudRateCombo.SelectedItem = baudRateValue.ToString();
            this.initCommandCombo.SelectedItem = initCommandValue.ToString();
            this.skipLengthTextBox.Text = skipLengthValue.ToString();
            this.maxLengthTextBox.Text = maxLengthValue.ToString();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Unsaved edits are dropped, because closing writes nothing.
    /// </summary>
    private void CloseForm(object sender, EventArgs e)
    {
        try
        {
            this.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// The label stays open after the click. Whatever the reset does depends on code that reads
    /// MainForm2.ResetRequested.
    /// </summary>
    private void ResetLabel_Click(object sender, EventArgs e)
    {
        try
        {
            MainForm2.ResetRequested = true;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Only a non-null components container is disposed before the base Form cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Wires the Load handler and three click handlers: defaults, save and close on the buttons,
    /// and reset on label14. Control names and captions come from StringResolver.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ConfigForm));
        this.groupBox1 = new GroupBox();
        this.label14 = new Label();
        this.label11 = new Label();
        this.maxLengthTextBox = new TextBox();
        this.label13 = new Label();
        this.portNameCombo = new ComboBox();
        this.skipLengthTextBox = new TextBox();
        this.label8 = new Label();
        this.initCommandCombo = new ComboBox();
        this.label10 = new Label();
        this.label7 = new Label();
        this.baudRateCombo = new ComboBox();
        this.defaultsButton = new Button();
        this.pictureBox1 = new PictureBox();
        this.label12 = new Label();
        this.saveButton = new Button();
        this.closeButton = new Button();
        this.groupBox1.SuspendLayout();
        ((ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.BackColor = Color.Transparent;
        this.groupBox1.Controls.Add(this.label14);
        this.groupBox1.Controls.Add(this.label11);
        this.groupBox1.Controls.Add(this.maxLengthTextBox);
        this.groupBox1.Controls.Add(this.label13);
        this.groupBox1.Controls.Add(this.portNameCombo);
        this.groupBox1.Controls.Add(this.skipLengthTextBox);
        this.groupBox1.Controls.Add(this.label8);
        this.groupBox1.Controls.Add(this.initCommandCombo);
        this.groupBox1.Controls.Add(this.label10);
        this.groupBox1.Controls.Add(this.label7);
        this.groupBox1.Controls.Add(this.baudRateCombo);
        this.groupBox1.Controls.Add(this.defaultsButton);
        this.groupBox1.Controls.Add(this.pictureBox1);
        this.groupBox1.Controls.Add(this.label12);
        this.groupBox1.Location = new Point(12, 12);
        this.groupBox1.Name = StringResolver.Resolve(-1551283831);
        this.groupBox1.Size = new Size(333, 228);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Cursor = Cursors.Hand;
        this.label14.ForeColor = Color.SlateGray;
        this.label14.Location = new Point(6, 202);
        this.label14.Name = StringResolver.Resolve(-1551271530);
        this.label14.Size = new Size(111, 13);
        this.label14.TabIndex = 30;
        this.label14.Text = StringResolver.Resolve(-1551271494);
        this.label14.Click += new EventHandler(this.ResetLabel_Click);
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Location = new Point(135, 174);
        this.label11.Name = StringResolver.Resolve(-1551278129);
        this.label11.Size = new Size(147, 13);
        this.label11.TabIndex = 29;
        this.label11.Text = StringResolver.Resolve(-1551271575);
        // 
        // maxLengthTextBox
        // 
        this.maxLengthTextBox.Location = new Point(297, 171);
        this.maxLengthTextBox.Name = StringResolver.Resolve(-1551271638);
        this.maxLengthTextBox.Size = new Size(28, 20);
        this.maxLengthTextBox.TabIndex = 28;
        this.maxLengthTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Location = new Point(135, 150);
        this.label13.Name = StringResolver.Resolve(-1551283801);
        this.label13.Size = new Size(137, 13);
        this.label13.TabIndex = 27;
        this.label13.Text = StringResolver.Resolve(-1551271627);
        // 
        // portNameCombo
        // 
        this.portNameCombo.FormattingEnabled = true;
        this.portNameCombo.Items.AddRange(new object[] {
            StringResolver.Resolve(-1551271447),
            StringResolver.Resolve(-1551271684),
            StringResolver.Resolve(-1551271797),
            StringResolver.Resolve(-1551271802),
            StringResolver.Resolve(-1551271779),
            StringResolver.Resolve(-1551271768),
            StringResolver.Resolve(-1551271769),
            StringResolver.Resolve(-1551271758),
            StringResolver.Resolve(-1551271863),
            StringResolver.Resolve(-1551271868)});
        this.portNameCombo.Location = new Point(138, 19);
        this.portNameCombo.Name = StringResolver.Resolve(-1551271856);
        this.portNameCombo.Size = new Size(189, 21);
        this.portNameCombo.TabIndex = 26;
        // 
        // skipLengthTextBox
        // 
        this.skipLengthTextBox.Location = new Point(297, 147);
        this.skipLengthTextBox.Name = StringResolver.Resolve(-1551271814);
        this.skipLengthTextBox.Size = new Size(28, 20);
        this.skipLengthTextBox.TabIndex = 25;
        this.skipLengthTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new Point(6, 150);
        this.label8.Name = StringResolver.Resolve(-1551283999);
        this.label8.Size = new Size(105, 13);
        this.label8.TabIndex = 24;
        this.label8.Text = StringResolver.Resolve(-1551271930);
        // 
        // initCommandCombo
        // 
        this.initCommandCombo.FormattingEnabled = true;
        this.initCommandCombo.Items.AddRange(new object[] {
            StringResolver.Resolve(-1551271440),
            StringResolver.Resolve(-1551271887),
            StringResolver.Resolve(-1551269952),
            StringResolver.Resolve(-1551269933),
            StringResolver.Resolve(-1551269917),
            StringResolver.Resolve(-1551269901),
            StringResolver.Resolve(-1551270004)});
        this.initCommandCombo.Location = new Point(138, 104);
        this.initCommandCombo.Name = StringResolver.Resolve(-1551269991);
        this.initCommandCombo.Size = new Size(189, 21);
        this.initCommandCombo.TabIndex = 23;
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new Point(6, 107);
        this.label10.Name = StringResolver.Resolve(-1551274065);
        this.label10.Size = new Size(79, 13);
        this.label10.TabIndex = 22;
        this.label10.Text = StringResolver.Resolve(-1551269979);
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new Point(6, 22);
        this.label7.Name = StringResolver.Resolve(-1551278226);
        this.label7.Size = new Size(44, 13);
        this.label7.TabIndex = 20;
        this.label7.Text = StringResolver.Resolve(-1551270066);
        // 
        // baudRateCombo
        // 
        this.baudRateCombo.FormattingEnabled = true;
        this.baudRateCombo.Items.AddRange(new object[] {
            StringResolver.Resolve(-1551270063),
            StringResolver.Resolve(-1551270033),
            StringResolver.Resolve(-1551270043),
            StringResolver.Resolve(-1551270032),
            StringResolver.Resolve(-1551270129),
            StringResolver.Resolve(-1551270118),
            StringResolver.Resolve(-1551270127),
            StringResolver.Resolve(-1551271452),
            StringResolver.Resolve(-1551270099),
            StringResolver.Resolve(-1551270087),
            StringResolver.Resolve(-1551270198),
            StringResolver.Resolve(-1551270201),
            StringResolver.Resolve(-1551270192)});
        this.baudRateCombo.Location = new Point(138, 61);
        this.baudRateCombo.Name = StringResolver.Resolve(-1551270163);
        this.baudRateCombo.Size = new Size(189, 21);
        this.baudRateCombo.TabIndex = 15;
        // 
        // defaultsButton
        // 
        this.defaultsButton.BackColor = Color.YellowGreen;
        this.defaultsButton.Location = new Point(227, 197);
        this.defaultsButton.Name = StringResolver.Resolve(-1551270271);
        this.defaultsButton.Size = new Size(100, 23);
        this.defaultsButton.TabIndex = 14;
        this.defaultsButton.Text = StringResolver.Resolve(-1551270232);
        this.defaultsButton.UseVisualStyleBackColor = false;
        this.defaultsButton.Click += new EventHandler(this.RestoreDefaults);
        // 
        // pictureBox1
        // 
        this.pictureBox1.Location = new Point(9, 131);
        this.pictureBox1.Name = StringResolver.Resolve(-1551281727);
        this.pictureBox1.Size = new Size(318, 10);
        this.pictureBox1.TabIndex = 13;
        this.pictureBox1.TabStop = false;
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Location = new Point(6, 65);
        this.label12.Name = StringResolver.Resolve(-1551284067);
        this.label12.Size = new Size(119, 13);
        this.label12.TabIndex = 0;
        this.label12.Text = StringResolver.Resolve(-1551270217);
        // 
        // saveButton
        // 
        this.saveButton.BackColor = Color.SkyBlue;
        this.saveButton.Location = new Point(263, 246);
        this.saveButton.Name = StringResolver.Resolve(-1551270274);
        this.saveButton.Size = new Size(82, 23);
        this.saveButton.TabIndex = 15;
        this.saveButton.Text = StringResolver.Resolve(-1551270387);
        this.saveButton.UseVisualStyleBackColor = false;
        this.saveButton.Click += new EventHandler(this.SaveAndRestart);
        // 
        // closeButton
        // 
        this.closeButton.BackColor = Color.BurlyWood;
        this.closeButton.Location = new Point(175, 246);
        this.closeButton.Name = StringResolver.Resolve(-1551270370);
        this.closeButton.Size = new Size(82, 23);
        this.closeButton.TabIndex = 16;
        this.closeButton.Text = StringResolver.Resolve(-1551270356);
        this.closeButton.UseVisualStyleBackColor = false;
        this.closeButton.Click += new EventHandler(this.CloseForm);
        // 
        // ConfigForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(360, 287);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.saveButton);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = ((Icon)(resources.GetObject(StringResolver.Resolve(-1551284159))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.Resolve(-1551282212);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringResolver.Resolve(-1551284300);
        this.TopMost = true;
        this.Load += new EventHandler(this.ConfigForm_Load);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        ((ISupportInitialize)(this.pictureBox1)).EndInit();
        this.ResumeLayout(false);
    }
    private System.ComponentModel.IContainer components;
    private GroupBox groupBox1;
    private Label label12;
    private PictureBox pictureBox1;
    private Button defaultsButton;
    private Button saveButton;
    private Button closeButton;
    private ComboBox baudRateCombo;
    private Label label7;
    private ComboBox initCommandCombo;
    private Label label10;
    private TextBox skipLengthTextBox;
    private Label label8;
    private ComboBox portNameCombo;
    private Label label11;
    private TextBox maxLengthTextBox;
    private Label label13;
    private Label label14;
    /// <summary>
    /// Callers ignore the returned status, so a failed write goes unnoticed unless it throws.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
    private static extern
 long WritePrivateProfileString(string section, string key, string value, string filePath);
    /// <summary>
    /// Returns the count of characters copied, which ConfigForm_Load ignores and reads the buffer
    /// instead.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
    private static extern
 int GetPrivateProfileString(string section, string key, string defaultValue, System.Text.StringBuilder result, int size, string filePath);

    /// <summary>
    /// InitializeComponent must run here, before Load fires, so the controls exist when
    /// ConfigForm_Load fills them.
    /// </summary>
    public ConfigForm()
    {
        this.InitializeComponent();
    }
}
