/*
 * A borderless, maximized PIN entry screen. Clicking the text box shows a hidden keypad panel and
 * clicking the form hides it again; digit buttons append their own Text to txtMpin, the star
 * button removes the last character, and the hash button, the Enter key or the startup check
 * submit. Submitting builds a query from the PIN with single quotes doubled and runs it over the
 * connection from ConnectionSettings. For each returned row it copies two columns into MainForm3's
 * static fields, opens AccountForm2 and closes this form. Every handler catches all exceptions and
 * logs message, stack trace, form title and time through ErrorLogger2.LogError.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
public sealed class LoginForm : Form
{
	private IContainer components;

	private Panel panel1;

	private Button btnStar;

	private Button btnHash;

	private Button btnZero;

	private Button btnNine;

	private Button btnEight;

	private Button btnSeven;

	private Button btnSix;

	private Button btnFive;

	private Button btnFour;

	private Button btnThree;

	private Button btnTwo;

	private Button btnOne;

	private Panel panel2;

	private TextBox txtMpin;

	private Label label1;

	private PictureBox pictureBox1;

	private ContextMenuStrip contextMenuStrip1;

	private ToolStripMenuItem toolStripMenuItem1;

	/// <summary>
	/// Win32 profile API imports. Only the reader is called here, to check one key in the same INI
	/// file that ConnectionSettings reads.
	/// </summary>
	[DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
	private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

	[DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
	private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

	public LoginForm()
	{
		this.InitializeComponent();
	}

	private void txtMpin_Click(object sender, EventArgs e)
	{
		try
		{
			this.panel1.Visible = true;
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void LoginForm_Load(object sender, EventArgs e)
	{
		try
		{
			// The default check runs first, so an automatic submit can close the form before the
			// logo below is loaded.
			this.getDefaultValue();
			// Replaces the designer's embedded image with a file from the startup folder. A
			// missing file throws, is logged, and leaves the embedded image in place.
			this.pictureBox1.Image = Image.FromFile(Application.StartupPath + StringResolver.Resolve(-1551301203));
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void getDefaultValue()
	{
		try
		{
			StringBuilder stringBuilder = new StringBuilder(255);
			LoginForm.GetPrivateProfileString(StringResolver.Resolve(-1551284990), StringResolver.Resolve(-1551274396), string.Empty, stringBuilder, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
			// When the stored value equals the same resolved string used as btnZero's caption, the
			// box is filled with a fixed PIN and submitted without any keypad input.
			if (stringBuilder.ToString() == StringResolver.Resolve(-1551284938))
			{
				this.txtMpin.Text = StringResolver.Resolve(-1551301302);
				// Passing null sender and args is harmless because btnEnter_Click reads neither.
				this.btnEnter_Click(null, null);
			}
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void btnOne_Click(object sender, EventArgs e)
	{
		try
		{
			this.txtMpin.Text += this.btnOne.Text;
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void btnZero_Click(object sender, EventArgs e)
	{
		try
		{
			this.txtMpin.Text += this.btnZero.Text;
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void btnTwo_Click(object sender, EventArgs e)
	{
		try
		{
			this.txtMpin.Text += this.btnTwo.Text;
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void btnEight_Click(object sender, EventArgs e)
	{
		try
		{
			this.txtMpin.Text += this.btnEight.Text;
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void btnNine_Click(object sender, EventArgs e)
	{
		try
		{
			this.txtMpin.Text += this.btnNine.Text;
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void btnSeven_Click(object sender, EventArgs e)
	{
		try
		{
			this.txtMpin.Text += this.btnSeven.Text;
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void btnSix_Click(object sender, EventArgs e)
	{
		try
		{
			this.txtMpin.Text += this.btnSix.Text;
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void btnFive_Click(object sender, EventArgs e)
	{
		try
		{
			this.txtMpin.Text += this.btnFive.Text;
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void btnFour_Click(object sender, EventArgs e)
	{
		try
		{
			this.txtMpin.Text += this.btnFour.Text;
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void btnThree_Click(object sender, EventArgs e)
	{
		try
		{
			this.txtMpin.Text += this.btnThree.Text;
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void LoginForm_Click(object sender, EventArgs e)
	{
		try
		{
			this.panel1.Visible = false;
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void btnBackSpace_Click(object sender, EventArgs e)
	{
		try
		{
			// The length guard keeps Substring from getting -1 on an empty box; for example "123"
			// becomes "12".
			if (this.txtMpin.Text.Length > 0)
			{
				this.txtMpin.Text = this.txtMpin.Text.Substring(0, this.txtMpin.Text.Length - 1);
			}
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void btnEnter_Click(object sender, EventArgs e)
	{
		try
		{
			this.getDataBase();
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void getDataBase()
	{
		try
		{
			using (SqlConnection sqlConnection = new SqlConnection(ConnectionSettings.BuildConnectionString()))
			{
				sqlConnection.Open();
				// Doubling single quotes keeps a PIN such as 12'3 inside the quoted literal as
				// 12''3.
				string cmdText = StringResolver.Resolve(-1551301285) + this.txtMpin.Text.Replace("'", "''") + StringResolver.Resolve(-1551301363);
				SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection);
				SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
				// Each row found opens a new AccountForm2 and calls Close. When no rows come back
				// the form stays open with no message, so a wrong PIN shows only as nothing
				// happening.
				while (sqlDataReader.Read())
				{
					// MainForm3's static fields carry the two column values to the next screen and
					// are written before AccountForm2 is created.
					MainForm3.FirstText = sqlDataReader[StringResolver.Resolve(-1551270655)].ToString();
					MainForm3.SecondText = sqlDataReader[StringResolver.Resolve(-1551301371)].ToString();
					new AccountForm2().Show();
					this.Close();
				}
				sqlConnection.Close();
			}
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		try
		{
			this.Close();
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	private void txtMpin_KeyPress(object sender, KeyPressEventArgs e)
	{
		try
		{
			// Only a carriage return, which is the Enter key, submits. Other characters reach the
			// box normally, including letters the keypad cannot produce.
			if (e.KeyChar == '\r')
			{
				this.btnEnter_Click(null, null);
			}
		}
		catch (Exception ex)
		{
			ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
		}
	}

	protected override void Dispose(bool disposing)
	{
		// Disposes designer-owned components, such as the context menu created with this
		// container.
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout: the keypad buttons sit in panel1 inside panel2. btnHash is wired to
	/// btnEnter_Click, btnStar to btnBackSpace_Click, and the context menu item to btnCancel_Click.
	/// Each digit handler appends its button's Text, so the resolved caption, not the field name,
	/// decides which character is added.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(LoginForm));
		this.panel1 = new Panel();
		this.btnHash = new Button();
		this.btnStar = new Button();
		this.btnOne = new Button();
		this.btnTwo = new Button();
		this.btnThree = new Button();
		this.btnSeven = new Button();
		this.btnEight = new Button();
		this.btnNine = new Button();
		this.btnSix = new Button();
		this.btnFive = new Button();
		this.btnFour = new Button();
		this.btnZero = new Button();
		this.panel2 = new Panel();
		this.txtMpin = new TextBox();
		this.label1 = new Label();
		this.pictureBox1 = new PictureBox();
		this.contextMenuStrip1 = new ContextMenuStrip(this.components);
		this.toolStripMenuItem1 = new ToolStripMenuItem();
		this.panel1.SuspendLayout();
		this.panel2.SuspendLayout();
		((ISupportInitialize)this.pictureBox1).BeginInit();
		this.contextMenuStrip1.SuspendLayout();
		base.SuspendLayout();
		this.panel1.BackColor = Color.Transparent;
		this.panel1.Controls.Add(this.btnHash);
		this.panel1.Controls.Add(this.btnStar);
		this.panel1.Controls.Add(this.btnOne);
		this.panel1.Controls.Add(this.btnTwo);
		this.panel1.Controls.Add(this.btnThree);
		this.panel1.Controls.Add(this.btnSeven);
		this.panel1.Controls.Add(this.btnEight);
		this.panel1.Controls.Add(this.btnNine);
		this.panel1.Controls.Add(this.btnSix);
		this.panel1.Controls.Add(this.btnFive);
		this.panel1.Controls.Add(this.btnFour);
		this.panel1.Controls.Add(this.btnZero);
		this.panel1.Location = new Point(24, 91);
		this.panel1.Margin = new Padding(4);
		this.panel1.Name = StringResolver.Resolve(-1551301358);
		this.panel1.Size = new Size(283, 298);
		this.panel1.TabIndex = 3;
		this.panel1.Visible = false;
		this.btnHash.BackColor = Color.PowderBlue;
		this.btnHash.Font = new Font(StringResolver.Resolve(-1551271258), 10f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.btnHash.ForeColor = Color.DarkSlateGray;
		this.btnHash.Location = new Point(190, 227);
		this.btnHash.Margin = new Padding(4);
		this.btnHash.Name = StringResolver.Resolve(-1551301337);
		this.btnHash.Size = new Size(83, 65);
		this.btnHash.TabIndex = 2;
		this.btnHash.Text = StringResolver.Resolve(-1551301438);
		this.btnHash.UseVisualStyleBackColor = false;
		this.btnHash.Click += new EventHandler(this.btnEnter_Click);
		this.btnStar.BackColor = Color.MistyRose;
		this.btnStar.Font = new Font(StringResolver.Resolve(-1551271258), 10f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.btnStar.ForeColor = Color.DarkSlateGray;
		this.btnStar.Location = new Point(4, 227);
		this.btnStar.Margin = new Padding(4);
		this.btnStar.Name = StringResolver.Resolve(-1551301421);
		this.btnStar.Size = new Size(83, 65);
		this.btnStar.TabIndex = 12;
		this.btnStar.Text = StringResolver.Resolve(-1551301406);
		this.btnStar.UseVisualStyleBackColor = false;
		this.btnStar.Click += new EventHandler(this.btnBackSpace_Click);
		this.btnOne.BackColor = Color.Transparent;
		this.btnOne.Font = new Font(StringResolver.Resolve(-1551271258), 10f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.btnOne.ForeColor = Color.DarkSlateGray;
		this.btnOne.Location = new Point(98, 227);
		this.btnOne.Margin = new Padding(4);
		this.btnOne.Name = StringResolver.Resolve(-1551302228);
		this.btnOne.Size = new Size(83, 65);
		this.btnOne.TabIndex = 13;
		this.btnOne.Text = StringResolver.Resolve(-1551278500);
		this.btnOne.UseVisualStyleBackColor = false;
		this.btnOne.Click += new EventHandler(this.btnOne_Click);
		this.btnTwo.BackColor = Color.Transparent;
		this.btnTwo.Font = new Font(StringResolver.Resolve(-1551271258), 10f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.btnTwo.ForeColor = Color.DarkSlateGray;
		this.btnTwo.Location = new Point(191, 7);
		this.btnTwo.Margin = new Padding(4);
		this.btnTwo.Name = StringResolver.Resolve(-1551301384);
		this.btnTwo.Size = new Size(83, 65);
		this.btnTwo.TabIndex = 11;
		this.btnTwo.Text = StringResolver.Resolve(-1551301493);
		this.btnTwo.UseVisualStyleBackColor = false;
		this.btnTwo.Click += new EventHandler(this.btnTwo_Click);
		this.btnThree.BackColor = Color.Transparent;
		this.btnThree.Font = new Font(StringResolver.Resolve(-1551271258), 10f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.btnThree.ForeColor = Color.DarkSlateGray;
		this.btnThree.Location = new Point(98, 7);
		this.btnThree.Margin = new Padding(4);
		this.btnThree.Name = StringResolver.Resolve(-1551301501);
		this.btnThree.Size = new Size(83, 65);
		this.btnThree.TabIndex = 10;
		this.btnThree.Text = StringResolver.Resolve(-1551301475);
		this.btnThree.UseVisualStyleBackColor = false;
		this.btnThree.Click += new EventHandler(this.btnThree_Click);
		this.btnSeven.BackColor = Color.Transparent;
		this.btnSeven.Font = new Font(StringResolver.Resolve(-1551271258), 10f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.btnSeven.ForeColor = Color.DarkSlateGray;
		this.btnSeven.Location = new Point(4, 7);
		this.btnSeven.Margin = new Padding(4);
		this.btnSeven.Name = StringResolver.Resolve(-1551301483);
		this.btnSeven.Size = new Size(83, 65);
		this.btnSeven.TabIndex = 9;
		this.btnSeven.Text = StringResolver.Resolve(-1551301465);
		this.btnSeven.UseVisualStyleBackColor = false;
		this.btnSeven.Click += new EventHandler(this.btnSeven_Click);
		this.btnEight.BackColor = Color.Transparent;
		this.btnEight.Font = new Font(StringResolver.Resolve(-1551271258), 10f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.btnEight.ForeColor = Color.DarkSlateGray;
		this.btnEight.Location = new Point(191, 80);
		this.btnEight.Margin = new Padding(4);
		this.btnEight.Name = StringResolver.Resolve(-1551301441);
		this.btnEight.Size = new Size(83, 65);
		this.btnEight.TabIndex = 8;
		this.btnEight.Text = StringResolver.Resolve(-1551301559);
		this.btnEight.UseVisualStyleBackColor = false;
		this.btnEight.Click += new EventHandler(this.btnEight_Click);
		this.btnNine.BackColor = Color.Transparent;
		this.btnNine.Font = new Font(StringResolver.Resolve(-1551271258), 10f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.btnNine.ForeColor = Color.DarkSlateGray;
		this.btnNine.Location = new Point(98, 80);
		this.btnNine.Margin = new Padding(4);
		this.btnNine.Name = StringResolver.Resolve(-1551301567);
		this.btnNine.Size = new Size(83, 65);
		this.btnNine.TabIndex = 7;
		this.btnNine.Text = StringResolver.Resolve(-1551301549);
		this.btnNine.UseVisualStyleBackColor = false;
		this.btnNine.Click += new EventHandler(this.btnNine_Click);
		this.btnSix.BackColor = Color.Transparent;
		this.btnSix.Font = new Font(StringResolver.Resolve(-1551271258), 10f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.btnSix.ForeColor = Color.DarkSlateGray;
		this.btnSix.Location = new Point(4, 80);
		this.btnSix.Margin = new Padding(4);
		this.btnSix.Name = StringResolver.Resolve(-1551301525);
		this.btnSix.Size = new Size(83, 65);
		this.btnSix.TabIndex = 6;
		this.btnSix.Text = StringResolver.Resolve(-1551301531);
		this.btnSix.UseVisualStyleBackColor = false;
		this.btnSix.Click += new EventHandler(this.btnSix_Click);
		this.btnFive.BackColor = Color.Transparent;
		this.btnFive.Font = new Font(StringResolver.Resolve(-1551271258), 10f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.btnFive.ForeColor = Color.DarkSlateGray;
		this.btnFive.Location = new Point(191, 154);
		this.btnFive.Margin = new Padding(4);
		this.btnFive.Name = StringResolver.Resolve(-1551301507);
		this.btnFive.Size = new Size(83, 65);
		this.btnFive.TabIndex = 5;
		this.btnFive.Text = StringResolver.Resolve(-1551301617);
		this.btnFive.UseVisualStyleBackColor = false;
		this.btnFive.Click += new EventHandler(this.btnFive_Click);
		this.btnFour.BackColor = Color.Transparent;
		this.btnFour.Font = new Font(StringResolver.Resolve(-1551271258), 10f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.btnFour.ForeColor = Color.DarkSlateGray;
		this.btnFour.Location = new Point(98, 154);
		this.btnFour.Margin = new Padding(4);
		this.btnFour.Name = StringResolver.Resolve(-1551301625);
		this.btnFour.Size = new Size(83, 65);
		this.btnFour.TabIndex = 4;
		this.btnFour.Text = StringResolver.Resolve(-1551301615);
		this.btnFour.UseVisualStyleBackColor = false;
		this.btnFour.Click += new EventHandler(this.btnFour_Click);
		this.btnZero.BackColor = Color.Transparent;
		this.btnZero.Font = new Font(StringResolver.Resolve(-1551271258), 10f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.btnZero.ForeColor = Color.DarkSlateGray;
		this.btnZero.Location = new Point(4, 154);
		this.btnZero.Margin = new Padding(4);
		this.btnZero.Name = StringResolver.Resolve(-1551301591);
		this.btnZero.Size = new Size(83, 65);
		this.btnZero.TabIndex = 3;
		this.btnZero.Text = StringResolver.Resolve(-1551284938);
		this.btnZero.UseVisualStyleBackColor = false;
		this.btnZero.Click += new EventHandler(this.btnZero_Click);
		this.panel2.Anchor = AnchorStyles.None;
		this.panel2.BackColor = Color.Transparent;
		this.panel2.Controls.Add(this.panel1);
		this.panel2.Controls.Add(this.txtMpin);
		this.panel2.Controls.Add(this.label1);
		this.panel2.Location = new Point(551, 133);
		this.panel2.Margin = new Padding(4);
		this.panel2.Name = StringResolver.Resolve(-1551301573);
		this.panel2.Size = new Size(334, 402);
		this.panel2.TabIndex = 2;
		this.txtMpin.Font = new Font(StringResolver.Resolve(-1551271258), 20f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.txtMpin.ForeColor = Color.DarkSlateGray;
		this.txtMpin.Location = new Point(23, 45);
		this.txtMpin.Margin = new Padding(4);
		this.txtMpin.Name = StringResolver.Resolve(-1551295546);
		this.txtMpin.PasswordChar = '*';
		this.txtMpin.Size = new Size(281, 38);
		this.txtMpin.TabIndex = 1;
		this.txtMpin.Click += new EventHandler(this.txtMpin_Click);
		this.txtMpin.KeyPress += new KeyPressEventHandler(this.txtMpin_KeyPress);
		this.label1.AutoSize = true;
		this.label1.Font = new Font(StringResolver.Resolve(-1551271258), 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
		this.label1.ForeColor = Color.DarkSlateGray;
		this.label1.Location = new Point(20, 12);
		this.label1.Margin = new Padding(4, 0, 4, 0);
		this.label1.Name = StringResolver.Resolve(-1551284067);
		this.label1.Size = new Size(124, 20);
		this.label1.TabIndex = 0;
		this.label1.Text = StringResolver.Resolve(-1551295518);
		this.pictureBox1.Anchor = AnchorStyles.None;
		this.pictureBox1.Image = (Image)componentResourceManager.GetObject(StringResolver.Resolve(-1551295615));
		this.pictureBox1.Location = new Point(130, 37);
		this.pictureBox1.Name = StringResolver.Resolve(-1551295572);
		this.pictureBox1.Size = new Size(128, 128);
		this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
		this.pictureBox1.TabIndex = 3;
		this.pictureBox1.TabStop = false;
		this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
		{
			this.toolStripMenuItem1
		});
		this.contextMenuStrip1.Name = StringResolver.Resolve(-1551272940);
		this.contextMenuStrip1.Size = new Size(119, 34);
		this.toolStripMenuItem1.BackColor = Color.WhiteSmoke;
		this.toolStripMenuItem1.Font = new Font(StringResolver.Resolve(-1551272905), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
		this.toolStripMenuItem1.ForeColor = Color.DarkOliveGreen;
		this.toolStripMenuItem1.Name = StringResolver.Resolve(-1551284480);
		this.toolStripMenuItem1.Size = new Size(118, 30);
		this.toolStripMenuItem1.Text = StringResolver.Resolve(-1551284435);
		this.toolStripMenuItem1.Click += new EventHandler(this.btnCancel_Click);
		base.AutoScaleDimensions = new SizeF(10f, 18f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.WhiteSmoke;
		this.ClientSize = new Size(1370, 584);
		this.ContextMenuStrip = this.contextMenuStrip1;
		base.Controls.Add(this.pictureBox1);
		base.Controls.Add(this.panel2);
		this.Font = new Font(StringResolver.Resolve(-1551271258), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
		base.FormBorderStyle = FormBorderStyle.None;
		base.Icon = (Icon)componentResourceManager.GetObject(StringResolver.Resolve(-1551284159));
		base.Margin = new Padding(4);
		base.Name = StringResolver.Resolve(-1551295567);
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = StringResolver.Resolve(-1551295654);
		base.WindowState = FormWindowState.Maximized;
		base.Load += new EventHandler(this.LoginForm_Load);
		base.Click += new EventHandler(this.LoginForm_Click);
		this.panel1.ResumeLayout(false);
		this.panel2.ResumeLayout(false);
		this.panel2.PerformLayout();
		((ISupportInitialize)this.pictureBox1).EndInit();
		this.contextMenuStrip1.ResumeLayout(false);
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
