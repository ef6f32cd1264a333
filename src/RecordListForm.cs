/*
 * A borderless form lists one day's records in a grid, filtered by a date picker and an optional
 * search box, and offers refresh, report, new-record, edit and delete-day actions. On Load it
 * applies the shared font, reads an ini value into pos_broj_u_kasi_1, sizes itself from MainForm3,
 * fills the grid and updates the row count label. ispuni_datagrid_porudzbine is the only way the
 * grid is refilled: the date picker, the refresh and search buttons, Enter in the search box and
 * the delete action all call it. A cell click stores column 1 of the clicked row in
 * promeni_narudzbu, and the edit button and a double click pass that value to RecordEditorForm.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;//za konekciju sa bazom u online mode-u
using System.Data;
using System.Runtime.InteropServices;
using System.Text;//za citanje i pisanje ini fajla
using System.IO.Ports;
using System.Data.OleDb;
using System.Diagnostics;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Management;
using System.ComponentModel;

public sealed class RecordListForm : Form
{
    private IContainer components = null;
    private GroupBox groupBox1;
    private DateTimePicker dtp_promena;
    private DataGridView dtg_porudzbine;
    private Button btn_osvezi;
    private TextBox txt_pretrga;
    private Button btn_izvestaj;
    private Button btn_nova_promena;
    private Panel panel1;
    private Label lbl_br_promena;
    private ToolTip toolTip1;
    private Button btn_trazi;
    private Button btn_brisi_dan;
    private Button btn_promena;

    [DllImport("kernel32")]//za pisanje u ini fajl
    private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

    [DllImport("kernel32")]//za citanje is ini fajla
    private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

    /// <summary>
    /// Receives the ini value read in RecordListForm_Load. Its text goes into every grid query, so
    /// it must be filled before the first ispuni_datagrid_porudzbine call. Capacity 255 matches the
    /// size passed to GetPrivateProfileString, which truncates longer values.
    /// </summary>
    StringBuilder pos_broj_u_kasi_1 = new StringBuilder(255);
    /// <summary>
    /// Holds column 1 of the last clicked row and is empty until a cell is clicked;
    /// btn_promena_click treats empty as no selection. A refill does not clear it, so it can name a
    /// row the grid no longer shows.
    /// </summary>
    string promeni_narudzbu = string.Empty;

    public RecordListForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Applies the same font rule as in LoginForm2 and logs the stack trace on failure.
    /// </summary>
    private void prazan_form()
    {
        try
        {
            if ((AccountForm.FontName.Length != 0) && (AccountForm.FontName != StringResolver.Resolve(-1551283737)) && (AccountForm.FontOption == StringResolver.Resolve(-1551283715)))
            {
                this.Font = new Font(AccountForm.FontName, 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));//postavlja font na formu
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void RecordListForm_Load(object sender, EventArgs e)
    {
        try
        {
            prazan_form();

            // Reads from the ini file next to the executable with an empty default, so a missing
            // file or key leaves pos_broj_u_kasi_1 empty and the queries get empty text in that
            // slot.
            GetPrivateProfileString(StringResolver.Resolve(-1551273685), StringResolver.Resolve(-1551300533), string.Empty, pos_broj_u_kasi_1, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));

            velicina_forme();

            ispuni_datagrid_porudzbine();

            // ispuni_datagrid_porudzbine already updates the label when it succeeds; this call
            // also refreshes the label when the fill failed and was logged.
            postavi_br_rows_u_datagrid();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void postavi_br_rows_u_datagrid()//metoda koja postavlja broj rows-a u datagrid label
    {
        try
        {
            // AllowUserToAddRows is false, so Rows.Count has no placeholder new row and equals the
            // number of bound records.
            lbl_br_promena.Text = StringResolver.Resolve(-1551300524) + dtg_porudzbine.Rows.Count.ToString() + StringResolver.Resolve(-1551300599);
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void velicina_forme()
    {
        try
        {
            // The form is 10 px shorter than MainForm3's content area, and the grid is 10 px
            // narrower and 80 px shorter, which leaves room below it for the label and button
            // panel. For a 1000 by 600 area the form is 1000 by 590 and the grid 990 by 520.
            this.Width = MainForm3.ContentWidth;//velicina forme
            this.Height = MainForm3.ContentHeight - 10;

            dtg_porudzbine.Width = MainForm3.ContentWidth - 10;
            dtg_porudzbine.Height = MainForm3.ContentHeight - 80;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Chooses one of three query shapes from the search box, fills a new DataSet and binds its
    /// first table to the grid. All three shapes share a prefix built from pos_broj_u_kasi_1,
    /// SqlFragments.kb and the picker's year, month and day, and they differ only in their closing
    /// fragments. Text of one or two characters that is not the placeholder matches no branch, so
    /// pos_sql stays empty, Fill throws, the error is logged and the grid keeps its previous rows.
    /// </summary>
    private void ispuni_datagrid_porudzbine()
    {
        try
        {
            string pos_sql = string.Empty;
            // The connection is never opened here because Fill opens a closed connection itself
            // and closes it again afterwards.
            SqlConnection veza = new SqlConnection(ConnectionSettings.BuildConnectionString());//konekcija sa online bazom

            pos_sql = string.Empty;//prazan string
            // The designer's placeholder text counts as no search and gives the date-only query.
            if (txt_pretrga.Text == StringResolver.Resolve(-1551300603)) //ako je default text ispisati
            {
                object[] elementoph = { StringResolver.Resolve(-1551273764), pos_broj_u_kasi_1.ToString(), StringResolver.Resolve(-1551283278), SqlFragments.kb, StringResolver.Resolve(-1551300548), dtp_promena.Value.Year, StringResolver.Resolve(-1551277389), dtp_promena.Value.Month, StringResolver.Resolve(-1551277389), dtp_promena.Value.Day, StringResolver.Resolve(-1551298924) };
                pos_sql = string.Concat(elementoph);
            }
            else if (txt_pretrga.Text.Length >= 3)
            {
                string pretraga = txt_pretrga.Text.Replace("'", "''");
                object[] elementoph = { StringResolver.Resolve(-1551273764), pos_broj_u_kasi_1.ToString(), StringResolver.Resolve(-1551283278), SqlFragments.kb, StringResolver.Resolve(-1551300548), dtp_promena.Value.Year, StringResolver.Resolve(-1551277389), dtp_promena.Value.Month, StringResolver.Resolve(-1551277389), dtp_promena.Value.Day, StringResolver.Resolve(-1551298980), pretraga, StringResolver.Resolve(-1551299067), pretraga, StringResolver.Resolve(-1551299024), pretraga, StringResolver.Resolve(-1551299093), pretraga, StringResolver.Resolve(-1551299199) };
                pos_sql = string.Concat(elementoph);
            }
            else if (txt_pretrga.Text == string.Empty)
            {
                object[] elementoph = { StringResolver.Resolve(-1551273764), pos_broj_u_kasi_1.ToString(), StringResolver.Resolve(-1551283278), SqlFragments.kb, StringResolver.Resolve(-1551300548), dtp_promena.Value.Year, StringResolver.Resolve(-1551277389), dtp_promena.Value.Month, StringResolver.Resolve(-1551277389), dtp_promena.Value.Day, StringResolver.Resolve(-1551299138) };
                pos_sql = string.Concat(elementoph);
            }

            SqlDataAdapter pos_data_adapter = new SqlDataAdapter(pos_sql, veza);

            DataSet dataSet = new DataSet();
            // The DataSet is new, so Tables[0] is the table this Fill creates.
            pos_data_adapter.Fill(dataSet, StringResolver.Resolve(-1551272016));

            dtg_porudzbine.DataSource = dataSet.Tables[0];

            // Columns are addressed by position, so the query must return at least six columns in
            // a fixed order. With fewer columns, this throws after the data is already bound, and
            // the error is logged.
            dtg_porudzbine.Columns[0].Visible = false;//sakriti redni broj
            dtg_porudzbine.Columns[1].HeaderText = StringResolver.Resolve(-1551299231);
            dtg_porudzbine.Columns[2].HeaderText = StringResolver.Resolve(-1551299211);
            dtg_porudzbine.Columns[3].HeaderText = StringResolver.Resolve(-1551299288);
            dtg_porudzbine.Columns[4].HeaderText = StringResolver.Resolve(-1551299265);
            dtg_porudzbine.Columns[5].HeaderText = StringResolver.Resolve(-1551299379);

            postavi_br_rows_u_datagrid();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void dtp_promena_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            ispuni_datagrid_porudzbine();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void btn_osvezi_Click(object sender, EventArgs e)
    {
        try
        {
            ispuni_datagrid_porudzbine();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void txt_pretrga_Click(object sender, EventArgs e)//brise default text
    {
        try
        {
            // Clears only the placeholder text; anything the user has typed is left alone.
            if (txt_pretrga.Text == StringResolver.Resolve(-1551300603))
            {
                txt_pretrga.Text = string.Empty;
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void btn_izvestaj_Click(object sender, EventArgs e)//otvaranje izvestaja za izabrani dan
    {
        try
        {
            ReportForm izvestaj = new ReportForm();
            // ReportDate is static on ReportForm and is set before Show.
            ReportForm.ReportDate = dtp_promena.Value;
            izvestaj.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void dtg_porudzbine_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // A click on a column header gives RowIndex -1, so Rows[-1] throws, the error is
            // logged and promeni_narudzbu keeps its old value; a null cell also throws here.
            promeni_narudzbu = dtg_porudzbine.Rows[e.RowIndex].Cells[1].Value.ToString();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void btn_nova_promena_Click(object sender, EventArgs e)//btn koji otvara formu za promenu materijalnog stanja
    {
        try
        {
            RecordEditorForm promeni = new RecordEditorForm();
            promeni.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void tolTipTxtBoxPretraga(object sender, EventArgs e)
    {
        try
        {
            // Runs on every hover and replaces the tooltip with the same text each time.
            toolTip1.SetToolTip(txt_pretrga, StringResolver.Resolve(-1551299374));
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void txt_pretrga_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            // Only Enter starts a search; other keys are typed into the box as usual.
            if (e.KeyChar == (char)Keys.Enter)
            {
                ispuni_datagrid_porudzbine();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void btn_trazi_Click(object sender, EventArgs e)
    {
        try
        {
            ispuni_datagrid_porudzbine();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Asks a three-way question about the picked date. Yes runs a statement built from that date's
    /// year, month and day, No runs a fixed statement that uses no form values, and Cancel only
    /// shows a message. Each database branch shows its confirmation only after its statement
    /// succeeds. The grid is refilled in every case, including Cancel, unless an exception jumps to
    /// the catch.
    /// </summary>
    private void btn_brisi_dan_Click(object sender, EventArgs e)//btn koji brise dan promene u restoranu
    {
        try
        {
            DialogResult dr = MessageBox.Show(dtp_promena.Value.ToShortDateString() + StringResolver.Resolve(-1551299407), StringResolver.Resolve(-1551301814), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.Yes)
            {
                using (SqlConnection veza = new SqlConnection(ConnectionSettings.BuildConnectionString())) //konekcija sa online bazom
                {
                    veza.Open();
                    string komanda_birsi;

                    // Date parts are appended without padding, as in the grid query, and the
                    // picker's time of day is ignored.
                    object[] elementiob = { StringResolver.Resolve(-1551301781), dtp_promena.Value.Year, StringResolver.Resolve(-1551277389), dtp_promena.Value.Month, StringResolver.Resolve(-1551277389), dtp_promena.Value.Day, StringResolver.Resolve(-1551301841) };
                    komanda_birsi = string.Concat(elementiob);
                    SqlCommand komanda = new SqlCommand(komanda_birsi, veza);

                    komanda.ExecuteNonQuery();
                    veza.Close();//zatvaranje online konekcije
                }
                MessageBox.Show(dtp_promena.Value.ToShortDateString() + StringResolver.Resolve(-1551301833), StringResolver.Resolve(-1551280824), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (dr == DialogResult.No)
            {
                using (SqlConnection veza = new SqlConnection(ConnectionSettings.BuildConnectionString())) //konekcija sa online bazom
                {
                    veza.Open();

                    SqlCommand komanda = new SqlCommand(StringResolver.Resolve(-1551301998), veza);
                    komanda.ExecuteNonQuery();

                    veza.Close();//zatvaranje online konekcije
                }

                MessageBox.Show(StringResolver.Resolve(-1551301966), StringResolver.Resolve(-1551280824), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (dr == DialogResult.Cancel)
            {
                MessageBox.Show(StringResolver.Resolve(-1551302127), StringResolver.Resolve(-1551302206), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            ispuni_datagrid_porudzbine();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void btn_promena_click(object sender, EventArgs e)//btn koji otvara promenu naruzdbine
    {
        try
        {
            // An empty value means no cell has been clicked since the form opened.
            if (promeni_narudzbu != string.Empty)
            {
                RecordEditorForm idi_promeni = new RecordEditorForm(); //otvara formu za promenu materijalnog stanja
                // NameBox is filled before Show, so the value is already there when the editor's
                // Load runs.
                idi_promeni.NameBox.Text = promeni_narudzbu;
                idi_promeni.Show();//pokretanje nove forme
            }
            else
            {
                MessageBox.Show(StringResolver.Resolve(-1551302161), StringResolver.Resolve(-1551275552), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        } 
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void dtg_porudzbine_CellDoubleClick(object sender, DataGridViewCellEventArgs e)//otvaranje promene duplim klikom
    {
        try
        {
            // This reads the value the same way as CellClick, so a double click on a header
            // (RowIndex -1) throws before any editor opens.
            promeni_narudzbu = dtg_porudzbine.Rows[e.RowIndex].Cells[1].Value.ToString(); //pribavljanje broja narudzbine iz dgv

            RecordEditorForm idi_promeni = new RecordEditorForm(); //otvara formu za promenu materijalnog stanja
            idi_promeni.NameBox.Text = promeni_narudzbu;
            idi_promeni.Show();//pokretanje nove forme
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordListForm));
        this.groupBox1 = new GroupBox();
        this.btn_trazi = new Button();
        this.lbl_br_promena = new Label();
        this.txt_pretrga = new TextBox();
        this.panel1 = new Panel();
        this.btn_promena = new Button();
        this.btn_brisi_dan = new Button();
        this.btn_nova_promena = new Button();
        this.dtp_promena = new DateTimePicker();
        this.btn_izvestaj = new Button();
        this.btn_osvezi = new Button();
        this.dtg_porudzbine = new DataGridView();
        this.toolTip1 = new ToolTip(this.components);
        this.groupBox1.SuspendLayout();
        this.panel1.SuspendLayout();
        ((ISupportInitialize)(this.dtg_porudzbine)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.BackColor = Color.Transparent;
        this.groupBox1.Controls.Add(this.btn_trazi);
        this.groupBox1.Controls.Add(this.lbl_br_promena);
        this.groupBox1.Controls.Add(this.txt_pretrga);
        this.groupBox1.Controls.Add(this.panel1);
        this.groupBox1.Controls.Add(this.dtg_porudzbine);
        this.groupBox1.Dock = DockStyle.Fill;
        this.groupBox1.Location = new Point(0, 0);
        this.groupBox1.Name = StringResolver.Resolve(-1551283831);
        this.groupBox1.Size = new Size(918, 520);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        // 
        // btn_trazi
        // 
        this.btn_trazi.BackColor = Color.WhiteSmoke;
        this.btn_trazi.Location = new Point(136, 0);
        this.btn_trazi.Name = StringResolver.Resolve(-1551302228);
        this.btn_trazi.Size = new Size(57, 23);
        this.btn_trazi.TabIndex = 61;
        this.btn_trazi.Text = StringResolver.Resolve(-1551299849);
        this.btn_trazi.UseVisualStyleBackColor = false;
        this.btn_trazi.Click += new EventHandler(this.btn_trazi_Click);
        // 
        // lbl_br_promena
        // 
        this.lbl_br_promena.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.lbl_br_promena.AutoSize = true;
        this.lbl_br_promena.Location = new Point(6, 492);
        this.lbl_br_promena.Name = StringResolver.Resolve(-1551302210);
        this.lbl_br_promena.Size = new Size(109, 13);
        this.lbl_br_promena.TabIndex = 58;
        this.lbl_br_promena.Text = StringResolver.Resolve(-1551302335);
        // 
        // txt_pretrga
        // 
        this.txt_pretrga.ForeColor = Color.DimGray;
        this.txt_pretrga.Location = new Point(6, 2);
        this.txt_pretrga.Name = StringResolver.Resolve(-1551302282);
        this.txt_pretrga.Size = new Size(130, 20);
        this.txt_pretrga.TabIndex = 3;
        this.txt_pretrga.Text = StringResolver.Resolve(-1551300603);
        this.txt_pretrga.Click += new EventHandler(this.txt_pretrga_Click);
        this.txt_pretrga.KeyPress += new KeyPressEventHandler(this.txt_pretrga_KeyPress);
        this.txt_pretrga.MouseHover += new EventHandler(this.tolTipTxtBoxPretraga);
        // 
        // panel1
        // 
        this.panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.panel1.BackColor = Color.Transparent;
        this.panel1.Controls.Add(this.btn_promena);
        this.panel1.Controls.Add(this.btn_brisi_dan);
        this.panel1.Controls.Add(this.btn_nova_promena);
        this.panel1.Controls.Add(this.dtp_promena);
        this.panel1.Controls.Add(this.btn_izvestaj);
        this.panel1.Controls.Add(this.btn_osvezi);
        this.panel1.Location = new Point(194, 484);
        this.panel1.Name = StringResolver.Resolve(-1551302393);
        this.panel1.Size = new Size(717, 30);
        this.panel1.TabIndex = 57;
        // 
        // btn_promena
        // 
        this.btn_promena.BackColor = Color.SkyBlue;
        this.btn_promena.Location = new Point(229, 3);
        this.btn_promena.Name = StringResolver.Resolve(-1551302379);
        this.btn_promena.Size = new Size(118, 23);
        this.btn_promena.TabIndex = 58;
        this.btn_promena.Text = StringResolver.Resolve(-1551302350);
        this.btn_promena.UseVisualStyleBackColor = false;
        this.btn_promena.Click += new EventHandler(this.btn_promena_click);
        // 
        // btn_brisi_dan
        // 
        this.btn_brisi_dan.BackColor = Color.LightPink;
        this.btn_brisi_dan.Location = new Point(9, 3);
        this.btn_brisi_dan.Name = StringResolver.Resolve(-1551302441);
        this.btn_brisi_dan.Size = new Size(90, 23);
        this.btn_brisi_dan.TabIndex = 57;
        this.btn_brisi_dan.Text = StringResolver.Resolve(-1551301814);
        this.btn_brisi_dan.UseVisualStyleBackColor = false;
        this.btn_brisi_dan.Click += new EventHandler(this.btn_brisi_dan_Click);
        // 
        // btn_nova_promena
        // 
        this.btn_nova_promena.BackColor = Color.SkyBlue;
        this.btn_nova_promena.Location = new Point(105, 3);
        this.btn_nova_promena.Name = StringResolver.Resolve(-1551302404);
        this.btn_nova_promena.Size = new Size(118, 23);
        this.btn_nova_promena.TabIndex = 56;
        this.btn_nova_promena.Text = StringResolver.Resolve(-1551302524);
        this.btn_nova_promena.UseVisualStyleBackColor = false;
        this.btn_nova_promena.Click += new EventHandler(this.btn_nova_promena_Click);
        // 
        // dtp_promena
        // 
        this.dtp_promena.Location = new Point(353, 5);
        this.dtp_promena.Name = StringResolver.Resolve(-1551302489);
        this.dtp_promena.Size = new Size(200, 20);
        this.dtp_promena.TabIndex = 0;
        this.dtp_promena.ValueChanged += new EventHandler(this.dtp_promena_ValueChanged);
        // 
        // btn_izvestaj
        // 
        this.btn_izvestaj.BackColor = Color.DarkGray;
        this.btn_izvestaj.Location = new Point(559, 3);
        this.btn_izvestaj.Name = StringResolver.Resolve(-1551283961);
        this.btn_izvestaj.Size = new Size(75, 23);
        this.btn_izvestaj.TabIndex = 55;
        this.btn_izvestaj.Text = StringResolver.Resolve(-1551283926);
        this.btn_izvestaj.UseVisualStyleBackColor = false;
        this.btn_izvestaj.Click += new EventHandler(this.btn_izvestaj_Click);
        // 
        // btn_osvezi
        // 
        this.btn_osvezi.BackColor = Color.DarkGray;
        this.btn_osvezi.Location = new Point(640, 3);
        this.btn_osvezi.Name = StringResolver.Resolve(-1551299869);
        this.btn_osvezi.Size = new Size(75, 23);
        this.btn_osvezi.TabIndex = 54;
        this.btn_osvezi.Text = StringResolver.Resolve(-1551299849);
        this.btn_osvezi.UseVisualStyleBackColor = false;
        this.btn_osvezi.Click += new EventHandler(this.btn_osvezi_Click);
        // 
        // dtg_porudzbine
        // 
        this.dtg_porudzbine.AllowUserToAddRows = false;
        this.dtg_porudzbine.AllowUserToResizeColumns = false;
        this.dtg_porudzbine.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.dtg_porudzbine.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.dtg_porudzbine.BackgroundColor = Color.White;
        this.dtg_porudzbine.BorderStyle = BorderStyle.Fixed3D;
        this.dtg_porudzbine.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        this.dtg_porudzbine.ColumnHeadersHeight = 40;
        this.dtg_porudzbine.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = SystemColors.Window;
        dataGridViewCellStyle1.Font = new Font(StringResolver.Resolve(-1551271258), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle1.Padding = new Padding(9);//uvlacenje celija
        dataGridViewCellStyle1.SelectionBackColor = Color.YellowGreen;
        dataGridViewCellStyle1.SelectionForeColor = Color.Black;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
        this.dtg_porudzbine.DefaultCellStyle = dataGridViewCellStyle1;
        this.dtg_porudzbine.GridColor = Color.White;
        this.dtg_porudzbine.Location = new Point(6, 26);
        this.dtg_porudzbine.MultiSelect = false;
        this.dtg_porudzbine.Name = StringResolver.Resolve(-1551299658);
        this.dtg_porudzbine.ReadOnly = true;
        this.dtg_porudzbine.RowHeadersVisible = false;
        this.dtg_porudzbine.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dtg_porudzbine.Size = new Size(906, 451);
        this.dtg_porudzbine.TabIndex = 53;
        this.dtg_porudzbine.CellDoubleClick += new DataGridViewCellEventHandler(this.dtg_porudzbine_CellDoubleClick);
        this.dtg_porudzbine.CellClick += new DataGridViewCellEventHandler(this.dtg_porudzbine_CellClick);
        // 
        // RecordListForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(918, 520);
        this.Controls.Add(this.groupBox1);
        this.FormBorderStyle = FormBorderStyle.None;
        this.Icon = ((Icon)(resources.GetObject(StringResolver.Resolve(-1551284159))));
        this.Name = StringResolver.Resolve(-1551284757);
        this.Text = StringResolver.Resolve(-1551282155);
        this.Load += new EventHandler(this.RecordListForm_Load);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.panel1.ResumeLayout(false);
        ((ISupportInitialize)(this.dtg_porudzbine)).EndInit();
        this.ResumeLayout(false);
    }
}
