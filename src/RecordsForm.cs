using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class RecordsForm : Form
{
    private IContainer components;
    private GroupBox searchGroupBox;
    private TextBox searchTextBox;
    private DataGridView recordsGridView;
    private GroupBox detailsGroupBox;
    private TextBox valueTextBox;
    private Label valueLabel;
    private TextBox nameTextBox;
    private Label nameLabel;
    private Button updateButton;
    private Button clearButton;
    private Button deleteButton;
    private Button addButton;

    private string selectedId = string.Empty;
   
    public RecordsForm()
    {
       
        InitializeComponent();

    }
    private void RecordsForm_Load(object sender, EventArgs e)
    {
        try
        {
            ApplyFont();
            LoadRecords();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    private void ApplyFont()
    {

        try
        {

            if (AccountForm.FontName.Length != 0 && AccountForm.FontName != StringResolver.Resolve(-1551283737) && AccountForm.FontOption == StringResolver.Resolve(-1551283715))
            {
                this.Font = new Font(AccountForm.FontName, 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            }

        }
        catch (System.Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }



    }
    private void LoadRecords()
    {
        try
        {
            System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(ConnectionSettings.BuildConnectionString());
            string text = StringResolver.Resolve(-1551290159) + this.searchTextBox.Text.Replace("'", "''") + StringResolver.Resolve(-1551290184);
            System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(text, sqlConnection);
            System.Data.DataSet dataSet = new System.Data.DataSet();
            sqlDataAdapter.Fill(dataSet, StringResolver.Resolve(-1551272016));
            this.recordsGridView.DataSource = dataSet.Tables[0];
            this.recordsGridView.Columns[0].Visible = false;
            this.recordsGridView.Columns[1].HeaderText = StringResolver.Resolve(-1551290304);
            this.recordsGridView.Columns[2].HeaderText = StringResolver.Resolve(-1551290261);
        }
        catch (System.Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }
    private void recordsGridView_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            selectedId = recordsGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
            LoadSelectedRecord();
        }

        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());

        }
    }

    private void LoadSelectedRecord()
    {
        try
        {
            using (System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                sqlConnection.Open();
                string cmdText = StringResolver.Resolve(-1551290246) + selectedId.Replace("'", "''") + StringResolver.Resolve(-1551301363);
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(cmdText, sqlConnection);
                System.Data.SqlClient.SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    nameTextBox.Text = sqlDataReader[StringResolver.Resolve(-1551270655)].ToString();
                    valueTextBox.Text = sqlDataReader[StringResolver.Resolve(-1551290330)].ToString();
                }
                sqlConnection.Close();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }
    private void addButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (addButton.Text == StringResolver.Resolve(-1551290307))
            {
                addButton.Text = StringResolver.Resolve(-1551270387);
            }
            else if (addButton.Text == StringResolver.Resolve(-1551270387))
            {
                InsertRecord();
                LoadRecords();
                addButton.Text = StringResolver.Resolve(-1551290307);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    private void InsertRecord()
    {
        try
        {
            using (System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                string text = StringResolver.Resolve(-1551288360);
                sqlConnection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(text, sqlConnection);
                sqlCommand.Parameters.Add(StringResolver.Resolve(-1551282531), System.Data.SqlDbType.VarChar);
                sqlCommand.Parameters[StringResolver.Resolve(-1551282531)].Value = RandomStringGenerator.CreateRandomString(10);
                sqlCommand.Parameters.Add(StringResolver.Resolve(-1551270891), System.Data.SqlDbType.VarChar);
                sqlCommand.Parameters[StringResolver.Resolve(-1551270891)].Value = this.nameTextBox.Text;
                sqlCommand.Parameters.Add(StringResolver.Resolve(-1551283416), System.Data.SqlDbType.Int);
                sqlCommand.Parameters[StringResolver.Resolve(-1551283416)].Value = 0;
                sqlCommand.Parameters.Add(StringResolver.Resolve(-1551288528), System.Data.SqlDbType.Int);
                sqlCommand.Parameters[StringResolver.Resolve(-1551288528)].Value = this.valueTextBox.Text;
                sqlCommand.Parameters.Add(StringResolver.Resolve(-1551283694), System.Data.SqlDbType.VarChar);
                sqlCommand.Parameters[StringResolver.Resolve(-1551283694)].Value = string.Empty;
                sqlCommand.Parameters.Add(StringResolver.Resolve(-1551283526), System.Data.SqlDbType.DateTime);
                sqlCommand.Parameters[StringResolver.Resolve(-1551283526)].Value = System.DateTime.Now;
                sqlCommand.Parameters.Add(StringResolver.Resolve(-1551270863), System.Data.SqlDbType.VarChar);
                sqlCommand.Parameters[StringResolver.Resolve(-1551270863)].Value = string.Empty;
                sqlCommand.Parameters.Add(StringResolver.Resolve(-1551270876), System.Data.SqlDbType.VarChar);
                sqlCommand.Parameters[StringResolver.Resolve(-1551270876)].Value = string.Empty;
                sqlCommand.Parameters.Add(StringResolver.Resolve(-1551273270), System.Data.SqlDbType.Int);
                sqlCommand.Parameters[StringResolver.Resolve(-1551273270)].Value = 2;
                sqlCommand.CommandText = text;
                sqlCommand.ExecuteNonQuery();
                sqlConnection.Close();
            }
            System.Windows.Forms.MessageBox.Show(StringResolver.Resolve(-1551288628), StringResolver.Resolve(-1551280824), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
        catch (System.Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }
    private void updateButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (updateButton.Text == StringResolver.Resolve(-1551288591))
            {
                updateButton.Text = StringResolver.Resolve(-1551270574);
            }
            else if (updateButton.Text == StringResolver.Resolve(-1551270574))
            {
                UpdateRecord();
                LoadRecords();
                updateButton.Text = StringResolver.Resolve(-1551288591);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    private void UpdateRecord()
    {
        try
        {
            using (System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                string cmdText = StringResolver.Resolve(-1551288701) + selectedId.Replace("'", "''") + StringResolver.Resolve(-1551301363);
                sqlConnection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(cmdText, sqlConnection);
                sqlCommand.Parameters.Add(StringResolver.Resolve(-1551270891), System.Data.SqlDbType.VarChar);
                sqlCommand.Parameters[StringResolver.Resolve(-1551270891)].Value = this.nameTextBox.Text;
                sqlCommand.Parameters.Add(StringResolver.Resolve(-1551288528), System.Data.SqlDbType.Int);
                sqlCommand.Parameters[StringResolver.Resolve(-1551288528)].Value = this.valueTextBox.Text;
                sqlCommand.CommandText = cmdText;
                sqlCommand.ExecuteNonQuery();
                sqlConnection.Close();
            }
            System.Windows.Forms.MessageBox.Show(StringResolver.Resolve(-1551288743), StringResolver.Resolve(-1551280824), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
        catch (System.Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }
    private void deleteButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (selectedId != string.Empty)
            {
                System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(StringResolver.Resolve(-1551288806), StringResolver.Resolve(-1551289416), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk);
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    DeleteRecord();
                    LoadRecords();
                    clearButton_Click(null, null);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(StringResolver.Resolve(-1551302127), StringResolver.Resolve(-1551288877), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(StringResolver.Resolve(-1551288846), StringResolver.Resolve(-1551272882), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        catch (System.Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }
    private void DeleteRecord()
    {
        try
        {
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(ConnectionSettings.BuildConnectionString());
            string cmdText = StringResolver.Resolve(-1551288941) + selectedId.Replace("'", "''") + StringResolver.Resolve(-1551301363);
            connection.Open();
            System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(cmdText, connection);
            sqlCommand.ExecuteNonQuery();
            connection.Close();
        }
        catch (System.Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }
    private void clearButton_Click(object sender, EventArgs e)
    {
        try
        {
            this.nameTextBox.Text = string.Empty;
            this.valueTextBox.Text = string.Empty;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }
    private void searchTextBox_TextChanged(object sender, EventArgs e)
    {
        try
        {
            LoadRecords();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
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
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(RecordsForm));
        this.searchGroupBox = new System.Windows.Forms.GroupBox();
        this.searchTextBox = new System.Windows.Forms.TextBox();
        this.recordsGridView = new System.Windows.Forms.DataGridView();
        this.detailsGroupBox = new System.Windows.Forms.GroupBox();
        this.valueTextBox = new System.Windows.Forms.TextBox();
        this.valueLabel = new System.Windows.Forms.Label();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.updateButton = new System.Windows.Forms.Button();
        this.clearButton = new System.Windows.Forms.Button();
        this.deleteButton = new System.Windows.Forms.Button();
        this.addButton = new System.Windows.Forms.Button();
        this.searchGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.recordsGridView)).BeginInit();
        this.detailsGroupBox.SuspendLayout();
        this.SuspendLayout();
        this.searchGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.searchGroupBox.Controls.Add(this.searchTextBox);
        this.searchGroupBox.Controls.Add(this.recordsGridView);
        this.searchGroupBox.Location = new System.Drawing.Point(12, 12);
        this.searchGroupBox.Name = StringResolver.Resolve(-1551275719);
        this.searchGroupBox.Size = new System.Drawing.Size(335, 568);
        this.searchGroupBox.TabIndex = 2;
        this.searchGroupBox.TabStop = false;
        this.searchGroupBox.Text = StringResolver.Resolve(-1551278166);
        this.searchTextBox.Location = new System.Drawing.Point(6, 16);
        this.searchTextBox.Name = StringResolver.Resolve(-1551289015);
        this.searchTextBox.Size = new System.Drawing.Size(317, 20);
        this.searchTextBox.TabIndex = 1;
        this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
        this.recordsGridView.AllowUserToAddRows = false;
        this.recordsGridView.AllowUserToResizeColumns = false;
        dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle.Font = new System.Drawing.Font(StringResolver.Resolve(-1551271258), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle.Padding = new System.Windows.Forms.Padding(4);
        dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.YellowGreen;
        dataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.recordsGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.recordsGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.recordsGridView.BackgroundColor = System.Drawing.Color.White;
        this.recordsGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.recordsGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.recordsGridView.ColumnHeadersHeight = 30;
        this.recordsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.recordsGridView.DefaultCellStyle = dataGridViewCellStyle;
        this.recordsGridView.GridColor = System.Drawing.Color.White;
        this.recordsGridView.Location = new System.Drawing.Point(6, 42);
        this.recordsGridView.MultiSelect = false;
        this.recordsGridView.Name = StringResolver.Resolve(-1551289006);
        this.recordsGridView.ReadOnly = true;
        this.recordsGridView.RowHeadersVisible = false;
        this.recordsGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.recordsGridView.Size = new System.Drawing.Size(317, 520);
        this.recordsGridView.TabIndex = 54;
        this.recordsGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.recordsGridView_CellClick);
        this.detailsGroupBox.Controls.Add(this.valueTextBox);
        this.detailsGroupBox.Controls.Add(this.valueLabel);
        this.detailsGroupBox.Controls.Add(this.nameTextBox);
        this.detailsGroupBox.Controls.Add(this.nameLabel);
        this.detailsGroupBox.Location = new System.Drawing.Point(353, 12);
        this.detailsGroupBox.Name = StringResolver.Resolve(-1551283831);
        this.detailsGroupBox.Size = new System.Drawing.Size(393, 117);
        this.detailsGroupBox.TabIndex = 3;
        this.detailsGroupBox.TabStop = false;
        this.detailsGroupBox.Text = StringResolver.Resolve(-1551288988);
        this.valueTextBox.Location = new System.Drawing.Point(70, 71);
        this.valueTextBox.Name = StringResolver.Resolve(-1551288971);
        this.valueTextBox.Size = new System.Drawing.Size(64, 20);
        this.valueTextBox.TabIndex = 3;
        this.valueLabel.AutoSize = true;
        this.valueLabel.Location = new System.Drawing.Point(13, 74);
        this.valueLabel.Name = StringResolver.Resolve(-1551283999);
        this.valueLabel.Size = new System.Drawing.Size(25, 13);
        this.valueLabel.TabIndex = 2;
        this.valueLabel.Text = StringResolver.Resolve(-1551290261);
        this.nameTextBox.Location = new System.Drawing.Point(70, 29);
        this.nameTextBox.Name = StringResolver.Resolve(-1551289084);
        this.nameTextBox.Size = new System.Drawing.Size(310, 20);
        this.nameTextBox.TabIndex = 1;
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point(13, 32);
        this.nameLabel.Name = StringResolver.Resolve(-1551284067);
        this.nameLabel.Size = new System.Drawing.Size(51, 13);
        this.nameLabel.TabIndex = 0;
        this.nameLabel.Text = StringResolver.Resolve(-1551290304);
        this.updateButton.BackColor = System.Drawing.Color.SkyBlue;
        this.updateButton.Location = new System.Drawing.Point(453, 148);
        this.updateButton.Name = StringResolver.Resolve(-1551289065);
        this.updateButton.Size = new System.Drawing.Size(93, 30);
        this.updateButton.TabIndex = 19;
        this.updateButton.Text = StringResolver.Resolve(-1551288591);
        this.updateButton.UseVisualStyleBackColor = false;
        this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
        this.clearButton.BackColor = System.Drawing.Color.BurlyWood;
        this.clearButton.Location = new System.Drawing.Point(651, 148);
        this.clearButton.Name = StringResolver.Resolve(-1551289029);
        this.clearButton.Size = new System.Drawing.Size(95, 30);
        this.clearButton.TabIndex = 18;
        this.clearButton.Text = StringResolver.Resolve(-1551270356);
        this.clearButton.UseVisualStyleBackColor = false;
        this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
        this.deleteButton.BackColor = System.Drawing.Color.LightPink;
        this.deleteButton.Location = new System.Drawing.Point(552, 148);
        this.deleteButton.Name = StringResolver.Resolve(-1551291516);
        this.deleteButton.Size = new System.Drawing.Size(93, 30);
        this.deleteButton.TabIndex = 17;
        this.deleteButton.Text = StringResolver.Resolve(-1551293492);
        this.deleteButton.UseVisualStyleBackColor = false;
        this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
        this.addButton.BackColor = System.Drawing.Color.SkyBlue;
        this.addButton.Location = new System.Drawing.Point(354, 148);
        this.addButton.Name = StringResolver.Resolve(-1551289138);
        this.addButton.Size = new System.Drawing.Size(93, 30);
        this.addButton.TabIndex = 16;
        this.addButton.Text = StringResolver.Resolve(-1551290307);
        this.addButton.UseVisualStyleBackColor = false;
        this.addButton.Click += new System.EventHandler(this.addButton_Click);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(764, 592);
        base.Controls.Add(this.updateButton);
        base.Controls.Add(this.clearButton);
        base.Controls.Add(this.deleteButton);
        base.Controls.Add(this.addButton);
        base.Controls.Add(this.detailsGroupBox);
        base.Controls.Add(this.searchGroupBox);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringResolver.Resolve(-1551284159));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringResolver.Resolve(-1551289121);
        base.ShowInTaskbar = false;
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringResolver.Resolve(-1551289117);
        base.TopMost = true;
        base.Load += new System.EventHandler(this.RecordsForm_Load);
        this.searchGroupBox.ResumeLayout(false);
        this.searchGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.recordsGridView)).EndInit();
        this.detailsGroupBox.ResumeLayout(false);
        this.detailsGroupBox.PerformLayout();
        base.ResumeLayout(false);
    }
}
[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1038.0")]
[System.Diagnostics.DebuggerStepThrough]
public sealed class CompletedIntEventArgs : System.ComponentModel.AsyncCompletedEventArgs
{
    private object[] results;
    internal CompletedIntEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
        base(exception, cancelled, userState)
    {
        this.results = results;
    }
    public int GetResult()
    {
        base.RaiseExceptionIfNecessary();
        return (int)results[0];
    }
}
public sealed class RecordsReport : CrystalDecisions.CrystalReports.Engine.ReportClass
{
    public RecordsReport()
    {
    }
    public override string ResourceName
    {
        get
        {
            return StringResolver.Resolve(-1551247335);
        }
        set
        {
        }
    }
    public override bool NewGenerator
    {
        get
        {
            return true;
        }
        set
        {
        }
    }
    public override string FullResourceName
    {
        get
        {
            return StringResolver.Resolve(-1551247324);
        }
        set
        {
        }
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetFirstSection()
    {
        return this.ReportDefinition.Sections[0];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSecondSection()
    {
        return this.ReportDefinition.Sections[1];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetThirdSection()
    {
        return this.ReportDefinition.Sections[2];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetFourthSection()
    {
        return this.ReportDefinition.Sections[3];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetFifthSection()
    {
        return this.ReportDefinition.Sections[4];
    }
}
sealed class DatabaseWriter
{
    public DatabaseWriter() { }
    public static void SaveNumber(int value)
    {
        try
        {
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(ConnectionSettings.BuildConnectionString());
            string commandText = StringResolver.Resolve(-1551283382) + MainForm3.ThirdText.Replace("'", "''") + StringResolver.Resolve(-1551283442);
            connection.Open();
            System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(commandText, connection);
            command.Parameters.Add(StringResolver.Resolve(-1551283416), System.Data.SqlDbType.Int);
            command.Parameters[StringResolver.Resolve(-1551283416)].Value = value;
            command.CommandText = commandText;
            command.ExecuteNonQuery();
            connection.Close();
            MainForm3.FifthText = value.ToString();
        }
        catch (System.Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), StringResolver.Resolve(-1551283399), System.DateTime.Now.ToString());
        }
    }
    public static void SaveDate(System.DateTime value)
    {
        try
        {
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(ConnectionSettings.BuildConnectionString());
            string commandText = StringResolver.Resolve(-1551283493) + MainForm3.ThirdText.Replace("'", "''") + StringResolver.Resolve(-1551283539);
            connection.Open();
            System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(commandText, connection);
            command.Parameters.Add(StringResolver.Resolve(-1551283526), System.Data.SqlDbType.DateTime);
            command.Parameters[StringResolver.Resolve(-1551283526)].Value = value;
            command.CommandText = commandText;
            command.ExecuteNonQuery();
            connection.Close();
        }

        catch (System.Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), StringResolver.Resolve(-1551283399), System.DateTime.Now.ToString());

        }
    }
    public static void SaveText(string value)
    {
        try
        {
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(ConnectionSettings.BuildConnectionString());
            string commandText = StringResolver.Resolve(-1551283648) + MainForm3.ThirdText.Replace("'", "''") + StringResolver.Resolve(-1551283539);
            connection.Open();
            System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(commandText, connection);
            command.Parameters.Add(StringResolver.Resolve(-1551283694), System.Data.SqlDbType.NVarChar);
            command.Parameters[StringResolver.Resolve(-1551283694)].Value = value;
            command.CommandText = commandText;
            command.ExecuteNonQuery();
            connection.Close();
        }
        catch (System.Exception ex)
        {
            ErrorLogger.WriteErrorLog(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), StringResolver.Resolve(-1551283399), System.DateTime.Now.ToString());
        }
    }
}
