/*
 * Looks up, adds or edits one record by its code in a SQL Server table, and hands that code on to
 * stock, report and history forms. Each change to idTextBox runs RecordExists and, on a match,
 * LoadRecord. The outcome is kept in saveButton.Text as "FIND" or "ADD", and SaveButton_Click
 * reads it to choose UpdateRecord or InsertRecord. Every query opens its own connection from
 * ConnectionSettings.BuildConnectionString and passes its values as parameters. Other forms
 * receive the code through static fields that are set before Show.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

public sealed class RecordEditForm : Form
{
    private IContainer components;
    private GroupBox recordGroupBox;
    private Label codeLabel;
    private TextBox holderNameTextBox;
    private Label holderNameLabel;
    private TextBox nameTextBox;
    private Label nameLabel;
    private PictureBox upperSeparatorPictureBox;
    private TextBox addressTextBox;
    private Label addressLabel;
    private PictureBox lowerSeparatorPictureBox;
    private Button saveButton;
    /// <summary>
    /// This field is public, so it can be set from outside the form; any set raises TextChanged and
    /// the lookup, just as typing does.
    /// </summary>
    public TextBox idTextBox;
    private Button stockButton;
    private Button reportButton;
    private Button historyButton;

    public RecordEditForm()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Runs on every keystroke, so a found code costs two queries: one to test and one to load. The
    /// button text written here is the form's mode state. ClearFields leaves idTextBox alone, so
    /// this branch does not re-enter the handler.
    /// </summary>
    private void IdTextBox_TextChanged(object sender, EventArgs e)
    {
        try
        {
            if (RecordExists() == true)
            {
                LoadRecord();
                saveButton.Text = "FIND";
                stockButton.Enabled = true;
            }
            else
            {
                saveButton.Text = "ADD";
                ClearFields();
                stockButton.Enabled = false;
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    private void ClearFields()
    {
        try
        {
            nameTextBox.Text = string.Empty;
            holderNameTextBox.Text = string.Empty;
            addressTextBox.Text = string.Empty;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Matching strips '-', backslash, '/' and '.' from the stored KODE but not from the typed
    /// text, so typing "AB1234" finds stored "AB-12/3.4". If several rows match, the loop leaves
    /// the last row's values in the boxes.
    /// </summary>
    private void LoadRecord()
    {
        try
        {
            SqlConnection db = new SqlConnection(ConnectionSettings.BuildConnectionString());
            db.Open();
            string query = "SELECT * FROM " + SqlFragments.jy + " WHERE REPLACE(REPLACE(REPLACE(REPLACE(KODE,'-',''),'\\',''),'/',''),'.','') = @KODE";
            SqlCommand cmd = new SqlCommand(query, db);
            cmd.Parameters.Add("@KODE", SqlDbType.VarChar);
            cmd.Parameters["@KODE"].Value = idTextBox.Text;
            SqlDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // Writing the stored code back raises TextChanged again whenever it differs from
                // the typed text, which reruns the lookup with the stored form.
                idTextBox.Text = reader["KODE"].ToString();
                // A NULL column reads as DBNull, whose ToString is empty, so the box is cleared.
                nameTextBox.Text = reader["NAMA"].ToString();
                holderNameTextBox.Text = reader["ATASNAMA"].ToString();
                addressTextBox.Text = reader["ALAMAT"].ToString();
            }
            db.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Uses the same stripped match as LoadRecord and returns true when at least one row comes
    /// back. Any exception is logged and returns false, so a failed query puts the form in ADD mode
    /// as if the code were new.
    /// </summary>
    private bool RecordExists()
    {
        try
        {
            SqlConnection db = new SqlConnection(ConnectionSettings.BuildConnectionString());
            db.Open();
            //cari kode account
            string query = "SELECT * FROM " + SqlFragments.jy + " WHERE REPLACE(REPLACE(REPLACE(REPLACE(KODE,'-',''),'\\',''),'/',''),'.','') = @KODE";
            SqlCommand cmd = new SqlCommand(query, db);
            cmd.Parameters.Add("@KODE", SqlDbType.VarChar);
            cmd.Parameters["@KODE"].Value = idTextBox.Text;
            SqlDataReader reader = cmd.ExecuteReader();
            bool status = false;
            while (reader.Read())
            {
                status = true;
            }
            db.Close();
            return status;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            return false;
        }
    }
    //simpan
    private void SaveButton_Click(object sender, EventArgs e)
    {
        try
        {
            // Any button text other than "ADD" or "FIND" makes the click do nothing.
            if (saveButton.Text == "ADD")
            {
                if (idTextBox.Text != string.Empty)
                {
                    InsertRecord();
                }
                else
                {
                    // ResultForm takes its title and message from static fields, set here after
                    // construction and before Show.
                    ResultForm n = new ResultForm();
                    ResultForm.DialogTitle = "MESSAGE";
                    ResultForm.DialogMessage = "KODE TIDAK BOLEH KOSONG";
                    n.Show();
                    return;
                }
            }
            else if (saveButton.Text == "FIND")
            {
                UpdateRecord();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// KODE is matched exactly, not in the stripped form used for lookup, so this relies on
    /// idTextBox holding the stored code that LoadRecord writes back.
    /// </summary>
    private void UpdateRecord()
    {
        try
        {
            SqlConnection db = new SqlConnection(ConnectionSettings.BuildConnectionString());
            string query = "UPDATE " + SqlFragments.jy + " SET NAMA=@NAMA,ATASNAMA=@ATASNAMA,ALAMAT=@ALAMAT WHERE KODE=@KODE";
            db.Open();
            SqlCommand cmd = new SqlCommand(query, db);
            cmd.Parameters.Add("@NAMA", SqlDbType.VarChar);
            cmd.Parameters["@NAMA"].Value = nameTextBox.Text;
            cmd.Parameters.Add("@ATASNAMA", SqlDbType.VarChar);
            cmd.Parameters["@ATASNAMA"].Value = holderNameTextBox.Text;
            cmd.Parameters.Add("@ALAMAT", SqlDbType.VarChar);
            cmd.Parameters["@ALAMAT"].Value = addressTextBox.Text;
            cmd.Parameters.Add("@KODE", SqlDbType.VarChar);
            cmd.Parameters["@KODE"].Value = idTextBox.Text;
            cmd.ExecuteNonQuery();
            db.Close();
            ResultForm n = new ResultForm();
            ResultForm.DialogTitle = "MESSAGE";
            ResultForm.DialogMessage = nameTextBox.Text + " BERHASIL DISIMPAN";
            n.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// STATUS is always written as 1. After the insert saveButton is disabled, and nothing in this
    /// form enables it again, so a second click cannot repeat the insert; stockButton becomes
    /// usable for the new code.
    /// </summary>
    private void InsertRecord()
    {
        try
        {
            SqlConnection db = new SqlConnection(ConnectionSettings.BuildConnectionString());
            string query = "INSERT INTO " + SqlFragments.jz + " (KODE,NAMA,ATASNAMA,ALAMAT,STATUS) VALUES (@KODE,@NAMA,@ATASNAMA,@ALAMAT,@STATUS)";
            db.Open();
            SqlCommand cmd = new SqlCommand(query, db);
            cmd.Parameters.Add("@KODE", SqlDbType.VarChar);
            cmd.Parameters["@KODE"].Value = idTextBox.Text;
            cmd.Parameters.Add("@NAMA", SqlDbType.VarChar);
            cmd.Parameters["@NAMA"].Value = nameTextBox.Text;
            cmd.Parameters.Add("@ATASNAMA", SqlDbType.VarChar);
            cmd.Parameters["@ATASNAMA"].Value = holderNameTextBox.Text;
            cmd.Parameters.Add("@ALAMAT", SqlDbType.VarChar);
            cmd.Parameters["@ALAMAT"].Value = addressTextBox.Text;
            cmd.Parameters.Add("@STATUS", SqlDbType.Int);
            cmd.Parameters["@STATUS"].Value = 1;
            cmd.ExecuteNonQuery();
            db.Close();
            saveButton.Enabled = false;
            stockButton.Enabled = true;
            MainForm3.PendingNavigation = 1;
            ResultForm n = new ResultForm();
            ResultForm.DialogTitle = "MESSAGE";
            ResultForm.DialogMessage = idTextBox.Text + " -> < " + nameTextBox.Text + " BERHASIL DISIMPAN";
            n.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    private void StockButton_Click(object sender, EventArgs e)
    {
        try
        {
            // The code travels through the static StockEntryForm.CurrentUser with StartupMode 0,
            // both set before Show. This form then closes, whereas the report and history handlers
            // leave it open.
            StockEntryForm stockEntryForm = new StockEntryForm();
            StockEntryForm.CurrentUser = idTextBox.Text;
            StockEntryForm.StartupMode = 0;
            stockEntryForm.Show();
            Close();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    private void ReportButton_Click(object sender, EventArgs e)
    {
        try
        {
            ReportViewerForm2 reportForm = new ReportViewerForm2();
            ReportViewerForm2.ReportFilter = idTextBox.Text;
            reportForm.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Sets a bold 8.25 pt font in the saved font family, under the same three conditions as the
    /// settings form. A failure logs the stack trace along with the message.
    /// </summary>
    private void ApplyFont()
    {
        try
        {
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
    private void HistoryButton_Click(object sender, EventArgs e)
    {
        try
        {
            HistoryForm historyForm = new HistoryForm();
            HistoryForm.RecordCode = idTextBox.Text;
            historyForm.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Only the font is applied here; no record loads until idTextBox changes.
    /// </summary>
    private void RecordEditForm_Load(object sender, EventArgs e)
    {
        try
        {
            ApplyFont();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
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
    /// saveButton starts as "ADD", which matches an empty code, and stockButton starts enabled.
    /// idTextBox is given no initial text, so building the form triggers no lookup.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditForm));
        this.recordGroupBox = new GroupBox();
        this.historyButton = new Button();
        this.reportButton = new Button();
        this.stockButton = new Button();
        this.saveButton = new Button();
        this.addressTextBox = new TextBox();
        this.addressLabel = new Label();
        this.lowerSeparatorPictureBox = new PictureBox();
        this.holderNameTextBox = new TextBox();
        this.holderNameLabel = new Label();
        this.nameTextBox = new TextBox();
        this.nameLabel = new Label();
        this.upperSeparatorPictureBox = new PictureBox();
        this.idTextBox = new TextBox();
        this.codeLabel = new Label();
        this.recordGroupBox.SuspendLayout();
        ((ISupportInitialize)(this.lowerSeparatorPictureBox)).BeginInit();
        ((ISupportInitialize)(this.upperSeparatorPictureBox)).BeginInit();
        this.SuspendLayout();
        // 
        // recordGroupBox
        // 
        this.recordGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.recordGroupBox.Controls.Add(this.historyButton);
        this.recordGroupBox.Controls.Add(this.reportButton);
        this.recordGroupBox.Controls.Add(this.stockButton);
        this.recordGroupBox.Controls.Add(this.saveButton);
        this.recordGroupBox.Controls.Add(this.addressTextBox);
        this.recordGroupBox.Controls.Add(this.addressLabel);
        this.recordGroupBox.Controls.Add(this.lowerSeparatorPictureBox);
        this.recordGroupBox.Controls.Add(this.holderNameTextBox);
        this.recordGroupBox.Controls.Add(this.holderNameLabel);
        this.recordGroupBox.Controls.Add(this.nameTextBox);
        this.recordGroupBox.Controls.Add(this.nameLabel);
        this.recordGroupBox.Controls.Add(this.upperSeparatorPictureBox);
        this.recordGroupBox.Controls.Add(this.idTextBox);
        this.recordGroupBox.Controls.Add(this.codeLabel);
        this.recordGroupBox.Location = new System.Drawing.Point(12, 12);
        this.recordGroupBox.Name = "recordGroupBox";
        this.recordGroupBox.Size = new System.Drawing.Size(337, 379);
        this.recordGroupBox.TabIndex = 0;
        this.recordGroupBox.TabStop = false;
        this.recordGroupBox.Text = "DATA";
        // 
        // historyButton
        // 
        this.historyButton.BackColor = System.Drawing.Color.DarkGray;
        this.historyButton.ForeColor = System.Drawing.Color.Black;
        this.historyButton.Location = new System.Drawing.Point(5, 345);
        this.historyButton.Name = "historyButton";
        this.historyButton.Size = new System.Drawing.Size(85, 23);
        this.historyButton.TabIndex = 59;
        this.historyButton.Text = "HISTORY";
        this.historyButton.UseVisualStyleBackColor = false;
        this.historyButton.Click += new System.EventHandler(this.HistoryButton_Click);
        // 
        // reportButton
        // 
        this.reportButton.BackColor = System.Drawing.Color.DarkGray;
        this.reportButton.Location = new System.Drawing.Point(96, 345);
        this.reportButton.Name = "reportButton";
        this.reportButton.Size = new System.Drawing.Size(75, 23);
        this.reportButton.TabIndex = 58;
        this.reportButton.Text = "REPORT";
        this.reportButton.UseVisualStyleBackColor = false;
        this.reportButton.Click += new System.EventHandler(this.ReportButton_Click);
        // 
        // stockButton
        // 
        this.stockButton.BackColor = System.Drawing.Color.YellowGreen;
        this.stockButton.Location = new System.Drawing.Point(252, 345);
        this.stockButton.Name = "stockButton";
        this.stockButton.Size = new System.Drawing.Size(75, 23);
        this.stockButton.TabIndex = 23;
        this.stockButton.Text = "STOCK";
        this.stockButton.UseVisualStyleBackColor = false;
        this.stockButton.Click += new System.EventHandler(this.StockButton_Click);
        // 
        // saveButton
        // 
        this.saveButton.BackColor = System.Drawing.Color.SkyBlue;
        this.saveButton.Location = new System.Drawing.Point(174, 345);
        this.saveButton.Name = "saveButton";
        this.saveButton.Size = new System.Drawing.Size(75, 23);
        this.saveButton.TabIndex = 22;
        this.saveButton.Text = "ADD";
        this.saveButton.UseVisualStyleBackColor = false;
        this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
        // 
        // addressTextBox
        // 
        this.addressTextBox.Location = new System.Drawing.Point(98, 238);
        this.addressTextBox.Multiline = true;
        this.addressTextBox.Name = "addressTextBox";
        this.addressTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.addressTextBox.Size = new System.Drawing.Size(229, 101);
        this.addressTextBox.TabIndex = 21;
        // 
        // addressLabel
        // 
        this.addressLabel.AutoSize = true;
        this.addressLabel.Location = new System.Drawing.Point(2, 241);
        this.addressLabel.Name = "addressLabel";
        this.addressLabel.Size = new System.Drawing.Size(24, 13);
        this.addressLabel.TabIndex = 20;
        this.addressLabel.Text = "ALAMAT";
        // 
        // lowerSeparatorPictureBox
        // 
        this.lowerSeparatorPictureBox.Location = new System.Drawing.Point(19, 222);
        this.lowerSeparatorPictureBox.Name = "lowerSeparatorPictureBox";
        this.lowerSeparatorPictureBox.Size = new System.Drawing.Size(318, 10);
        this.lowerSeparatorPictureBox.TabIndex = 19;
        this.lowerSeparatorPictureBox.TabStop = false;
        // 
        // holderNameTextBox
        // 
        this.holderNameTextBox.Location = new System.Drawing.Point(102, 115);
        this.holderNameTextBox.Multiline = true;
        this.holderNameTextBox.Name = "holderNameTextBox";
        this.holderNameTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.holderNameTextBox.Size = new System.Drawing.Size(229, 101);
        this.holderNameTextBox.TabIndex = 18;
        // 
        // holderNameLabel
        // 
        this.holderNameLabel.AutoSize = true;
        this.holderNameLabel.Location = new System.Drawing.Point(6, 118);
        this.holderNameLabel.Name = "holderNameLabel";
        this.holderNameLabel.Size = new System.Drawing.Size(34, 13);
        this.holderNameLabel.TabIndex = 17;
        this.holderNameLabel.Text = "ATAS NAMA";
        // 
        // nameTextBox
        // 
        this.nameTextBox.Location = new System.Drawing.Point(102, 73);
        this.nameTextBox.Name = "nameTextBox";
        this.nameTextBox.Size = new System.Drawing.Size(229, 20);
        this.nameTextBox.TabIndex = 16;
        // 
        // nameLabel
        // 
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point(6, 76);
        this.nameLabel.Name = "nameLabel";
        this.nameLabel.Size = new System.Drawing.Size(53, 13);
        this.nameLabel.TabIndex = 15;
        this.nameLabel.Text = "NAMA";
        // 
        // upperSeparatorPictureBox
        // 
        this.upperSeparatorPictureBox.Location = new System.Drawing.Point(9, 99);
        this.upperSeparatorPictureBox.Name = "upperSeparatorPictureBox";
        this.upperSeparatorPictureBox.Size = new System.Drawing.Size(318, 10);
        this.upperSeparatorPictureBox.TabIndex = 14;
        this.upperSeparatorPictureBox.TabStop = false;
        // 
        // idTextBox
        // 
        this.idTextBox.Location = new System.Drawing.Point(102, 31);
        this.idTextBox.Name = "idTextBox";
        this.idTextBox.Size = new System.Drawing.Size(229, 20);
        this.idTextBox.TabIndex = 1;
        this.idTextBox.TextChanged += new System.EventHandler(this.IdTextBox_TextChanged);
        // 
        // codeLabel
        // 
        this.codeLabel.AutoSize = true;
        this.codeLabel.Location = new System.Drawing.Point(6, 34);
        this.codeLabel.Name = "codeLabel";
        this.codeLabel.Size = new System.Drawing.Size(90, 13);
        this.codeLabel.TabIndex = 0;
        this.codeLabel.Text = "KODE";
        // 
        // RecordEditForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(361, 403);
        this.Controls.Add(this.recordGroupBox);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "RecordEditForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "ACCOUNT";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.RecordEditForm_Load);
        this.recordGroupBox.ResumeLayout(false);
        this.recordGroupBox.PerformLayout();
        ((ISupportInitialize)(this.lowerSeparatorPictureBox)).EndInit();
        ((ISupportInitialize)(this.upperSeparatorPictureBox)).EndInit();
        this.ResumeLayout(false);
    }
}
