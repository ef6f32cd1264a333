/*
 * A borderless, top-most dialog that lists items from the database in a grid and lets the user
 * build a text from them, then writes that text back. On load it fills the grid and reads the
 * stored text into the text box. A cell click remembers the row's second-column value, and the add
 * buttons append it either on a new line or after a separator string. addedCount decides whether
 * the first item replaces the box or gets joined. Save runs one non-query command and closes the
 * form. Every handler logs exceptions instead of rethrowing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

public sealed class ItemPickerForm : Form
{
	/// <summary>
	/// Only zero versus non-zero matters: zero makes the next add replace the box text instead of
	/// joining to it.
	/// </summary>
	private int addedCount;
	private IContainer components;
	private DataGridView itemsGrid;
	private TextBox selectedTextBox;
	private Label itemsLabel;
	private Label selectedLabel;
	private PictureBox savePictureBox;
	private PictureBox addLinePictureBox;
	private PictureBox clearPictureBox;
	private Panel mainPanel;
	private PictureBox separatorIconPictureBox;
	private PictureBox addInlinePictureBox;
	private PictureBox lineIconPictureBox;
	/// <summary>
	/// Starts empty, so an add before any cell click inserts an empty string.
	/// </summary>
	private string selectedItem = string.Empty;
	public ItemPickerForm()
	{
		InitializeComponent();
	}
	private void Save_Click(object sender, EventArgs e)
	{
		try
		{
			SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
			string query = SqlFragments.CommandPrefix + StringResolver.Resolve(-1551302617) + MainForm3.SixthText + StringResolver.Resolve(-1551272748) + MainForm3.ThirdText + StringResolver.Resolve(-1551283539);
			connection.Open();
			SqlCommand command = new SqlCommand(query, connection);
			command.Parameters.Add(StringResolver.Resolve(-1551300672), System.Data.SqlDbType.VarChar);
			// The box text is passed as a parameter, while the table and column parts come from
			// MainForm3 and are concatenated into the query.
			command.Parameters[StringResolver.Resolve(-1551300672)].Value = this.selectedTextBox.Text;
			command.CommandText = query;
			command.ExecuteNonQuery();
			connection.Close();
			// Reached only when the command succeeds; on failure the error is logged and the form
			// stays open.
			this.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}
	private void ItemPickerForm_Load(object sender, EventArgs e)
	{
		try
		{
			// Both loaders catch their own errors, so a failed grid load still lets the current
			// text load.
			this.LoadItems();
			this.LoadCurrentText();
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}
	private void LoadCurrentText()
	{
		try
		{
			SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
			connection.Open();
			string query = StringResolver.Resolve(-1551300649) + MainForm3.ThirdText + StringResolver.Resolve(-1551300716) + MainForm3.SixthText + StringResolver.Resolve(-1551283539);
			SqlCommand command = new SqlCommand(query, connection);
			SqlDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				this.selectedTextBox.Text = reader[StringResolver.Resolve(-1551272789)].ToString();
				// With several rows the last one wins; loaded text "A" sets the count to 1, so
				// adding "B" on a new line gives "A" and "B" on two lines.
				this.addedCount = this.selectedTextBox.Text.Length == 0 ? 0 : 1;
			}
			connection.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}
	private void LoadItems()
	{
		try
		{
			SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
			SqlDataAdapter adapter = new SqlDataAdapter(StringResolver.Resolve(-1551300687), connection);
			System.Data.DataSet dataSet = new System.Data.DataSet();
			adapter.Fill(dataSet, StringResolver.Resolve(-1551272016));
			this.itemsGrid.DataSource = dataSet.Tables[0];
			// Column 0 is hidden; column 1 holds the value that ItemsGrid_CellClick reads.
			this.itemsGrid.Columns[0].Visible = false;
			this.itemsGrid.Columns[1].HeaderText = StringResolver.Resolve(-1551300738);
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}
	private void ItemsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		try
		{
			// A null cell value throws here and is only logged, leaving the previous selection in
			// place.
			this.selectedItem = this.itemsGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}
	private void Clear_Click(object sender, EventArgs e)
	{
		try
		{
			this.selectedTextBox.Text = string.Empty;
			// Resetting the count makes the next add start a fresh text without a leading
			// separator.
			this.addedCount = 0;
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}
	private void AddLine_Click(object sender, EventArgs e)
	{
		try
		{
			if (this.addedCount == 0)
			{
				this.selectedTextBox.Text = this.selectedItem;
			}
			else
			{
				this.selectedTextBox.Text += Environment.NewLine + this.selectedItem;
			}
			this.addedCount++;
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}
	private void AddInline_Click(object sender, EventArgs e)
	{
		try
		{
			if (this.addedCount == 0)
			{
				this.selectedTextBox.Text = this.selectedItem;
			}
			else
			{
				// Same rule as AddLine_Click, but the items are joined by a resolved separator
				// string instead of a line break.
				this.selectedTextBox.Text += StringResolver.Resolve(-1551300857) + this.selectedItem;
			}
			this.addedCount++;
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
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
	private void InitializeComponent()
	{
		DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemPickerForm));
		this.itemsGrid = new DataGridView();
		this.selectedTextBox = new TextBox();
		this.itemsLabel = new Label();
		this.selectedLabel = new Label();
		this.savePictureBox = new PictureBox();
		this.addLinePictureBox = new PictureBox();
		this.clearPictureBox = new PictureBox();
		this.mainPanel = new Panel();
		this.separatorIconPictureBox = new PictureBox();
		this.addInlinePictureBox = new PictureBox();
		this.lineIconPictureBox = new PictureBox();
		((System.ComponentModel.ISupportInitialize)this.itemsGrid).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.savePictureBox).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.addLinePictureBox).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.clearPictureBox).BeginInit();
		this.mainPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.separatorIconPictureBox).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.addInlinePictureBox).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.lineIconPictureBox).BeginInit();
		base.SuspendLayout();
		this.itemsGrid.AllowUserToAddRows = false;
		this.itemsGrid.AllowUserToResizeColumns = false;
		this.itemsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.itemsGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
		this.itemsGrid.BackgroundColor = Color.Lavender;
		this.itemsGrid.BorderStyle = BorderStyle.None;
		this.itemsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
		this.itemsGrid.ColumnHeadersHeight = 45;
		this.itemsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		this.itemsGrid.ColumnHeadersVisible = false;
		cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		cellStyle.BackColor = Color.WhiteSmoke;
		cellStyle.Font = new Font(StringResolver.Resolve(-1551271258), 10f, FontStyle.Regular, GraphicsUnit.Point, 162);
		cellStyle.ForeColor = SystemColors.ControlText;
		cellStyle.Padding = new Padding(4, 10, 4, 10);
		cellStyle.SelectionBackColor = Color.YellowGreen;
		cellStyle.SelectionForeColor = Color.Black;
		cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.itemsGrid.DefaultCellStyle = cellStyle;
		this.itemsGrid.GridColor = Color.Lavender;
		this.itemsGrid.Location = new Point(11, 46);
		this.itemsGrid.MultiSelect = false;
		this.itemsGrid.Name = StringResolver.Resolve(-1551300836);
		this.itemsGrid.ReadOnly = true;
		this.itemsGrid.RowHeadersVisible = false;
		this.itemsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.itemsGrid.Size = new Size(463, 542);
		this.itemsGrid.TabIndex = 56;
		this.itemsGrid.CellClick += new DataGridViewCellEventHandler(ItemsGrid_CellClick);
		this.selectedTextBox.BackColor = Color.Lavender;
		this.selectedTextBox.BorderStyle = BorderStyle.None;
		this.selectedTextBox.Font = new Font(StringResolver.Resolve(-1551271258), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
		this.selectedTextBox.Location = new Point(536, 46);
		this.selectedTextBox.Multiline = true;
		this.selectedTextBox.Name = StringResolver.Resolve(-1551300806);
		this.selectedTextBox.Size = new Size(463, 542);
		this.selectedTextBox.TabIndex = 57;
		this.itemsLabel.AutoSize = true;
		this.itemsLabel.Font = new Font(StringResolver.Resolve(-1551271258), 12f, FontStyle.Regular, GraphicsUnit.Point, 162);
		this.itemsLabel.ForeColor = Color.DarkSlateGray;
		this.itemsLabel.Location = new Point(11, 23);
		this.itemsLabel.Name = StringResolver.Resolve(-1551300927);
		this.itemsLabel.Size = new Size(92, 20);
		this.itemsLabel.TabIndex = 58;
		this.itemsLabel.Text = StringResolver.Resolve(-1551300908);
		this.selectedLabel.AutoSize = true;
		this.selectedLabel.Font = new Font(StringResolver.Resolve(-1551271258), 12f, FontStyle.Regular, GraphicsUnit.Point, 162);
		this.selectedLabel.ForeColor = Color.DarkSlateGray;
		this.selectedLabel.Location = new Point(532, 23);
		this.selectedLabel.Name = StringResolver.Resolve(-1551284067);
		this.selectedLabel.Size = new Size(143, 20);
		this.selectedLabel.TabIndex = 59;
		this.selectedLabel.Text = StringResolver.Resolve(-1551300873);
		this.savePictureBox.Cursor = Cursors.Hand;
		this.savePictureBox.Image = (System.Drawing.Image)resources.GetObject(StringResolver.Resolve(-1551300963));
		this.savePictureBox.Location = new Point(965, 3);
		this.savePictureBox.Name = StringResolver.Resolve(-1551300935);
		this.savePictureBox.Size = new Size(40, 40);
		this.savePictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
		this.savePictureBox.TabIndex = 60;
		this.savePictureBox.TabStop = false;
		this.savePictureBox.Click += new EventHandler(Save_Click);
		this.addLinePictureBox.Cursor = Cursors.Hand;
		this.addLinePictureBox.Image = (System.Drawing.Image)resources.GetObject(StringResolver.Resolve(-1551301053));
		this.addLinePictureBox.Location = new Point(480, 193);
		this.addLinePictureBox.Name = StringResolver.Resolve(-1551301010);
		this.addLinePictureBox.Size = new Size(50, 50);
		this.addLinePictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
		this.addLinePictureBox.TabIndex = 61;
		this.addLinePictureBox.TabStop = false;
		this.addLinePictureBox.Click += new EventHandler(AddLine_Click);
		this.clearPictureBox.Cursor = Cursors.Hand;
		this.clearPictureBox.Image = (System.Drawing.Image)resources.GetObject(StringResolver.Resolve(-1551301005));
		this.clearPictureBox.Location = new Point(480, 337);
		this.clearPictureBox.Name = StringResolver.Resolve(-1551301091);
		this.clearPictureBox.Size = new Size(50, 50);
		this.clearPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
		this.clearPictureBox.TabIndex = 63;
		this.clearPictureBox.TabStop = false;
		this.clearPictureBox.Click += new EventHandler(Clear_Click);
		this.mainPanel.BorderStyle = BorderStyle.FixedSingle;
		this.mainPanel.Controls.Add(this.separatorIconPictureBox);
		this.mainPanel.Controls.Add(this.addInlinePictureBox);
		this.mainPanel.Controls.Add(this.lineIconPictureBox);
		this.mainPanel.Controls.Add(this.itemsGrid);
		this.mainPanel.Controls.Add(this.savePictureBox);
		this.mainPanel.Controls.Add(this.clearPictureBox);
		this.mainPanel.Controls.Add(this.selectedLabel);
		this.mainPanel.Controls.Add(this.selectedTextBox);
		this.mainPanel.Controls.Add(this.itemsLabel);
		this.mainPanel.Controls.Add(this.addLinePictureBox);
		this.mainPanel.Dock = DockStyle.Fill;
		this.mainPanel.Location = new Point(0, 0);
		this.mainPanel.Name = StringResolver.Resolve(-1551299792);
		this.mainPanel.Size = new Size(1010, 596);
		this.mainPanel.TabIndex = 64;
		this.separatorIconPictureBox.Cursor = Cursors.Hand;
		this.separatorIconPictureBox.Image = (System.Drawing.Image)resources.GetObject(StringResolver.Resolve(-1551301083));
		this.separatorIconPictureBox.Location = new Point(477, 136);
		this.separatorIconPictureBox.Name = StringResolver.Resolve(-1551281729);
		this.separatorIconPictureBox.Size = new Size(25, 23);
		this.separatorIconPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
		this.separatorIconPictureBox.TabIndex = 66;
		this.separatorIconPictureBox.TabStop = false;
		this.addInlinePictureBox.Cursor = Cursors.Hand;
		this.addInlinePictureBox.Image = (System.Drawing.Image)resources.GetObject(StringResolver.Resolve(-1551301171));
		this.addInlinePictureBox.Location = new Point(480, 101);
		this.addInlinePictureBox.Name = StringResolver.Resolve(-1551301140);
		this.addInlinePictureBox.Size = new Size(50, 50);
		this.addInlinePictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
		this.addInlinePictureBox.TabIndex = 65;
		this.addInlinePictureBox.TabStop = false;
		this.addInlinePictureBox.Click += new EventHandler(AddInline_Click);
		this.lineIconPictureBox.Cursor = Cursors.Hand;
		this.lineIconPictureBox.Image = (System.Drawing.Image)resources.GetObject(StringResolver.Resolve(-1551284430));
		this.lineIconPictureBox.Location = new Point(478, 228);
		this.lineIconPictureBox.Name = StringResolver.Resolve(-1551284518);
		this.lineIconPictureBox.Size = new Size(25, 23);
		this.lineIconPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
		this.lineIconPictureBox.TabIndex = 64;
		this.lineIconPictureBox.TabStop = false;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = Color.Lavender;
		base.ClientSize = new Size(1010, 596);
		base.Controls.Add(this.mainPanel);
		base.FormBorderStyle = FormBorderStyle.None;
		base.Icon = (System.Drawing.Icon)resources.GetObject(StringResolver.Resolve(-1551284159));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringResolver.Resolve(-1551301131);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = StringResolver.Resolve(-1551301218);
		base.TopMost = true;
		base.Load += new EventHandler(ItemPickerForm_Load);
		((System.ComponentModel.ISupportInitialize)this.itemsGrid).EndInit();
		((System.ComponentModel.ISupportInitialize)this.savePictureBox).EndInit();
		((System.ComponentModel.ISupportInitialize)this.addLinePictureBox).EndInit();
		((System.ComponentModel.ISupportInitialize)this.clearPictureBox).EndInit();
		this.mainPanel.ResumeLayout(false);
		this.mainPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.separatorIconPictureBox).EndInit();
		((System.ComponentModel.ISupportInitialize)this.addInlinePictureBox).EndInit();
		((System.ComponentModel.ISupportInitialize)this.lineIconPictureBox).EndInit();
		base.ResumeLayout(false);
	}
}
