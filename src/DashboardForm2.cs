/*
 * Runs a maximized point-of-sale style dashboard. The left panel gets one clickable picture tile
 * per row of a table query, and the right panel shows the signed-in user, a role icon, the running
 * total and the current transaction's item rows. State passes through static fields on MainForm3:
 * ThirdText is both the admin lookup key and the id_meja filter, FifthText holds the role,
 * SixthText holds a branch and later a transaction id, and FourthText holds the chosen tile or
 * grid row id. Tile and button clicks change transaksi_msh rows, then refresh the grid, the total
 * label and the status row in that order. Every method that does work catches and logs its own
 * exceptions, so one failed step does not stop the steps after it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

public sealed class DashboardForm2 : Form
{
    [System.Runtime.InteropServices.DllImport("kernel32")]
    private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

    /// <summary>
    /// Reads one INI value into the caller's buffer, taking at most size characters and using def
    /// when the key or file is missing; settingmenu uses it to fill tipe.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32")]
    private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

    /// <summary>
    /// Holds the "type" value read from config.ini, with a capacity of 255 to match the size passed
    /// to GetPrivateProfileString. It stays empty when the key is absent. settingmenu writes it and
    /// checkoutButton_Click reads it, apart from the role that comes from the database.
    /// </summary>
    StringBuilder tipe = new StringBuilder(255);
    /// <summary>
    /// Set to 1 only after simpan_status has run its insert without an exception.
    /// </summary>
    int statusSaved;
    /// <summary>
    /// Vertical scroll position of panel3 in pixels, starting at 0 and moved in steps of 50 by the
    /// two arrow pictures.
    /// </summary>
    int scrollOffset;

    private IContainer components;
    private PictureBox pictureBox1;
    private Panel panel3;
    private Panel panel1;
    private PictureBox pictureBox4;
    private Label label3;
    private Label label5;
    private DataGridView dataGridView1;
    private Button button3;
    private Button button2;
    private Button checkoutButton;
    private Label label4;
    private Button reportButton;
    private Button button6;
    private PictureBox pictureBox6;
    private PictureBox pictureBox5;

    public DashboardForm2()
    {
        // Builds the controls and wires the event handlers, including Load, which runs
        // DashboardForm2_Load once the form is first shown.
        InitializeComponent();
    }

    private void pictureBox1_Click(object sender, EventArgs e)
    {
        try
        {
            // The account form is shown before this form closes, so the switch never leaves a gap
            // with neither window open.
            AccountForm2 home = new AccountForm2();
            home.Show();
            Close();
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void DashboardForm2_Load(object sender, EventArgs e)
    {
        try
        {
            // Order matters here. settingmenu fills tipe, which checkoutButton_Click reads.
            // isi_nama_kasir sets FifthText and SixthText before the role check and the total
            // query use them.
            settingmenu();
            isi_nama_kasir();
            tampil_meja();
            // Only admin and tim users get the item grid at startup; a kasir sees an empty grid
            // until the first tile click fills it.
            if (MainForm3.FifthText == "admin" || MainForm3.FifthText == "tim") { tampil_detail1(); }
            total_harga();
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private void settingmenu()
    {
        try
        {
            // Reads the key "type" in section "temppos" of config.ini in the startup folder. A
            // missing file or key leaves tipe empty, which skips the admin branch and keeps
            // reportButton visible.
            GetPrivateProfileString("temppos", "type", string.Empty, tipe, 255, System.Windows.Forms.Application.StartupPath + "\\config.ini");
            if (tipe.ToString().Equals("admin"))
            {
                reportButton.Visible = false;
                // A width of 181 from x = 7 reaches x = 188, which covers the slot that
                // reportButton (x = 100, width 88) leaves.
                button6.Width = 181;
            }
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private void total_harga()
    {
        try
        {
            SqlConnection koneksi = new SqlConnection(ConnectionSettings.BuildConnectionString());
            koneksi.Open();
            // The inner query folds transaksi_msh into one row per transaction and sums each
            // line's subtotal less its percent discount; for example, subtotal 50000 with diskon
            // 10 gives 50000 / 100 * 90 = 45000. The outer query then adds those sums for the
            // id_resto taken from SixthText and the id_meja taken from ThirdText.
            string select = "select sum(oke) as total from (SELECT id_transaksi, id_meja, id_resto, data_tanggal, data_waktu, id_admin, sum(jumlah) as jumlah, sum(harga_meja) as harga, " +
                              "sum(subtotal / 100 * (100 - diskon)) as oke FROM transaksi_msh GROUP BY id_transaksi, id_meja, id_resto, data_tanggal, data_waktu, id_admin) as oke " +
                              "where id_resto = @id_resto and id_meja = @id_meja";

            SqlCommand cmd = new SqlCommand(select, koneksi);
            cmd.Parameters.AddWithValue("@id_resto", MainForm3.SixthText ?? string.Empty);
            cmd.Parameters.AddWithValue("@id_meja", MainForm3.ThirdText ?? string.Empty);
            // An aggregate with no GROUP BY returns exactly one row, so the loop body runs once.
            // When no row matches, the total is NULL, and ToString turns NULL into an empty
            // string.
            SqlDataReader hasil = cmd.ExecuteReader();
            while (hasil.Read())
            {
                // The zero case shows a bare "0" without the "Rp." and ",-" marks. ubah_status
                // strips those marks anyway, so both forms reach it as plain digits.
                if (hasil["total"].ToString() == string.Empty)
                {
                    label4.Text = "0";
                }
                else
                { label4.Text = "Rp." + hasil["total"].ToString() + ",-"; }
            }
            koneksi.Close();
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private void isi_nama_kasir()
    {
        try
        {
            SqlDataReader hasil;
            SqlConnection koneksi = new SqlConnection(ConnectionSettings.BuildConnectionString());
            koneksi.Open();
            string select = "select * from admin where id_admin=@id_admin";
            SqlCommand cmd = new SqlCommand(select, koneksi);
            // When no admin row matches, the loop body never runs and label3, FifthText and
            // SixthText keep whatever they held before.
            cmd.Parameters.AddWithValue("@id_admin", MainForm3.ThirdText ?? string.Empty);
            hasil = cmd.ExecuteReader();
            while (hasil.Read())
            {
                label3.Text = hasil["nama_admin"].ToString();
                // FifthText takes the role and SixthText the branch. A kasir click later replaces
                // SixthText with a new transaction id, and so can a tim click when SixthText is
                // empty.
                MainForm3.FifthText = hasil["type"].ToString();
                MainForm3.SixthText = hasil["cabang"].ToString();
                // Picks the role icon from the button folder; any other role leaves pictureBox4
                // empty. A missing image file throws after FifthText and SixthText are already
                // set, so the role still takes effect.
                if (hasil["type"].ToString() == "kasir") { pictureBox4.Image = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\button\\checker.png"); }
                else if (hasil["type"].ToString() == "admin") { pictureBox4.Image = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\button\\admin.png"); }
                else if (hasil["type"].ToString() == "tim") { pictureBox4.Image = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\button\\tim.png"); }
            }
            koneksi.Close();
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private void tampil_meja()
    {
        try
        {
            // Removes the previous tiles first, so a second call does not stack new tiles on top
            // of the old ones.
            panel3.Controls.Clear();
            DataSet ds;
            int x, i, y;
            SqlConnection koneksi = new SqlConnection(ConnectionSettings.BuildConnectionString());
            koneksi.Open();
            // The SQL text is joined from SqlFragments.ke and a resolved string. The loop below
            // needs the result to carry the gambar, id_meja, nama_meja and harga_meja columns.
            SqlDataAdapter da = new SqlDataAdapter(SqlFragments.ke + StringResolver.Resolve(-1551294631), koneksi);
            ds = new DataSet();
            da.Fill(ds, "Meja");
            // x gains 130 before each tile is placed. With panel3 at its 934 designer width, the
            // wrap limit is 834, so the first row holds x = 140, 270, 400, 530, 660 and 790. The
            // next step, 920, wraps to y = 150 and x = 20, and later rows then start at 20, not
            // 140.
            x = 10;
            y = 40;
            for (i = 0; i < ds.Tables["Meja"].Rows.Count; i++)
            {
                byte[] data = new byte[0];
                // A NULL gambar keeps the empty array, so the tile falls back to the default
                // picture below.
                data = ds.Tables["Meja"].Rows[i]["gambar"] as byte[] ?? data;
                // An empty array gives a zero-length stream, and the check below uses that to
                // choose the default picture.
                MemoryStream ms = new MemoryStream(data);
                Label label2 = new Label();
                // Each tile adds three controls to panel3: a name label 15 pixels above the
                // picture, the 110 x 60 picture itself, and a price label at y + 63, just under
                // the picture's bottom edge.
                panel3.Controls.Add(label2);
                PictureBox pic = new PictureBox();
                panel3.Controls.Add(pic);
                Label label1 = new Label();
                panel3.Controls.Add(label1);

                x += 130;
                if (x > (panel3.Width - 100))
                {
                    y += 110;
                    x = 20;
                }

                pic.Location = new Point(x, y);
                pic.BorderStyle = BorderStyle.FixedSingle;

                pic.Name = "kursi" + i.ToString();
                pic.Size = new Size(110, 60);
                pic.SizeMode = PictureBoxSizeMode.StretchImage;
                pic.Cursor = Cursors.Hand;
                // The row's id_meja rides on AccessibleName; pic_Click copies it into
                // MainForm3.FourthText, which the insert and quantity queries then use as the item
                // id.
                pic.AccessibleName = ds.Tables["Meja"].Rows[i]["id_meja"].ToString();
                // Every tile shares one handler, which tells the tiles apart only through the
                // sender's AccessibleName.
                pic.Click += new System.EventHandler(this.pic_Click);

                if (ms.Length != 0)
                { pic.Image = new Bitmap(ms); }
                else
                { pic.ImageLocation = System.Windows.Forms.Application.StartupPath + "\\kursi\\visit_w.png"; }
                label2.AutoSize = true;
                label2.BackColor = System.Drawing.Color.Transparent;
                label2.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
                label2.Location = new System.Drawing.Point(x, (y - 15));
                label2.Name = "label" + i.ToString();
                label2.Size = new System.Drawing.Size(8, 7);
                label2.TabIndex = 0;
                label2.Text = "label2";
                label2.Text = ds.Tables["Meja"].Rows[i]["nama_meja"].ToString();

                label1.AutoSize = true;
                label1.BackColor = System.Drawing.Color.Transparent;
                label1.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
                label1.Location = new System.Drawing.Point(x, (y + 63));
                label1.Name = "label" + i.ToString();
                label1.Size = new System.Drawing.Size(8, 7);
                label1.TabIndex = 0;
                label1.Text = "label2";
                label1.Text = ds.Tables["Meja"].Rows[i]["harga_meja"].ToString() + ",-";
            }
            // Cleanup runs only on success; when an exception occurs, the catch logs it and these
            // objects are left for the garbage collector.
            koneksi.Dispose();
            da.Dispose();
            ds.Dispose();
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }

    }
    private void pic_Click(object sender, System.EventArgs e)
    {
        try
        {
            PictureBox pic = sender as PictureBox;
            // The clicked tile's id becomes the current item id for cek_jml, insert_masakan,
            // update_jumlah and cek_harga_meja.
            MainForm3.FourthText = pic.AccessibleName;
            // A kasir gets a fresh 10-character transaction id on every click. Each click
            // therefore writes a new status row through simpan_status, records 1 with the id and
            // time through DatabaseWriter, and inserts a first line at quantity 1.
            if (MainForm3.FifthText == "kasir")
            {
                MainForm3.SixthText = RandomStringGenerator.CreateRandomString(10);
                simpan_status();
                DatabaseWriter.SaveNumber(1);
                DatabaseWriter.SaveText(MainForm3.SixthText);
                DatabaseWriter.SaveDate(DateTime.Now);
                insert_masakan();
            }
            // An admin never creates a transaction id here and works under the current SixthText.
            // An item that already has a row is incremented instead of inserted again.
            if (MainForm3.FifthText == "admin")
            {
                if (cek_jml() == false)
                {
                    insert_masakan();
                }
                else
                {

                    update_jumlah();
                }
            }
            // A tim user gets a new id only when SixthText is empty. The id comes from
            // Random.Next(1, 9999999), whose upper bound is exclusive, so it ranges from 1 to
            // 9999998. DatabaseWriter records 2 instead of 1. Otherwise the admin path is
            // followed.
            if (MainForm3.FifthText == "tim")
            {
                if (MainForm3.SixthText == string.Empty)
                {
                    Random a = new Random();
                    MainForm3.SixthText = a.Next(1, 9999999).ToString();
                    simpan_status();
                    DatabaseWriter.SaveNumber(2);
                    DatabaseWriter.SaveText(MainForm3.SixthText);
                    DatabaseWriter.SaveDate(DateTime.Now);
                    insert_masakan();
                }
                else
                {
                    if (cek_jml() == false)
                    {
                        insert_masakan();
                    }
                    else
                    {

                        update_jumlah();
                    }
                }

            }
            // Runs in this order because ubah_status reads label4, which total_harga has just
            // refreshed. The ubah_status call made inside insert_masakan or update_jumlah still
            // saw the previous total. Roles other than the three above skip straight to this
            // refresh.
            tampil_detail1();
            total_harga();
            ubah_status();
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private void ubah_status()
    {
        try
        {
            // ThirdText and SixthText go into the SQL text with their single quotes doubled by
            // EscapeLiteral, joined around a resolved fragment. The total itself is bound as a
            // parameter.
            string status = "update table_resto set status='keluar' where id_meja='" + EscapeLiteral(MainForm3.ThirdText) + StringResolver.Resolve(-1551294789) + EscapeLiteral(MainForm3.SixthText) + "'";
            SqlConnection koneksi = new SqlConnection(ConnectionSettings.BuildConnectionString());
            koneksi.Open();
            SqlCommand cmd = new SqlCommand(status, koneksi);
            cmd.Parameters.Add(StringResolver.Resolve(-1551294905), SqlDbType.Decimal);
            // Turns the display text back into a number string; for example, "Rp.45000,-" becomes
            // "45000", and "0" stays "0". A label that still holds its designer text is passed on
            // unchanged.
            string path_hasil = label4.Text.Replace("Rp.", string.Empty);
            path_hasil = path_hasil.Replace(",-", string.Empty);
            cmd.Parameters[StringResolver.Resolve(-1551294905)].Value = path_hasil;
            cmd.CommandText = status;
            cmd.ExecuteNonQuery();
            koneksi.Close();
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private void tampil_detail1()
    {
        try
        {
            // Lists the lines of the transaction in SixthText at the table in ThirdText. The
            // column order id, name, quantity, price is what the header assignments below rely on.
            String select = "select id_masakan,nama_masakan,cast(jumlah as int) as Jumlah,cast(harga_masakan as money) as Harga from transaksi_msh where id_transaksi=@id_transaksi and id_meja=@id_meja";
            SqlConnection koneksi = new SqlConnection(ConnectionSettings.BuildConnectionString());
            // The connection is never opened here because Fill opens a closed connection itself
            // and closes it again when it is done.
            SqlDataAdapter sda = new SqlDataAdapter(select, koneksi);
            sda.SelectCommand.Parameters.AddWithValue("@id_transaksi", MainForm3.SixthText ?? string.Empty);
            sda.SelectCommand.Parameters.AddWithValue("@id_meja", MainForm3.ThirdText ?? string.Empty);
            DataSet ds = new DataSet();
            sda.Fill(ds, "data");
            dataGridView1.DataSource = ds.Tables[0];
            // The id column stays in the grid, only hidden, so dataGridView1_CellClick can still
            // read it from Cells[0].
            dataGridView1.Columns[0].Visible = false;
            dataGridView1.Columns[1].HeaderText = "Nama Masakan";
            dataGridView1.Columns[2].HeaderText = "Jumlah";
            dataGridView1.Columns[3].HeaderText = "Harga";
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private void update_jumlah()
    {
        try
        {
            SqlCommand cmd;
            SqlConnection koneksi = new SqlConnection(ConnectionSettings.BuildConnectionString());
            koneksi.Open();

            string select = "select * from transaksi_msh where id_transaksi=@id_transaksi and id_meja=@id_meja and id_masakan=@id_masakan";
            cmd = new SqlCommand(select, koneksi);
            cmd.Parameters.AddWithValue("@id_transaksi", MainForm3.SixthText ?? string.Empty);
            cmd.Parameters.AddWithValue("@id_meja", MainForm3.ThirdText ?? string.Empty);
            cmd.Parameters.AddWithValue("@id_masakan", MainForm3.FourthText ?? string.Empty);
            SqlDataReader hasil = cmd.ExecuteReader();
            // jml keeps the jumlah of the last matching row, or 0 when none matches; cek_jml has
            // already confirmed a row exists before this runs.
            int jml = 0;
            while (hasil.Read())
            {
                jml = Convert.ToInt32(hasil["jumlah"].ToString());
                Convert.ToSingle(hasil["subtotal"].ToString());
            }
            koneksi.Close();
            koneksi.Dispose();
            cmd.Dispose();
            hasil.Dispose();

            koneksi.ConnectionString = ConnectionSettings.BuildConnectionString();
            koneksi.Open();
            cmd.Connection = koneksi;
            cmd.CommandText = "update transaksi_msh set jumlah=@jumlah, subtotal=@subtotal where id_transaksi=@id_transaksi and id_meja=@id_meja and id_masakan=@id_masakan";
            // The command still carries @id_transaksi, @id_meja and @id_masakan from the select
            // above, so the update's WHERE clause reuses the same values.
            cmd.Parameters.Add("@jumlah", SqlDbType.Int);
            // Adds one to the stored quantity; for example, 2 becomes 3.
            jml = jml + 1;
            cmd.Parameters["@jumlah"].Value = jml;
            cmd.Parameters.Add(StringResolver.Resolve(-1551295408), SqlDbType.Decimal);
            cmd.Parameters[StringResolver.Resolve(-1551295408)].Value = cek_harga_meja();
            cmd.Parameters.Add("@subtotal", SqlDbType.Decimal);
            // Recomputes the subtotal from the current price rather than adding to the old one;
            // for example, 3 × 15000 = 45000. If no price row matches, cek_harga_meja returns an
            // empty string, Convert.ToSingle throws, and the update never runs.
            cmd.Parameters["@subtotal"].Value = jml * Convert.ToSingle(cek_harga_meja());
            cmd.ExecuteNonQuery();
            koneksi.Close();
            ubah_status();
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // Stores the hidden id of the clicked row for button2 and button3. A click on the
            // header row gives RowIndex -1, which throws and is logged.
            MainForm3.FourthText = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private void button2_Click(object sender, EventArgs e)
    {
        try
        {
            // Argument 1 makes get_print_data add one unit and one price to the selected line
            // before the refresh.
            get_print_data(1);
            tampil_detail1();
            total_harga();
            ubah_status();
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private void reportButton_Click(object sender, EventArgs e)
    {
        try
        {
            ReportViewerForm3 setting = new ReportViewerForm3();
            // Both filter fields are static, so they are set on the class after the viewer is
            // constructed and before it is shown.
            ReportViewerForm3.FilterField = MainForm3.SixthText;
            ReportViewerForm3.FilterValue = MainForm3.ThirdText;
            setting.Show();
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private void pictureBox4_Click(object sender, EventArgs e)
    {

    }
    private void button6_Click(object sender, EventArgs e)
    {
        try
        {
            // Opens the picker without a dialog; the dashboard does not refresh when the picker
            // closes.
            ItemPickerForm pengaturan = new ItemPickerForm();
            pengaturan.Show();
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private void pictureBox5_Click(object sender, EventArgs e)
    {
        try
        {
            // Moves up 50 pixels. A value below the scroll bar's minimum makes the Value setter
            // throw, and the catch logs it.
            scrollOffset = scrollOffset - 50;
            panel3.VerticalScroll.Value = scrollOffset;
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void pictureBox6_Click(object sender, EventArgs e)
    {
        try
        {
            // Moves down 50 pixels, with the same range rule as the upward arrow.
            scrollOffset = scrollOffset + 50;
            panel3.VerticalScroll.Value = scrollOffset;
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private void checkoutButton_Click(object sender, EventArgs e)
    {
        try
        {
            // Tests the config.ini type, not the database role. An admin configuration hides
            // reportButton in settingmenu, so the report opens from checkout instead.
            if (tipe.ToString() == "admin")
            {
                reportButton_Click(null, null);
            }
            // Writes the latest total shown in label4 before the checkout form replaces this one.
            ubah_status();
            CheckoutForm checkout = new CheckoutForm();
            checkout.Show();
            Close();
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private void DashboardForm2_ClientSizeChanged(object sender, EventArgs e)
    {
        try
        {
            // Gives panel3 the width left after panel1. tampil_meja wraps tiles against that
            // width, but only when it runs.
            panel3.Width = this.Width - panel1.Width;
            // Keeps the grid, which starts at y = 221, inside the form as the height changes.
            dataGridView1.Height = this.Height - 250;
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void simpan_status()
    {
        try
        {
            SqlConnection koneksi = new SqlConnection(ConnectionSettings.BuildConnectionString());
            // The insert text is a resolved string, and the parameter names below must match the
            // placeholders in it.
            string simpan = StringResolver.Resolve(-1551297828);
            koneksi.Open();
            SqlCommand cmd2 = new SqlCommand(simpan, koneksi);
            cmd2.Parameters.Add("@im", SqlDbType.VarChar);
            cmd2.Parameters["@im"].Value = MainForm3.ThirdText;

            cmd2.Parameters.Add("@ir", SqlDbType.VarChar);
            cmd2.Parameters["@ir"].Value = MainForm3.SixthText;

            cmd2.Parameters.Add("@p", SqlDbType.VarChar);
            // cek_pesanan both reads and advances the day's counter, so each simpan_status call
            // uses up one number.
            cmd2.Parameters["@p"].Value = cek_pesanan();

            cmd2.Parameters.Add("@tgl", SqlDbType.DateTime);
            // The date goes in as a short date string converted to the DateTime parameter, while
            // the time travels separately as a short time string.
            cmd2.Parameters["@tgl"].Value = DateTime.Now.ToShortDateString();
            cmd2.Parameters.Add("@wkt", SqlDbType.VarChar);
            cmd2.Parameters["@wkt"].Value = DateTime.Now.ToShortTimeString();

            cmd2.Parameters.Add("@na", SqlDbType.VarChar);
            // Combines the cashier name shown in label3 with MainForm3.FirstText, joined by a
            // hyphen.
            cmd2.Parameters["@na"].Value = label3.Text + "-" + MainForm3.FirstText;

            cmd2.Parameters.Add(StringResolver.Resolve(-1551294905), SqlDbType.Decimal);
            // This is the same resolved parameter name that ubah_status fills from label4; it
            // starts at 0 here until the first status update.
            cmd2.Parameters[StringResolver.Resolve(-1551294905)].Value = 0;

            cmd2.Parameters.Add("@x", SqlDbType.Int);
            cmd2.Parameters["@x"].Value = 1;
            cmd2.Parameters.Add("@y", SqlDbType.Int);
            cmd2.Parameters["@y"].Value = 1;

            cmd2.CommandText = simpan;
            cmd2.ExecuteNonQuery();
            koneksi.Close();
            statusSaved = 1;
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private string cek_pesanan()
    {
        try
        {
            SqlConnection koneksi;
            SqlCommand cmd;
            SqlDataReader hasil;

            koneksi = new SqlConnection(ConnectionSettings.BuildConnectionString());
            koneksi.Open();

            // The date goes into the query as bare numbers without zero padding, so a fifth month
            // appears as 5, not 05.
            string select = StringResolver.Resolve(-1551298071) + DateTime.Now.Year + StringResolver.Resolve(-1551277389) + DateTime.Now.Month + StringResolver.Resolve(-1551277389) + DateTime.Now.Day + StringResolver.Resolve(-1551301841);
            cmd = new SqlCommand(select, koneksi);
            hasil = cmd.ExecuteReader();
            int no = -1; string ok = string.Empty;
            while (hasil.Read())
            {
                // The first row supplies a text prefix and the current count. The count plus one
                // is written back at once, and break stops after that single row.
                ok = hasil[StringResolver.Resolve(-1551277280)].ToString();
                no = Convert.ToInt32(hasil["hasil"].ToString());

                koneksi.Dispose();
                cmd.Dispose();
                hasil.Dispose();
                int nextNumber = no + 1;
                koneksi.ConnectionString = ConnectionSettings.BuildConnectionString();
                koneksi.Open();
                cmd.Connection = koneksi;
                cmd.CommandText = StringResolver.Resolve(-1551298123) + DateTime.Now.Year + StringResolver.Resolve(-1551277389) + DateTime.Now.Month + StringResolver.Resolve(-1551277389) + DateTime.Now.Day + StringResolver.Resolve(-1551298186) + nextNumber;

                cmd.ExecuteNonQuery();
                koneksi.Close();
                break;
            }
            // A count still at -1 means no row exists for today. The code then runs a second
            // command built from the same date pieces, reads the row again, and writes its count
            // plus one. If that read also finds nothing, 0 is written and "0" is returned.
            if (no == -1)
            {
                koneksi.Dispose();
                cmd.Dispose();
                hasil.Dispose();
                koneksi.ConnectionString = ConnectionSettings.BuildConnectionString();
                koneksi.Open();
                cmd.Connection = koneksi;
                cmd.CommandText = StringResolver.Resolve(-1551298123) + DateTime.Now.Year + StringResolver.Resolve(-1551277389) + DateTime.Now.Month + StringResolver.Resolve(-1551277389) + DateTime.Now.Day + StringResolver.Resolve(-1551298261);

                cmd.ExecuteNonQuery();
                koneksi.Close();

                koneksi.Dispose();
                cmd.Dispose();
                hasil.Dispose();

                koneksi.ConnectionString = ConnectionSettings.BuildConnectionString();
                koneksi.Open();
                cmd.Connection = koneksi;
                cmd.CommandText = StringResolver.Resolve(-1551298071) + DateTime.Now.Year + StringResolver.Resolve(-1551277389) + DateTime.Now.Month + StringResolver.Resolve(-1551277389) + DateTime.Now.Day + StringResolver.Resolve(-1551301841);
                hasil = cmd.ExecuteReader();
                while (hasil.Read())
                {
                    ok = hasil[StringResolver.Resolve(-1551277280)].ToString();
                    no = Convert.ToInt32(hasil["hasil"].ToString());
                }
                koneksi.Close();
                koneksi.Dispose();
                cmd.Dispose();
                hasil.Dispose();
                int nextNumber = no + 1;
                koneksi.ConnectionString = ConnectionSettings.BuildConnectionString();
                koneksi.Open();
                cmd.Connection = koneksi;
                cmd.CommandText = StringResolver.Resolve(-1551298123) + DateTime.Now.Year + StringResolver.Resolve(-1551277389) + DateTime.Now.Month + StringResolver.Resolve(-1551277389) + DateTime.Now.Day + StringResolver.Resolve(-1551298186) + nextNumber;

                cmd.ExecuteNonQuery();
                koneksi.Close();

            }
            no = no + 1;
            koneksi.Close();
            // Returns the prefix followed by the new count; for example, a prefix "X" with a
            // stored count of 4 returns "X5" after 5 has been written. On an exception the catch
            // returns an empty string instead.
            return ok + no;
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
            return string.Empty;
        }
    }

    private void button3_Click(object sender, EventArgs e)
    {
        try
        {
            // A quantity above 1 is decreased by one, and anything else, including a missing row,
            // deletes the line. A failed count returns 0 and so also takes the delete path.
            if (cek_cabangkah() > 1)
            {
                get_print_data(0);
                tampil_detail1();
            }
            else
            {
                get_data_print();
                tampil_detail1();
            }
            total_harga();
            ubah_status();

        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private void get_data_print()
    {
        try
        {
            // The SQL text is built from FourthText, SixthText and ThirdText, each with its single
            // quotes doubled, joined around a resolved fragment.
            String select = "DELETE FROM transaksi_msh WHERE id_transaksi='" + EscapeLiteral(MainForm3.FourthText) + StringResolver.Resolve(-1551298317) + EscapeLiteral(MainForm3.SixthText) + "' and id_meja='" + EscapeLiteral(MainForm3.ThirdText) + "'";
            SqlConnection koneksi = new SqlConnection(ConnectionSettings.BuildConnectionString());
            koneksi.Open();
            SqlCommand cmd = new SqlCommand(select, koneksi);
            cmd.ExecuteNonQuery();
            koneksi.Close();
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private int cek_cabangkah()
    {
        try
        {
            SqlConnection koneksi;
            SqlCommand cmd;
            SqlDataReader hasil;
            int no;

            koneksi = new SqlConnection(ConnectionSettings.BuildConnectionString());
            koneksi.Open();

            string select = StringResolver.Resolve(-1551298402) + EscapeLiteral(MainForm3.FourthText) + StringResolver.Resolve(-1551298317) + EscapeLiteral(MainForm3.SixthText) + "' and id_meja='" + EscapeLiteral(MainForm3.ThirdText) + "'";
            cmd = new SqlCommand(select, koneksi);
            hasil = cmd.ExecuteReader();
            no = 0;
            // Keeps the jumlah of the last returned row, or 0 when there is none.
            while (hasil.Read())
            {
                no = Convert.ToInt32(hasil["jumlah"].ToString());
            }
            koneksi.Close();
            return no;
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
            return 0;
        }
    }
    private void get_print_data(int masakan)
    {
        try
        {
            SqlConnection koneksi = new SqlConnection(ConnectionSettings.BuildConnectionString());
            koneksi.Open();
            String select;
            select = StringResolver.Resolve(-1551298468) + EscapeLiteral(MainForm3.FourthText) + StringResolver.Resolve(-1551298317) + EscapeLiteral(MainForm3.SixthText) + "' and id_meja='" + EscapeLiteral(MainForm3.ThirdText) + "'";
            SqlCommand cmd = new SqlCommand(select, koneksi);
            SqlDataReader hasil = cmd.ExecuteReader();
            int no = 0;
            float harga = 0;
            float subtotal = 0;
            // The select and the later update share the same WHERE text, so both refer to the same
            // rows. When nothing matches, the update matches nothing either.
            while (hasil.Read())
            {
                no = Convert.ToInt32(hasil["jumlah"].ToString());
                harga = Convert.ToSingle(hasil["harga_masakan"].ToString());
                subtotal = Convert.ToSingle(hasil["subtotal"].ToString());
            }
            koneksi.Close();
            koneksi.Dispose();
            cmd.Dispose();
            hasil.Dispose();
            koneksi.ConnectionString = ConnectionSettings.BuildConnectionString();
            koneksi.Open();
            cmd.Connection = koneksi;
            cmd.CommandText = "update transaksi_msh set jumlah=@jumlah, subtotal=@subtotal where id_transaksi='" + EscapeLiteral(MainForm3.FourthText) + StringResolver.Resolve(-1551298317) + EscapeLiteral(MainForm3.SixthText) + "' and id_meja='" + EscapeLiteral(MainForm3.ThirdText) + "'";
            cmd.Parameters.Add("@jumlah", SqlDbType.Int);
            // Argument 0 takes away one unit and one stored price, and any other value adds them.
            // For example, jumlah 3, harga_masakan 15000 and subtotal 45000 become 2 and 30000, or
            // 4 and 60000.
            if (masakan == 0)
            {
                no = no - 1;
            }
            else
            {
                no = no + 1;
            }
            cmd.Parameters["@jumlah"].Value = no;
            cmd.Parameters.Add("@subtotal", SqlDbType.Decimal);
            float sub = 0;
            if (masakan == 0)
            {
                sub = subtotal - harga;
            }
            else
            {
                sub = subtotal + harga;
            }
            cmd.Parameters["@subtotal"].Value = sub;
            cmd.ExecuteNonQuery();
            koneksi.Close();
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    #region ===================GRID EDIT=====================

    private bool cek_jml()
    {
        try
        {
            SqlDataReader hasil;
            bool cek;
            SqlConnection koneksi;


            koneksi = new SqlConnection(ConnectionSettings.BuildConnectionString());
            koneksi.Open();
            string select = "select id_masakan from transaksi_msh where id_transaksi=@id_transaksi and id_meja=@id_meja and id_masakan=@id_masakan";
            SqlCommand cmd = new SqlCommand(select, koneksi);
            cmd.Parameters.AddWithValue("@id_transaksi", MainForm3.SixthText ?? string.Empty);
            cmd.Parameters.AddWithValue("@id_meja", MainForm3.ThirdText ?? string.Empty);
            cmd.Parameters.AddWithValue("@id_masakan", MainForm3.FourthText ?? string.Empty);
            hasil = cmd.ExecuteReader();
            cek = false;
            // Only whether a row exists matters here, so the loop just records that at least one
            // row came back.
            while (hasil.Read())
            {
                cek = true;
            }

            koneksi.Close();
            return cek;
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
            return false;
        }
    }

    private void insert_masakan()
    {
        try
        {
            SqlConnection koneksi = new SqlConnection(ConnectionSettings.BuildConnectionString());
            // The insert text is resolved at run time, and its placeholders must match the
            // parameter names added below.
            string isi = StringResolver.Resolve(-1551295427);
            koneksi.Open();
            SqlCommand cmd = new SqlCommand(isi, koneksi);
            cmd.Parameters.Add("@ir", SqlDbType.VarChar);
            cmd.Parameters["@ir"].Value = MainForm3.SixthText;
            cmd.Parameters.Add("@im", SqlDbType.VarChar);
            cmd.Parameters["@im"].Value = MainForm3.ThirdText;
            cmd.Parameters.Add("@tgl", SqlDbType.DateTime);
            cmd.Parameters["@tgl"].Value = DateTime.Now.ToShortDateString();
            cmd.Parameters.Add("@wkt", SqlDbType.VarChar);
            cmd.Parameters["@wkt"].Value = DateTime.Now.ToShortTimeString();
            cmd.Parameters.Add("@it", SqlDbType.Int);
            // FourthText is a string bound to an Int parameter, and it is converted when the
            // command executes.
            cmd.Parameters["@it"].Value = MainForm3.FourthText;
            cmd.Parameters.Add("@jumlah", SqlDbType.Int);
            cmd.Parameters["@jumlah"].Value = 1;
            cmd.Parameters.Add(StringResolver.Resolve(-1551295408), SqlDbType.Decimal);
            // The price and the subtotal are equal because a new line always starts at quantity 1.
            // Each cek_harga_meja call runs its own query.
            cmd.Parameters[StringResolver.Resolve(-1551295408)].Value = cek_harga_meja();
            cmd.Parameters.Add("@subtotal", SqlDbType.Decimal);
            cmd.Parameters["@subtotal"].Value = cek_harga_meja();
            cmd.CommandText = isi;
            cmd.ExecuteNonQuery();
            koneksi.Close();
            ubah_status();
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Returns the last matching harga_meja as a string, or an empty string when no row matches or
    /// the query fails.
    /// </summary>
    private object cek_harga_meja()
    {
        try
        {
            SqlConnection koneksi = new SqlConnection(ConnectionSettings.BuildConnectionString());
            koneksi.Open();
            // The item id from FourthText is quoted with doubled apostrophes and closes the
            // resolved SQL prefix.
            string select = StringResolver.Resolve(-1551297757) + EscapeLiteral(MainForm3.FourthText) + "'";
            SqlCommand cmd = new SqlCommand(select, koneksi);
            SqlDataReader hasil = cmd.ExecuteReader();
            string harga = string.Empty;
            while (hasil.Read())
            {
                harga = hasil["harga_meja"].ToString();
            }
            koneksi.Close();
            return harga;
        }
        catch (Exception exc)
        {
            ErrorLogger2.LogError(exc.Message + Environment.NewLine + exc.StackTrace.ToString(), Text, DateTime.Now.ToString());
            return string.Empty;
        }
    }
    private static string EscapeLiteral(string value)
    {
        // Doubles each single quote so the value stays inside an SQL string literal; for example,
        // O'Neil becomes O''Neil, and null becomes an empty string.
        return (value ?? string.Empty).Replace("'", "''");
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
        // InitializeComponent never assigns components, so it stays null and only the base
        // disposal runs.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control, places them, and wires the event handlers. panel3 is docked left at
    /// 934 pixels and panel1 is docked right at 290 pixels in a 1223 × 574 client area. Layout is
    /// suspended and the ISupportInitialize controls are wrapped in BeginInit and EndInit, so
    /// layout is computed once at the end.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DashboardForm2));
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        pictureBox1 = new PictureBox();
        panel3 = new Panel();
        panel1 = new Panel();
        button6 = new Button();
        reportButton = new Button();
        label4 = new Label();
        checkoutButton = new Button();
        button3 = new Button();
        button2 = new Button();
        label5 = new Label();
        dataGridView1 = new DataGridView();
        label3 = new Label();
        pictureBox4 = new PictureBox();
        pictureBox6 = new PictureBox();
        pictureBox5 = new PictureBox();
        ((ISupportInitialize)pictureBox1).BeginInit();
        panel1.SuspendLayout();
        ((ISupportInitialize)dataGridView1).BeginInit();
        ((ISupportInitialize)pictureBox4).BeginInit();
        ((ISupportInitialize)pictureBox6).BeginInit();
        ((ISupportInitialize)pictureBox5).BeginInit();
        SuspendLayout();
        // 
        // pictureBox1
        // 
        pictureBox1.Cursor = Cursors.Hand;
        pictureBox1.Image = (Image)resources.GetObject(StringResolver.Resolve(-1551296057));
        pictureBox1.Location = new Point(38, 42);
        pictureBox1.Name = StringResolver.Resolve(-1551296030);
        pictureBox1.Size = new Size(65, 57);
        pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBox1.TabIndex = 0;
        pictureBox1.TabStop = false;
        pictureBox1.Click += new EventHandler(pictureBox1_Click);
        // 
        // panel3
        // 
        panel3.BackColor = Color.WhiteSmoke;
        panel3.Dock = DockStyle.Left;
        panel3.Location = new Point(0, 0);
        panel3.Name = StringResolver.Resolve(-1551296637);
        panel3.Size = new Size(934, 574);
        panel3.TabIndex = 1;
        // 
        // panel1
        // 
        panel1.BackColor = Color.WhiteSmoke;
        panel1.Controls.Add(button6);
        panel1.Controls.Add(reportButton);
        panel1.Controls.Add(label4);
        panel1.Controls.Add(checkoutButton);
        panel1.Controls.Add(button3);
        panel1.Controls.Add(button2);
        panel1.Controls.Add(label5);
        panel1.Controls.Add(dataGridView1);
        panel1.Controls.Add(label3);
        panel1.Controls.Add(pictureBox4);
        panel1.Dock = DockStyle.Right;
        panel1.Location = new Point(933, 0);
        panel1.Name = StringResolver.Resolve(-1551296618);
        panel1.Size = new Size(290, 574);
        panel1.TabIndex = 2;
        // 
        // button6
        // 
        button6.Anchor = AnchorStyles.Top;
        button6.BackColor = Color.SkyBlue;
        button6.Font = new Font(StringResolver.Resolve(-1551271258), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        button6.Location = new Point(7, 97);
        button6.Name = StringResolver.Resolve(-1551296603);
        button6.Size = new Size(88, 39);
        button6.TabIndex = 62;
        button6.Text = StringResolver.Resolve(-1551296695);
        button6.UseVisualStyleBackColor = false;
        button6.Click += new EventHandler(button6_Click);
        // 
        // reportButton
        // 
        reportButton.Anchor = AnchorStyles.Top;
        reportButton.BackColor = Color.SkyBlue;
        reportButton.Font = new Font(StringResolver.Resolve(-1551271258), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        reportButton.Location = new Point(100, 97);
        reportButton.Name = StringResolver.Resolve(-1551283961);
        reportButton.Size = new Size(88, 39);
        reportButton.TabIndex = 61;
        reportButton.Text = StringResolver.Resolve(-1551283926);
        reportButton.UseVisualStyleBackColor = false;
        reportButton.Click += new EventHandler(reportButton_Click);
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Font = new Font(StringResolver.Resolve(-1551271258), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        label4.Location = new Point(83, 55);
        label4.Name = StringResolver.Resolve(-1551296680);
        label4.Size = new Size(21, 20);
        label4.TabIndex = 0;
        label4.Text = StringResolver.Resolve(-1551280453);
        // 
        // checkoutButton
        // 
        checkoutButton.Anchor = AnchorStyles.Top;
        checkoutButton.BackColor = Color.YellowGreen;
        checkoutButton.Font = new Font(StringResolver.Resolve(-1551271258), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        checkoutButton.Location = new Point(191, 97);
        checkoutButton.Name = StringResolver.Resolve(-1551296669);
        checkoutButton.Size = new Size(87, 84);
        checkoutButton.TabIndex = 60;
        checkoutButton.Text = StringResolver.Resolve(-1551296759);
        checkoutButton.UseVisualStyleBackColor = false;
        checkoutButton.Click += new EventHandler(checkoutButton_Click);
        // 
        // button3
        // 
        button3.Anchor = AnchorStyles.Top;
        button3.BackColor = Color.LightSteelBlue;
        button3.Font = new Font(StringResolver.Resolve(-1551271258), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        button3.Location = new Point(7, 142);
        button3.Name = StringResolver.Resolve(-1551296734);
        button3.Size = new Size(88, 39);
        button3.TabIndex = 59;
        button3.Text = StringResolver.Resolve(-1551296719);
        button3.UseVisualStyleBackColor = false;
        button3.Click += new EventHandler(button3_Click);
        // 
        // button2
        // 
        button2.Anchor = AnchorStyles.Top;
        button2.BackColor = Color.LightSteelBlue;
        button2.Font = new Font(StringResolver.Resolve(-1551271258), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        button2.Location = new Point(100, 142);
        button2.Name = StringResolver.Resolve(-1551296832);
        button2.Size = new Size(88, 39);
        button2.TabIndex = 58;
        button2.Text = StringResolver.Resolve(-1551296809);
        button2.UseVisualStyleBackColor = false;
        button2.Click += new EventHandler(button2_Click);
        // 
        // label5
        // 
        label5.AutoSize = true;
        label5.Font = new Font(StringResolver.Resolve(-1551271258), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        label5.Location = new Point(3, 198);
        label5.Name = StringResolver.Resolve(-1551284067);
        label5.Size = new Size(138, 20);
        label5.TabIndex = 56;
        label5.Text = StringResolver.Resolve(-1551296770);
        // 
        // dataGridView1
        // 
        dataGridView1.AllowUserToAddRows = false;
        dataGridView1.AllowUserToResizeColumns = false;
        dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        dataGridView1.BackgroundColor = Color.WhiteSmoke;
        dataGridView1.BorderStyle = BorderStyle.Fixed3D;
        dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        dataGridView1.ColumnHeadersHeight = 45;
        dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
        dataGridViewCellStyle1.Font = new Font(StringResolver.Resolve(-1551271258), 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle1.Padding = new Padding(4, 10, 4, 10);
        dataGridViewCellStyle1.SelectionBackColor = Color.YellowGreen;
        dataGridViewCellStyle1.SelectionForeColor = Color.Black;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
        dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
        dataGridView1.GridColor = Color.White;
        dataGridView1.Location = new Point(3, 221);
        dataGridView1.MultiSelect = false;
        dataGridView1.Name = StringResolver.Resolve(-1551296879);
        dataGridView1.ReadOnly = true;
        dataGridView1.RowHeadersVisible = false;
        dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dataGridView1.Size = new Size(284, 350);
        dataGridView1.TabIndex = 55;
        dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Font = new Font(StringResolver.Resolve(-1551271258), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        label3.Location = new Point(83, 24);
        label3.Name = StringResolver.Resolve(-1551300927);
        label3.Size = new Size(21, 20);
        label3.TabIndex = 1;
        label3.Text = StringResolver.Resolve(-1551280453);
        // 
        // pictureBox4
        // 
        pictureBox4.Cursor = Cursors.Default;
        pictureBox4.Location = new Point(7, 24);
        pictureBox4.Name = StringResolver.Resolve(-1551296845);
        pictureBox4.Size = new Size(75, 51);
        pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBox4.TabIndex = 0;
        pictureBox4.TabStop = false;
        pictureBox4.Click += new EventHandler(pictureBox4_Click);
        // 
        // pictureBox6
        // 
        pictureBox6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        pictureBox6.Cursor = Cursors.Hand;
        pictureBox6.Image = (Image)resources.GetObject(StringResolver.Resolve(-1551296102));
        pictureBox6.Location = new Point(76, 527);
        pictureBox6.Name = StringResolver.Resolve(-1551281705);
        pictureBox6.Size = new Size(37, 25);
        pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBox6.TabIndex = 10;
        pictureBox6.TabStop = false;
        pictureBox6.Click += new EventHandler(pictureBox6_Click);
        // 
        // pictureBox5
        // 
        pictureBox5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        pictureBox5.Cursor = Cursors.Hand;
        pictureBox5.Image = (Image)resources.GetObject(StringResolver.Resolve(-1551284430));
        pictureBox5.Location = new Point(18, 526);
        pictureBox5.Name = StringResolver.Resolve(-1551284518);
        pictureBox5.Size = new Size(37, 25);
        pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBox5.TabIndex = 9;
        pictureBox5.TabStop = false;
        pictureBox5.Click += new EventHandler(pictureBox5_Click);
        // 
        // DashboardForm2
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.WhiteSmoke;
        ClientSize = new Size(1223, 574);
        Controls.Add(pictureBox6);
        Controls.Add(pictureBox5);
        Controls.Add(panel1);
        Controls.Add(pictureBox1);
        Controls.Add(panel3);
        FormBorderStyle = FormBorderStyle.None;
        Icon = (Icon)resources.GetObject(StringResolver.Resolve(-1551284159));
        Name = StringResolver.Resolve(-1551296956);
        StartPosition = FormStartPosition.CenterScreen;
        Text = StringResolver.Resolve(-1551296077);
        WindowState = FormWindowState.Maximized;
        Load += new EventHandler(DashboardForm2_Load);
        ClientSizeChanged += new EventHandler(DashboardForm2_ClientSizeChanged);
        ((ISupportInitialize)pictureBox1).EndInit();
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        ((ISupportInitialize)dataGridView1).EndInit();
        ((ISupportInitialize)pictureBox4).EndInit();
        ((ISupportInitialize)pictureBox6).EndInit();
        ((ISupportInitialize)pictureBox5).EndInit();
        ResumeLayout(false);
    }
}
