using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

public sealed partial class SecondScreenForm : Form
{
    #region Degiskenlerim
    private IContainer components;
    private GroupBox groupBox1;
    private DataGridView Siparis;
    private Button Bana;
    private DateTimePicker Tarih;
    private Label lbl;
    private Button Yenile;
    private Button iptal;
    private Button Aniİptaletme;
    private TextBox Metin;
    private Button Adisyonİslemleri;
    private Panel panel2;
    private ToolTip toolTip9;
    private Button CikisYap;
    private Panel panel3;
    #endregion
    #region Dispose

    //Kaynakları Temizleyin
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    #endregion
    #region FormTasarım

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecondScreenForm));
        groupBox1 = new System.Windows.Forms.GroupBox();
        panel3 = new System.Windows.Forms.Panel();
        lbl = new System.Windows.Forms.Label();
        CikisYap = new System.Windows.Forms.Button();
        panel2 = new System.Windows.Forms.Panel();
        Adisyonİslemleri = new System.Windows.Forms.Button();
        Aniİptaletme = new System.Windows.Forms.Button();
        Tarih = new System.Windows.Forms.DateTimePicker();
        Bana = new System.Windows.Forms.Button();
        Yenile = new System.Windows.Forms.Button();
        iptal = new System.Windows.Forms.Button();
        Metin = new System.Windows.Forms.TextBox();
        Siparis = new System.Windows.Forms.DataGridView();
        toolTip9 = new System.Windows.Forms.ToolTip(components);
        groupBox1.SuspendLayout();
        panel3.SuspendLayout();
        panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(Siparis)).BeginInit();
        SuspendLayout();
        groupBox1.BackColor = System.Drawing.Color.Transparent;
        groupBox1.Controls.Add(panel3);
        groupBox1.Controls.Add(CikisYap);
        groupBox1.Controls.Add(panel2);
        groupBox1.Controls.Add(Metin);
        groupBox1.Controls.Add(Siparis);
        groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        groupBox1.Location = new System.Drawing.Point(0, 0);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new System.Drawing.Size(918, 520);
        groupBox1.TabIndex = 0;
        groupBox1.TabStop = false;
        panel3.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        panel3.Controls.Add(lbl);
        panel3.Location = new System.Drawing.Point(6, 483);
        panel3.Name = "panel3";
        panel3.Size = new System.Drawing.Size(290, 30);
        panel3.TabIndex = 64;
        lbl.AutoSize = true;
        lbl.Location = new System.Drawing.Point(8, 10);
        lbl.Name = "lbl";
        lbl.Size = new System.Drawing.Size(122, 13);
        lbl.TabIndex = 57;
        lbl.Text = " TOPLAM SONUÇ  : YYY kadar";
        CikisYap.BackColor = System.Drawing.Color.WhiteSmoke;
        CikisYap.Location = new System.Drawing.Point(136, 0);
        CikisYap.Name = "CikisYap";
        CikisYap.Size = new System.Drawing.Size(57, 23);
        CikisYap.TabIndex = 63;
        CikisYap.Text = "YENİLE";
        CikisYap.UseVisualStyleBackColor = false;
        CikisYap.Click += new System.EventHandler(this.CikisYap_Click);
        panel2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        panel2.Controls.Add(Adisyonİslemleri);
        panel2.Controls.Add(Aniİptaletme);
        panel2.Controls.Add(Tarih);
        panel2.Controls.Add(Bana);
        panel2.Controls.Add(Yenile);
        panel2.Controls.Add(iptal);
        panel2.Location = new System.Drawing.Point(320, 483);
        panel2.Name = "panel2";
        panel2.Size = new System.Drawing.Size(600, 30);
        panel2.TabIndex = 61;
        Adisyonİslemleri.BackColor = System.Drawing.Color.SkyBlue;
        Adisyonİslemleri.Location = new System.Drawing.Point(9, 4);
        Adisyonİslemleri.Name = "Adisyonİslemleri";
        Adisyonİslemleri.Size = new System.Drawing.Size(75, 23);
        Adisyonİslemleri.TabIndex = 61;
        Adisyonİslemleri.Text = "FİŞİ AÇ";
        Adisyonİslemleri.UseVisualStyleBackColor = false;
        Adisyonİslemleri.Click += new System.EventHandler(this.Adisyonİslemleri_Click);
        Aniİptaletme.BackColor = System.Drawing.Color.SkyBlue;
        Aniİptaletme.Location = new System.Drawing.Point(90, 4);
        Aniİptaletme.Name = "Aniİptaletme";
        Aniİptaletme.Size = new System.Drawing.Size(75, 23);
        Aniİptaletme.TabIndex = 58;
        Aniİptaletme.Text = "İPTAL ET";
        Aniİptaletme.UseVisualStyleBackColor = false;
        Aniİptaletme.Click += new System.EventHandler(this.BTıkla);
        Tarih.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Tarih.Location = new System.Drawing.Point(252, 6);
        Tarih.Name = "Tarih";
        Tarih.Size = new System.Drawing.Size(177, 20);
        Tarih.TabIndex = 55;
        Tarih.ValueChanged += new System.EventHandler(this.Tarih_ValueChanged);
        Bana.BackColor = System.Drawing.Color.DarkGray;
        Bana.Location = new System.Drawing.Point(435, 4);
        Bana.Name = "Bana";
        Bana.Size = new System.Drawing.Size(75, 23);
        Bana.TabIndex = 60;
        Bana.Text = "DETAY";
        Bana.UseVisualStyleBackColor = false;
        Bana.Click += new System.EventHandler(this.Bana_Click);
        Yenile.BackColor = System.Drawing.Color.DarkGray;
        Yenile.Location = new System.Drawing.Point(516, 4);
        Yenile.Name = "Yenile";
        Yenile.Size = new System.Drawing.Size(75, 23);
        Yenile.TabIndex = 56;
        Yenile.Text = "YENİLE";
        Yenile.UseVisualStyleBackColor = false;
        Yenile.Click += new System.EventHandler(this.Yenile_Click);
        iptal.BackColor = System.Drawing.Color.LightPink;
        iptal.Location = new System.Drawing.Point(171, 4);
        iptal.Name = "iptal";
        iptal.Size = new System.Drawing.Size(75, 23);
        iptal.TabIndex = 59;
        iptal.Text = "İPTAL SEBEBİ";
        iptal.UseVisualStyleBackColor = false;
        iptal.Click += new System.EventHandler(this.Aniİptaletme_Click);
        Metin.ForeColor = System.Drawing.Color.DimGray;
        Metin.Location = new System.Drawing.Point(6, 2);
        Metin.Name = "Metin";
        Metin.Size = new System.Drawing.Size(130, 20);
        Metin.TabIndex = 3;
        Metin.Text = "+GÜN";
        Metin.Click += new System.EventHandler(this.Metin_Click);
        Metin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tuşa_Basınca);
        Metin.MouseHover += new System.EventHandler(this.Uyari_MouseHover);
        Siparis.AllowUserToAddRows = false;
        Siparis.AllowUserToResizeColumns = false;
        Siparis.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        Siparis.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        Siparis.BackgroundColor = System.Drawing.Color.White;
        Siparis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        Siparis.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        Siparis.ColumnHeadersHeight = 40;
        Siparis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(9);
        dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.YellowGreen;
        dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        Siparis.DefaultCellStyle = dataGridViewCellStyle4;
        Siparis.GridColor = System.Drawing.Color.White;
        Siparis.Location = new System.Drawing.Point(6, 26);
        Siparis.MultiSelect = false;
        Siparis.Name = "Siparis";
        Siparis.ReadOnly = true;
        Siparis.RowHeadersVisible = false;
        Siparis.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        Siparis.Size = new System.Drawing.Size(906, 451);
        Siparis.TabIndex = 53;
        Siparis.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Siparis_CellDoubleClick);
        Siparis.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Siparis_CellClick);
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.WhiteSmoke;
        ClientSize = new System.Drawing.Size(918, 520);
        Controls.Add(groupBox1);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        Name = "VeriGecmisiAnasayfa";
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "RESTORAN // ADİSYON LİSTESİ";
        Load += new System.EventHandler(this.SecondScreenForm_Load);
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        panel3.ResumeLayout(false);
        panel3.PerformLayout();
        panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(Siparis)).EndInit();
        ResumeLayout(false);
    }
    #endregion
}
