using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

public sealed partial class RecordBrowserForm : Form
{
	private IContainer components;
	private GroupBox grpMain;
	private DataGridView dgvMain;
	private TextBox txtPretraga;
	private Button btnStavke;
	private Button btnLogovi;
	private Button btnDodaj;
	private Button btnUredi;
	private Panel pnlBottom;
	private Label lblStatus;
	private ToolTip tltUpozorenja;
	private Button btnVezaBrojevaTelefona;
	
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	
	void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordBrowserForm));
		this.grpMain = new System.Windows.Forms.GroupBox();
		this.btnVezaBrojevaTelefona = new System.Windows.Forms.Button();
		this.lblStatus = new System.Windows.Forms.Label();
		this.txtPretraga = new System.Windows.Forms.TextBox();
		this.pnlBottom = new System.Windows.Forms.Panel();
		this.btnUredi = new System.Windows.Forms.Button();
		this.btnLogovi = new System.Windows.Forms.Button();
		this.btnDodaj = new System.Windows.Forms.Button();
		this.btnStavke = new System.Windows.Forms.Button();
		this.dgvMain = new System.Windows.Forms.DataGridView();
		this.tltUpozorenja = new System.Windows.Forms.ToolTip(this.components);
		this.grpMain.SuspendLayout();
		this.pnlBottom.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
		this.SuspendLayout();
		// 
		// grpMain
		// 
		this.grpMain.BackColor = System.Drawing.Color.Transparent;
		this.grpMain.Controls.Add(this.btnVezaBrojevaTelefona);
		this.grpMain.Controls.Add(this.lblStatus);
		this.grpMain.Controls.Add(this.txtPretraga);
		this.grpMain.Controls.Add(this.pnlBottom);
		this.grpMain.Controls.Add(this.dgvMain);
		this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
		this.grpMain.Location = new System.Drawing.Point(0, 0);
		this.grpMain.Name = "grpMain";
		this.grpMain.Size = new System.Drawing.Size(918, 520);
		this.grpMain.TabIndex = 0;
		this.grpMain.TabStop = false;
		// 
		// btnVezaBrojevaTelefona
		// 
		this.btnVezaBrojevaTelefona.BackColor = System.Drawing.Color.WhiteSmoke;
		this.btnVezaBrojevaTelefona.Location = new System.Drawing.Point(136, 0);
		this.btnVezaBrojevaTelefona.Name = "btnVezaBrojevaTelefona";
		this.btnVezaBrojevaTelefona.Size = new System.Drawing.Size(57, 23);
		this.btnVezaBrojevaTelefona.TabIndex = 60;
		this.btnVezaBrojevaTelefona.Text = "Extra";
		this.btnVezaBrojevaTelefona.UseVisualStyleBackColor = false;
		this.btnVezaBrojevaTelefona.Click += new System.EventHandler(this.BtnSearchClick);
		// 
		// lblStatus
		// 
		this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.lblStatus.AutoSize = true;
		this.lblStatus.Location = new System.Drawing.Point(12, 491);
		this.lblStatus.Name = "lblStatus";
		this.lblStatus.Size = new System.Drawing.Size(119, 13);
		this.lblStatus.TabIndex = 59;
		this.lblStatus.Text = "defaultni tekst statusa";
		// 
		// txtPretraga
		// 
		this.txtPretraga.ForeColor = System.Drawing.Color.DimGray;
		this.txtPretraga.Location = new System.Drawing.Point(6, 2);
		this.txtPretraga.Name = "txtPretraga";
		this.txtPretraga.Size = new System.Drawing.Size(130, 20);
		this.txtPretraga.TabIndex = 2;
		this.txtPretraga.Text = "Pretraga";
		this.txtPretraga.Click += new System.EventHandler(this.TxtPretragaClick);
		this.txtPretraga.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtPretragaKeyPress);
		this.txtPretraga.MouseHover += new System.EventHandler(this.TxtPretragaMouseHover);
		// 
		// pnlBottom
		// 
		this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
		this.pnlBottom.Controls.Add(this.btnUredi);
		this.pnlBottom.Controls.Add(this.btnLogovi);
		this.pnlBottom.Controls.Add(this.btnDodaj);
		this.pnlBottom.Controls.Add(this.btnStavke);
		this.pnlBottom.Location = new System.Drawing.Point(464, 483);
		this.pnlBottom.Name = "pnlBottom";
		this.pnlBottom.Size = new System.Drawing.Size(448, 30);
		this.pnlBottom.TabIndex = 58;
		// 
		// btnUredi
		// 
		this.btnUredi.BackColor = System.Drawing.Color.SkyBlue;
		this.btnUredi.Location = new System.Drawing.Point(124, 3);
		this.btnUredi.Name = "btnUredi";
		this.btnUredi.Size = new System.Drawing.Size(118, 23);
		this.btnUredi.TabIndex = 54;
		this.btnUredi.Text = "UREDI";
		this.btnUredi.UseVisualStyleBackColor = false;
		this.btnUredi.Click += new System.EventHandler(this.BtnIzmeniClick);
		// 
		// btnLogovi
		// 
		this.btnLogovi.BackColor = System.Drawing.Color.DarkGray;
		this.btnLogovi.Location = new System.Drawing.Point(370, 3);
		this.btnLogovi.Name = "btnLogovi";
		this.btnLogovi.Size = new System.Drawing.Size(75, 23);
		this.btnLogovi.TabIndex = 57;
		this.btnLogovi.Text = "LOGOVI";
		this.btnLogovi.UseVisualStyleBackColor = false;
		this.btnLogovi.Click += new System.EventHandler(this.BtnLogoviClick);
		// 
		// btnDodaj
		// 
		this.btnDodaj.BackColor = System.Drawing.Color.SkyBlue;
		this.btnDodaj.Location = new System.Drawing.Point(0, 3);
		this.btnDodaj.Name = "btnDodaj";
		this.btnDodaj.Size = new System.Drawing.Size(118, 23);
		this.btnDodaj.TabIndex = 55;
		this.btnDodaj.Text = "DODAJ";
		this.btnDodaj.UseVisualStyleBackColor = false;
		this.btnDodaj.Click += new System.EventHandler(this.BtnDodajClick);
		// 
		// btnStavke
		// 
		this.btnStavke.BackColor = System.Drawing.Color.YellowGreen;
		this.btnStavke.Location = new System.Drawing.Point(248, 3);
		this.btnStavke.Name = "btnStavke";
		this.btnStavke.Size = new System.Drawing.Size(118, 23);
		this.btnStavke.TabIndex = 56;
		this.btnStavke.Text = "STAVKE JELOVNIKA";
		this.btnStavke.UseVisualStyleBackColor = false;
		this.btnStavke.Click += new System.EventHandler(this.BtnStavkeClick);
		// 
		// dgvMain
		// 
		this.dgvMain.AllowUserToAddRows = false;
		this.dgvMain.AllowUserToResizeColumns = false;
		this.dgvMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.dgvMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
		this.dgvMain.BackgroundColor = System.Drawing.Color.White;
		this.dgvMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.dgvMain.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
		this.dgvMain.ColumnHeadersHeight = 40;
		this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(9);
		dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.YellowGreen;
		dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
		dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.dgvMain.DefaultCellStyle = dataGridViewCellStyle3;
		this.dgvMain.GridColor = System.Drawing.Color.White;
		this.dgvMain.Location = new System.Drawing.Point(6, 26);
		this.dgvMain.MultiSelect = false;
		this.dgvMain.Name = "dgvMain";
		this.dgvMain.ReadOnly = true;
		this.dgvMain.RowHeadersVisible = false;
		this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.dgvMain.Size = new System.Drawing.Size(906, 451);
		this.dgvMain.TabIndex = 53;
		this.dgvMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid3CellDoubleClick);
		this.dgvMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid3CellClick);
		// 
		// RecordBrowserForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		this.ClientSize = new System.Drawing.Size(918, 520);
		this.Controls.Add(this.grpMain);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "RecordBrowserForm";
		this.Text = "JELOVNICI";
		this.Load += new System.EventHandler(this.WindowLoad);
		this.grpMain.ResumeLayout(false);
		this.grpMain.PerformLayout();
		this.pnlBottom.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
		this.ResumeLayout(false);
	}
}
