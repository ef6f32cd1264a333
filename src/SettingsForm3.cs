/*
 * A fixed-size settings window with three panels: profile-file options, a database-backed grid,
 * and four small text values. Load_Setting applies the saved font, fills the grid through
 * baca_dept, then reads one profile section into the three checkboxes and t2 and a second section
 * into the four small text boxes. Button_simpan_Click writes the first section back in one pass,
 * while each of the four text boxes writes its own key whenever its text changes. Clicking a grid
 * row stores that row's hidden first-column value in HOSPITAL_DEPT, which cb_update,
 * button_batal_Click and hapuskelas_Click splice into their command text. Exceptions in each of
 * these methods are caught and passed to ErrorLogger2 rather than shown to the user.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// Shown TopMost and centered with no minimize or maximize box, so it stays above other windows
/// while open.
/// </summary>
public sealed class SettingsForm3 : Form
{
    #region DECLARATION
    /// <summary>
    /// Disposed in Dispose when not null; InitializeComponent never assigns it, so it stays null in
    /// this class.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private TextBox t2;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label3;
    private Button button_simpan;
    private CheckBox cb_skrining;
    private CheckBox cb_nomor_usia;
    private CheckBox cb_nomor_kamar;
    private DataGridView dataGridView1;
    private Label label1;
    private TextBox txtdept;
    private Button button_add;
    private Button button_batal;
    private TextBox txtkd_dep;
    private Button hapuskelas;
    private GroupBox groupBox1;
    private GroupBox groupBox2;
    private GroupBox groupBox3;
    private TextBox txt_grid;
    private Label lblgrid;
    private TextBox txt_gi;
    private Label lblgi;
    private TextBox txt_gc;
    private Label lblgc;
    private TextBox txt_ge;
    private Label lblge;
    private CheckBox chkmanual;
    private Label label5;
    #endregion DECLARATION
    /// <summary>
    /// Win32 profile API. The section, key and file name all come from StringResolver, and the file
    /// sits under Application.StartupPath.
    /// </summary>
    [DllImport("kernel32")]
    private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);
    /// <summary>
    /// Copies at most size-1 characters plus a terminating null into retVal, so with the 255
    /// buffers used here any value longer than 254 characters comes back cut. When the key is
    /// missing, def (always empty here) is returned.
    /// </summary>
    [DllImport("kernel32")]
    private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

    /// <summary>
    /// Holds the hidden first-column value of the last clicked grid row. cb_update,
    /// button_batal_Click and hapuskelas_Click all read it, and the latter two reset it to empty
    /// after they succeed.
    /// </summary>
    private string HOSPITAL_DEPT = string.Empty;
    public SettingsForm3()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// The screening and manual keys are written on every save. The first key is written only when
    /// one of the two numbering boxes is checked, so with both unchecked the earlier stored value
    /// stays and comes back on the next load. The same two resolved values act as the checked and
    /// unchecked markers that Load_Setting compares against.
    /// </summary>
    private void Button_simpan_Click(object sender, EventArgs e)
    {
        try
        {
            #region KELAS LAYANAN
            if ((this.cb_nomor_kamar.Checked == true))
            {
                WritePrivateProfileString(StringResolver.Resolve(-1551296378),
                StringResolver.Resolve(-1551249299), StringResolver.Resolve(-1551284938), Application.StartupPath + StringResolver.Resolve(-1551282191));

            }
            else if ((this.cb_nomor_usia.Checked == true))
            {
                WritePrivateProfileString(StringResolver.Resolve(-1551296378),
                StringResolver.Resolve(-1551249299), StringResolver.Resolve(-1551278500), Application.StartupPath + StringResolver.Resolve(-1551282191));
            }
            if ((this.cb_skrining.Checked == true))
            {
                WritePrivateProfileString(StringResolver.Resolve(-1551296378),
                StringResolver.Resolve(-1551249296), StringResolver.Resolve(-1551284938), Application.StartupPath + StringResolver.Resolve(-1551282191));

            }
            else
            {
                WritePrivateProfileString(StringResolver.Resolve(-1551296378),
                StringResolver.Resolve(-1551249296), StringResolver.Resolve(-1551278500), Application.StartupPath + StringResolver.Resolve(-1551282191));
            }
            if ((this.chkmanual.Checked == true))
            {
                WritePrivateProfileString(StringResolver.Resolve(-1551296378),
                StringResolver.Resolve(-1551296343), StringResolver.Resolve(-1551284938), Application.StartupPath + StringResolver.Resolve(-1551282191));

            }
            else
            {
                WritePrivateProfileString(StringResolver.Resolve(-1551296378),
                StringResolver.Resolve(-1551296343), StringResolver.Resolve(-1551278500), Application.StartupPath + StringResolver.Resolve(-1551282191));
            }
            // t2's text is saved even while the box is disabled, so a value typed before screening
            // was switched on is kept.
            WritePrivateProfileString(StringResolver.Resolve(-1551296378),
            StringResolver.Resolve(-1551249382), this.t2.Text, Application.StartupPath + StringResolver.Resolve(-1551282191));
            #endregion KELAS LAYANAN
            MessageBox.Show(StringResolver.Resolve(-1551274473), StringResolver.Resolve(-1551280824), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception excep)
        {
            // If any write throws, the success box is skipped and only the exception message is
            // logged.
            ErrorLogger2.LogError(excep.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Uses the saved font name as a font family only when both conditions on the saved font
    /// settings hold. Charset 162 is passed as the GDI character set, matching the grid's cell
    /// font.
    /// </summary>
    private void setingfontnmjudul()
    { 
        try { 
            if (AccountForm.FontName.Length > 0 && AccountForm.FontName != StringResolver.Resolve(-1551283737) && AccountForm.FontOption == StringResolver.Resolve(-1551283715))
            {
                this.Font = new System.Drawing.Font(AccountForm.FontName, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            }
        }
        catch (Exception excep)
        {
            // Unlike most handlers in this form, this one logs the stack trace along with the
            // message.
            ErrorLogger2.LogError(excep.Message + Environment.NewLine + excep.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
        
    /// <summary>
    /// Each read that assigns a checkbox or text box can fire that control's event handler, so
    /// those handlers also run during loading.
    /// </summary>
    private void Load_Setting(object sender, EventArgs e)
    {
        try
        {
            this.setingfontnmjudul();
            // A database failure is caught inside baca_dept, so the profile values below still
            // load.
            baca_dept();
            #region KELAS LAYANAN
            // The buffer size matches the 255 passed as size; a missing key leaves it empty.
            System.Text.StringBuilder kls_perawatan = new System.Text.StringBuilder(255);
            GetPrivateProfileString(StringResolver.Resolve(-1551296378),
            StringResolver.Resolve(-1551249382), string.Empty, kls_perawatan, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            this.t2.Text = kls_perawatan.ToString();
            System.Text.StringBuilder psn_usia = new System.Text.StringBuilder(255);
            GetPrivateProfileString(StringResolver.Resolve(-1551296378),
            StringResolver.Resolve(-1551249299), string.Empty, psn_usia, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            // An empty or unrecognised value matches neither branch, so both boxes keep their
            // designer state (unchecked). Setting cb_nomor_kamar to true also fires
            // Cb_Tgl_CheckedChanged, which clears cb_nomor_usia as well.
            if ((psn_usia.ToString() == StringResolver.Resolve(-1551284938)))
            {
                cb_nomor_kamar.Checked = true;
                cb_nomor_usia.Checked = false;

            }
            else if ((psn_usia.ToString() == StringResolver.Resolve(-1551278500)))
            {
                cb_nomor_usia.Checked = true;
                cb_nomor_kamar.Checked = false;

            }
            System.Text.StringBuilder psn_skrining = new System.Text.StringBuilder(255);
            GetPrivateProfileString(StringResolver.Resolve(-1551296378),
            StringResolver.Resolve(-1551249296), string.Empty, psn_skrining, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            // If the value matches neither marker, t2 and label3 stay disabled as set in
            // InitializeComponent, even though cb_skrining is unchecked. Setting Checked to true
            // here also fires cb_skrining_CheckedChanged, which applies the same Enabled values.
            if ((psn_skrining.ToString() == StringResolver.Resolve(-1551284938)))
            {
                cb_skrining.Checked = true;
                t2.Enabled = false;
                label3.Enabled = false;

            }
            else if ((psn_skrining.ToString() == StringResolver.Resolve(-1551278500)))
            {
                cb_skrining.Checked = false;
                t2.Enabled = true;
                label3.Enabled = true;

            }

            System.Text.StringBuilder manual = new System.Text.StringBuilder(255);
            GetPrivateProfileString(StringResolver.Resolve(-1551296378),
            StringResolver.Resolve(-1551296343), string.Empty, manual, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            // Unlike the two reads above, every value other than the checked marker, a missing key
            // included, unchecks chkmanual, because the else-if test is the exact negation.
            if (manual.ToString() == StringResolver.Resolve(-1551284938))
            {
                chkmanual.Checked = true;

            }
            else if (manual.ToString() != StringResolver.Resolve(-1551284938))
            {
                chkmanual.Checked = false;

            }
            #endregion KELAS LAYANAN

            #region GRID LAYANAN
            // Each non-empty value assigned below fires that box's TextChanged handler, which
            // writes the same text straight back to the same key.
            System.Text.StringBuilder grid = new System.Text.StringBuilder(255);
            GetPrivateProfileString(StringResolver.Resolve(-1551273685),
            StringResolver.Resolve(-1551300533), string.Empty, grid, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            this.txt_grid.Text = grid.ToString();
            System.Text.StringBuilder gi = new System.Text.StringBuilder(255);
            GetPrivateProfileString(StringResolver.Resolve(-1551273685),
            StringResolver.Resolve(-1551249614), string.Empty, gi, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            this.txt_gi.Text = gi.ToString();
            System.Text.StringBuilder gc = new System.Text.StringBuilder(255);
            GetPrivateProfileString(StringResolver.Resolve(-1551273685),
            StringResolver.Resolve(-1551237548), string.Empty, gc, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            this.txt_gc.Text = gc.ToString();
            System.Text.StringBuilder ge = new System.Text.StringBuilder(255);
            GetPrivateProfileString(StringResolver.Resolve(-1551273685),
            StringResolver.Resolve(-1551273677), string.Empty, ge, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            this.txt_ge.Text = ge.ToString();
            #endregion GRID LAYANAN
        }
        catch (Exception excep)
        {
            ErrorLogger2.LogError(excep.Message, this.Text, DateTime.Now.ToString());
        };
    }
    /// <summary>
    /// Fill opens and closes the connection itself, so no explicit Open is needed. Column 0 is
    /// hidden but still holds the value that dataGridView1_CellClick reads into HOSPITAL_DEPT. The
    /// grid is reloaded on load and again after Button_add_Click, button_batal_Click or
    /// hapuskelas_Click succeeds.
    /// </summary>
    private void baca_dept()
    {
        try
        {
            SqlConnection myConnection = new SqlConnection(ConnectionSettings.BuildConnectionString());
            SqlDataAdapter myCommand = new SqlDataAdapter(StringResolver.Resolve(-1551239618), myConnection);
            DataSet ds = new DataSet();
            myCommand.Fill(ds, StringResolver.Resolve(-1551272016));
            dataGridView1.DataSource = ds.Tables[0];
            dataGridView1.Columns[0].Visible = false;
            dataGridView1.Columns[1].HeaderText = StringResolver.Resolve(-1551267829);
        }
        catch (Exception excep)
        {
            ErrorLogger2.LogError(excep.Message, this.Text, DateTime.Now.ToString());
        }

    }
    /// <summary>
    /// Together with Cb_Tgl_CheckedTglChanged, this stops cb_nomor_kamar and cb_nomor_usia from
    /// both being checked. Unchecking one never checks the other, so both may end up clear.
    /// </summary>
    private void Cb_Tgl_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if ((cb_nomor_kamar.Checked == true))
            {
                cb_nomor_usia.Checked = false;
            }

        }
        catch (Exception excep)
        {
            ErrorLogger2.LogError(excep.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Clearing cb_nomor_kamar here fires Cb_Tgl_CheckedChanged, which does nothing because that
    /// box is now unchecked, so the two handlers cannot loop.
    /// </summary>
    private void Cb_Tgl_CheckedTglChanged(object sender, EventArgs e)
    {
        try
        {
            if ((cb_nomor_usia.Checked == true))
            {
                cb_nomor_kamar.Checked = false;
            }

        }
        catch (Exception excep)
        {
            ErrorLogger2.LogError(excep.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// t2 and its label are usable only while screening is off; Load_Setting relies on this handler
    /// when it sets Checked to true.
    /// </summary>
    private void cb_skrining_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if ((cb_skrining.Checked == true))
            {
                t2.Enabled = false;
                label3.Enabled = false;
            }
            else
            {
                t2.Enabled = true;
                label3.Enabled = true;
            }
        }
        catch (Exception excep)
        {
            ErrorLogger2.LogError(excep.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The command carries one VarChar parameter filled from txtdept, and an empty box is sent as
    /// an empty string. The using block disposes the connection even if ExecuteNonQuery throws.
    /// </summary>
    private void Button_add_Click(object sender, EventArgs e)
    {
        try
        {
            using (SqlConnection myConnection = new SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                string Query = StringResolver.Resolve(-1551267818);
                myConnection.Open();
                SqlCommand MyCommand1 = new SqlCommand(Query, myConnection);
                MyCommand1.Parameters.Add(StringResolver.Resolve(-1551265827), SqlDbType.VarChar);
                MyCommand1.Parameters[StringResolver.Resolve(-1551265827)].Value = this.txtdept.Text;
                MyCommand1.ExecuteNonQuery();
                myConnection.Close();
            }
            MessageBox.Show(StringResolver.Resolve(-1551265822), StringResolver.Resolve(-1551280824), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The grid is refreshed only after the message box is dismissed, and only if the
            // command succeeded.
            baca_dept();
        }
        catch (Exception excep)
        {
            ErrorLogger2.LogError(excep.Message, this.Text, DateTime.Now.ToString());
        }

    }

    /// <summary>
    /// Clicking a header cell gives RowIndex -1, which makes the row lookup throw; the catch logs
    /// it and HOSPITAL_DEPT keeps its previous value.
    /// </summary>
    private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            this.HOSPITAL_DEPT = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
            cb_update();
        }
        catch (Exception excep)
        {
            ErrorLogger2.LogError(excep.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Each single quote in HOSPITAL_DEPT is doubled before the value is joined between two fixed
    /// fragments, so a value such as a'b goes into the text as a''b.
    /// </summary>
    private void cb_update()
    {
        try
        {
            using (SqlConnection myConnection = new SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                myConnection.Open();
                string Query = StringResolver.Resolve(-1551265877) +
                            HOSPITAL_DEPT.Replace("'", "''") + StringResolver.Resolve(-1551301363);
                SqlCommand myCommand = new SqlCommand(Query, myConnection);
                SqlDataReader myReader;
                myReader = myCommand.ExecuteReader();
                // Only the last row's column value survives the loop. With no rows, txtkd_dep
                // keeps whatever it showed before.
                while (myReader.Read())
                {
                    txtkd_dep.Text = myReader[StringResolver.Resolve(-1551249315)].ToString();
                }
                myConnection.Close();
            }
        }
        catch (Exception excep)
        {
            ErrorLogger2.LogError(excep.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Uses both the selected HOSPITAL_DEPT, spliced in with quotes doubled, and a VarChar
    /// parameter holding the edited txtkd_dep text. With no row selected, HOSPITAL_DEPT is empty
    /// and the command still runs.
    /// </summary>
    private void button_batal_Click(object sender, EventArgs e)
    {
        try
        {
            using (SqlConnection myConnection = new SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                string Query = StringResolver.Resolve(-1551265966) +
                            HOSPITAL_DEPT.Replace("'", "''") + StringResolver.Resolve(-1551301363);
                myConnection.Open();
                SqlCommand MyCommand1 = new SqlCommand(Query, myConnection);
                MyCommand1.Parameters.Add(StringResolver.Resolve(-1551265827), SqlDbType.VarChar);
                MyCommand1.Parameters[StringResolver.Resolve(-1551265827)].Value = this.txtkd_dep.Text;
                MyCommand1.ExecuteNonQuery();
                myConnection.Close();
            }
            // Clearing both values means another row must be clicked before the next run targets a
            // real entry.
            this.txtkd_dep.Text = string.Empty;
            this.HOSPITAL_DEPT = string.Empty;
            MessageBox.Show(StringResolver.Resolve(-1551266019), StringResolver.Resolve(-1551280824), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            baca_dept();
        }
        catch (Exception excep)
        {
            ErrorLogger2.LogError(excep.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The command runs only when the user picks OK. Cancel, or closing the dialog, shows a notice
    /// instead and changes nothing.
    /// </summary>
    private void hapuskelas_Click(object sender, EventArgs e)
    {
        try
        {
            DialogResult dialogResult = MessageBox.Show(StringResolver.Resolve(-1551266094), StringResolver.Resolve(-1551289416), MessageBoxButtons.OKCancel,
                MessageBoxIcon.Asterisk);
            if (DialogResult.OK == dialogResult)
            {
                SqlConnection myConnection = new SqlConnection(ConnectionSettings.BuildConnectionString());
                myConnection.Open();
                string Query = StringResolver.Resolve(-1551266159) +
                            HOSPITAL_DEPT.Replace("'", "''") + StringResolver.Resolve(-1551301363);
                SqlCommand myCommand = new SqlCommand(Query, myConnection);
                // No parameters are bound here; HOSPITAL_DEPT, with its quotes doubled, is the
                // only input.
                myCommand.ExecuteNonQuery();
                myConnection.Close();
                MessageBox.Show(StringResolver.Resolve(-1551266226), StringResolver.Resolve(-1551280824), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtkd_dep.Text = string.Empty;
                this.HOSPITAL_DEPT = string.Empty;
                baca_dept();
            }
            else
            {
                MessageBox.Show(StringResolver.Resolve(-1551266295), StringResolver.Resolve(-1551302206), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception excep)
        {
            ErrorLogger2.LogError(excep.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Runs on every text change, so each character typed is written to the file immediately,
    /// independent of Button_simpan_Click.
    /// </summary>
    private void txtgrid(object sender, EventArgs e)
    {
        try
        {
            WritePrivateProfileString(StringResolver.Resolve(-1551273685),
                StringResolver.Resolve(-1551300533), this.txt_grid.Text, Application.StartupPath + StringResolver.Resolve(-1551282191));
        }
        catch (Exception excep)
        {
            ErrorLogger2.LogError(excep.Message + Environment.NewLine + excep.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Writes txt_gi's key on every text change, as txtgrid does for its own key.
    /// </summary>
    private void txtgi(object sender, EventArgs e)
    {
        try
        {
            WritePrivateProfileString(StringResolver.Resolve(-1551273685),
                StringResolver.Resolve(-1551249614), this.txt_gi.Text, Application.StartupPath + StringResolver.Resolve(-1551282191));
        }
        catch (Exception excep)
        {
            ErrorLogger2.LogError(excep.Message + Environment.NewLine + excep.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Writes txt_gc's key on every text change, as txtgrid does for its own key.
    /// </summary>
    private void txtgc(object sender, EventArgs e)
    {
        try
        {
            WritePrivateProfileString(StringResolver.Resolve(-1551273685),
                StringResolver.Resolve(-1551237548), this.txt_gc.Text, Application.StartupPath + StringResolver.Resolve(-1551282191));
        }
        catch (Exception excep)
        {
            ErrorLogger2.LogError(excep.Message + Environment.NewLine + excep.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Writes txt_ge's key on every text change, as txtgrid does for its own key.
    /// </summary>
    private void txtge(object sender, EventArgs e)
    {
        try
        {
            WritePrivateProfileString(StringResolver.Resolve(-1551273685),
                StringResolver.Resolve(-1551273677), this.txt_ge.Text, Application.StartupPath + StringResolver.Resolve(-1551282191));
        }
        catch (Exception excep)
        {
            ErrorLogger2.LogError(excep.Message + Environment.NewLine + excep.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Components are released only on an explicit dispose, not from the finalizer; the base form
    /// then disposes its child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    /// <summary>
    /// Builds the three group boxes and wires the event handlers, including Load_Setting on Load.
    /// t2 and label3 start disabled, and chkmanual has no handler, so its state reaches the file
    /// only through Button_simpan_Click.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle cs_size_layanan = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager t3 = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm3));
        this.cb_skrining = new System.Windows.Forms.CheckBox();
        this.cb_nomor_usia = new System.Windows.Forms.CheckBox();
        this.cb_nomor_kamar = new System.Windows.Forms.CheckBox();
        this.button_simpan = new System.Windows.Forms.Button();
        this.label4 = new System.Windows.Forms.Label();
        this.t2 = new System.Windows.Forms.TextBox();
        this.label3 = new System.Windows.Forms.Label();
        this.dataGridView1 = new System.Windows.Forms.DataGridView();
        this.label1 = new System.Windows.Forms.Label();
        this.txtdept = new System.Windows.Forms.TextBox();
        this.button_add = new System.Windows.Forms.Button();
        this.button_batal = new System.Windows.Forms.Button();
        this.txtkd_dep = new System.Windows.Forms.TextBox();
        this.hapuskelas = new System.Windows.Forms.Button();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.label5 = new System.Windows.Forms.Label();
        this.chkmanual = new System.Windows.Forms.CheckBox();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.txt_ge = new System.Windows.Forms.TextBox();
        this.lblge = new System.Windows.Forms.Label();
        this.txt_gc = new System.Windows.Forms.TextBox();
        this.lblgc = new System.Windows.Forms.Label();
        this.txt_gi = new System.Windows.Forms.TextBox();
        this.lblgi = new System.Windows.Forms.Label();
        this.txt_grid = new System.Windows.Forms.TextBox();
        this.lblgrid = new System.Windows.Forms.Label();

        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.groupBox1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.groupBox3.SuspendLayout();
        this.SuspendLayout();
        // 
        // cb_skrining
        // 
        this.cb_skrining.AutoSize = true;
        this.cb_skrining.BackColor = System.Drawing.Color.Transparent;
        this.cb_skrining.Location = new System.Drawing.Point(16, 94);
        this.cb_skrining.Name = StringResolver.Resolve(-1551266246);
        this.cb_skrining.Size = new System.Drawing.Size(132, 17);
        this.cb_skrining.TabIndex = 20;
        this.cb_skrining.Text = StringResolver.Resolve(-1551266368);
        this.cb_skrining.UseVisualStyleBackColor = false;
        this.cb_skrining.CheckedChanged += new System.EventHandler(this.cb_skrining_CheckedChanged);
        // 
        // cb_nomor_usia
        // 
        this.cb_nomor_usia.AutoSize = true;
        this.cb_nomor_usia.BackColor = System.Drawing.Color.Transparent;
        this.cb_nomor_usia.Location = new System.Drawing.Point(16, 47);
        this.cb_nomor_usia.Name = StringResolver.Resolve(-1551266313);
        this.cb_nomor_usia.Size = new System.Drawing.Size(235, 17);
        this.cb_nomor_usia.TabIndex = 18;
        this.cb_nomor_usia.Text = StringResolver.Resolve(-1551266402);
        this.cb_nomor_usia.UseVisualStyleBackColor = false;
        this.cb_nomor_usia.CheckedChanged += new System.EventHandler(this.Cb_Tgl_CheckedTglChanged);
        // 
        // cb_nomor_kamar
        // 
        this.cb_nomor_kamar.AutoSize = true;
        this.cb_nomor_kamar.BackColor = System.Drawing.Color.Transparent;
        this.cb_nomor_kamar.Location = new System.Drawing.Point(16, 19);
        this.cb_nomor_kamar.Name = StringResolver.Resolve(-1551266463);
        this.cb_nomor_kamar.Size = new System.Drawing.Size(177, 17);
        this.cb_nomor_kamar.TabIndex = 17;
        this.cb_nomor_kamar.Text = StringResolver.Resolve(-1551266545);
        this.cb_nomor_kamar.UseVisualStyleBackColor = false;
        this.cb_nomor_kamar.CheckedChanged += new System.EventHandler(this.Cb_Tgl_CheckedChanged);
        // 
        // button_simpan
        // 
        this.button_simpan.BackColor = System.Drawing.Color.SkyBlue;
        this.button_simpan.Location = new System.Drawing.Point(122, 219);
        this.button_simpan.Name = StringResolver.Resolve(-1551270274);
        this.button_simpan.Size = new System.Drawing.Size(159, 23);
        this.button_simpan.TabIndex = 16;
        this.button_simpan.Text = StringResolver.Resolve(-1551266612);
        this.button_simpan.UseVisualStyleBackColor = false;
        this.button_simpan.Click += new System.EventHandler(this.Button_simpan_Click);
        // 
        // label4
        // 
        this.label4.BackColor = System.Drawing.Color.Transparent;
        this.label4.ForeColor = System.Drawing.Color.DarkGray;
        this.label4.Location = new System.Drawing.Point(13, 67);
        this.label4.Name = StringResolver.Resolve(-1551278183);
        this.label4.Size = new System.Drawing.Size(268, 15);
        this.label4.TabIndex = 14;
        this.label4.Text = StringResolver.Resolve(-1551266569);
        // 
        // t2
        // 
        this.t2.Enabled = false;
        this.t2.Location = new System.Drawing.Point(16, 137);
        this.t2.Name = StringResolver.Resolve(-1551266627);
        this.t2.Size = new System.Drawing.Size(265, 20);
        this.t2.TabIndex = 5;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.BackColor = System.Drawing.Color.Transparent;
        this.label3.Enabled = false;
        this.label3.Location = new System.Drawing.Point(13, 121);
        this.label3.Name = StringResolver.Resolve(-1551284067);
        this.label3.Size = new System.Drawing.Size(239, 13);
        this.label3.TabIndex = 4;
        this.label3.Text = StringResolver.Resolve(-1551266746);
        // 
        // dataGridView1
        // 
        this.dataGridView1.AllowUserToResizeColumns = false;
        this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
        this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.dataGridView1.ColumnHeadersHeight = 40;
        this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        cs_size_layanan.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        cs_size_layanan.BackColor = System.Drawing.SystemColors.Window;
        cs_size_layanan.Font = new System.Drawing.Font(StringResolver.Resolve(-1551271258), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        cs_size_layanan.ForeColor = System.Drawing.SystemColors.ControlText;
        cs_size_layanan.Padding = new System.Windows.Forms.Padding(5);
        cs_size_layanan.SelectionBackColor = System.Drawing.Color.YellowGreen;
        cs_size_layanan.SelectionForeColor = System.Drawing.Color.Black;
        cs_size_layanan.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dataGridView1.DefaultCellStyle = cs_size_layanan;
        this.dataGridView1.GridColor = System.Drawing.Color.White;
        this.dataGridView1.Location = new System.Drawing.Point(16, 56);
        this.dataGridView1.MultiSelect = false;
        this.dataGridView1.Name = StringResolver.Resolve(-1551266753);
        this.dataGridView1.ReadOnly = true;
        this.dataGridView1.RowHeadersVisible = false;
        this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView1.Size = new System.Drawing.Size(304, 344);
        this.dataGridView1.TabIndex = 54;
        this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.Location = new System.Drawing.Point(13, 29);
        this.label1.Name = StringResolver.Resolve(-1551274065);
        this.label1.Size = new System.Drawing.Size(53, 13);
        this.label1.TabIndex = 55;
        this.label1.Text = StringResolver.Resolve(-1551267829);
        // 
        // txtdept
        // 
        this.txtdept.Location = new System.Drawing.Point(72, 26);
        this.txtdept.Name = StringResolver.Resolve(-1551268921);
        this.txtdept.Size = new System.Drawing.Size(168, 20);
        this.txtdept.TabIndex = 56;
        // 
        // button_add
        // 
        this.button_add.BackColor = System.Drawing.Color.SkyBlue;
        this.button_add.Location = new System.Drawing.Point(246, 24);
        this.button_add.Name = StringResolver.Resolve(-1551289138);
        this.button_add.Size = new System.Drawing.Size(74, 23);
        this.button_add.TabIndex = 57;
        this.button_add.Text = StringResolver.Resolve(-1551290797);
        this.button_add.UseVisualStyleBackColor = false;
        this.button_add.Click += new System.EventHandler(this.Button_add_Click);
        // 
        // button_batal
        // 
        this.button_batal.BackColor = System.Drawing.Color.SkyBlue;
        this.button_batal.Location = new System.Drawing.Point(179, 408);
        this.button_batal.Name = StringResolver.Resolve(-1551289065);
        this.button_batal.Size = new System.Drawing.Size(74, 23);
        this.button_batal.TabIndex = 60;
        this.button_batal.Text = StringResolver.Resolve(-1551288591);
        this.button_batal.UseVisualStyleBackColor = false;
        this.button_batal.Click += new System.EventHandler(this.button_batal_Click);
        // 
        // txtkd_dep
        // 
        this.txtkd_dep.Location = new System.Drawing.Point(15, 410);
        this.txtkd_dep.Name = StringResolver.Resolve(-1551268885);
        this.txtkd_dep.Size = new System.Drawing.Size(158, 20);
        this.txtkd_dep.TabIndex = 59;
        // 
        // hapuskelas
        // 
        this.hapuskelas.BackColor = System.Drawing.Color.LightPink;
        this.hapuskelas.Location = new System.Drawing.Point(259, 408);
        this.hapuskelas.Name = StringResolver.Resolve(-1551291516);
        this.hapuskelas.Size = new System.Drawing.Size(60, 23);
        this.hapuskelas.TabIndex = 61;
        this.hapuskelas.Text = StringResolver.Resolve(-1551293492);
        this.hapuskelas.UseVisualStyleBackColor = false;
        this.hapuskelas.Click += new System.EventHandler(this.hapuskelas_Click);
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.label5);
        this.groupBox1.Controls.Add(this.chkmanual);
        this.groupBox1.Controls.Add(this.cb_nomor_kamar);
        this.groupBox1.Controls.Add(this.label4);
        this.groupBox1.Controls.Add(this.button_simpan);
        this.groupBox1.Controls.Add(this.t2);
        this.groupBox1.Controls.Add(this.label3);
        this.groupBox1.Controls.Add(this.cb_nomor_usia);
        this.groupBox1.Controls.Add(this.cb_skrining);
        this.groupBox1.Location = new System.Drawing.Point(12, 12);
        this.groupBox1.Name = StringResolver.Resolve(-1551283831);
        this.groupBox1.Size = new System.Drawing.Size(287, 248);
        this.groupBox1.TabIndex = 62;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = StringResolver.Resolve(-1551281786);
        // 
        // label5
        // 
        this.label5.BackColor = System.Drawing.Color.Transparent;
        this.label5.ForeColor = System.Drawing.Color.DarkGray;
        this.label5.Location = new System.Drawing.Point(13, 160);
        this.label5.Name = StringResolver.Resolve(-1551274018);
        this.label5.Size = new System.Drawing.Size(268, 15);
        this.label5.TabIndex = 22;
        this.label5.Text = StringResolver.Resolve(-1551266569);
        // 
        // chkmanual
        // 
        this.chkmanual.AutoSize = true;
        this.chkmanual.BackColor = System.Drawing.Color.Transparent;
        this.chkmanual.Location = new System.Drawing.Point(16, 189);
        this.chkmanual.Name = StringResolver.Resolve(-1551268874);
        this.chkmanual.Size = new System.Drawing.Size(234, 17);
        this.chkmanual.TabIndex = 21;
        this.chkmanual.Text = StringResolver.Resolve(-1551268949);
        this.chkmanual.UseVisualStyleBackColor = false;
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.label1);
        this.groupBox2.Controls.Add(this.dataGridView1);
        this.groupBox2.Controls.Add(this.hapuskelas);
        this.groupBox2.Controls.Add(this.txtdept);
        this.groupBox2.Controls.Add(this.button_batal);
        this.groupBox2.Controls.Add(this.button_add);
        this.groupBox2.Controls.Add(this.txtkd_dep);
        this.groupBox2.Location = new System.Drawing.Point(305, 12);
        this.groupBox2.Name = StringResolver.Resolve(-1551275719);
        this.groupBox2.Size = new System.Drawing.Size(334, 441);
        this.groupBox2.TabIndex = 63;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = StringResolver.Resolve(-1551269002);
        // 
        // groupBox3
        // 
        this.groupBox3.Controls.Add(this.txt_ge);
        this.groupBox3.Controls.Add(this.lblge);
        this.groupBox3.Controls.Add(this.txt_gc);
        this.groupBox3.Controls.Add(this.lblgc);
        this.groupBox3.Controls.Add(this.txt_gi);
        this.groupBox3.Controls.Add(this.lblgi);
        this.groupBox3.Controls.Add(this.txt_grid);
        this.groupBox3.Controls.Add(this.lblgrid);
        this.groupBox3.Location = new System.Drawing.Point(12, 284);
        this.groupBox3.Name = StringResolver.Resolve(-1551280405);
        this.groupBox3.Size = new System.Drawing.Size(287, 169);
        this.groupBox3.TabIndex = 64;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = StringResolver.Resolve(-1551269061);
        // 
        // txt_ge
        // 
        this.txt_ge.Location = new System.Drawing.Point(234, 125);
        this.txt_ge.Name = StringResolver.Resolve(-1551269162);
        this.txt_ge.Size = new System.Drawing.Size(47, 20);
        this.txt_ge.TabIndex = 7;
        this.txt_ge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_ge.TextChanged += new System.EventHandler(this.txtge);
        // 
        // lblge
        // 
        this.lblge.AutoSize = true;
        this.lblge.Location = new System.Drawing.Point(13, 128);
        this.lblge.Name = StringResolver.Resolve(-1551278226);
        this.lblge.Size = new System.Drawing.Size(206, 13);
        this.lblge.TabIndex = 6;
        this.lblge.Text = StringResolver.Resolve(-1551269122);
        // 
        // txt_gc
        // 
        this.txt_gc.Location = new System.Drawing.Point(234, 92);
        this.txt_gc.Name = StringResolver.Resolve(-1551269309);
        this.txt_gc.Size = new System.Drawing.Size(47, 20);
        this.txt_gc.TabIndex = 5;
        this.txt_gc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_gc.TextChanged += new System.EventHandler(this.txtgc);
        // 
        // lblgc
        // 
        this.lblgc.AutoSize = true;
        this.lblgc.Location = new System.Drawing.Point(13, 95);
        this.lblgc.Name = StringResolver.Resolve(-1551278129);
        this.lblgc.Size = new System.Drawing.Size(191, 13);
        this.lblgc.TabIndex = 4;
        this.lblgc.Text = StringResolver.Resolve(-1551269269);
        // 
        // txt_gi
        // 
        this.txt_gi.Location = new System.Drawing.Point(234, 59);
        this.txt_gi.Name = StringResolver.Resolve(-1551269316);
        this.txt_gi.Size = new System.Drawing.Size(47, 20);
        this.txt_gi.TabIndex = 3;
        this.txt_gi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_gi.TextChanged += new System.EventHandler(this.txtgi);
        // 
        // lblgi
        // 
        this.lblgi.AutoSize = true;
        this.lblgi.Location = new System.Drawing.Point(13, 62);
        this.lblgi.Name = StringResolver.Resolve(-1551283801);
        this.lblgi.Size = new System.Drawing.Size(194, 13);
        this.lblgi.TabIndex = 2;
        this.lblgi.Text = StringResolver.Resolve(-1551269436);
        // 
        // txt_grid
        // 
        this.txt_grid.Location = new System.Drawing.Point(234, 26);
        this.txt_grid.Name = StringResolver.Resolve(-1551269463);
        this.txt_grid.Size = new System.Drawing.Size(47, 20);
        this.txt_grid.TabIndex = 1;
        this.txt_grid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_grid.TextChanged += new System.EventHandler(this.txtgrid);
        // 
        // lblgrid
        // 
        this.lblgrid.AutoSize = true;
        this.lblgrid.Location = new System.Drawing.Point(13, 29);
        this.lblgrid.Name = StringResolver.Resolve(-1551283999);
        this.lblgrid.Size = new System.Drawing.Size(215, 13);
        this.lblgrid.TabIndex = 0;
        this.lblgrid.Text = StringResolver.Resolve(-1551269455);
        // 
        // SettingsForm3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(646, 465);
        this.Controls.Add(this.groupBox3);
        this.Controls.Add(this.groupBox2);
        this.Controls.Add(this.groupBox1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(t3.GetObject(StringResolver.Resolve(-1551284159))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.Resolve(-1551296378);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringResolver.Resolve(-1551281786);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.Load_Setting);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        this.ResumeLayout(false);
    }
}
