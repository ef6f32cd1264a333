/*
 * Edits one employee record in a SQL Server table, keyed by the name typed in NameBox. Each change
 * to the name re-queries the table: a match loads the phone, address and note fields and puts the
 * form in update mode, and no match clears them and puts it back in insert mode. The save button's
 * caption is the mode flag that bSave_Click reads, so it must stay exactly "&Simpan" or "&Update".
 * Deleting marks the row inactive and resets sales references, then empties NameBox, which re-runs
 * the lookup. Every handler catches its own exceptions and passes them to ErrorLogger2 instead of
 * showing them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

public partial class RecordEditorForm : Form
{
    public RecordEditorForm()
    {
        InitializeComponent();
    }

    private void RecordEditorForm_Load(object sender, EventArgs e)
    {
        try
        {
            SetDefaultFont(); // Set default front
            // NameBox is public, so a caller can fill it before the form loads; its TextChanged
            // handler then runs the lookup. Only a still-empty name means a new record, so the
            // title changes and delete and exit stay off until a record exists.
            if (NameBox.Text == string.Empty)
            {
                Text = "Tambah Pegawai";
                bDelete.Enabled = false; bExit.Enabled = false;
            }
        }
        catch (Exception ex) { ErrorLogger2.LogError(ex.Message, Text, DateTime.Now.ToString()); }
    }

    private void SetDefaultFont() // Set default front
    {
        try
        {
            // A custom font is applied only when FontOption is "A" and FontName is neither
            // empty nor "0".
            if (AccountForm.FontName.Length != 0 && AccountForm.FontName != "0" && AccountForm.FontOption == "A")
            {
                // Only the family comes from AccountForm.FontName; the size of 8.25 points and the
                // bold style are fixed. This assignment to the form's Font reaches child controls
                // that have no font of their own.
                Font = new Font(AccountForm.FontName, 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            }
        }
        catch (Exception ex) { ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString()); }
    }

    /// <summary>
    /// Runs on every keystroke, so each typed character costs a database round trip and may switch
    /// the mode. For example, typing "Ani" when only "Ani" is stored gives insert mode after "A"
    /// and "An", and update mode after "Ani".
    /// </summary>
    private void NameBox_TextChanged(object sender, EventArgs e) // Auto fill
    {
        try
        {
            // If the lookup throws, IsExistingEmployee logs the error and returns false, so a
            // failed query is treated the same as an unknown name and the fields are cleared.
            if (IsExistingEmployee())
            {
                FillData(); bSave.Text = "&Update"; bExit.Enabled = true; bDelete.Enabled = true;
            }
            else { bSave.Text = "&Simpan"; ClearData(); bExit.Enabled = false; bDelete.Enabled = false; }
        }
        catch (Exception ex) { ErrorLogger2.LogError(ex.Message, Text, DateTime.Now.ToString()); }
    }

    /// <summary>
    /// NameBox is left untouched, because clearing it here would raise TextChanged and start
    /// another lookup.
    /// </summary>
    private void ClearData() // Clear Data
    {
        try
        {
            tbPhone.Text = string.Empty; tbAdress.Text = string.Empty; tbKeterangan.Text = string.Empty;
        }
        catch (Exception ex) { ErrorLogger2.LogError(ex.Message, Text, DateTime.Now.ToString()); }
    }

    private void FillData() // Fill All Data to All pbDataBox
    {
        try
        {
            using (SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                connection.Open();
                // The table name is joined into the text, but the employee name is passed as a
                // parameter.
                string query = "SELECT * from " + SqlFragments.kc + " where Nama_Pegawai = @Nama_Pegawai";
                SqlCommand command = new SqlCommand(query, connection);
                command.Parameters.Add("@Nama_Pegawai", SqlDbType.VarChar); command.Parameters["@Nama_Pegawai"].Value = NameBox.Text;
                SqlDataReader reader = command.ExecuteReader();
                // If several rows share the name, the last row read decides the fields that are
                // shown.
                while (reader.Read())
                {
                    // Writing NameBox.Text from the row raises TextChanged again only if the
                    // stored text differs from the typed text, for example in letter case under a
                    // case-insensitive match.
                    NameBox.Text = reader["Nama_Pegawai"].ToString(); tbPhone.Text = reader["No_Telp"].ToString(); tbAdress.Text = reader["Alamat"].ToString(); tbKeterangan.Text = reader["Keterangan"].ToString();
                }
                connection.Close();
            }
        }
        catch (Exception ex) { ErrorLogger2.LogError(ex.Message, Text, DateTime.Now.ToString()); }
    }

    private bool IsExistingEmployee() // Cek For Existing Pegawai
    {
        try
        {
            using (SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                connection.Open();
                string query = "SELECT * from " + SqlFragments.kc + " where Nama_Pegawai = @Nama_Pegawai";
                SqlCommand command = new SqlCommand(query, connection);
                command.Parameters.Add("@Nama_Pegawai", SqlDbType.VarChar); command.Parameters["@Nama_Pegawai"].Value = NameBox.Text;
                SqlDataReader reader = command.ExecuteReader();
                bool found = false;
                while (reader.Read()) found = true;
                connection.Close();
                return found;
            }
        }
        catch (Exception ex) { ErrorLogger2.LogError(ex.Message, Text, DateTime.Now.ToString()); return false; }
    }

    private void bSave_Click(object sender, EventArgs e) // Save || Update
    {
        try
        {
            // The mode is read from the button caption that NameBox_TextChanged and InsertEmployee
            // set.
            if (bSave.Text == "&Simpan")
            {
                // Only insert mode checks for an empty name. PendingNavigation is set even when
                // InsertEmployee fails, because InsertEmployee catches its own errors.
                if (NameBox.Text != string.Empty) { InsertEmployee(); MainForm3.PendingNavigation = 1; }
                else MessageBox.Show("Form Anda Belum Terisi", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (bSave.Text == "&Update")
            {
                UpdateEmployee(); MainForm3.PendingNavigation = 1;
            }
        }
        catch (Exception ex) { ErrorLogger2.LogError(ex.Message, Text, DateTime.Now.ToString()); }
    }

    private void UpdateEmployee() // Update Process
    {
        try
        {
            using (SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                // The name is the key and is not updated, since changing NameBox reloads the form
                // instead of renaming the row.
                string query = "UPDATE " + SqlFragments.kc + " SET No_Telp = @No_Telp, Alamat = @Alamat, " +
                                            "Keterangan = @Keterangan where Nama_Pegawai = @Nama_Pegawai";
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);
                command.Parameters.Add("@No_Telp", SqlDbType.VarChar); command.Parameters["@No_Telp"].Value = tbPhone.Text;
                command.Parameters.Add("@Alamat", SqlDbType.VarChar); command.Parameters["@Alamat"].Value = tbAdress.Text;
                command.Parameters.Add("@Keterangan", SqlDbType.VarChar); command.Parameters["@Keterangan"].Value = tbKeterangan.Text;
                command.Parameters.Add("@Nama_Pegawai", SqlDbType.VarChar); command.Parameters["@Nama_Pegawai"].Value = NameBox.Text;
                command.ExecuteNonQuery();
                connection.Close();
            }
            MessageBox.Show(tbPhone.Text + " Berhasil DiUpdate", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception ex) { ErrorLogger2.LogError(ex.Message, Text, DateTime.Now.ToString()); }
    }

    private void InsertEmployee() // Insert Process
    {
        try
        {
            using (SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                string query = "INSERT INTO " + SqlFragments.kc + " (Nama_Pegawai, No_Telp, Alamat, Keterangan, Status) " +
                                        "Values (@Nama_Pegawai, @No_Telp, @Alamat, @Keterangan, @Status)";
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);
                command.Parameters.Add("@Nama_Pegawai", SqlDbType.VarChar); command.Parameters["@Nama_Pegawai"].Value = NameBox.Text;
                command.Parameters.Add("@No_Telp", SqlDbType.VarChar); command.Parameters["@No_Telp"].Value = tbPhone.Text;
                command.Parameters.Add("@Alamat", SqlDbType.VarChar); command.Parameters["@Alamat"].Value = tbAdress.Text;
                command.Parameters.Add("@Keterangan", SqlDbType.VarChar); command.Parameters["@Keterangan"].Value = tbKeterangan.Text;
                // New rows start with Status 1; DeleteEmployee later sets it to '0' instead of
                // removing the row.
                command.Parameters.Add("@Status", SqlDbType.Int); command.Parameters["@Status"].Value = 1;
                command.ExecuteNonQuery();
                connection.Close();
            }
            bSave.Enabled = true;
            // Switching the caption makes the next save click update the row that was just
            // inserted, instead of inserting it again.
            bSave.Text = "&Update";
            bDelete.Enabled = true; bExit.Enabled = true;
            MessageBox.Show(NameBox.Text + " Sebagai " + tbPhone.Text + " Berhasil Disimpan", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception ex) { ErrorLogger2.LogError(ex.Message, Text, DateTime.Now.ToString()); }
    }

    private void bDelete_Click(object sender, EventArgs e) // Delete Pegawai
    {
        try
        {
            DialogResult answer = MessageBox.Show(NameBox.Text + " Hapus Dari Identitas Pegawai ???", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (answer == DialogResult.Yes) DeleteEmployee();
        }
        catch (Exception ex) { ErrorLogger2.LogError(ex.Message, Text, DateTime.Now.ToString()); }
    }

    private void DeleteEmployee() // Process
    {
        try
        {
            using (SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                string query = "UPDATE " + SqlFragments.kc + " SET Status = '0' WHERE Nama_Pegawai = @Nama_Pegawai";
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);
                command.Parameters.Add("@Nama_Pegawai", SqlDbType.VarChar); command.Parameters["@Nama_Pegawai"].Value = NameBox.Text;
                command.ExecuteNonQuery();
                connection.Close(); connection.Dispose(); command.Dispose();
                connection.ConnectionString = ConnectionSettings.BuildConnectionString();
                connection.Open();
                command.Connection = connection;
                command.CommandText = "UPDATE Penjualan SET Kd_Pegawai = '0' WHERE Kd_Pegawai = @Nama_Pegawai";
                command.ExecuteNonQuery();
                connection.Close(); connection.Dispose(); command.Dispose();
                connection.ConnectionString = ConnectionSettings.BuildConnectionString();
                connection.Open();
                command.Connection = connection;
                command.CommandText = "UPDATE Penjualan_Sementara SET Kd_Pegawai = '0' WHERE Kd_Pegawai = @Nama_Pegawai";
                command.ExecuteNonQuery();
            }
            // These steps run only if all three statements succeed, because an exception skips
            // straight to the catch.
            MainForm3.PendingNavigation = 1;
            ClearData();
            // The message uses the name before the next line clears it. Clearing NameBox raises
            // TextChanged, which normally finds no row for an empty name, restores insert mode and
            // disables delete and exit.
            MessageBox.Show(NameBox.Text + " Berhasil Dihapus", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            NameBox.Text = string.Empty;
        }
        catch (Exception ex) { ErrorLogger2.LogError(ex.Message, Text, DateTime.Now.ToString()); }
    }

    private void bExit_Click(object sender, EventArgs e)
    {
        try
        {
            // The static fields are set before Show so that StockEntryForm can read them while it
            // loads. Exit is enabled only in update mode, so the name passed on belongs to a
            // stored record.
            StockEntryForm form = new StockEntryForm(); StockEntryForm.CurrentUser = NameBox.Text; StockEntryForm.StartupMode = 0;
            form.Show();
            // Closing this form does not close the StockEntryForm opened above, because that form
            // was shown without an owner.
            Close();
        }
        catch (Exception ex) { ErrorLogger2.LogError(ex.Message, Text, DateTime.Now.ToString()); }
    }
}
