/*
 * Shows a borderless, maximized splash-style form whose logo image, logo sizing mode and link
 * visibility come from an INI file in the start-up folder, read and written through the Win32
 * private-profile functions. InitializeComponent first fills both picture boxes with embedded
 * resource images. The Load handler then overrides them from the INI values. Clicking the link
 * picture starts a resolved target with the shell, and every failure is logged instead of shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;

public class AboutForm : Form {
    private IContainer components;
    private PictureBox logoPictureBox;
    private PictureBox linkPictureBox;

    public AboutForm() {
        InitializeComponent();
    }
    //set ini
    [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
    private static extern long WriteProfileString(string section, string key, string value, string filePath);
    //get ini
    [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
    private static extern int ReadProfileString(string section, string key, string defaultValue, StringBuilder result, int size, string filePath);
    
    /// <summary>
    /// An empty default is passed, so an empty buffer means the key is missing. The logo file and
    /// size mode are used only when the path differs from the resolved sentinel. The link key is
    /// read in every case.
    /// </summary>
    private void AboutFormLoad(object sender, EventArgs e) {
        try {   
            StringBuilder imagePath = new StringBuilder(255);
            ReadProfileString(StringResolver.Resolve(-1551278389), StringResolver.Resolve(-1551278374),
                    string.Empty, imagePath, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            if (imagePath.ToString() != StringResolver.Resolve(-1551278358)) {
                // The file image is copied into a new Bitmap and the original is disposed at once,
                // so the file is not held open; Dispose releases the copy later.
                using (Image logo = Image.FromFile(imagePath.ToString())) {
                    logoPictureBox.Image = new Bitmap(logo);
                }
                StringBuilder sizeMode = new System.Text.StringBuilder(255);
                ReadProfileString(StringResolver.Resolve(-1551278389), StringResolver.Resolve(-1551278361), string.Empty, sizeMode, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
                // A value matching none of the four strings keeps the designer's StretchImage.
                if (sizeMode.ToString() == StringResolver.Resolve(-1551278456)) {
                    logoPictureBox.SizeMode = PictureBoxSizeMode.Normal;
                } else if (sizeMode.ToString() == StringResolver.Resolve(-1551278459)) {
                    logoPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                } else if (sizeMode.ToString() == StringResolver.Resolve(-1551278447)) {
                    logoPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
                } else if (sizeMode.ToString() == StringResolver.Resolve(-1551278430)) {
                    logoPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
                }
            }
            StringBuilder linkSetting = new StringBuilder(255);
            ReadProfileString(StringResolver.Resolve(-1551278403), StringResolver.Resolve(-1551278528), string.Empty, linkSetting, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            // A matching value hides the link. An empty value (key absent) writes a resolved
            // default back so the key exists next time. Any other value leaves the link visible.
            if (linkSetting.ToString() == StringResolver.Resolve(-1551278500)) {
                linkPictureBox.Visible = false;
            }
            else if (linkSetting.ToString() == string.Empty) {
                WriteProfileString(StringResolver.Resolve(-1551278403), StringResolver.Resolve(-1551278528), StringResolver.Resolve(-1551284938), Application.StartupPath + StringResolver.Resolve(-1551282191));
            }
        }
        catch (Exception er) {
            ErrorLogger2.LogError(er.Message, Text, DateTime.Now.ToString());
        }
    }

    private void LinkClick(object sender, EventArgs e) {
        try {
            System.Diagnostics.Process.Start(StringResolver.Resolve(-1551278508));
        }
        catch (Exception er) {
            ErrorLogger2.LogError(er.Message, Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        // Releases whichever logo is current: the resource image or the copied bitmap.
        if (disposing && logoPictureBox.Image != null) {
            logoPictureBox.Image.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutForm));
        logoPictureBox = new PictureBox();
        linkPictureBox = new PictureBox();
        ((ISupportInitialize)logoPictureBox).BeginInit();
        ((ISupportInitialize)linkPictureBox).BeginInit();
        this.SuspendLayout();
        // logoPictureBox
        logoPictureBox.BackColor = Color.Transparent;
        logoPictureBox.Dock = DockStyle.Fill;
        logoPictureBox.Image = (Image)resources.GetObject(StringResolver.Resolve(-1551278473));
        logoPictureBox.Location = new Point(0, 0);
        logoPictureBox.Name = StringResolver.Resolve(-1551278564);
        logoPictureBox.Size = new Size(902, 482);
        logoPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
        logoPictureBox.TabIndex = 0;
        logoPictureBox.TabStop = false;
        // linkPictureBox
        linkPictureBox.Anchor = AnchorStyles.Bottom;
        linkPictureBox.Cursor = Cursors.Hand;
        linkPictureBox.Image = (Image)resources.GetObject(StringResolver.Resolve(-1551278557));
        linkPictureBox.Location = new Point(334, 398);
        linkPictureBox.Name = StringResolver.Resolve(-1551278644);
        linkPictureBox.Size = new Size(300, 70);
        linkPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
        linkPictureBox.TabIndex = 1;
        linkPictureBox.TabStop = false;
        linkPictureBox.Click += new EventHandler(LinkClick);
        // AboutForm
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.BackgroundImageLayout = ImageLayout.Center;
        this.ClientSize = new Size(902, 482);
        this.Controls.Add(linkPictureBox);
        this.Controls.Add(logoPictureBox);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = (System.Drawing.Icon)resources.GetObject(StringResolver.Resolve(-1551284159));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.Resolve(-1551284795);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringResolver.Resolve(-1551284795);
        this.WindowState = FormWindowState.Maximized;
        this.Load += new EventHandler(AboutFormLoad);
        ((ISupportInitialize)logoPictureBox).EndInit();
        ((ISupportInitialize)linkPictureBox).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
