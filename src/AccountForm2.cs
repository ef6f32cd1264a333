/*
 * A fixed-size, always-on-top launcher window. Its two pictures and their captions each close it
 * after opening one of two other forms, and a "Remote" caption opens a web page. On load it puts
 * the assembly's product name into the title and into a placeholder in the info text. It then
 * stores the executable's short name in Startup.ini under the JASDAT section if no value is stored
 * there yet. Every event handler catches its own exceptions and passes the message, stack trace,
 * window title and current time to ErrorLogger instead of letting them propagate.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;

public class AccountForm2 : Form
{
    private System.ComponentModel.IContainer components = null;
    private GroupBox groupBoxInfo;
    private Label lblFormBarangMasuk;
    private Label lblFormRestaurant;
    private PictureBox picFormBarangMasuk;
    private PictureBox picFormRestaurant;
    private Label lblRemote;
    private PictureBox picLogo;
    private GroupBox groupBoxMenu;
    private Label lblRemoteDesktop;

    public AccountForm2()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Shared by the read and the write in WriteConmenubarSetting, so both address the same INI
    /// section.
    /// </summary>
    private const string SectionName = "JASDAT";
    /// <summary>
    /// Win32 INI helpers; the section, key and file path passed to the read and the write must
    /// match for the "write only if missing" check to work.
    /// </summary>
    [DllImport("kernel32")]
    private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
    [DllImport("kernel32")]
    private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

    private void formRestaurant_Click(object sender, EventArgs e)
    {
        try
        {
            // The next form is shown modeless and is not owned by this one, so it stays open after
            // this form closes on the following line.
            DashboardForm2 objForm = new DashboardForm2();
            objForm.Show();
            this.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Same behaviour as clicking the picture; the caption has its own handler wired in
    /// InitializeComponent.
    /// </summary>
    private void lblFormRestaurant_Click(object sender, EventArgs e)
    {
        try
        {
            DashboardForm2 objForm = new DashboardForm2();
            objForm.Show();
            this.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void formBarangMasuk_Click(object sender, EventArgs e)
    {
        try
        {
            SecondaryToolForm objForm = new SecondaryToolForm();
            objForm.Show();
            this.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void lblFormBarangMasuk_Click(object sender, EventArgs e)
    {
        try
        {
            SecondaryToolForm objForm = new SecondaryToolForm();
            objForm.Show();
            this.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void AccountForm2_Load(object sender, EventArgs e)
    {
        try
        {
            // With product "X" the title becomes "Restoran - X - Remote Desktop"; with no product
            // attribute the middle part is empty.
            this.Text = "Restoran - " + GetProductName() + " - Remote Desktop";

            // Only a literal placeholder in the resource text is replaced; if the text lacks it,
            // the label is unchanged.
            lblRemote.Text = lblRemote.Text.Replace("[git_config_nama]", GetProductName());

            // Runs after the title is set, so any error it logs carries the new title.
            WriteConmenubarSetting();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Writes to Startup.ini in the startup folder only when the Conmenubar key under JASDAT is
    /// missing or empty, so an existing value is never overwritten.
    /// </summary>
    private void WriteConmenubarSetting()
    {
        try
        {
            StringBuilder sValue = new StringBuilder(255);
            // An empty default means a missing key and a key with an empty value both read back as
            // "", and both lead to a write.
            GetPrivateProfileString(SectionName, "Conmenubar", string.Empty, sValue, 255, Application.StartupPath + "\\Startup.ini");

            if (sValue.ToString() == string.Empty)
            {
                WritePrivateProfileString(SectionName, "Conmenubar", GetExeFileName(), Application.StartupPath + "\\Startup.ini");
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private string GetExeFileName()
    {
        try
        {
            FileInfo exeFile = new FileInfo(Application.ExecutablePath);
            // Each Replace removes every occurrence of its byte-encoded suffix anywhere in the
            // file name, not just at the end.
            return exeFile.Name.Replace(Encoding.GetEncoding("Windows-1252").GetString(new byte[] { 46, 101, 120, 101 }), string.Empty).Replace(Encoding.GetEncoding("Windows-1252").GetString(new byte[] { 46, 86, 118 }), string.Empty);
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            // On failure a fixed byte-encoded fallback is returned, so WriteConmenubarSetting
            // still gets a non-null value to write.
            return Encoding.GetEncoding("Windows-1252").GetString(new byte[] { 86, 94, 100 });
        }
    }

    /// <summary>
    /// Public and called twice during load; it reads the attribute again on each call.
    /// </summary>
    public string GetProductName()
    {
        // Get all Product attributes on this assembly
        object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);

        // If there aren't any Product attributes, return an empty string
        if (attributes.Length == 0)
        {
            return string.Empty;
        }

        // If there is a Product attribute, return its value
        return ((AssemblyProductAttribute)attributes[0]).Product;
    }

    private void lblRemote_Click(object sender, EventArgs e)
    {
        try
        {
            // Opens the address through the shell's default handler; if none is registered, the
            // exception is logged and the form stays open.
            Process.Start("http://remote.example/");
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// This form's InitializeComponent never creates a container, so components stays null and only
    /// base disposal runs.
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
    /// Designer layout. The "Remote" caption (lblRemoteDesktop) is the clickable element wired to
    /// lblRemote_Click; the large lblRemote text itself has no click handler.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountForm2));
        this.groupBoxInfo = new GroupBox();
        this.lblRemoteDesktop = new Label();
        this.picLogo = new PictureBox();
        this.lblRemote = new Label();
        this.lblFormBarangMasuk = new Label();
        this.lblFormRestaurant = new Label();
        this.picFormBarangMasuk = new PictureBox();
        this.picFormRestaurant = new PictureBox();
        this.groupBoxMenu = new GroupBox();
        this.groupBoxInfo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picFormBarangMasuk)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picFormRestaurant)).BeginInit();
        this.groupBoxMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupBoxInfo
        // 
        this.groupBoxInfo.BackColor = Color.Transparent;
        this.groupBoxInfo.Controls.Add(this.lblRemoteDesktop);
        this.groupBoxInfo.Controls.Add(this.picLogo);
        this.groupBoxInfo.Controls.Add(this.lblRemote);
        this.groupBoxInfo.Location = new Point(12, 12);
        this.groupBoxInfo.Name = "groupBoxInfo";
        this.groupBoxInfo.Size = new Size(520, 156);
        this.groupBoxInfo.TabIndex = 0;
        this.groupBoxInfo.TabStop = false;
        // 
        // lblRemoteDesktop
        // 
        this.lblRemoteDesktop.AutoSize = true;
        this.lblRemoteDesktop.Cursor = Cursors.Hand;
        this.lblRemoteDesktop.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.lblRemoteDesktop.ForeColor = Color.SaddleBrown;
        this.lblRemoteDesktop.Location = new Point(468, 129);
        this.lblRemoteDesktop.Name = "lblRemoteDesktop";
        this.lblRemoteDesktop.Size = new Size(46, 15);
        this.lblRemoteDesktop.TabIndex = 6;
        this.lblRemoteDesktop.Text = "Remote";
        this.lblRemoteDesktop.Click += new EventHandler(this.lblRemote_Click);
        // 
        // picLogo
        // 
        this.picLogo.Image = ((Image)(resources.GetObject("picLogo.Image")));
        this.picLogo.Location = new Point(15, 19);
        this.picLogo.Name = "picLogo";
        this.picLogo.Size = new Size(128, 128);
        this.picLogo.SizeMode = PictureBoxSizeMode.AutoSize;
        this.picLogo.TabIndex = 5;
        this.picLogo.TabStop = false;
        // 
        // lblRemote
        // 
        this.lblRemote.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.lblRemote.ForeColor = Color.DarkSlateGray;
        this.lblRemote.Location = new Point(154, 16);
        this.lblRemote.Name = "lblRemote";
        this.lblRemote.Size = new Size(357, 128);
        this.lblRemote.TabIndex = 4;
        this.lblRemote.Text = resources.GetString("lblRemote.Text");
        this.lblRemote.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // lblFormBarangMasuk
        // 
        this.lblFormBarangMasuk.AutoSize = true;
        this.lblFormBarangMasuk.Cursor = Cursors.Hand;
        this.lblFormBarangMasuk.ForeColor = Color.DarkSlateGray;
        this.lblFormBarangMasuk.Location = new Point(313, 158);
        this.lblFormBarangMasuk.Name = "lblFormBarangMasuk";
        this.lblFormBarangMasuk.Size = new Size(114, 13);
        this.lblFormBarangMasuk.TabIndex = 3;
        this.lblFormBarangMasuk.Text = "Form Barang Masuk";
        this.lblFormBarangMasuk.Click += new EventHandler(this.lblFormBarangMasuk_Click);
        // 
        // lblFormRestaurant
        // 
        this.lblFormRestaurant.AutoSize = true;
        this.lblFormRestaurant.Cursor = Cursors.Hand;
        this.lblFormRestaurant.ForeColor = Color.DarkSlateGray;
        this.lblFormRestaurant.Location = new Point(126, 158);
        this.lblFormRestaurant.Name = "lblFormRestaurant";
        this.lblFormRestaurant.Size = new Size(102, 13);
        this.lblFormRestaurant.TabIndex = 2;
        this.lblFormRestaurant.Text = "Form Restaurant";
        this.lblFormRestaurant.Click += new EventHandler(this.lblFormRestaurant_Click);
        // 
        // picFormBarangMasuk
        // 
        this.picFormBarangMasuk.Cursor = Cursors.Hand;
        this.picFormBarangMasuk.Image = ((Image)(resources.GetObject("picFormBarangMasuk.Image")));
        this.picFormBarangMasuk.Location = new Point(304, 19);
        this.picFormBarangMasuk.Name = "picFormBarangMasuk";
        this.picFormBarangMasuk.Size = new Size(128, 128);
        this.picFormBarangMasuk.SizeMode = PictureBoxSizeMode.AutoSize;
        this.picFormBarangMasuk.TabIndex = 1;
        this.picFormBarangMasuk.TabStop = false;
        this.picFormBarangMasuk.Click += new EventHandler(this.formBarangMasuk_Click);
        // 
        // picFormRestaurant
        // 
        this.picFormRestaurant.Cursor = Cursors.Hand;
        this.picFormRestaurant.Image = ((Image)(resources.GetObject("picFormRestaurant.Image")));
        this.picFormRestaurant.Location = new Point(116, 19);
        this.picFormRestaurant.Name = "picFormRestaurant";
        this.picFormRestaurant.Size = new Size(128, 128);
        this.picFormRestaurant.SizeMode = PictureBoxSizeMode.AutoSize;
        this.picFormRestaurant.TabIndex = 0;
        this.picFormRestaurant.TabStop = false;
        this.picFormRestaurant.Click += new EventHandler(this.formRestaurant_Click);
        // 
        // groupBoxMenu
        // 
        this.groupBoxMenu.BackColor = Color.Transparent;
        this.groupBoxMenu.Controls.Add(this.picFormBarangMasuk);
        this.groupBoxMenu.Controls.Add(this.lblFormRestaurant);
        this.groupBoxMenu.Controls.Add(this.picFormRestaurant);
        this.groupBoxMenu.Controls.Add(this.lblFormBarangMasuk);
        this.groupBoxMenu.Location = new Point(12, 174);
        this.groupBoxMenu.Name = "groupBoxMenu";
        this.groupBoxMenu.Size = new Size(520, 188);
        this.groupBoxMenu.TabIndex = 4;
        this.groupBoxMenu.TabStop = false;
        // 
        // AccountForm2
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.BackgroundImageLayout = ImageLayout.Stretch;
        this.ClientSize = new Size(550, 374);
        this.Controls.Add(this.groupBoxMenu);
        this.Controls.Add(this.groupBoxInfo);
        this.DoubleBuffered = true;
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "AccountForm2";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Config";
        this.TopMost = true;
        this.Load += new EventHandler(this.AccountForm2_Load);
        this.groupBoxInfo.ResumeLayout(false);
        this.groupBoxInfo.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picFormBarangMasuk)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picFormRestaurant)).EndInit();
        this.groupBoxMenu.ResumeLayout(false);
        this.groupBoxMenu.PerformLayout();
        this.ResumeLayout(false);
    }
}
