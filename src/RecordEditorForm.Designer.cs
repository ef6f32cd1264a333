public sealed partial class RecordEditorForm {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm));
        this.gbPembeli = new System.Windows.Forms.GroupBox();
        this.bDelete = new System.Windows.Forms.Button();
        this.bExit = new System.Windows.Forms.Button();
        this.bSave = new System.Windows.Forms.Button();
        this.tbKeterangan = new System.Windows.Forms.TextBox();
        this.lblMemo = new System.Windows.Forms.Label();
        this.pbAdress = new System.Windows.Forms.PictureBox();
        this.tbAdress = new System.Windows.Forms.TextBox();
        this.lblAdress = new System.Windows.Forms.Label();
        this.tbPhone = new System.Windows.Forms.TextBox();
        this.lblPhone = new System.Windows.Forms.Label();
        this.pbTel = new System.Windows.Forms.PictureBox();
        this.NameBox = new System.Windows.Forms.TextBox();
        this.lblCombo = new System.Windows.Forms.Label();
        this.gbPembeli.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbAdress)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbTel)).BeginInit();
        this.SuspendLayout();
        // 
        // gbPembeli
        // 
        this.gbPembeli.BackColor = System.Drawing.Color.Transparent;
        this.gbPembeli.Controls.Add(this.bDelete);
        this.gbPembeli.Controls.Add(this.bExit);
        this.gbPembeli.Controls.Add(this.bSave);
        this.gbPembeli.Controls.Add(this.tbKeterangan);
        this.gbPembeli.Controls.Add(this.lblMemo);
        this.gbPembeli.Controls.Add(this.pbAdress);
        this.gbPembeli.Controls.Add(this.tbAdress);
        this.gbPembeli.Controls.Add(this.lblAdress);
        this.gbPembeli.Controls.Add(this.tbPhone);
        this.gbPembeli.Controls.Add(this.lblPhone);
        this.gbPembeli.Controls.Add(this.pbTel);
        this.gbPembeli.Controls.Add(this.NameBox);
        this.gbPembeli.Controls.Add(this.lblCombo);
        this.gbPembeli.Location = new System.Drawing.Point(12, 12);
        this.gbPembeli.Name = "gbPembeli";
        this.gbPembeli.Size = new System.Drawing.Size(337, 379);
        this.gbPembeli.TabIndex = 0;
        this.gbPembeli.TabStop = false;
        this.gbPembeli.Text = "Pegawai";
        // 
        // bDelete
        // 
        this.bDelete.BackColor = System.Drawing.Color.LightPink;
        this.bDelete.Location = new System.Drawing.Point(98, 345);
        this.bDelete.Name = "bDelete";
        this.bDelete.Size = new System.Drawing.Size(71, 23);
        this.bDelete.TabIndex = 24;
        this.bDelete.Text = "&Hapus";
        this.bDelete.UseVisualStyleBackColor = false;
        this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
        // 
        // bExit
        // 
        this.bExit.BackColor = System.Drawing.Color.YellowGreen;
        this.bExit.Location = new System.Drawing.Point(252, 345);
        this.bExit.Name = "bExit";
        this.bExit.Size = new System.Drawing.Size(75, 23);
        this.bExit.TabIndex = 23;
        this.bExit.Text = "Ke&luar";
        this.bExit.UseVisualStyleBackColor = false;
        this.bExit.Click += new System.EventHandler(this.bExit_Click);
        // 
        // bSave
        // 
        this.bSave.BackColor = System.Drawing.Color.SkyBlue;
        this.bSave.Location = new System.Drawing.Point(171, 345);
        this.bSave.Name = "bSave";
        this.bSave.Size = new System.Drawing.Size(75, 23);
        this.bSave.TabIndex = 22;
        this.bSave.Text = "&Simpan";
        this.bSave.UseVisualStyleBackColor = false;
        this.bSave.Click += new System.EventHandler(this.bSave_Click);
        // 
        // tbKeterangan
        // 
        this.tbKeterangan.Location = new System.Drawing.Point(46, 238);
        this.tbKeterangan.Multiline = true;
        this.tbKeterangan.Name = "tbKeterangan";
        this.tbKeterangan.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.tbKeterangan.Size = new System.Drawing.Size(281, 101);
        this.tbKeterangan.TabIndex = 21;
        // 
        // lblMemo
        // 
        this.lblMemo.AutoSize = true;
        this.lblMemo.Location = new System.Drawing.Point(2, 241);
        this.lblMemo.Name = "lblMemo";
        this.lblMemo.Size = new System.Drawing.Size(24, 13);
        this.lblMemo.TabIndex = 20;
        this.lblMemo.Text = "Ket";
        // 
        // pbAdress
        // 
        this.pbAdress.Location = new System.Drawing.Point(19, 222);
        this.pbAdress.Name = "pbAdress";
        this.pbAdress.Size = new System.Drawing.Size(318, 10);
        this.pbAdress.TabIndex = 19;
        this.pbAdress.TabStop = false;
        // 
        // tbAdress
        // 
        this.tbAdress.Location = new System.Drawing.Point(46, 115);
        this.tbAdress.Multiline = true;
        this.tbAdress.Name = "tbAdress";
        this.tbAdress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.tbAdress.Size = new System.Drawing.Size(285, 101);
        this.tbAdress.TabIndex = 18;
        // 
        // lblAdress
        // 
        this.lblAdress.AutoSize = true;
        this.lblAdress.Location = new System.Drawing.Point(6, 118);
        this.lblAdress.Name = "lblAdress";
        this.lblAdress.Size = new System.Drawing.Size(34, 13);
        this.lblAdress.TabIndex = 17;
        this.lblAdress.Text = "Alamat";
        // 
        // tbPhone
        // 
        this.tbPhone.Location = new System.Drawing.Point(102, 73);
        this.tbPhone.Name = "tbPhone";
        this.tbPhone.Size = new System.Drawing.Size(229, 20);
        this.tbPhone.TabIndex = 16;
        // 
        // lblPhone
        // 
        this.lblPhone.AutoSize = true;
        this.lblPhone.Location = new System.Drawing.Point(6, 76);
        this.lblPhone.Name = "lblPhone";
        this.lblPhone.Size = new System.Drawing.Size(53, 13);
        this.lblPhone.TabIndex = 15;
        this.lblPhone.Text = "No Telfon";
        // 
        // pbTel
        // 
        this.pbTel.Location = new System.Drawing.Point(9, 99);
        this.pbTel.Name = "pbTel";
        this.pbTel.Size = new System.Drawing.Size(318, 10);
        this.pbTel.TabIndex = 14;
        this.pbTel.TabStop = false;
        // 
        // comboText
        // 
        this.NameBox.Location = new System.Drawing.Point(102, 31);
        this.NameBox.Name = "comboText";
        this.NameBox.Size = new System.Drawing.Size(229, 20);
        this.NameBox.TabIndex = 1;
        this.NameBox.TextChanged += new System.EventHandler(this.NameBox_TextChanged);
        // 
        // lblCombo
        // 
        this.lblCombo.AutoSize = true;
        this.lblCombo.Location = new System.Drawing.Point(6, 34);
        this.lblCombo.Name = "lblCombo";
        this.lblCombo.Size = new System.Drawing.Size(90, 13);
        this.lblCombo.TabIndex = 0;
        this.lblCombo.Text = "Nama Pegawai";
        // 
        // pegawai
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(361, 403);
        this.Controls.Add(this.gbPembeli);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "pegawai";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Identitas Pegawai";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.RecordEditorForm_Load);
        this.gbPembeli.ResumeLayout(false);
        this.gbPembeli.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbAdress)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbTel)).EndInit();
        this.ResumeLayout(false);
    }

    private System.Windows.Forms.GroupBox gbPembeli;
    private System.Windows.Forms.Label lblCombo;
    private System.Windows.Forms.TextBox tbAdress;
    private System.Windows.Forms.Label lblAdress;
    private System.Windows.Forms.TextBox tbPhone;
    private System.Windows.Forms.Label lblPhone;
    private System.Windows.Forms.PictureBox pbTel;
    private System.Windows.Forms.TextBox tbKeterangan;
    private System.Windows.Forms.Label lblMemo;
    private System.Windows.Forms.PictureBox pbAdress;
    private System.Windows.Forms.Button bSave;
    public System.Windows.Forms.TextBox NameBox;
    private System.Windows.Forms.Button bExit;
    private System.Windows.Forms.Button bDelete;
}
