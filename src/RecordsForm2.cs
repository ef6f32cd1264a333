/*
 * Shows database records in a read-only grid and passes the user's choice to AccountForm through
 * static members. LoadRecords fills the grid on load, and again whenever the public static
 * pendingRefresh flag is 1 when the one-second timer ticks. Clicking a row stores its hidden
 * first-column value in AccountForm.CurrentRecordKey. The buttons and a double-click set
 * AccountForm.PendingAction to 1, 2 or 3, and the form itself does nothing further with either
 * value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;


public sealed class RecordsForm2 : Form
    {
    /// <summary>
    /// A refresh request flag read by refreshTimer_Tick, where only the value 1 triggers a reload.
    /// Because it is public and static, it can be set without a reference to the form.
    /// </summary>
    public static int pendingRefresh;

    private IContainer components;
    private GroupBox groupBox1;
    private DataGridView dataGridView1;
    private Button selectButton;
    private System.Windows.Forms.Timer refreshTimer;
    private Button secondActionButton;
    private Button thirdActionButton;

    public RecordsForm2()
        {
        InitializeComponent();
        }

        #region Events
        private void RecordsForm2_Load(object sender, EventArgs e)
        {
            try
            {
                // ApplyFont catches its own errors, so a font failure still lets LoadRecords run.
                ApplyFont();
                LoadRecords();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }
        private void ApplyFont()
        {
            try
            {

                // The custom font is applied only when a saved font name is present, differs from a
                // fixed value, and the font option matches a fixed value; the font name is used as
                // the font family.
                if (AccountForm.FontName.Length != 0&& AccountForm.FontName != StringResolver.Resolve(-1551283737))
                {
                    if (AccountForm.FontOption == StringResolver.Resolve(-1551283715))
                    {
                        this.Font = new Font(AccountForm.FontName, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Each call makes a fresh connection and DataSet, and Fill opens and closes the connection
        /// itself. Rebinding regenerates the grid's columns, so hiding and headers are reapplied
        /// after every reload. The query must return at least twelve columns with the key first.
        /// With fewer, a Columns index throws, leaving later headers unset, and only the message is
        /// logged.
        /// </summary>
        private void LoadRecords()
        {
            try
            {

                SqlConnection conn = new SqlConnection(ConnectionSettings.BuildConnectionString());
                SqlDataAdapter da = new SqlDataAdapter(StringResolver.Resolve(-1551296939), conn);
                DataSet ds = new DataSet();
                da.Fill(ds, StringResolver.Resolve(-1551272016));

                dataGridView1.DataSource = ds.Tables[0];

                dataGridView1.Columns[0].Visible = false;
                dataGridView1.Columns[1].HeaderText = StringResolver.Resolve(-1551297274);
                dataGridView1.Columns[2].HeaderText = StringResolver.Resolve(-1551274288);
                dataGridView1.Columns[3].HeaderText = StringResolver.Resolve(-1551297233);
                dataGridView1.Columns[4].HeaderText = StringResolver.Resolve(-1551279311);
                dataGridView1.Columns[5].HeaderText = StringResolver.Resolve(-1551279844);
                dataGridView1.Columns[6].HeaderText = StringResolver.Resolve(-1551297226);
                dataGridView1.Columns[7].HeaderText = StringResolver.Resolve(-1551280117);
                dataGridView1.Columns[8].HeaderText = StringResolver.Resolve(-1551297337);
                dataGridView1.Columns[9].HeaderText = StringResolver.Resolve(-1551279441);
                dataGridView1.Columns[10].HeaderText = StringResolver.Resolve(-1551279503);
                dataGridView1.Columns[11].HeaderText = StringResolver.Resolve(-1551297325);
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
        }

        #region Veriler

        /// <summary>
        /// Column 0 is the hidden key column. A header click gives RowIndex -1, and a null cell
        /// gives a null reference. Either one throws and is only logged, leaving the previous key
        /// in place.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                AccountForm.CurrentRecordKey = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }

        }

        /// <summary>
        /// Stores the key as a single click does, then requests action 1 directly, without the
        /// empty-key check that selectButton_Click makes.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                AccountForm.CurrentRecordKey = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                AccountForm.PendingAction = 1;
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }

        }

        private void selectButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (AccountForm.CurrentRecordKey != string.Empty)
                {
                    AccountForm.PendingAction = 1;
                }
                else
                {
                    MessageBox.Show(StringResolver.Resolve(-1551297300), StringResolver.Resolve(-1551272882), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// pendingRefresh is cleared before LoadRecords, so each request reloads once. Since
        /// LoadRecords catches its own errors, a failed reload is not retried.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            try
            {

                    if (pendingRefresh == 1)
                    {
                        pendingRefresh = 0; LoadRecords();
                    }

            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message + System.Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Sets action 2 whether or not a record has been selected; thirdActionButton_Click does
        /// the same with 3.
        /// </summary>
        private void secondActionButton_Click(object sender, EventArgs e)
        {
            try
            {
                AccountForm.PendingAction = 2;
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }      
        }

        private void thirdActionButton_Click(object sender, EventArgs e)
        {
            try
            {
                AccountForm.PendingAction = 3;
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }      
        }

        #endregion

        #endregion

    /// <summary>
    /// components holds refreshTimer, so disposing the form also disposes the timer and ends its
    /// ticks.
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
    /// The timer is enabled here with a 1000 ms interval, so polling starts as soon as the form is
    /// built. The grid allows a single full-row selection and no added rows.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordsForm2));
        groupBox1 = new GroupBox();
        dataGridView1 = new DataGridView();
        selectButton = new Button();
        refreshTimer = new System.Windows.Forms.Timer(components);
        secondActionButton = new Button();
        thirdActionButton = new Button();
        groupBox1.SuspendLayout();
        ((ISupportInitialize)(dataGridView1)).BeginInit();
        this.SuspendLayout();

        groupBox1.Controls.Add(dataGridView1);
        groupBox1.Location = new Point(12, 12);
        groupBox1.Name = StringResolver.Resolve(-1551283831);
        groupBox1.Size = new Size(897, 403);
        groupBox1.TabIndex = 0;
        groupBox1.TabStop = false;
        groupBox1.Text = StringResolver.Resolve(-1551297361);

        dataGridView1.AllowUserToAddRows = false;
        dataGridView1.AllowUserToResizeColumns = false;
        dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        dataGridView1.BackgroundColor = Color.White;
        dataGridView1.BorderStyle = BorderStyle.Fixed3D;
        dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        dataGridView1.ColumnHeadersHeight = 40;
        dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = SystemColors.Window;
        cellStyle.Font = new Font(StringResolver.Resolve(-1551271258), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        cellStyle.ForeColor = SystemColors.ControlText;
        cellStyle.Padding = new Padding(9);
        cellStyle.SelectionBackColor = Color.YellowGreen;
        cellStyle.SelectionForeColor = Color.Black;
        cellStyle.WrapMode = DataGridViewTriState.False;
        dataGridView1.DefaultCellStyle = cellStyle;
        dataGridView1.GridColor = Color.White;
        dataGridView1.Location = new Point(6, 19);
        dataGridView1.MultiSelect = false;
        dataGridView1.Name = StringResolver.Resolve(-1551297466);
        dataGridView1.ReadOnly = true;
        dataGridView1.RowHeadersVisible = false;
        dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dataGridView1.Size = new Size(885, 378);
        dataGridView1.TabIndex = 54;
        dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
        dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);

        selectButton.Location = new Point(565, 421);
        selectButton.Name = StringResolver.Resolve(-1551297427);
        selectButton.Size = new Size(169, 23);
        selectButton.TabIndex = 1;
        selectButton.Text = StringResolver.Resolve(-1551297522);
        selectButton.UseVisualStyleBackColor = true;
        selectButton.Click += new EventHandler(selectButton_Click);

        refreshTimer.Enabled = true;
        refreshTimer.Interval = 1000;
        refreshTimer.Tick += new EventHandler(refreshTimer_Tick);

        secondActionButton.Location = new Point(430, 421);
        secondActionButton.Name = StringResolver.Resolve(-1551297483);
        secondActionButton.Size = new Size(129, 23);
        secondActionButton.TabIndex = 2;
        secondActionButton.Text = StringResolver.Resolve(-1551291437);
        secondActionButton.UseVisualStyleBackColor = true;
        secondActionButton.Click += new EventHandler(secondActionButton_Click);

        thirdActionButton.Location = new Point(740, 421);
        thirdActionButton.Name = StringResolver.Resolve(-1551291516);
        thirdActionButton.Size = new Size(169, 23);
        thirdActionButton.TabIndex = 3;
        thirdActionButton.Text = StringResolver.Resolve(-1551291477);
        thirdActionButton.UseVisualStyleBackColor = true;
        thirdActionButton.Click += new EventHandler(thirdActionButton_Click);

        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(921, 451);
        this.Controls.Add(thirdActionButton);
        this.Controls.Add(secondActionButton);
        this.Controls.Add(selectButton);
        this.Controls.Add(groupBox1);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = ((Icon)(resources.GetObject(StringResolver.Resolve(-1551284159))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.Resolve(-1551291568);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringResolver.Resolve(-1551291528);
        this.TopMost = true;
        this.Load += new EventHandler(RecordsForm2_Load);
        groupBox1.ResumeLayout(false);
        ((ISupportInitialize)(dataGridView1)).EndInit();
        this.ResumeLayout(false);
    }
    }
