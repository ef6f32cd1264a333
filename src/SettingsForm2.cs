/*
 * Edits four keys in the durum section of pos_config_boy.ini, in the application's startup folder,
 * through the Win32 profile-string calls. On load, ayarlari_yukle checks each box from its stored
 * value, and for the sure key also copies the value into txt_sure. Saving writes "1" or "0" for
 * three boxes, and either txt_sure's text or "0" for sure, then shows a ResultForm message. Two
 * CheckedChanged handlers stop ck_server_durum and ck_yemekmi from both being checked. Every
 * handler logs exceptions through ErrorLogger2.LogError instead of rethrowing.
 */
using System;
using System.Windows.Forms;

public sealed class SettingsForm2 : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.GroupBox groupBox1;

    private System.Windows.Forms.CheckBox ck_server_durum;

    private System.Windows.Forms.CheckBox ck_client_durum;

    private System.Windows.Forms.Button btn_kaydet;

    private System.Windows.Forms.CheckBox ck_yemekmi;

    private System.Windows.Forms.CheckBox ck_bilgisayarAdi;

    private System.Windows.Forms.Label lbl_sure;

    private System.Windows.Forms.TextBox txt_sure;

    /// <summary>
    /// The arguments are section, key, value and file path. btn_kaydet_Click treats a return of
    /// zero as a failed write.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
    private static extern long WritePrivateProfileString(string p0, string p1, string p2, string p3);

    /// <summary>
    /// The arguments are section, key, default, buffer, buffer size and path. Every caller passes
    /// string.Empty as the default, so a missing key or missing file reads back as an empty buffer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
    private static extern int GetPrivateProfileString(string p0, string p1, string p2, System.Text.StringBuilder p3, int p4, string p5);

    public SettingsForm2()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// All four writes run even after one fails, because each result is combined into failed with
    /// |= and the write call is evaluated every time. The ini path is rebuilt from
    /// Application.StartupPath for each call.
    /// </summary>
    private void btn_kaydet_Click(object sender, System.EventArgs e)
    {
        try
        {
            bool failed = false;
            if (this.ck_server_durum.Checked)
            {
                failed |= WritePrivateProfileString("durum", "server", "1", global::System.Windows.Forms.Application.StartupPath + "\\pos_config_boy.ini") == 0;
            }
            else
            {
                failed |= WritePrivateProfileString("durum", "server", "0", global::System.Windows.Forms.Application.StartupPath + "\\pos_config_boy.ini") == 0;
            }

            if (this.ck_client_durum.Checked)
            {
                failed |= WritePrivateProfileString("durum", "client", "1", global::System.Windows.Forms.Application.StartupPath + "\\pos_config_boy.ini") == 0;
            }
            else
            {
                failed |= WritePrivateProfileString("durum", "client", "0", global::System.Windows.Forms.Application.StartupPath + "\\pos_config_boy.ini") == 0;
            }

            if (this.ck_yemekmi.Checked)
            {
                failed |= WritePrivateProfileString("durum", "porsiyon", "1", global::System.Windows.Forms.Application.StartupPath + "\\pos_config_boy.ini") == 0;
            }
            else
            {
                failed |= WritePrivateProfileString("durum", "porsiyon", "0", global::System.Windows.Forms.Application.StartupPath + "\\pos_config_boy.ini") == 0;
            }

            if (this.ck_bilgisayarAdi.Checked)
            {
                // The interval text is written exactly as typed, with no numeric check. If the box
                // is checked with "0" or nothing typed, the next load reads "0" or empty and shows
                // the box unchecked.
                failed |= WritePrivateProfileString("durum", "sure", this.txt_sure.Text, global::System.Windows.Forms.Application.StartupPath + "\\pos_config_boy.ini") == 0;
            }
            else
            {
                failed |= WritePrivateProfileString("durum", "sure", "0", global::System.Windows.Forms.Application.StartupPath + "\\pos_config_boy.ini") == 0;
            }

            // A write that fails is raised here, so the saved message below is not shown.
            if (failed)
            {
                // The exception message carries only the ini path, and that path is what the catch
                // below writes to the log.
                throw new System.IO.IOException(global::System.Windows.Forms.Application.StartupPath + "\\pos_config_boy.ini");
            }

            // DialogMessage and DialogTitle are static members of ResultForm, set after the
            // instance is built but before Show. Show is modeless, so the click handler returns at
            // once.
            ResultForm frm_sonuc_mesaj = new ResultForm();
            ResultForm.DialogMessage = "Ayarlar kaydedildi ! ";
            ResultForm.DialogTitle = "Ayarlar kaydedildi ! ";
            frm_sonuc_mesaj.Show();
        }
        catch (System.Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    private void SettingsForm2_Load(object sender, System.EventArgs e)
    {
        try
        {
            this.ayarlari_yukle();
        }
        catch (System.Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    private void ayarlari_yukle()
    {
        try
        {
            System.Text.StringBuilder serverBuffer = new System.Text.StringBuilder(255);
            // Only the exact string "1" checks the box. "0", an empty value or anything else
            // leaves it unchecked.
            GetPrivateProfileString("durum", "server", string.Empty, serverBuffer, 255, global::System.Windows.Forms.Application.StartupPath + "\\pos_config_boy.ini");
            if (serverBuffer.ToString() == "1")
            {
                this.ck_server_durum.Checked = true;
            }

            System.Text.StringBuilder clientBuffer = new System.Text.StringBuilder(255);
            GetPrivateProfileString("durum", "client", string.Empty, clientBuffer, 255, global::System.Windows.Forms.Application.StartupPath + "\\pos_config_boy.ini");
            if (clientBuffer.ToString() == "1")
            {
                this.ck_client_durum.Checked = true;
            }

            System.Text.StringBuilder porsiyonBuffer = new System.Text.StringBuilder(255);
            GetPrivateProfileString("durum", "porsiyon", string.Empty, porsiyonBuffer, 255, global::System.Windows.Forms.Application.StartupPath + "\\pos_config_boy.ini");
            // Setting these boxes fires the CheckedChanged handlers, and porsiyon is read after
            // server. If the file holds server=1 and porsiyon=1, ck_server_durum is checked first.
            // Checking ck_yemekmi then unchecks it, so only ck_yemekmi is shown.
            if (porsiyonBuffer.ToString() == "1")
            {
                this.ck_yemekmi.Checked = true;
            }

            System.Text.StringBuilder sureBuffer = new System.Text.StringBuilder(255);
            GetPrivateProfileString("durum", "sure", string.Empty, sureBuffer, 255, global::System.Windows.Forms.Application.StartupPath + "\\pos_config_boy.ini");
            // Any value other than "0" checks the interval box. A missing key reads back as the
            // empty string and leaves the box unchecked.
            if (sureBuffer.ToString() != "0" && sureBuffer.Length != 0)
            {
                this.ck_bilgisayarAdi.Checked = true;
                this.txt_sure.Text = sureBuffer.ToString();
            }
            else
            {
                this.ck_bilgisayarAdi.Checked = false;
                // The stored value is copied even when it is empty. A missing sure key therefore
                // replaces txt_sure's designer "0" with an empty box.
                this.txt_sure.Text = sureBuffer.ToString();
            }
        }
        catch (System.Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Checking this box clears ck_server_durum. That fires ck_server_durum_CheckedChanged, which
    /// does nothing because that box is now unchecked, so the two handlers cannot loop.
    /// </summary>
    private void ck_yemekmi_CheckedChanged(object sender, System.EventArgs e)
    {
        try
        {
            if (this.ck_yemekmi.Checked)
            {
                this.ck_server_durum.Checked = false;
            }
        }
        catch (System.Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// This mirrors ck_yemekmi_CheckedChanged. Unchecking a box never changes the other one, so
    /// both can be unchecked at once.
    /// </summary>
    private void ck_server_durum_CheckedChanged(object sender, System.EventArgs e)
    {
        try
        {
            if (this.ck_server_durum.Checked)
            {
                this.ck_yemekmi.Checked = false;
            }
        }
        catch (System.Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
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
    /// The form is fixed-size, centered, topmost and kept off the taskbar. txt_sure starts at "0"
    /// until ayarlari_yukle overwrites it. The Load handler is attached last, so loading runs only
    /// after all controls exist.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(SettingsForm2));
        this.groupBox1 = new global::System.Windows.Forms.GroupBox();
        this.lbl_sure = new global::System.Windows.Forms.Label();
        this.txt_sure = new global::System.Windows.Forms.TextBox();
        this.ck_bilgisayarAdi = new global::System.Windows.Forms.CheckBox();
        this.ck_yemekmi = new global::System.Windows.Forms.CheckBox();
        this.ck_client_durum = new global::System.Windows.Forms.CheckBox();
        this.ck_server_durum = new global::System.Windows.Forms.CheckBox();
        this.btn_kaydet = new global::System.Windows.Forms.Button();
        this.groupBox1.SuspendLayout();
        base.SuspendLayout();
        this.groupBox1.Controls.Add(this.lbl_sure);
        this.groupBox1.Controls.Add(this.txt_sure);
        this.groupBox1.Controls.Add(this.ck_bilgisayarAdi);
        this.groupBox1.Controls.Add(this.ck_yemekmi);
        this.groupBox1.Controls.Add(this.ck_client_durum);
        this.groupBox1.Controls.Add(this.ck_server_durum);
        this.groupBox1.Location = new System.Drawing.Point(12, 12);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(406, 164);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Ayarlar";
        this.lbl_sure.AutoSize = true;
        this.lbl_sure.Location = new System.Drawing.Point(240, 95);
        this.lbl_sure.Name = "lbl_sure";
        this.lbl_sure.Size = new System.Drawing.Size(117, 13);
        this.lbl_sure.TabIndex = 4;
        this.lbl_sure.Text = "Tekrar sorma süresi";
        this.txt_sure.Location = new System.Drawing.Point(213, 91);
        this.txt_sure.Name = "txt_sure";
        this.txt_sure.Size = new System.Drawing.Size(25, 20);
        this.txt_sure.TabIndex = 3;
        this.txt_sure.Text = "0";
        this.txt_sure.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
        this.ck_bilgisayarAdi.AutoSize = true;
        this.ck_bilgisayarAdi.Location = new System.Drawing.Point(27, 94);
        this.ck_bilgisayarAdi.Name = "ck_bilgisayarAdi";
        this.ck_bilgisayarAdi.Size = new System.Drawing.Size(186, 17);
        this.ck_bilgisayarAdi.TabIndex = 2;
        this.ck_bilgisayarAdi.Text = "Bilgisayar bazlı yemek website";
        this.ck_bilgisayarAdi.UseVisualStyleBackColor = true;
        this.ck_yemekmi.AutoSize = true;
        this.ck_yemekmi.Location = new System.Drawing.Point(27, 127);
        this.ck_yemekmi.Name = "ck_yemekmi";
        this.ck_yemekmi.Size = new System.Drawing.Size(201, 17);
        this.ck_yemekmi.TabIndex = 0;
        this.ck_yemekmi.Text = "Porsiyon miktarı sor (yük getirir)";
        this.ck_yemekmi.UseVisualStyleBackColor = true;
        this.ck_yemekmi.CheckedChanged += new global::System.EventHandler(this.ck_yemekmi_CheckedChanged);
        this.ck_client_durum.AutoSize = true;
        this.ck_client_durum.Location = new System.Drawing.Point(27, 61);
        this.ck_client_durum.Name = "ck_client_durum";
        this.ck_client_durum.Size = new System.Drawing.Size(195, 17);
        this.ck_client_durum.TabIndex = 1;
        this.ck_client_durum.Text = "Blue ray PLU ile yemek (client)";
        this.ck_client_durum.UseVisualStyleBackColor = true;
        this.ck_server_durum.AutoSize = true;
        this.ck_server_durum.Location = new System.Drawing.Point(27, 28);
        this.ck_server_durum.Name = "ck_server_durum";
        this.ck_server_durum.Size = new System.Drawing.Size(202, 17);
        this.ck_server_durum.TabIndex = 0;
        this.ck_server_durum.Text = "Ürün girişte bilgisayar + PLU (server)";
        this.ck_server_durum.UseVisualStyleBackColor = true;
        this.ck_server_durum.CheckedChanged += new global::System.EventHandler(this.ck_server_durum_CheckedChanged);
        this.btn_kaydet.Location = new System.Drawing.Point(284, 182);
        this.btn_kaydet.Name = "btn_kaydet";
        this.btn_kaydet.Size = new System.Drawing.Size(134, 30);
        this.btn_kaydet.TabIndex = 1;
        this.btn_kaydet.Text = "Kaydet";
        this.btn_kaydet.UseVisualStyleBackColor = true;
        this.btn_kaydet.Click += new global::System.EventHandler(this.btn_kaydet_Click);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = global::System.Drawing.Color.WhiteSmoke;
        base.ClientSize = new System.Drawing.Size(435, 224);
        base.Controls.Add(this.btn_kaydet);
        base.Controls.Add(this.groupBox1);
        base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
        base.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "pos_restoran_s_40_80_config_baglanti";
        base.ShowInTaskbar = false;
        base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Bağlantı ayarları";
        base.TopMost = true;
        base.Load += new global::System.EventHandler(this.SettingsForm2_Load);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        base.ResumeLayout(false);
    }
}
