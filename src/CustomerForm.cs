/*
 * Edits product rows of the restoran_esnek_urun_listesi table through six text boxes, one per
 * column. On load the form may switch to a bold font, fills the boxes from the table, then sizes
 * itself from MainForm3's content size. The button inserts whatever the boxes hold as a new row.
 * Each step catches its own exceptions and passes the message to ErrorLogger2.LogError with the
 * form caption and the current time, so a failure is logged and the form stays open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

public sealed class CustomerForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.GroupBox groupBox1;

    private System.Windows.Forms.TextBox txt_urun_aciklama_40_80;

    private System.Windows.Forms.Label label4;

    private System.Windows.Forms.TextBox txt_ecr_no_40_80;

    private System.Windows.Forms.Label label3;

    private System.Windows.Forms.TextBox txt_ana_garsoniye_40_80;

    private System.Windows.Forms.Label label8;

    private System.Windows.Forms.TextBox txt_ikinci_garsoniye_40_80;

    private System.Windows.Forms.Label label9;

    private System.Windows.Forms.TextBox txt_urun_adi_40_80;

    private System.Windows.Forms.Label label10;

    private System.Windows.Forms.TextBox txt_plu_no_40_80;

    private System.Windows.Forms.Label label11;

    private System.Windows.Forms.Button btn_yeni;

    public CustomerForm()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// The three steps run in this order. Each helper has its own try/catch, so a failure in one is
    /// logged and the next still runs. The outer catch only sees what escapes them.
    /// </summary>
    private void CustomerForm_Load(object sender, System.EventArgs e)
    {
        try
        {
            this.formu_duzenle();
            this.bilgisayar_urun_tablosunu_oku();
            this.formu_boyutlandir();
        }
        catch (System.Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    private void formu_boyutlandir()
    {
        try
        {
            // The height is 10 less than the content height. For example, a ContentHeight of 600
            // gives a form 590 high.
            this.Width = MainForm3.ContentWidth;
            this.Height = MainForm3.ContentHeight - 10;
        }
        catch (System.Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    private void btn_yeni_Click(object sender, System.EventArgs e)
    {
        try
        {
            this.bilgisayar_urun_tablosunu_yaz();
        }
        catch (System.Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The method does no validation. Every box's Text is sent unchanged as a VarChar parameter, so
    /// an empty box stores an empty string, not NULL. Each click inserts one more row rather than
    /// updating the one shown.
    /// </summary>
    private void bilgisayar_urun_tablosunu_yaz()
    {
        try
        {
            string query = "INSERT INTO restoran_esnek_urun_listesi (adisyon_ici_kategori_id,urun_adi,urun_aciklama,urun_ikinci_garsoniye_yolla_mi,ecr_no,plu_no) VALUES (@adisyon_ici_kategori_id,@urun_adi,@urun_aciklama,@urun_ikinci_garsoniye_yolla_mi,@ecr_no,@plu_no )";
             
            using (SqlConnection baglanti = new System.Data.SqlClient.SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                baglanti.Open();
                SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, baglanti);
                cmd.Parameters.Add("@adisyon_ici_kategori_id", SqlDbType.VarChar);
                // The column names differ from the box names: adisyon_ici_kategori_id comes from
                // txt_ana_garsoniye_40_80, and urun_ikinci_garsoniye_yolla_mi from
                // txt_ikinci_garsoniye_40_80. bilgisayar_urun_tablosunu_oku maps the same pairs
                // back, so the two methods must change together.
                cmd.Parameters["@adisyon_ici_kategori_id"].Value = this.txt_ana_garsoniye_40_80.Text;
                cmd.Parameters.Add("@urun_adi", SqlDbType.VarChar);
                cmd.Parameters["@urun_adi"].Value = this.txt_urun_adi_40_80.Text;
                cmd.Parameters.Add("@urun_aciklama", SqlDbType.VarChar);
                cmd.Parameters["@urun_aciklama"].Value = this.txt_urun_aciklama_40_80.Text;
                cmd.Parameters.Add("@urun_ikinci_garsoniye_yolla_mi", SqlDbType.VarChar);
                cmd.Parameters["@urun_ikinci_garsoniye_yolla_mi"].Value = this.txt_ikinci_garsoniye_40_80.Text;
                cmd.Parameters.Add("@ecr_no", SqlDbType.VarChar);
                cmd.Parameters["@ecr_no"].Value = this.txt_ecr_no_40_80.Text;
                cmd.Parameters.Add("@plu_no", SqlDbType.VarChar);
                cmd.Parameters["@plu_no"].Value = this.txt_plu_no_40_80.Text;
          
                // If the insert throws, the catch only logs the error and the success box is skipped.
                cmd.ExecuteNonQuery();
                baglanti.Close();
            }
            MessageBox.Show("Başarıyla kaydedildi", "Ayarlar kaydedildi ! ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (System.Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Every row returned is written into the same six boxes, so after the loop they hold the last
    /// row the reader produced. With no ORDER BY, which row that is depends on the server. An empty
    /// table leaves the boxes as the designer set them, and DBNull columns become empty strings
    /// through ToString.
    /// </summary>
    private void bilgisayar_urun_tablosunu_oku()
    {
        try
        {
            using (System.Data.SqlClient.SqlConnection baglan = new System.Data.SqlClient.SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                baglan.Open();
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("SELECT * FROM restoran_esnek_urun_listesi", baglan);
                System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    this.txt_ana_garsoniye_40_80.Text = reader["adisyon_ici_kategori_id"].ToString();
                    this.txt_urun_adi_40_80.Text = reader["urun_adi"].ToString();
                    this.txt_urun_aciklama_40_80.Text = reader["urun_aciklama"].ToString();
                    this.txt_ikinci_garsoniye_40_80.Text = reader["urun_ikinci_garsoniye_yolla_mi"].ToString();
                    this.txt_ecr_no_40_80.Text = reader["ecr_no"].ToString();
                    this.txt_plu_no_40_80.Text = reader["plu_no"].ToString();
                }
                baglan.Close();
            }
        }
        catch (System.Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    private void formu_duzenle()
    {
        try
        {
            // The designer font is replaced only when AccountForm.FontName is non-empty, is not
            // the literal text "NULL", and AccountForm.FontOption equals "1return" exactly. In
            // every other case the form keeps its designer font.
            if (AccountForm.FontName.Length != 0 && AccountForm.FontName != "NULL" && AccountForm.FontOption == "1return")
            {
                // Only the face name comes from settings; the size stays 8.25 points and the style
                // bold.
                this.Font = new System.Drawing.Font(AccountForm.FontName, 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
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
    /// Every field control sits inside groupBox1, which fills the borderless form. Each control is
    /// anchored None, so when formu_boyutlandir resizes the form the controls move with the group
    /// box instead of stretching. The Load handler is attached here, so the load steps run only
    /// after this layout exists.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(CustomerForm));
        this.groupBox1 = new global::System.Windows.Forms.GroupBox();
        this.btn_yeni = new global::System.Windows.Forms.Button();
        this.txt_ikinci_garsoniye_40_80 = new global::System.Windows.Forms.TextBox();
        this.label9 = new global::System.Windows.Forms.Label();
        this.txt_urun_adi_40_80 = new global::System.Windows.Forms.TextBox();
        this.label10 = new global::System.Windows.Forms.Label();
        this.txt_plu_no_40_80 = new global::System.Windows.Forms.TextBox();
        this.label11 = new global::System.Windows.Forms.Label();
        this.txt_urun_aciklama_40_80 = new global::System.Windows.Forms.TextBox();
        this.label4 = new global::System.Windows.Forms.Label();
        this.txt_ecr_no_40_80 = new global::System.Windows.Forms.TextBox();
        this.label3 = new global::System.Windows.Forms.Label();
        this.txt_ana_garsoniye_40_80 = new global::System.Windows.Forms.TextBox();
        this.label8 = new global::System.Windows.Forms.Label();
        this.groupBox1.SuspendLayout();
        base.SuspendLayout();
        this.groupBox1.BackColor = global::System.Drawing.Color.Transparent;
        this.groupBox1.Controls.Add(this.btn_yeni);
        this.groupBox1.Controls.Add(this.txt_urun_aciklama_40_80);
        this.groupBox1.Controls.Add(this.label4);
        this.groupBox1.Controls.Add(this.txt_ecr_no_40_80);
        this.groupBox1.Controls.Add(this.label3);
        this.groupBox1.Controls.Add(this.txt_ana_garsoniye_40_80);
        this.groupBox1.Controls.Add(this.label8);
        this.groupBox1.Controls.Add(this.txt_ikinci_garsoniye_40_80);
        this.groupBox1.Controls.Add(this.label9);
        this.groupBox1.Controls.Add(this.txt_urun_adi_40_80);
        this.groupBox1.Controls.Add(this.label10);
        this.groupBox1.Controls.Add(this.txt_plu_no_40_80);
        this.groupBox1.Controls.Add(this.label11);
        this.groupBox1.Dock = global::System.Windows.Forms.DockStyle.Fill;
        this.groupBox1.Location = new System.Drawing.Point(0, 0);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(918, 520);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Bilgisayardaki ürün tanımları";
        this.btn_yeni.Anchor = global::System.Windows.Forms.AnchorStyles.None;
        this.btn_yeni.BackColor = global::System.Drawing.Color.SkyBlue;
        this.btn_yeni.Location = new System.Drawing.Point(799, 292);
        this.btn_yeni.Name = "btn_yeni";
        this.btn_yeni.Size = new System.Drawing.Size(107, 23);
        this.btn_yeni.TabIndex = 13;
        this.btn_yeni.Text = "Yeni ürün yaz";
        this.btn_yeni.UseVisualStyleBackColor = false;
        this.btn_yeni.Click += new global::System.EventHandler(this.btn_yeni_Click);
        this.txt_urun_aciklama_40_80.Anchor = global::System.Windows.Forms.AnchorStyles.None;
        this.txt_urun_aciklama_40_80.Location = new System.Drawing.Point(546, 58);
        this.txt_urun_aciklama_40_80.Multiline = true;
        this.txt_urun_aciklama_40_80.Name = "txt_urun_aciklama_40_80";
        this.txt_urun_aciklama_40_80.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
        this.txt_urun_aciklama_40_80.Size = new System.Drawing.Size(360, 228);
        this.txt_urun_aciklama_40_80.TabIndex = 12;
        this.label4.Anchor = global::System.Windows.Forms.AnchorStyles.None;
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(477, 61);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(63, 13);
        this.label4.TabIndex = 11;
        this.label4.Text = "Ürün açıklama";
        this.txt_ecr_no_40_80.Anchor = global::System.Windows.Forms.AnchorStyles.None;
        this.txt_ecr_no_40_80.Location = new System.Drawing.Point(139, 270);
        this.txt_ecr_no_40_80.Name = "txt_ecr_no_40_80";
        this.txt_ecr_no_40_80.Size = new System.Drawing.Size(290, 20);
        this.txt_ecr_no_40_80.TabIndex = 10;
        this.label3.Anchor = global::System.Windows.Forms.AnchorStyles.None;
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(19, 273);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(116, 13);
        this.label3.TabIndex = 9;
        this.label3.Text = "Kasa Sicil numarası";
        this.txt_ana_garsoniye_40_80.Anchor = global::System.Windows.Forms.AnchorStyles.None;
        this.txt_ana_garsoniye_40_80.Location = new System.Drawing.Point(139, 218);
        this.txt_ana_garsoniye_40_80.Name = "txt_ana_garsoniye_40_80";
        this.txt_ana_garsoniye_40_80.Size = new System.Drawing.Size(290, 20);
        this.txt_ana_garsoniye_40_80.TabIndex = 8;
        this.label8.Anchor = global::System.Windows.Forms.AnchorStyles.None;
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(19, 221);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(58, 13);
        this.label8.TabIndex = 7;
        this.label8.Text = "2nci Garsonyeri-İptal";
        this.txt_ikinci_garsoniye_40_80.Anchor = global::System.Windows.Forms.AnchorStyles.None;
        this.txt_ikinci_garsoniye_40_80.Location = new System.Drawing.Point(139, 166);
        this.txt_ikinci_garsoniye_40_80.Name = "txt_ikinci_garsoniye_40_80";
        this.txt_ikinci_garsoniye_40_80.Size = new System.Drawing.Size(290, 20);
        this.txt_ikinci_garsoniye_40_80.TabIndex = 6;
        this.label9.Anchor = global::System.Windows.Forms.AnchorStyles.None;
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(19, 169);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(71, 13);
        this.label9.TabIndex = 5;
        this.label9.Text = "İkinci garsoniye yolla mı?";
        this.txt_urun_adi_40_80.Anchor = global::System.Windows.Forms.AnchorStyles.None;
        this.txt_urun_adi_40_80.Location = new System.Drawing.Point(139, 114);
        this.txt_urun_adi_40_80.Name = "txt_urun_adi_40_80";
        this.txt_urun_adi_40_80.Size = new System.Drawing.Size(290, 20);
        this.txt_urun_adi_40_80.TabIndex = 3;
        this.label10.Anchor = global::System.Windows.Forms.AnchorStyles.None;
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(19, 117);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(90, 13);
        this.label10.TabIndex = 2;
        this.label10.Text = "Ürün adı";
        this.txt_plu_no_40_80.Anchor = global::System.Windows.Forms.AnchorStyles.None;
        this.txt_plu_no_40_80.Location = new System.Drawing.Point(139, 62);
        this.txt_plu_no_40_80.Name = "txt_plu_no_40_80";
        this.txt_plu_no_40_80.Size = new System.Drawing.Size(290, 20);
        this.txt_plu_no_40_80.TabIndex = 1;
        this.label11.Anchor = global::System.Windows.Forms.AnchorStyles.None;
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(19, 65);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(66, 13);
        this.label11.TabIndex = 0;
        this.label11.Text = "PLU No";
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = global::System.Drawing.Color.WhiteSmoke;
        base.ClientSize = new System.Drawing.Size(918, 520);
        base.Controls.Add(this.groupBox1);
        base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
        base.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
        base.Name = "frm_urun_tanimlama_40_80_bilgisayar";
        this.Text = "Bilgisayar ürün tanımlama";
        base.Load += new global::System.EventHandler(this.CustomerForm_Load);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        base.ResumeLayout(false);
    }
}
