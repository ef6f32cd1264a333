/*
 * Lists the tblMasterTrans rows for the date chosen in the picker and deletes transaction rows for
 * the row the user clicks. A cell click copies the row's fourth and fifth cells into the static
 * StockEntryForm.CurrentUser and StockEntryForm.SessionCode. The delete and reset actions use that
 * pair as the TGLTRANS and EmpID filters of their DELETE statements, then reload the grid through
 * LoadRows. LoadRows also runs on load, on a date change and on the show button. Every handler
 * sends its exceptions to ErrorLogger2 instead of showing them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

public sealed class RecordBrowserForm2 : Form
{
    private IContainer components;
    private SplitContainer splitContainer1;
    private DataGridView dataGridView1;
    private DateTimePicker datePicker;
    private Button btnShow;
    private Button btnReset;
    private Button btnDel;

    [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
    private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

    [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
    private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder returnValue, int size, string filePath);

    private string STAFFID = string.Empty;

    // Methods
    public RecordBrowserForm2()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Deletes the master and detail rows for the last clicked grid row after a Yes/No
    /// confirmation. An empty CurrentUser stops here with a prompt to pick a row, because the keys
    /// only come from a grid click.
    /// </summary>
    private void btnDel_Click(object sender, EventArgs e)
    {
        try
        {
            if (string.Compare(StockEntryForm.CurrentUser, string.Empty, false) != 0)
            {
                DialogResult result = MessageBox.Show("Hapus data terpilih?", "Hapus", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    // DeleteRows logs its own errors and does not rethrow, so this reload runs
                    // even when the delete failed.
                    this.DeleteRows();
                    this.LoadRows(null, null);
                }
                else
                {
                    MessageBox.Show("Data batal hapus", "Cancel", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("Pilih data", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs two parameterized DELETEs with the same key pair, first on TBLDETAILTRANS and then on
    /// TBLMASTERTRANS, and the ?? fallbacks send an empty string for a null key. The success box
    /// only appears when both statements ran, because any exception jumps to the catch.
    /// </summary>
    private void DeleteRows()
    {
        try
        {
            using (var connection = new SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                string queryString = @"Delete From TBLDETAILTRANS where TGLTRANS = @tglTrans and EmpID = @empId";
                connection.Open();
                SqlCommand myCommand = new SqlCommand(queryString, connection);
                myCommand.Parameters.AddWithValue("@tglTrans", StockEntryForm.CurrentUser ?? string.Empty);
                myCommand.Parameters.AddWithValue("@empId", StockEntryForm.SessionCode ?? string.Empty);
                myCommand.ExecuteNonQuery();
                // Between the two statements the connection is closed and disposed, so its
                // connection string is set again and it is reopened before the command is attached
                // to it below.
                connection.Close();
                myCommand.Dispose();
                connection.Dispose();
                connection.ConnectionString = ConnectionSettings.BuildConnectionString();
                connection.Open();
                myCommand.CommandText = @"Delete From TBLMASTERTRANS where TGLTRANS = @tglTrans and EmpID = @empId";
                // The command object is reused for the second statement, and its old parameters
                // are cleared first so the two names are not added twice.
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@tglTrans", StockEntryForm.CurrentUser ?? string.Empty);
                myCommand.Parameters.AddWithValue("@empId", StockEntryForm.SessionCode ?? string.Empty);
                myCommand.Connection = connection;
                myCommand.ExecuteNonQuery();
                myCommand.Dispose();
            }
            MessageBox.Show("Data Sukses di Hapus", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Cell 3 is the column labeled TglTrans and cell 4 the one labeled StaffID in LoadRows, so the
    /// stored pair matches the DELETE filters. A header click gives RowIndex -1 and throws before
    /// any key changes, and the catch logs only the message.
    /// </summary>
    private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            StockEntryForm.CurrentUser = this.dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
            StockEntryForm.SessionCode = this.dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
            this.STAFFID = this.dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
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

    private void RecordBrowserForm2_Load(object sender, EventArgs e)
    {
        try
        {
            this.ApplyFont();
            this.LoadRows(null, null);
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void ApplyFont()
    {
        try
        {
            // The custom font is applied only when a saved font name is present, is not the text
            // "null", and the font option reads "checked".
            if ((AccountForm.FontName.Length != 0) && (AccountForm.FontName != "null") && (AccountForm.FontOption == "checked"))
            {
                this.Font = new Font(AccountForm.FontName, 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The filter date is built from Year, Month and Day without zero padding, so month 3 and day 5
    /// give the text YYYY/3/5. The column setup below uses positions, so it needs SELECT * to
    /// return at least nine columns in this order. With fewer columns it throws into the catch
    /// after the grid is already rebound.
    /// </summary>
    private void LoadRows(object sender, EventArgs e)
    {
        try
        {
            var connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
            //Koneksi database Call By Function Variable Public                
            string sqllist = "SELECT * FROM tblMasterTrans where TGLTRANS='" + this.datePicker.Value.Year + "/" + this.datePicker.Value.Month + "/" + this.datePicker.Value.Day + "' order by RECEIPT";
            var sdat = new SqlDataAdapter(sqllist, connection);
            var objData = new DataSet();
            sdat.Fill(objData, "tblMasterTrans");
            this.dataGridView1.DataSource = objData.Tables[0];
            // Column 0 is hidden and columns 1 to 8 get display headers; columns 3 and 4 are the
            // cells dataGridView1_CellClick reads as keys.
            this.dataGridView1.Columns[0].Visible = false;
            this.dataGridView1.Columns[1].HeaderText = "No Struk";
            this.dataGridView1.Columns[1].Width = 75;
            this.dataGridView1.Columns[2].HeaderText = "Receipt";
            this.dataGridView1.Columns[3].HeaderText = "TglTrans";
            this.dataGridView1.Columns[4].HeaderText = "StaffID";
            this.dataGridView1.Columns[5].HeaderText = "Waktu";
            this.dataGridView1.Columns[6].HeaderText = "CustomerID";
            this.dataGridView1.Columns[7].HeaderText = "PayMethod";
            this.dataGridView1.Columns[8].HeaderText = "StationName";
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void datePicker_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            this.LoadRows(null, null);
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Works like btnDel_Click, with the same empty CurrentUser guard, but calls resetDatabase with
    /// the keys from the last clicked row.
    /// </summary>
    private void resetLocal(object sender, EventArgs e)
    {
        try
        {
            if (StockEntryForm.CurrentUser != string.Empty)
            {
                DialogResult result = MessageBox.Show("Reset seluruh data transaksi?", "Hapus", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    this.resetDatabase();
                    this.LoadRows(null, null);
                }
                else
                {
                    MessageBox.Show("Data batal hapus", "Cancel", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("Pilih data", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Deletes only the TBLDETAILTRANS rows that match the clicked TGLTRANS and EmpID and does not
    /// touch tblMasterTrans, so the reloaded grid still lists those master rows.
    /// </summary>
    private void resetDatabase()
    {
        try
        {
            var connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
            string queryString = @"Delete From TBLDETAILTRANS where TGLTRANS = @tglTrans and EmpID = @empId";
            connection.Open();
            SqlCommand myCommand = new SqlCommand(queryString, connection);
            myCommand.Parameters.AddWithValue("@tglTrans", StockEntryForm.CurrentUser ?? string.Empty);
            myCommand.Parameters.AddWithValue("@empId", StockEntryForm.SessionCode ?? string.Empty);
            myCommand.ExecuteNonQuery();
            connection.Close();
            MessageBox.Show("Reset sukses", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The grid fills the upper panel of a horizontal split, and the date picker and three buttons
    /// sit in the 41-pixel lower panel (530 minus 488 minus the 1-pixel splitter). The show button
    /// and date changes call LoadRows, reset calls resetLocal, delete calls btnDel_Click, and cell
    /// clicks call dataGridView1_CellClick.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(RecordBrowserForm2));
        this.splitContainer1 = new SplitContainer();
        this.dataGridView1 = new DataGridView();
        this.btnReset = new Button();
        this.btnDel = new Button();
        this.datePicker = new DateTimePicker();
        this.btnShow = new Button();
        this.splitContainer1.Panel1.SuspendLayout();
        this.splitContainer1.Panel2.SuspendLayout();
        this.splitContainer1.SuspendLayout();
        ((ISupportInitialize)this.dataGridView1).BeginInit();
        base.SuspendLayout();
        this.splitContainer1.Dock = DockStyle.Fill;
        this.splitContainer1.Location = new Point(0, 0);
        this.splitContainer1.Name = StringResolver.Resolve(-1551239531);
        this.splitContainer1.Orientation = Orientation.Horizontal;
        this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
        this.splitContainer1.Panel2.Controls.Add(this.btnReset);
        this.splitContainer1.Panel2.Controls.Add(this.btnDel);
        this.splitContainer1.Panel2.Controls.Add(this.datePicker);
        this.splitContainer1.Panel2.Controls.Add(this.btnShow);
        this.splitContainer1.Size = new Size(1014, 530);
        this.splitContainer1.SplitterDistance = 488;
        this.splitContainer1.SplitterWidth = 1;
        this.splitContainer1.TabIndex = 0;
        this.dataGridView1.AllowUserToAddRows = false;
        this.dataGridView1.AllowUserToResizeColumns = false;
        this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.dataGridView1.BackgroundColor = Color.White;
        this.dataGridView1.BorderStyle = BorderStyle.Fixed3D;
        this.dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.dataGridView1.ColumnHeadersHeight = 40;
        this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = SystemColors.Window;
        cellStyle.Font = new Font(StringResolver.Resolve(-1551271258), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
        cellStyle.ForeColor = SystemColors.ControlText;
        cellStyle.Padding = new Padding(9);
        cellStyle.SelectionBackColor = Color.YellowGreen;
        cellStyle.SelectionForeColor = Color.Black;
        cellStyle.WrapMode = DataGridViewTriState.False;
        this.dataGridView1.DefaultCellStyle = cellStyle;
        this.dataGridView1.Dock = DockStyle.Fill;
        this.dataGridView1.GridColor = Color.White;
        this.dataGridView1.Location = new Point(0, 0);
        this.dataGridView1.MultiSelect = false;
        this.dataGridView1.Name = StringResolver.Resolve(-1551299658);
        this.dataGridView1.ReadOnly = true;
        this.dataGridView1.RowHeadersVisible = false;
        this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView1.Size = new Size(1014, 488);
        this.dataGridView1.TabIndex = 54;
        this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
        this.btnReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnReset.BackColor = Color.SkyBlue;
        this.btnReset.Location = new Point(846, 10);
        this.btnReset.Name = StringResolver.Resolve(-1551239489);
        this.btnReset.Size = new Size(75, 23);
        this.btnReset.TabIndex = 60;
        this.btnReset.Text = StringResolver.Resolve(-1551239603);
        this.btnReset.UseVisualStyleBackColor = false;
        this.btnReset.Click += new EventHandler(this.resetLocal);
        this.btnDel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnDel.BackColor = Color.LightPink;
        this.btnDel.Location = new Point(927, 10);
        this.btnDel.Name = StringResolver.Resolve(-1551241000);
        this.btnDel.Size = new Size(75, 23);
        this.btnDel.TabIndex = 61;
        this.btnDel.Text = StringResolver.Resolve(-1551293492);
        this.btnDel.UseVisualStyleBackColor = false;
        this.btnDel.Click += new EventHandler(this.btnDel_Click);
        this.datePicker.Anchor = AnchorStyles.Left;
        this.datePicker.Location = new Point(12, 9);
        this.datePicker.Name = StringResolver.Resolve(-1551302489);
        this.datePicker.Size = new Size(177, 20);
        this.datePicker.TabIndex = 57;
        this.datePicker.ValueChanged += new EventHandler(this.datePicker_ValueChanged);
        this.btnShow.Anchor = AnchorStyles.Left;
        this.btnShow.BackColor = Color.DarkGray;
        this.btnShow.Location = new Point(195, 8);
        this.btnShow.Name = StringResolver.Resolve(-1551299869);
        this.btnShow.Size = new Size(75, 23);
        this.btnShow.TabIndex = 58;
        this.btnShow.Text = StringResolver.Resolve(-1551299849);
        this.btnShow.UseVisualStyleBackColor = false;
        this.btnShow.Click += new EventHandler(this.LoadRows);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        base.ClientSize = new Size(1014, 530);
        base.Controls.Add(this.splitContainer1);
        base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
        base.Name = StringResolver.Resolve(-1551239591);
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringResolver.Resolve(-1551239581);
        base.TopMost = true;
        base.Load += new EventHandler(this.RecordBrowserForm2_Load);
        this.splitContainer1.Panel1.ResumeLayout(false);
        this.splitContainer1.Panel2.ResumeLayout(false);
        this.splitContainer1.ResumeLayout(false);
        ((ISupportInitialize)this.dataGridView1).EndInit();
        base.ResumeLayout(false);
    }
}
