/*
 * Lists groups from the database in DataGridView1, shows the selected group's details in the text
 * boxes, and for a date range chosen with dtp2 and dtp1 fills DataGridView3 with rows and Label17
 * with a count and total. The field ID_GRUPY holds the selected group's id: a row click sets it
 * and reloads details, rows and summary, while 0 means nothing is selected and blocks edit and
 * delete. button1 and button2 are two-state toggles keyed on their Text: the first press unlocks
 * the fields, the second checks that txt_nazwa and TextBox7 are filled and then inserts (Zapisz)
 * or updates (Edytuj). After a save or delete, klienci reloads the list and Button5_Click returns
 * the form to browse mode. isViewOnly disables the editing buttons, narrows the form and limits
 * which fields are filled.
 */
#pragma warning disable CS1591

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

/// <summary>
/// Class ArchiveForm.
/// </summary>
/// <seealso cref="System.Windows.Forms.Form" />
public sealed partial class ArchiveForm : Form
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ArchiveForm"/> class.
    /// </summary>
    public ArchiveForm()
    {
        // Creates the controls and attaches the handlers, including Load, the grid clicks and both
        // pickers' ValueChanged, so none of the logic below can run before this call.
        InitializeComponent();
    }


    /// <summary>
    /// The current date
    /// </summary>
    public static DateTime currentDate;

    /// <summary>
    /// Handles the Load event of the ArchiveForm control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void ArchiveForm_Load(object sender, EventArgs e)
    {
        // The font is applied first, then the group list is bound. henter_grupa runs with ID_GRUPY
        // at its default 0, so the fields change only if the query returns a row for that id.
        try
        {
            funkcje_globalne();
            klienci();
            henter_grupa();


            // currentDate is static, so every instance shares it, and bloknoty later resets the
            // pickers to this stored month rather than to the time of the reset. For example, a
            // value on the 15th at 14:30 gives a range from the 1st to the last day of that month.
            currentDate = DateTime.Now;

            // dtp2 is the start of the range and dtp1 the end, matching the order in which objekty
            // and towaryGrup put them into the query. Each assignment raises ValueChanged, so
            // towaryGrup and objekty run here while ID_GRUPY is still 0.
            this.dtp2.Value = this.FirstDayOfMonth(currentDate);
            this.dtp1.Value = this.LastDayOfMonth(currentDate);

            // View-only mode disables all four action buttons. Width 595 is less than x 598, where
            // dtp2, DataGridView3 and Label17 start, so the whole date-range panel falls outside
            // the visible form.
            if (this.isViewOnly)
            {
                this.Button5.Enabled = false;
                this.button1.Enabled = false;
                this.Button3.Enabled = false;
                this.button2.Enabled = false;
                this.Width = 595;
            }
        }
        catch (Exception ex)
        {
            // Only the message is logged here, without the stack trace that funkcje_globalne adds.
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Applies the saved font to the form.
    /// </summary>
    private void funkcje_globalne()
    {
        try
        {
            // The form font changes only when the saved font name is non-empty, differs from one
            // resolved value, and the font option equals another. The font name is then used as
            // the font family. A null font name throws here and is logged.
            if ((AccountForm.FontName.Length != 0) && (AccountForm.FontName != StringResolver.Resolve(-1551283737)))
            {
                if (AccountForm.FontOption == StringResolver.Resolve(-1551283715))
                {
                    // Only the family comes from the saved setting. Size 8.25 pt, bold and
                    // character set 162 are fixed, the same size and character set the designer
                    // uses for the grid cell fonts.
                    this.Font = new System.Drawing.Font(AccountForm.FontName, 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// Returns the first day of the month.
    /// </summary>
    /// <param name="Now">The date.</param>
    /// <returns></returns>
    public DateTime FirstDayOfMonth(DateTime Now)
    {
        // Keeps the year and month and drops the day and time of day, so a value on the 15th at
        // 14:30 becomes the 1st at midnight.
        return new DateTime(Now.Year, Now.Month, 1);
    }

    /// <summary>
    /// Returns the last day of the month.
    /// </summary>
    /// <param name="Now"></param>
    /// <returns></returns>
    public DateTime LastDayOfMonth(DateTime Now)
    {
        // Moving to the 1st before adding a month is required. From the 31st, AddMonths(1) into a
        // 30-day month clamps to the 30th, and subtracting a day would then give the 29th instead
        // of the month's end.
        Now = new DateTime(Now.Year, Now.Month, 1);
        // From the 1st, adding a month and subtracting a day lands on the last day without needing
        // month lengths. In February of a leap year, the 1st becomes the 1st of March and then the
        // 29th. The time stays at midnight.
        return Now.AddMonths(1).AddDays(-1.0);
    }
    /// <summary>
    /// Loads the selected group's details into the fields.
    /// </summary>
    private void henter_grupa()
    {
        try
        {
            using (SqlConnection connection1 = new SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                connection1.Open();
                // The id is joined between two resolved fragments. When ID_GRUPY is 0 (nothing
                // selected) the query still runs.
                string commandText = StringResolver.Resolve(-1551250226) + this.ID_GRUPY + StringResolver.Resolve(-1551301363);
                SqlCommand command1 = new SqlCommand(commandText, connection1);
                SqlDataReader reader1 = command1.ExecuteReader();

                // If several rows come back, each one overwrites the fields, so the last one is
                // what remains. If no row comes back, the fields keep their previous text.
                while (reader1.Read())
                {
                    this.txt_nazwa.Text = reader1[StringResolver.Resolve(-1551270655)].ToString();
                    this.TextBox7.Text = reader1[StringResolver.Resolve(-1551250248)].ToString();

                    // In view-only mode only txt_nazwa and TextBox7 are filled. The other seven
                    // boxes keep whatever they held before.
                    if (!this.isViewOnly)
                    {
                        this.TextBox5.Text = reader1[StringResolver.Resolve(-1551250249)].ToString();
                        this.tb_Email.Text = reader1[StringResolver.Resolve(-1551270637)].ToString();
                        this.TextBox3.Text = reader1[StringResolver.Resolve(-1551250365)].ToString();
                        this.TextBox1.Text = reader1[StringResolver.Resolve(-1551250338)].ToString();
                        this.TextBox2.Text = reader1[StringResolver.Resolve(-1551250347)].ToString();
                        this.TextBox10.Text = reader1[StringResolver.Resolve(-1551250336)].ToString();
                        this.txtNotatka.Text = reader1[StringResolver.Resolve(-1551270609)].ToString();
                    }
                }

                connection1.Close();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }




    /// <summary>
    /// Loads the group list.
    /// </summary>
    private void klienci()
    {
        try
        {
            SqlConnection connection1 = new SqlConnection(ConnectionSettings.BuildConnectionString());
            // Fill opens and closes the connection itself, so no Open call is needed here. Each
            // call rebinds a new table, which is how the list picks up inserts, updates and
            // deletes.
            SqlDataAdapter adapter1 = new SqlDataAdapter(StringResolver.Resolve(-1551250317), connection1);
            DataSet set1 = new DataSet();
            adapter1.Fill(set1, StringResolver.Resolve(-1551272016));
            this.DataGridView1.DataSource = set1.Tables[0];
            // Column 0 is hidden but still present in each row's cells. DataGridView1_CellClick
            // and DataGridView1_CellDoubleClick read the group id from it.
            this.DataGridView1.Columns[0].Visible = false;
            this.DataGridView1.Columns[1].HeaderText = StringResolver.Resolve(-1551250373);
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Handles the CellClick event of the DataGridView1 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="DataGridViewCellEventArgs"/> instance containing the event data.</param>
    private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // A click on the header row gives RowIndex -1, so Rows[-1] throws. That exception is
            // logged and ID_GRUPY keeps its old value. The id must be set before the three calls
            // below, because each of them reads it.
            this.ID_GRUPY = Convert.ToInt32(this.DataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
            this.henter_grupa();
            this.towaryGrup();
            // objekty also runs on changes to the date pickers, so Label17 and the table describe
            // the same range.
            this.objekty();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Shows the selected group's count and total for the date range in Label17.
    /// </summary>
    private void objekty()
    {
        try
        {
            // The label is cleared first, so a failed query or a zero count leaves it empty
            // instead of showing the previous group's figures.
            this.Label17.Text = string.Empty;
            object[] objArray1;
            string[] strArray1;
            SqlConnection connection1 = new SqlConnection(ConnectionSettings.BuildConnectionString());
            connection1.Open();
            // The 15 parts are: a resolved fragment, the id, a fragment, the start year, month and
            // day joined by one repeated token, a fragment, the end date built the same way, and a
            // closing fragment. Numbers are not padded, so month 3 is joined as "3" rather than
            // "03".
            objArray1 = new object[15]
            {
StringResolver.Resolve(-1551252541), this.ID_GRUPY, StringResolver.Resolve(-1551252556), this.dtp2.Value.Year, StringResolver.Resolve(-1551277389), this.dtp2.Value.Month, StringResolver.Resolve(-1551277389), this.dtp2.Value.Day, StringResolver.Resolve(-1551252637), this.dtp1.Value.Year, StringResolver.Resolve(-1551277389), this.dtp1.Value.Month, StringResolver.Resolve(-1551277389), this.dtp1.Value.Day, StringResolver.Resolve(-1551301841)
            };
            string commandText = string.Concat(objArray1);
            SqlCommand command1 = new SqlCommand(commandText, connection1);
            SqlDataReader reader1 = command1.ExecuteReader();
            int count = 0;
            float total = 0f;

            // Count and total are summed over every returned row, each parsed from its string
            // form. A DBNull value becomes an empty string, which makes Convert.ToInt32 throw, so
            // the label stays empty.
            while (reader1.Read())
            {
                count += Convert.ToInt32(reader1[StringResolver.Resolve(-1551252676)].ToString());
                total += Convert.ToSingle(reader1[StringResolver.Resolve(-1551252798)].ToString());
            }

            // The summary appears only when the summed count is positive, so a range with no rows
            // leaves Label17 blank. total is a float, so sums beyond about seven significant
            // digits lose precision. It is printed using the current culture's decimal separator.
            if (count > 0)
            {
                strArray1 = new string[5] { StringResolver.Resolve(-1551272619), count.ToString(), StringResolver.Resolve(-1551252770), total.ToString(), StringResolver.Resolve(-1551252753) };
                this.Label17.Text = string.Concat(strArray1);
            }

            connection1.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Loads the selected group's rows for the date range into DataGridView3.
    /// </summary>
    private void towaryGrup()
    {
        try
        {
            object[] objArray1;
            DataSet set1;
            SqlConnection connection1 = new SqlConnection(ConnectionSettings.BuildConnectionString());

            // Uses the same 15-part layout as objekty and differs only in the first fragment. A
            // change to the date format must therefore be made in both methods, or the table and
            // Label17 will describe different ranges.
            objArray1 = new object[15]
            {
StringResolver.Resolve(-1551252860),
this.ID_GRUPY,
StringResolver.Resolve(-1551252556),
this.dtp2.Value.Year,
StringResolver.Resolve(-1551277389),
this.dtp2.Value.Month,
StringResolver.Resolve(-1551277389),
this.dtp2.Value.Day,
StringResolver.Resolve(-1551252637),
this.dtp1.Value.Year,
StringResolver.Resolve(-1551277389),
this.dtp1.Value.Month,
StringResolver.Resolve(-1551277389),
this.dtp1.Value.Day,
StringResolver.Resolve(-1551301841)
            };

            string commandText = string.Concat(objArray1);
            SqlDataAdapter adapter1 = new SqlDataAdapter(commandText, connection1);
            set1 = new DataSet();
            // Fill opens and closes the connection on its own.
            adapter1.Fill(set1, StringResolver.Resolve(-1551272016));

            // Headers and widths are set by column index, so the query must return at least three
            // columns. With fewer, the table is already bound when the indexer throws, and the
            // exception is logged.
            DataGridView3.DataSource = set1.Tables[0];
            DataGridView3.Columns[0].HeaderText = StringResolver.Resolve(-1551252992);
            DataGridView3.Columns[0].Width = 103;
            DataGridView3.Columns[1].HeaderText = StringResolver.Resolve(-1551252969);
            DataGridView3.Columns[1].Width = 75;
            DataGridView3.Columns[2].HeaderText = StringResolver.Resolve(-1551252798);
            DataGridView3.Columns[2].Width = 65;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Handles the CellDoubleClick event of the DataGridView1 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="DataGridViewCellEventArgs"/> instance containing the event data.</param>
    private void DataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // Does nothing in view-only mode. Otherwise it enters edit mode like button2's first
            // press, with the id taken directly from the row. It skips objekty, so Label17 keeps
            // its last text. Because button2's text is set to its save state, the next button2
            // press saves through Edytuj, and Button5 stays enabled to cancel.
            if (!this.isViewOnly)
            {
                this.ID_GRUPY = Convert.ToInt32(this.DataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                this.henter_grupa();
                this.towaryGrup();
                this.bloknoty(true, false, false, false);
                this.button1.Enabled = false;
                this.Button3.Enabled = false;
                this.button2.Text = StringResolver.Resolve(-1551270574);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Sets the detail fields, the group list and the purchase panel for a mode.
    /// </summary>
    /// <param name="enabled">if set to <c>true</c> [enabled].</param>
    /// <param name="tekst_puste">if set to <c>true</c> [tekst_puste].</param>
    /// <param name="DataGridView1_enabled">if set to <c>true</c> [data grid view1_enabled].</param>
    /// <param name="pokaz_tabele">if set to <c>true</c> [pokaz_tabele].</param>
    private void bloknoty(bool enabled, bool tekst_puste, bool DataGridView1_enabled, bool pokaz_tabele)
    {
        try
        {
            // The four flags are used in three combinations: (true, false, false, false) to edit,
            // (true, true, false, true) to add a new group, and (false, true, true, true) to
            // browse. Disabling DataGridView1 while editing stops a click from changing ID_GRUPY
            // in the middle of an edit.
            this.txt_nazwa.Enabled = enabled;
            this.TextBox7.Enabled = enabled;
            this.TextBox5.Enabled = enabled;
            this.tb_Email.Enabled = enabled;
            this.TextBox3.Enabled = enabled;
            this.TextBox1.Enabled = enabled;
            this.TextBox2.Enabled = enabled;
            this.TextBox10.Enabled = enabled;
            this.txtNotatka.Enabled = enabled;

            if (tekst_puste)
            {
                this.txt_nazwa.Text = string.Empty;
                this.TextBox7.Text = string.Empty;
                this.TextBox5.Text = string.Empty;
                this.tb_Email.Text = string.Empty;
                this.TextBox3.Text = string.Empty;
                this.TextBox1.Text = string.Empty;
                this.TextBox2.Text = string.Empty;
                this.TextBox10.Text = string.Empty;
                this.txtNotatka.Text = string.Empty;
            }

            this.DataGridView1.Enabled = DataGridView1_enabled;
            if (pokaz_tabele)
            {
                // These assignments raise ValueChanged, which reruns towaryGrup and objekty with
                // the current ID_GRUPY. That is why the grid and label are cleared after the
                // assignments and not before. If the pickers already hold these values, no event
                // fires.
                this.dtp2.Value = this.FirstDayOfMonth(currentDate);
                this.dtp1.Value = this.LastDayOfMonth(currentDate);
                this.DataGridView3.DataSource = null;
                this.Label17.Text = string.Empty;
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Handles the Click event of the Button5 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void Button5_Click(object sender, EventArgs e)
    {
        try
        {
            // Returns the form to browse mode: fields are disabled and cleared, the list is
            // enabled, and the purchase panel is reset. Zapisz, Edytuj and the delete handler also
            // call it with null arguments, so it must never read sender or e.
            this.bloknoty(false, true, true, true);
            // Re-enables all four buttons, because the new and edit modes disable different
            // subsets of them.
            this.button1.Enabled = true;
            this.button2.Enabled = true;
            this.Button5.Enabled = true;
            this.Button3.Enabled = true;
            // The toggles in button1_Click and button2_Click compare against these exact resolved
            // texts. Restoring them is what returns each button to its first state.
            this.button1.Text = StringResolver.Resolve(-1551290797);
            button2.Text = StringResolver.Resolve(-1551288591);
            // ID_GRUPY is reset last, so the queries raised inside bloknoty still ran for the old
            // group before being cleared. After this, edit and delete show a message until a row
            // is clicked.
            this.ID_GRUPY = 0;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Handles the Click event of the button1 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void button1_Click(object sender, EventArgs e)
    {
        try
        {
            // First state: fields unlocked and cleared, list locked, panel reset, and button2 and
            // Button3 disabled, leaving only save and Button5. Any text other than the two
            // compared values does nothing.
            if (this.button1.Text == StringResolver.Resolve(-1551290797))
            {
                this.bloknoty(true, true, false, true);
                this.button1.Text = StringResolver.Resolve(-1551270387);
                this.button2.Enabled = false;
                this.Button3.Enabled = false;
            }
            else
            {
                if (this.button1.Text == StringResolver.Resolve(-1551270387))
                {
                    // Only these two fields are required. The comparison is with the empty string
                    // only, so text made of spaces passes.
                    if ((this.txt_nazwa.Text != string.Empty) && (this.TextBox7.Text != string.Empty))
                    {
                        this.Zapisz();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(StringResolver.Resolve(-1551252957), StringResolver.Resolve(-1551272882), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Saves the fields as a new group.
    /// </summary>
    private void Zapisz()
    {
        try
        {
            using (SqlConnection connection1 = new SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                // The insert takes nine parameters, one per detail field. All are VarChar except
                // the one bound to TextBox2, which is Decimal. Edytuj uses the same list, so the
                // two must change together.
                string commandText = StringResolver.Resolve(-1551253064);
                connection1.Open();
                SqlCommand command3 = new SqlCommand(commandText, connection1);
                command3.Parameters.Add(StringResolver.Resolve(-1551270891), System.Data.SqlDbType.VarChar);
                command3.Parameters[StringResolver.Resolve(-1551270891)].Value = this.txt_nazwa.Text;
                command3.Parameters.Add(StringResolver.Resolve(-1551253266), System.Data.SqlDbType.VarChar);
                command3.Parameters[StringResolver.Resolve(-1551253266)].Value = this.TextBox7.Text;
                command3.Parameters.Add(StringResolver.Resolve(-1551253254), System.Data.SqlDbType.VarChar);
                command3.Parameters[StringResolver.Resolve(-1551253254)].Value = this.TextBox5.Text;
                command3.Parameters.Add(StringResolver.Resolve(-1551270876), System.Data.SqlDbType.VarChar);
                command3.Parameters[StringResolver.Resolve(-1551270876)].Value = this.tb_Email.Text;
                command3.Parameters.Add(StringResolver.Resolve(-1551253257), System.Data.SqlDbType.VarChar);
                command3.Parameters[StringResolver.Resolve(-1551253257)].Value = this.TextBox3.Text;
                command3.Parameters.Add(StringResolver.Resolve(-1551253373), System.Data.SqlDbType.VarChar);
                command3.Parameters[StringResolver.Resolve(-1551253373)].Value = this.TextBox1.Text;
                command3.Parameters.Add(StringResolver.Resolve(-1551253345), System.Data.SqlDbType.Decimal);
                // An empty TextBox2 sends 0. Otherwise the raw text is passed and converted when
                // the command executes. Text that is not a number makes ExecuteNonQuery throw, so
                // no message, reload or reset happens, and the form stays in new mode with the
                // input intact.
                if (this.TextBox2.Text == string.Empty)
                {
                    command3.Parameters[StringResolver.Resolve(-1551253345)].Value = 0;
                }
                else
                {
                    command3.Parameters[StringResolver.Resolve(-1551253345)].Value = this.TextBox2.Text;
                }
                command3.Parameters.Add(StringResolver.Resolve(-1551253333), System.Data.SqlDbType.VarChar);
                command3.Parameters[StringResolver.Resolve(-1551253333)].Value = this.TextBox10.Text;
                command3.Parameters.Add(StringResolver.Resolve(-1551270863), System.Data.SqlDbType.VarChar);
                command3.Parameters[StringResolver.Resolve(-1551270863)].Value = this.txtNotatka.Text;
                command3.CommandText = commandText;
                command3.ExecuteNonQuery();
                connection1.Close();
            }
            // Runs only after the insert succeeds. Reloading the list before the reset makes the
            // new group visible in browse mode.
            System.Windows.Forms.MessageBox.Show(StringResolver.Resolve(-1551253317), StringResolver.Resolve(-1551280824), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            this.klienci();
            this.Button5_Click(null, null);
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Handles the Click event of the button2 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void button2_Click(object sender, EventArgs e)
    {
        try
        {
            // The no-selection check comes before the text check, so neither edit nor save can
            // proceed while ID_GRUPY is 0.
            if (this.ID_GRUPY == 0)
            {
                System.Windows.Forms.MessageBox.Show(StringResolver.Resolve(-1551251541), StringResolver.Resolve(-1551272882), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            else
            {
                if (this.button2.Text == StringResolver.Resolve(-1551288591))
                {
                    // Fields are unlocked without being cleared, so they keep the values
                    // henter_grupa loaded for the selected group.
                    this.bloknoty(true, false, false, false);
                    this.button2.Text = StringResolver.Resolve(-1551270574);
                    this.button1.Enabled = false;
                    this.Button3.Enabled = false;
                }
                else
                {
                    if (this.button2.Text == StringResolver.Resolve(-1551270574))
                    {
                        if ((this.txt_nazwa.Text != string.Empty) && (this.TextBox7.Text != string.Empty))
                        {
                            this.Edytuj();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(StringResolver.Resolve(-1551253478), StringResolver.Resolve(-1551272882), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Saves the fields to the selected group.
    /// </summary>
    private void Edytuj()
    {
        try
        {
            using (SqlConnection connection1 = new SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                // The update has the same parameters as Zapisz, with the id joined into the
                // command text. It is reached only through button2_Click's non-zero check, so it
                // always targets a selected group.
                string commandText = StringResolver.Resolve(-1551251634) + this.ID_GRUPY + StringResolver.Resolve(-1551301363);
                connection1.Open();
                SqlCommand command3 = new SqlCommand(commandText, connection1);
                command3.Parameters.Add(StringResolver.Resolve(-1551270891), System.Data.SqlDbType.VarChar);
                command3.Parameters[StringResolver.Resolve(-1551270891)].Value = this.txt_nazwa.Text;
                command3.Parameters.Add(StringResolver.Resolve(-1551253266), System.Data.SqlDbType.VarChar);
                command3.Parameters[StringResolver.Resolve(-1551253266)].Value = this.TextBox7.Text;
                command3.Parameters.Add(StringResolver.Resolve(-1551253254), System.Data.SqlDbType.VarChar);
                command3.Parameters[StringResolver.Resolve(-1551253254)].Value = this.TextBox5.Text;
                command3.Parameters.Add(StringResolver.Resolve(-1551270876), System.Data.SqlDbType.VarChar);
                command3.Parameters[StringResolver.Resolve(-1551270876)].Value = this.tb_Email.Text;
                command3.Parameters.Add(StringResolver.Resolve(-1551253257), System.Data.SqlDbType.VarChar);
                command3.Parameters[StringResolver.Resolve(-1551253257)].Value = this.TextBox3.Text;
                command3.Parameters.Add(StringResolver.Resolve(-1551253373), System.Data.SqlDbType.VarChar);
                command3.Parameters[StringResolver.Resolve(-1551253373)].Value = this.TextBox1.Text;
                command3.Parameters.Add(StringResolver.Resolve(-1551253345), System.Data.SqlDbType.Decimal);
                if (this.TextBox2.Text == string.Empty)
                {
                    command3.Parameters[StringResolver.Resolve(-1551253345)].Value = 0;
                }
                else
                {
                    command3.Parameters[StringResolver.Resolve(-1551253345)].Value = this.TextBox2.Text;
                }
                command3.Parameters.Add(StringResolver.Resolve(-1551253333), System.Data.SqlDbType.VarChar);
                command3.Parameters[StringResolver.Resolve(-1551253333)].Value = this.TextBox10.Text;
                command3.Parameters.Add(StringResolver.Resolve(-1551270863), System.Data.SqlDbType.VarChar);
                command3.Parameters[StringResolver.Resolve(-1551270863)].Value = this.txtNotatka.Text;
                command3.CommandText = commandText;
                command3.ExecuteNonQuery();
                connection1.Close();
            }
            // As in Zapisz, the message, list reload and reset follow only a successful
            // ExecuteNonQuery.
            System.Windows.Forms.MessageBox.Show(StringResolver.Resolve(-1551251837), StringResolver.Resolve(-1551280824), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            this.klienci();
            this.Button5_Click(null, null);
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Handles the Click event of the Button3 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void Button3_Click(object sender, EventArgs e)
    {
        // Deletes the selected group after an OK/Cancel confirmation. The id is joined into the
        // command text rather than passed as a parameter.
        try
        {
            if (this.ID_GRUPY != 0)
            {
                DialogResult result1 = System.Windows.Forms.MessageBox.Show(StringResolver.Resolve(-1551251846), StringResolver.Resolve(-1551289416), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk);
                // Only OK deletes. Cancel shows a message and leaves the selection, fields and
                // buttons unchanged.
                if (result1 == DialogResult.OK)
                {
                    using (SqlConnection connection1 = new SqlConnection(ConnectionSettings.BuildConnectionString()))
                    {
                        connection1.Open();
                        string commandText = StringResolver.Resolve(-1551251981) + this.ID_GRUPY + StringResolver.Resolve(-1551301363);
                        SqlCommand command1 = new SqlCommand(commandText, connection1);
                        command1.ExecuteNonQuery();
                        connection1.Close();
                    }
                    System.Windows.Forms.MessageBox.Show(StringResolver.Resolve(-1551252053), StringResolver.Resolve(-1551252140), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    this.klienci();
                    this.Button5_Click(null, null);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(StringResolver.Resolve(-1551252215), StringResolver.Resolve(-1551302127), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // Shows the same no-selection message text that button2_Click uses.
                System.Windows.Forms.MessageBox.Show(StringResolver.Resolve(-1551251541), StringResolver.Resolve(-1551272882), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Handles the ValueChanged event of the dtp2 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void dtp2_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Runs for changes made both by the user and by code. Load and bloknoty each set both
            // pickers, so one reset can run up to four queries, two per picker whose value
            // actually changes.
            this.towaryGrup();
            this.objekty();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Handles the ValueChanged event of the dtp1 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void dtp1_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Mirrors dtp2_ValueChanged, so both ends of the range refresh the table and the label
            // the same way.
            this.towaryGrup();
            this.objekty();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    /// <param name="disposing">
    ///   <c>true</c> to release both managed and unmanaged resources; 
    ///   <c>false</c> to release only unmanaged resources.
    /// </param>
    protected override void Dispose(bool disposing)
    {
        // components is never assigned in the code shown, so this branch is skipped. Controls
        // added to Controls are released by the base call.
        if ((disposing && (this.components != null)))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region " Windows Form Designer generated code "

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArchiveForm));
        this.Label18 = new System.Windows.Forms.Label();
        this.Label17 = new System.Windows.Forms.Label();
        this.dtp1 = new System.Windows.Forms.DateTimePicker();
        this.dtp2 = new System.Windows.Forms.DateTimePicker();
        this.DataGridView3 = new System.Windows.Forms.DataGridView();
        this.Button5 = new System.Windows.Forms.Button();
        this.button1 = new System.Windows.Forms.Button();
        this.Button3 = new System.Windows.Forms.Button();
        this.button2 = new System.Windows.Forms.Button();
        this.DataGridView1 = new System.Windows.Forms.DataGridView();
        this.tb_Email = new System.Windows.Forms.TextBox();
        this.Label16 = new System.Windows.Forms.Label();
        this.txtNotatka = new System.Windows.Forms.TextBox();
        this.Label15 = new System.Windows.Forms.Label();
        this.TextBox10 = new System.Windows.Forms.TextBox();
        this.Label14 = new System.Windows.Forms.Label();
        this.TextBox2 = new System.Windows.Forms.TextBox();
        this.Label13 = new System.Windows.Forms.Label();
        this.TextBox1 = new System.Windows.Forms.TextBox();
        this.Label12 = new System.Windows.Forms.Label();
        this.TextBox3 = new System.Windows.Forms.TextBox();
        this.Label11 = new System.Windows.Forms.Label();
        this.TextBox5 = new System.Windows.Forms.TextBox();
        this.Label10 = new System.Windows.Forms.Label();
        this.TextBox7 = new System.Windows.Forms.TextBox();
        this.Label9 = new System.Windows.Forms.Label();
        this.txt_nazwa = new System.Windows.Forms.TextBox();
        this.Label8 = new System.Windows.Forms.Label();
        this.Button4 = new System.Windows.Forms.Button();
        this.DataGridView2 = new System.Windows.Forms.DataGridView();
        this.textBox3 = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.textBox2 = new System.Windows.Forms.TextBox();
        this.label8 = new System.Windows.Forms.Label();
        this.textBox1 = new System.Windows.Forms.TextBox();
        this.label16 = new System.Windows.Forms.Label();
        this.textBox4 = new System.Windows.Forms.TextBox();
        this.label10 = new System.Windows.Forms.Label();
        this.textBox5 = new System.Windows.Forms.TextBox();
        this.label11 = new System.Windows.Forms.Label();
        this.textBox6 = new System.Windows.Forms.TextBox();
        this.label12 = new System.Windows.Forms.Label();
        this.textBox7 = new System.Windows.Forms.TextBox();
        this.label13 = new System.Windows.Forms.Label();
        this.textBox8 = new System.Windows.Forms.TextBox();
        this.label14 = new System.Windows.Forms.Label();
        this.textBox9 = new System.Windows.Forms.TextBox();
        this.label15 = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.DataGridView3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DataGridView2)).BeginInit();
        this.SuspendLayout();
        // 
        // Label18
        // 
        this.Label18.AutoSize = true;
        this.Label18.BackColor = System.Drawing.Color.Transparent;
        this.Label18.Location = new System.Drawing.Point(717, 15);
        this.Label18.Name = StringResolver.Resolve(-1551252272);
        this.Label18.Size = new System.Drawing.Size(10, 13);
        this.Label18.TabIndex = 67;
        this.Label18.Text = StringResolver.Resolve(-1551277389);
        // 
        // Label17
        // 
        this.Label17.Location = new System.Drawing.Point(598, 318);
        this.Label17.Name = StringResolver.Resolve(-1551252254);
        this.Label17.Size = new System.Drawing.Size(223, 23);
        this.Label17.TabIndex = 66;
        this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // dtp1
        // 
        this.dtp1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dtp1.Location = new System.Drawing.Point(747, 12);
        this.dtp1.Name = StringResolver.Resolve(-1551252235);
        this.dtp1.Size = new System.Drawing.Size(94, 20);
        this.dtp1.TabIndex = 65;
        this.dtp1.ValueChanged += new System.EventHandler(this.dtp1_ValueChanged);
        // 
        // dtp2
        // 
        this.dtp2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dtp2.Location = new System.Drawing.Point(598, 12);
        this.dtp2.Name = StringResolver.Resolve(-1551252347);
        this.dtp2.Size = new System.Drawing.Size(94, 20);
        this.dtp2.TabIndex = 64;
        this.dtp2.ValueChanged += new System.EventHandler(this.dtp2_ValueChanged);
        // 
        // DataGridView3
        // 
        this.DataGridView3.AllowUserToAddRows = false;
        this.DataGridView3.AllowUserToResizeColumns = false;
        this.DataGridView3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.DataGridView3.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.DataGridView3.BackgroundColor = System.Drawing.Color.White;
        this.DataGridView3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.DataGridView3.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.DataGridView3.ColumnHeadersHeight = 30;
        this.DataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle1.Font = new System.Drawing.Font(StringResolver.Resolve(-1551271258), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(4);
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.YellowGreen;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.DataGridView3.DefaultCellStyle = dataGridViewCellStyle1;
        this.DataGridView3.GridColor = System.Drawing.Color.White;
        this.DataGridView3.Location = new System.Drawing.Point(598, 38);
        this.DataGridView3.MultiSelect = false;
        this.DataGridView3.Name = StringResolver.Resolve(-1551252311);
        this.DataGridView3.ReadOnly = true;
        this.DataGridView3.RowHeadersVisible = false;
        this.DataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.DataGridView3.Size = new System.Drawing.Size(243, 267);
        this.DataGridView3.TabIndex = 63;
        // 
        // Button5
        // 
        this.Button5.BackColor = System.Drawing.Color.DarkGray;
        this.Button5.Location = new System.Drawing.Point(494, 318);
        this.Button5.Name = StringResolver.Resolve(-1551289029);
        this.Button5.Size = new System.Drawing.Size(75, 23);
        this.Button5.TabIndex = 62;
        this.Button5.Text = StringResolver.Resolve(-1551270356);
        this.Button5.UseVisualStyleBackColor = false;
        this.Button5.Click += new System.EventHandler(this.Button5_Click);
        // 
        // button1
        // 
        this.button1.BackColor = System.Drawing.Color.YellowGreen;
        this.button1.Location = new System.Drawing.Point(251, 318);
        this.button1.Name = StringResolver.Resolve(-1551289138);
        this.button1.Size = new System.Drawing.Size(75, 23);
        this.button1.TabIndex = 61;
        this.button1.Text = StringResolver.Resolve(-1551290797);
        this.button1.UseVisualStyleBackColor = false;
        this.button1.Click += new System.EventHandler(this.button1_Click);
        // 
        // Button3
        // 
        this.Button3.BackColor = System.Drawing.Color.LightPink;
        this.Button3.Location = new System.Drawing.Point(413, 318);
        this.Button3.Name = StringResolver.Resolve(-1551291516);
        this.Button3.Size = new System.Drawing.Size(75, 23);
        this.Button3.TabIndex = 60;
        this.Button3.Text = StringResolver.Resolve(-1551293492);
        this.Button3.UseVisualStyleBackColor = false;
        this.Button3.Click += new System.EventHandler(this.Button3_Click);
        // 
        // button2
        // 
        this.button2.BackColor = System.Drawing.Color.SkyBlue;
        this.button2.Location = new System.Drawing.Point(332, 318);
        this.button2.Name = StringResolver.Resolve(-1551289065);
        this.button2.Size = new System.Drawing.Size(75, 23);
        this.button2.TabIndex = 55;
        this.button2.Text = StringResolver.Resolve(-1551288591);
        this.button2.UseVisualStyleBackColor = false;
        this.button2.Click += new System.EventHandler(this.button2_Click);
        // 
        // DataGridView1
        // 
        this.DataGridView1.AllowUserToAddRows = false;
        this.DataGridView1.AllowUserToResizeColumns = false;
        this.DataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.DataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.DataGridView1.BackgroundColor = System.Drawing.Color.White;
        this.DataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.DataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.DataGridView1.ColumnHeadersHeight = 40;
        this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font(StringResolver.Resolve(-1551271258), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(9);
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.YellowGreen;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.DataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
        this.DataGridView1.GridColor = System.Drawing.Color.White;
        this.DataGridView1.Location = new System.Drawing.Point(12, 12);
        this.DataGridView1.MultiSelect = false;
        this.DataGridView1.Name = StringResolver.Resolve(-1551252300);
        this.DataGridView1.ReadOnly = true;
        this.DataGridView1.RowHeadersVisible = false;
        this.DataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.DataGridView1.Size = new System.Drawing.Size(223, 329);
        this.DataGridView1.TabIndex = 54;
        this.DataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellClick);
        this.DataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellDoubleClick);
        // 
        // tb_Email
        // 
        this.tb_Email.Enabled = false;
        this.tb_Email.Location = new System.Drawing.Point(371, 257);
        this.tb_Email.Multiline = true;
        this.tb_Email.Name = StringResolver.Resolve(-1551273474);
        this.tb_Email.Size = new System.Drawing.Size(200, 48);
        this.tb_Email.TabIndex = 17;
        // 
        // Label16
        // 
        this.Label16.AutoSize = true;
        this.Label16.BackColor = System.Drawing.Color.Transparent;
        this.Label16.Location = new System.Drawing.Point(257, 257);
        this.Label16.Name = StringResolver.Resolve(-1551286469);
        this.Label16.Size = new System.Drawing.Size(34, 13);
        this.Label16.TabIndex = 16;
        this.Label16.Text = StringResolver.Resolve(-1551273587);
        // 
        // txtNotatka
        // 
        this.txtNotatka.Enabled = false;
        this.txtNotatka.Location = new System.Drawing.Point(371, 206);
        this.txtNotatka.Multiline = true;
        this.txtNotatka.Name = StringResolver.Resolve(-1551252385);
        this.txtNotatka.Size = new System.Drawing.Size(200, 45);
        this.txtNotatka.TabIndex = 15;
        // 
        // Label15
        // 
        this.Label15.AutoSize = true;
        this.Label15.BackColor = System.Drawing.Color.Transparent;
        this.Label15.Location = new System.Drawing.Point(257, 209);
        this.Label15.Name = StringResolver.Resolve(-1551274018);
        this.Label15.Size = new System.Drawing.Size(50, 13);
        this.Label15.TabIndex = 14;
        this.Label15.Text = StringResolver.Resolve(-1551289938);
        // 
        // TextBox10
        // 
        this.TextBox10.Enabled = false;
        this.TextBox10.Location = new System.Drawing.Point(371, 168);
        this.TextBox10.Multiline = true;
        this.TextBox10.Name = StringResolver.Resolve(-1551252383);
        this.TextBox10.Size = new System.Drawing.Size(200, 32);
        this.TextBox10.TabIndex = 13;
        // 
        // Label14
        // 
        this.Label14.AutoSize = true;
        this.Label14.BackColor = System.Drawing.Color.Transparent;
        this.Label14.Location = new System.Drawing.Point(257, 171);
        this.Label14.Name = StringResolver.Resolve(-1551274065);
        this.Label14.Size = new System.Drawing.Size(50, 13);
        this.Label14.TabIndex = 12;
        this.Label14.Text = StringResolver.Resolve(-1551252469);
        // 
        // TextBox2
        // 
        this.TextBox2.Enabled = false;
        this.TextBox2.Location = new System.Drawing.Point(371, 142);
        this.TextBox2.Name = StringResolver.Resolve(-1551252454);
        this.TextBox2.Size = new System.Drawing.Size(198, 20);
        this.TextBox2.TabIndex = 11;
        // 
        // Label13
        // 
        this.Label13.AutoSize = true;
        this.Label13.BackColor = System.Drawing.Color.Transparent;
        this.Label13.Location = new System.Drawing.Point(257, 145);
        this.Label13.Name = StringResolver.Resolve(-1551278226);
        this.Label13.Size = new System.Drawing.Size(33, 13);
        this.Label13.TabIndex = 10;
        this.Label13.Text = StringResolver.Resolve(-1551252440);
        // 
        // TextBox1
        // 
        this.TextBox1.Enabled = false;
        this.TextBox1.Location = new System.Drawing.Point(371, 116);
        this.TextBox1.Name = StringResolver.Resolve(-1551252421);
        this.TextBox1.Size = new System.Drawing.Size(198, 20);
        this.TextBox1.TabIndex = 9;
        // 
        // Label12
        // 
        this.Label12.AutoSize = true;
        this.Label12.BackColor = System.Drawing.Color.Transparent;
        this.Label12.Location = new System.Drawing.Point(257, 119);
        this.Label12.Name = StringResolver.Resolve(-1551278183);
        this.Label12.Size = new System.Drawing.Size(31, 13);
        this.Label12.TabIndex = 8;
        this.Label12.Text = StringResolver.Resolve(-1551246391);
        // 
        // TextBox3
        // 
        this.TextBox3.Enabled = false;
        this.TextBox3.Location = new System.Drawing.Point(371, 90);
        this.TextBox3.Name = StringResolver.Resolve(-1551246395);
        this.TextBox3.Size = new System.Drawing.Size(198, 20);
        this.TextBox3.TabIndex = 7;
        // 
        // Label11
        // 
        this.Label11.AutoSize = true;
        this.Label11.BackColor = System.Drawing.Color.Transparent;
        this.Label11.Location = new System.Drawing.Point(257, 93);
        this.Label11.Name = StringResolver.Resolve(-1551278129);
        this.Label11.Size = new System.Drawing.Size(31, 13);
        this.Label11.TabIndex = 6;
        this.Label11.Text = StringResolver.Resolve(-1551246357);
        // 
        // TextBox5
        // 
        this.TextBox5.Enabled = false;
        this.TextBox5.Location = new System.Drawing.Point(371, 64);
        this.TextBox5.Name = StringResolver.Resolve(-1551246361);
        this.TextBox5.Size = new System.Drawing.Size(198, 20);
        this.TextBox5.TabIndex = 5;
        // 
        // Label10
        // 
        this.Label10.AutoSize = true;
        this.Label10.BackColor = System.Drawing.Color.Transparent;
        this.Label10.Location = new System.Drawing.Point(257, 67);
        this.Label10.Name = StringResolver.Resolve(-1551283801);
        this.Label10.Size = new System.Drawing.Size(65, 13);
        this.Label10.TabIndex = 4;
        this.Label10.Text = StringResolver.Resolve(-1551246454);
        // 
        // TextBox7
        // 
        this.TextBox7.Enabled = false;
        this.TextBox7.Location = new System.Drawing.Point(371, 38);
        this.TextBox7.Name = StringResolver.Resolve(-1551246443);
        this.TextBox7.Size = new System.Drawing.Size(198, 20);
        this.TextBox7.TabIndex = 3;
        // 
        // Label9
        // 
        this.Label9.AutoSize = true;
        this.Label9.BackColor = System.Drawing.Color.Transparent;
        this.Label9.Location = new System.Drawing.Point(257, 41);
        this.Label9.Name = StringResolver.Resolve(-1551283999);
        this.Label9.Size = new System.Drawing.Size(94, 13);
        this.Label9.TabIndex = 2;
        this.Label9.Text = StringResolver.Resolve(-1551246427);
        // 
        // txt_nazwa
        // 
        this.txt_nazwa.Enabled = false;
        this.txt_nazwa.Location = new System.Drawing.Point(371, 12);
        this.txt_nazwa.Name = StringResolver.Resolve(-1551273575);
        this.txt_nazwa.Size = new System.Drawing.Size(198, 20);
        this.txt_nazwa.TabIndex = 1;
        // 
        // Label8
        // 
        this.Label8.AutoSize = true;
        this.Label8.BackColor = System.Drawing.Color.Transparent;
        this.Label8.Location = new System.Drawing.Point(257, 15);
        this.Label8.Name = StringResolver.Resolve(-1551284067);
        this.Label8.Size = new System.Drawing.Size(53, 13);
        this.Label8.TabIndex = 0;
        this.Label8.Text = StringResolver.Resolve(-1551273566);
        // 
        // DataGridView2
        // 
        this.DataGridView2.AllowUserToResizeColumns = false;
        this.DataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.DataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.DataGridView2.BackgroundColor = System.Drawing.Color.White;
        this.DataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.DataGridView2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.DataGridView2.ColumnHeadersHeight = 30;
        this.DataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle3.Font = new System.Drawing.Font(StringResolver.Resolve(-1551271258), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4);
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.YellowGreen;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.DataGridView2.DefaultCellStyle = dataGridViewCellStyle3;
        this.DataGridView2.GridColor = System.Drawing.Color.White;
        this.DataGridView2.Location = new System.Drawing.Point(6, 17);
        this.DataGridView2.MultiSelect = false;
        this.DataGridView2.Name = StringResolver.Resolve(-1551246516);
        this.DataGridView2.ReadOnly = true;
        this.DataGridView2.RowHeadersVisible = false;
        this.DataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.DataGridView2.Size = new System.Drawing.Size(223, 329);
        this.DataGridView2.TabIndex = 54;
        // 
        // textBox3
        // 
        this.textBox3.Location = new System.Drawing.Point(368, 262);
        this.textBox3.Multiline = true;
        this.textBox3.Name = StringResolver.Resolve(-1551246512);
        this.textBox3.Size = new System.Drawing.Size(200, 45);
        this.textBox3.TabIndex = 17;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(273, 265);
        this.label1.Name = StringResolver.Resolve(-1551286511);
        this.label1.Size = new System.Drawing.Size(34, 13);
        this.label1.TabIndex = 16;
        this.label1.Text = StringResolver.Resolve(-1551273587);
        // 
        // textBox2
        // 
        this.textBox2.Location = new System.Drawing.Point(370, 211);
        this.textBox2.Multiline = true;
        this.textBox2.Name = StringResolver.Resolve(-1551246496);
        this.textBox2.Size = new System.Drawing.Size(200, 45);
        this.textBox2.TabIndex = 15;
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(275, 214);
        this.label8.Name = StringResolver.Resolve(-1551286521);
        this.label8.Size = new System.Drawing.Size(50, 13);
        this.label8.TabIndex = 14;
        this.label8.Text = StringResolver.Resolve(-1551289938);
        // 
        // textBox1
        // 
        this.textBox1.Location = new System.Drawing.Point(370, 173);
        this.textBox1.Multiline = true;
        this.textBox1.Name = StringResolver.Resolve(-1551246480);
        this.textBox1.Size = new System.Drawing.Size(200, 32);
        this.textBox1.TabIndex = 13;
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.Location = new System.Drawing.Point(275, 176);
        this.label16.Name = StringResolver.Resolve(-1551246592);
        this.label16.Size = new System.Drawing.Size(50, 13);
        this.label16.TabIndex = 12;
        this.label16.Text = StringResolver.Resolve(-1551252469);
        // 
        // textBox4
        // 
        this.textBox4.Location = new System.Drawing.Point(370, 147);
        this.textBox4.Name = StringResolver.Resolve(-1551246574);
        this.textBox4.Size = new System.Drawing.Size(198, 20);
        this.textBox4.TabIndex = 11;
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(275, 150);
        this.label10.Name = StringResolver.Resolve(-1551246558);
        this.label10.Size = new System.Drawing.Size(33, 13);
        this.label10.TabIndex = 10;
        this.label10.Text = StringResolver.Resolve(-1551252440);
        // 
        // textBox5
        // 
        this.textBox5.Location = new System.Drawing.Point(370, 121);
        this.textBox5.Name = StringResolver.Resolve(-1551246532);
        this.textBox5.Size = new System.Drawing.Size(198, 20);
        this.textBox5.TabIndex = 9;
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(275, 124);
        this.label11.Name = StringResolver.Resolve(-1551246644);
        this.label11.Size = new System.Drawing.Size(31, 13);
        this.label11.TabIndex = 8;
        this.label11.Text = StringResolver.Resolve(-1551246391);
        // 
        // textBox6
        // 
        this.textBox6.Location = new System.Drawing.Point(370, 95);
        this.textBox6.Name = StringResolver.Resolve(-1551246626);
        this.textBox6.Size = new System.Drawing.Size(198, 20);
        this.textBox6.TabIndex = 7;
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Location = new System.Drawing.Point(275, 98);
        this.label12.Name = StringResolver.Resolve(-1551246610);
        this.label12.Size = new System.Drawing.Size(31, 13);
        this.label12.TabIndex = 6;
        this.label12.Text = StringResolver.Resolve(-1551246357);
        // 
        // textBox7
        // 
        this.textBox7.Location = new System.Drawing.Point(370, 69);
        this.textBox7.Name = StringResolver.Resolve(-1551246600);
        this.textBox7.Size = new System.Drawing.Size(198, 20);
        this.textBox7.TabIndex = 5;
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Location = new System.Drawing.Point(275, 72);
        this.label13.Name = StringResolver.Resolve(-1551246712);
        this.label13.Size = new System.Drawing.Size(28, 13);
        this.label13.TabIndex = 4;
        this.label13.Text = StringResolver.Resolve(-1551246694);
        // 
        // textBox8
        // 
        this.textBox8.Location = new System.Drawing.Point(370, 43);
        this.textBox8.Name = StringResolver.Resolve(-1551246677);
        this.textBox8.Size = new System.Drawing.Size(198, 20);
        this.textBox8.TabIndex = 3;
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Location = new System.Drawing.Point(275, 46);
        this.label14.Name = StringResolver.Resolve(-1551246661);
        this.label14.Size = new System.Drawing.Size(89, 13);
        this.label14.TabIndex = 2;
        this.label14.Text = StringResolver.Resolve(-1551246667);
        // 
        // textBox9
        // 
        this.textBox9.Location = new System.Drawing.Point(370, 17);
        this.textBox9.Name = StringResolver.Resolve(-1551246756);
        this.textBox9.Size = new System.Drawing.Size(198, 20);
        this.textBox9.TabIndex = 1;
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Location = new System.Drawing.Point(275, 20);
        this.label15.Name = StringResolver.Resolve(-1551246740);
        this.label15.Size = new System.Drawing.Size(53, 13);
        this.label15.TabIndex = 0;
        this.label15.Text = StringResolver.Resolve(-1551273566);
        // 
        // Button4
        // 
        this.Button4.BackColor = System.Drawing.Color.SkyBlue;
        this.Button4.Location = new System.Drawing.Point(246, 323);
        this.Button4.Name = StringResolver.Resolve(-1551302228);
        this.Button4.Size = new System.Drawing.Size(118, 23);
        this.Button4.TabIndex = 55;
        this.Button4.Text = StringResolver.Resolve(-1551302350);
        this.Button4.UseVisualStyleBackColor = false;
        // 
        // ArchiveForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(853, 362);
        this.Controls.Add(this.Label18);
        this.Controls.Add(this.Label17);
        this.Controls.Add(this.DataGridView3);
        this.Controls.Add(this.dtp1);
        this.Controls.Add(this.Label8);
        this.Controls.Add(this.dtp2);
        this.Controls.Add(this.txt_nazwa);
        this.Controls.Add(this.Label9);
        this.Controls.Add(this.Button5);
        this.Controls.Add(this.TextBox7);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.Label10);
        this.Controls.Add(this.Button3);
        this.Controls.Add(this.TextBox5);
        this.Controls.Add(this.button2);
        this.Controls.Add(this.Label11);
        this.Controls.Add(this.DataGridView1);
        this.Controls.Add(this.TextBox3);
        this.Controls.Add(this.tb_Email);
        this.Controls.Add(this.Label12);
        this.Controls.Add(this.Label16);
        this.Controls.Add(this.TextBox1);
        this.Controls.Add(this.txtNotatka);
        this.Controls.Add(this.Label13);
        this.Controls.Add(this.Label15);
        this.Controls.Add(this.TextBox2);
        this.Controls.Add(this.TextBox10);
        this.Controls.Add(this.Label14);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringResolver.Resolve(-1551284159))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.Resolve(-1551246722);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringResolver.Resolve(-1551246839);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.ArchiveForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.DataGridView3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DataGridView2)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion


}
#pragma warning restore CS1591
