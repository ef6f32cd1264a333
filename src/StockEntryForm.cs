/*
 * Lets the current user build an order for one session: it lists menu items, keeps order lines in
 * the database and shows a running total and a note. On load it either reopens an existing session
 * (StartupMode 1) by reading its header, lines, total and note, or creates a new session code and
 * inserts a fresh order row. CurrentUser and SessionCode are public statics that key almost every
 * query, so they must hold the right values before the form loads. Every line edit follows the
 * same sequence: change a row, reload the order grid, reload the total label, then SaveOrderNote
 * writes the note and total back, parsing the total out of the label text. Each method catches its
 * own exceptions and passes them to ErrorLogger2, so a failure in one step never stops the steps
 * after it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

/// <summary>
/// Per-form state lives in the controls, the three selection fields at the end of the class and
/// orderClosed; the public statics are shared by every instance.
/// </summary>
public sealed class StockEntryForm : Form {
    /// <summary>
    /// Starts at 0 and is set to 1 only by the paths that close a new order normally; FormClosing
    /// reads it to decide whether to ask about cancelling.
    /// </summary>
    private int orderClosed;

    public StockEntryForm() {
        InitializeComponent();
    }
    /// <summary>
    /// Combined with SessionCode in the queries to select this user's rows for the current order;
    /// starts empty.
    /// </summary>
    public static string CurrentUser = string.Empty;
    /// <summary>
    /// In new-order mode Load replaces this with a 10-character random string before CreateOrder
    /// runs, so the inserted row and every later query share the same code.
    /// </summary>
    public static string SessionCode = string.Empty;
    /// <summary>
    /// 1 means reopen an existing session; any other value creates a new order. FormClosing only
    /// offers to cancel when this is 0.
    /// </summary>
    public static int StartupMode = 0;
    /// <summary>
    /// When 1, the closing buttons also save order state or reset the user's order, and refresh
    /// tiles on the open main form.
    /// </summary>
    public static int CloseAllOnExit = 0;
/// <summary>
/// Font and sizing run first in both modes. The button caption set at the end of each branch is
/// what closeOrderButton_Click compares against to choose its branch, so the two resolved values
/// used here must match the ones checked there.
/// </summary>
private void StockEntryForm_Load(object sender, EventArgs e) {
            try
            {
                ApplyUserFont();
                ResizeControls();
                if (StartupMode == 1)
                {
                    LoadMenuItems();
                    LoadHeaderInfo();
                    LoadOrderLines();
                    LoadOrderTotal();
                    LoadOrderNote();
                    closeOrderButton.Text = StringResolver.Resolve(-1551244405);
                }
                else
                {
                    LoadMenuItems();
                    LoadHeaderInfo();
                    // Must run before CreateOrder, which stores SessionCode in the new order row.
                    SessionCode = RandomStringGenerator.CreateRandomString(10);
                    CreateOrder();
                    closeOrderButton.Text = StringResolver.Resolve(-1551244385);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Changes the form font only when AccountForm.FontName is non-empty, differs from one resolved
    /// value and FontOption equals another; the new font is bold 8.25 pt with character set 162.
    /// Errors, such as a font that cannot be created, are logged with their stack trace.
    /// </summary>
    private void ApplyUserFont() {
            try
            {
                if (AccountForm.FontName.Length != 0 && AccountForm.FontName != StringResolver.Resolve(-1551283737) && AccountForm.FontOption == StringResolver.Resolve(-1551283715))
                {
                    this.Font = new Font(AccountForm.FontName, 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Fills the note box from the row for this session and user. If several rows come back the
    /// last one wins; if none come back the box keeps its current text.
    /// </summary>
    private void LoadOrderNote() {
            try
            {
                SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
                connection.Open();
                string query = StringResolver.Resolve(-1551244372) + SessionCode + StringResolver.Resolve(-1551296482) + CurrentUser + StringResolver.Resolve(-1551283539);
                SqlDataReader reader;
                SqlCommand command = new SqlCommand(query, connection);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    noteTextBox.Text = reader[StringResolver.Resolve(-1551272789)].ToString();
                }
                connection.Close();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Inserts the order header with the user, session code, a new order number, the current date
    /// and time, the note text, a decimal 0 and an int 1. The date parameter is typed DateTime but
    /// receives a short date string, which is converted using the current culture when the command
    /// runs.
    /// </summary>
    private void CreateOrder() {
            try
            {
                SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
                string query = StringResolver.Resolve(-1551244433);
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);
                command.Parameters.Add(StringResolver.Resolve(-1551297789), SqlDbType.VarChar);
                command.Parameters[StringResolver.Resolve(-1551297789)].Value = CurrentUser;
                command.Parameters.Add(StringResolver.Resolve(-1551297678), SqlDbType.VarChar);
                command.Parameters[StringResolver.Resolve(-1551297678)].Value = SessionCode;
                command.Parameters.Add(StringResolver.Resolve(-1551297995), SqlDbType.VarChar);
                // GenerateOrderNumber opens and uses its own connections, and it updates the
                // counter before this insert runs. If it fails it returns an empty string, and the
                // insert still runs with that empty value.
                command.Parameters[StringResolver.Resolve(-1551297995)].Value = GenerateOrderNumber();
                command.Parameters.Add(StringResolver.Resolve(-1551282514), SqlDbType.DateTime);
                command.Parameters[StringResolver.Resolve(-1551282514)].Value = DateTime.Now.ToShortDateString();
                command.Parameters.Add(StringResolver.Resolve(-1551282501), SqlDbType.VarChar);
                command.Parameters[StringResolver.Resolve(-1551282501)].Value = DateTime.Now.ToShortTimeString();
                command.Parameters.Add(StringResolver.Resolve(-1551300672), SqlDbType.VarChar);
                command.Parameters[StringResolver.Resolve(-1551300672)].Value = noteTextBox.Text;
                command.Parameters.Add(StringResolver.Resolve(-1551294905), SqlDbType.Decimal);
                command.Parameters[StringResolver.Resolve(-1551294905)].Value = 0;
                command.Parameters.Add(StringResolver.Resolve(-1551273270), SqlDbType.Int);
                command.Parameters[StringResolver.Resolve(-1551273270)].Value = 1;
                command.CommandText = query;
                command.ExecuteNonQuery();
                connection.Close();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Reads today's counter row, keyed by year, month and day appended as plain integers (month 3
    /// gives "3", not "03"). If the row exists, it writes counter + 1 back and returns prefix +
    /// (counter + 1); for prefix "A" and counter 41 it stores 42 and returns "A42". If no row
    /// exists it first seeds one, reads it again, and then does the same increment.
    /// </summary>
    private string GenerateOrderNumber() {
            try
            {
                SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
                connection.Open();
                string query = StringResolver.Resolve(-1551298071) +
                            DateTime.Now.Year + StringResolver.Resolve(-1551277389) +
                            DateTime.Now.Month + StringResolver.Resolve(-1551277389) +
                            DateTime.Now.Day + StringResolver.Resolve(-1551301841);
                SqlCommand command = new SqlCommand(query, connection);
                SqlDataReader reader = command.ExecuteReader();
                // -1 means no counter row was found for today; the seeding branch below depends on
                // this value.
                int counter = -1;
                string prefix = string.Empty;
                while (reader.Read())
                {
                    prefix = reader[StringResolver.Resolve(-1551277280)].ToString();
                    counter = Convert.ToInt32(reader[StringResolver.Resolve(-1551277258)].ToString());
                    // The open reader blocks further commands on the connection, so all three
                    // objects are released, and the same connection object is given its connection
                    // string again and reopened before the update runs.
                    connection.Dispose();
                    command.Dispose();
                    reader.Dispose();
                    int nextCounter = counter + 1;
                    connection.ConnectionString = ConnectionSettings.BuildConnectionString();
                    connection.Open();
                    command.Connection = connection;
                    command.CommandText = StringResolver.Resolve(-1551298123) +
                                      DateTime.Now.Year + StringResolver.Resolve(-1551277389) +
                                      DateTime.Now.Month + StringResolver.Resolve(-1551277389) +
                                      DateTime.Now.Day + StringResolver.Resolve(-1551298186) + nextCounter;
                    command.ExecuteNonQuery();
                    connection.Close();
                    // Only the first returned row is used.
                    break;
                }
                // No counter row for today: one is seeded, read back, and incremented in the same
                // way as above.
                if (counter == -1)
                {
                    connection.Dispose();
                    command.Dispose();
                    reader.Dispose();
                    connection.ConnectionString = ConnectionSettings.BuildConnectionString();
                    connection.Open();
                    command.Connection = connection;
                    command.CommandText = StringResolver.Resolve(-1551298123) +
                                      DateTime.Now.Year + StringResolver.Resolve(-1551277389) +
                                      DateTime.Now.Month + StringResolver.Resolve(-1551277389) +
                                      DateTime.Now.Day + StringResolver.Resolve(-1551298261);
                    // Seeds today's counter row; the initial prefix and counter come from the
                    // database, not from this code.
                    command.ExecuteNonQuery();
                    connection.Close();
                    connection.Dispose();
                    command.Dispose();
                    reader.Dispose();
                    connection.ConnectionString = ConnectionSettings.BuildConnectionString();
                    connection.Open();
                    command.Connection = connection;
                    command.CommandText = StringResolver.Resolve(-1551298071) +
                                      DateTime.Now.Year + StringResolver.Resolve(-1551277389) +
                                      DateTime.Now.Month + StringResolver.Resolve(-1551277389) +
                                      DateTime.Now.Day + StringResolver.Resolve(-1551301841);
                    // Reads the seeded row back to get its prefix and counter. If it still returns
                    // nothing, counter stays -1, 0 is written, and the method returns the prefix
                    // followed by "0".
                    reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        prefix = reader[StringResolver.Resolve(-1551277280)].ToString();
                        counter = Convert.ToInt32(reader[StringResolver.Resolve(-1551277258)].ToString());
                    }
                    connection.Close();



                    connection.Dispose();
                    command.Dispose();
                    reader.Dispose();
                    int nextValue = counter + 1;
                    connection.ConnectionString = ConnectionSettings.BuildConnectionString();
                    connection.Open();
                    command.Connection = connection;
                    command.CommandText = StringResolver.Resolve(-1551298123) +
                                      DateTime.Now.Year + StringResolver.Resolve(-1551277389) +
                                      DateTime.Now.Month + StringResolver.Resolve(-1551277389) +
                                      DateTime.Now.Day + StringResolver.Resolve(-1551298186) + nextValue;
                    command.ExecuteNonQuery();
                    connection.Close();
                }
                // Brings the local counter up to the value just written, so the returned number
                // matches the stored counter on both paths.
                ++counter;
                connection.Close();
                return Convert.ToString(prefix + counter);
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
                // An empty order number signals failure to CreateOrder, which stores it anyway.
                return string.Empty;
            }
    }
    /// <summary>
    /// Builds the header label from three columns of the current user's row, separated by resolved
    /// text. With several rows the last one wins; with none the label keeps its designer text.
    /// </summary>
    private void LoadHeaderInfo() {
            try
            {
                SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
                connection.Open();
                string query = StringResolver.Resolve(-1551244615) + CurrentUser + StringResolver.Resolve(-1551283539);
                SqlCommand command = new SqlCommand(query, connection);
                SqlDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    headerLabel.Text = StringResolver.Resolve(-1551244785) + reader[StringResolver.Resolve(-1551270655)].ToString() + StringResolver.Resolve(-1551244758) + reader[StringResolver.Resolve(-1551270539)].ToString() + StringResolver.Resolve(-1551244739) + reader[StringResolver.Resolve(-1551270637)].ToString();
                }
                connection.Close();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Fills the menu grid, filtering by the search box text, which is concatenated into the query.
    /// Columns are used by position: 0 is the hidden id, 1 is the name and 2 is the price.
    /// menuGrid_CellClick reads cells 0 and 2, so the query's column order must stay as it is. If
    /// fewer than three columns come back, the indexer throws and the error is logged.
    /// </summary>
    private void LoadMenuItems() {
            try
            {
                SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
                string query = StringResolver.Resolve(-1551244838) + searchTextBox.Text + StringResolver.Resolve(-1551244921);
                SqlDataAdapter adapter = new SqlDataAdapter(query, connection);
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet, StringResolver.Resolve(-1551272016));
                menuGrid.DataSource = dataSet.Tables[0];
                menuGrid.Columns[0].Visible = false;
                menuGrid.Columns[1].HeaderText = StringResolver.Resolve(-1551272538);
                menuGrid.Columns[2].HeaderText = StringResolver.Resolve(-1551244882);
                menuGrid.Columns[2].Width = 60;
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Runs a full database query on every change to the search text, including each keystroke.
    /// </summary>
    private void searchTextBox_TextChanged(object sender, EventArgs e) {
            try
            {
                LoadMenuItems();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Records the clicked menu item's id and copies its price into priceTextBox. A click on the
    /// column header gives RowIndex -1, which throws and is logged. Order lines take their price
    /// from the editable textbox, not from the grid.
    /// </summary>
    private void menuGrid_CellClick(object sender, DataGridViewCellEventArgs e) {
            try
            {
                selectedMenuItemId = menuGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
                selectedMenuItemPrice = menuGrid.Rows[e.RowIndex].Cells[2].Value.ToString();
                priceTextBox.Text = menuGrid.Rows[e.RowIndex].Cells[2].Value.ToString();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Adds the selected menu item to the order, or increases its quantity if this session and user
    /// already have a line for it. LoadOrderTotal must run before SaveOrderNote, because
    /// SaveOrderNote reads the total from the label that LoadOrderTotal just refreshed.
    /// </summary>
    private void addButton_Click(object sender, EventArgs e) {
            try
            {
                if (OrderLineExists())
                {
                    UpdateOrderLine();
                }
                else
                {
                    InsertOrderLine();
                }
                LoadOrderLines();
                LoadOrderTotal();
                SaveOrderNote();
                // Resets the quantity box after each add.
                quantityTextBox.Text = StringResolver.Resolve(-1551284938);
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Returns true if any row matches session, user and selected menu item. On error it returns
    /// false, so callers fall back to inserting a new line.
    /// </summary>
    private bool OrderLineExists() {
        try
        {
            SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
            connection.Open();
            string query = StringResolver.Resolve(-1551295370) + SessionCode + StringResolver.Resolve(-1551296482) + CurrentUser + StringResolver.Resolve(-1551295198) + selectedMenuItemId + StringResolver.Resolve(-1551301363);

            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            bool found = false;
            while (reader.Read())
            {
                found = true;
            }
            connection.Close();
            return found;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            return false;
        }
    }
    /// <summary>
    /// Reads the existing quantity, adds the quantity box value, and writes the new quantity, the
    /// unit price from priceTextBox and a line total of new quantity × price. With 2 existing, 3
    /// entered and price 4.50, it writes 5 and 22.5. Text is parsed with the current culture, and a
    /// non-numeric entry throws before the update, which leaves the line unchanged.
    /// </summary>
    private void UpdateOrderLine() {
        try
        {
            SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
            connection.Open();
            string query = StringResolver.Resolve(-1551295128) + SessionCode + StringResolver.Resolve(-1551296482) + CurrentUser + StringResolver.Resolve(-1551295198) + selectedMenuItemId + StringResolver.Resolve(-1551301363);
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            int quantity = 0;
            while (reader.Read())
            {
                quantity = Convert.ToInt32(reader[StringResolver.Resolve(-1551295286)].ToString());
                Convert.ToSingle(reader[StringResolver.Resolve(-1551295295)].ToString());
            }
            // The reader must be closed before the same command and connection can run the update.
            connection.Close();
            connection.Dispose();
            command.Dispose();
            reader.Dispose();
            connection.ConnectionString = ConnectionSettings.BuildConnectionString();
            connection.Open();
            command.Connection = connection;
            command.CommandText = StringResolver.Resolve(-1551295279) + SessionCode + StringResolver.Resolve(-1551296482) + CurrentUser + StringResolver.Resolve(-1551295198) + selectedMenuItemId + StringResolver.Resolve(-1551301363);
             command.Parameters.Add(StringResolver.Resolve(-1551295420), SqlDbType.Int);
           // A single-precision product is stored in a decimal column, so prices with many decimal
           // places can round.
           int add = quantity + Convert.ToInt32(quantityTextBox.Text);
            command.Parameters[StringResolver.Resolve(-1551295420)].Value = add;
            command.Parameters.Add(StringResolver.Resolve(-1551295408), SqlDbType.Decimal);
            command.Parameters[StringResolver.Resolve(-1551295408)].Value = priceTextBox.Text;
            command.Parameters.Add(StringResolver.Resolve(-1551295391), SqlDbType.Decimal);
            command.Parameters[StringResolver.Resolve(-1551295391)].Value = (add) * Convert.ToSingle(priceTextBox.Text);
            command.ExecuteNonQuery();
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Shows the summed total for this session and user. An empty value (DBNull converts to an
    /// empty string) shows a fixed caption; otherwise the value is wrapped in a prefix and suffix.
    /// SaveOrderNote removes exactly these two strings, so they must stay in step.
    /// </summary>
    private void LoadOrderTotal() {
            try
            {
                SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
                connection.Open();
                string query = StringResolver.Resolve(-1551296438) + SessionCode + StringResolver.Resolve(-1551296482) + CurrentUser + StringResolver.Resolve(-1551283539);
                SqlDataReader reader;
                SqlCommand command = new SqlCommand(query, connection);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    if (reader[StringResolver.Resolve(-1551285911)].ToString() == string.Empty)
                    {
                        totalLabel.Text = StringResolver.Resolve(-1551296453);
                    }
                    else
                    {
                        totalLabel.Text = StringResolver.Resolve(-1551294522) + reader[StringResolver.Resolve(-1551285911)].ToString() + StringResolver.Resolve(-1551294488);
                    }
                }
                connection.Close();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Fills the order grid for this session and user. Hidden column 0 holds the line id that
    /// orderGrid_CellClick stores, and column 1 is the name it shows, so the order of the query's
    /// columns matters.
    /// </summary>
    private void LoadOrderLines() {
            try
            {
                string query = StringResolver.Resolve(-1551244867) + SessionCode + StringResolver.Resolve(-1551295089) + CurrentUser + StringResolver.Resolve(-1551295045);
                SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
                SqlDataAdapter adapter = new SqlDataAdapter(query, connection);
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet, StringResolver.Resolve(-1551272016));
                orderGrid.DataSource = dataSet.Tables[0];
                orderGrid.Columns[0].Visible = false;
                orderGrid.Columns[1].HeaderText = StringResolver.Resolve(-1551272538);
                orderGrid.Columns[1].Width = 349;
                orderGrid.Columns[2].HeaderText = StringResolver.Resolve(-1551272631);
                orderGrid.Columns[2].Width = 70;
                orderGrid.Columns[3].HeaderText = StringResolver.Resolve(-1551295163);
                orderGrid.Columns[3].Width = 80;
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Inserts a new order line. Item id, quantity and price are passed as text into Int and
    /// Decimal parameters and converted when the command runs. The line total is computed here as
    /// quantity × price, so 3 × 4.5 gives 13.5. An empty selectedMenuItemId, which is the case
    /// before any menu click, makes the insert fail, and the error is logged.
    /// </summary>
    private void InsertOrderLine() {
            try
            {
                SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
                string query = StringResolver.Resolve(-1551295427);
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);
                command.Parameters.Add(StringResolver.Resolve(-1551297678), SqlDbType.VarChar);
                command.Parameters[StringResolver.Resolve(-1551297678)].Value = SessionCode;
                command.Parameters.Add(StringResolver.Resolve(-1551297789), SqlDbType.VarChar);
                command.Parameters[StringResolver.Resolve(-1551297789)].Value = CurrentUser;
                command.Parameters.Add(StringResolver.Resolve(-1551282514), SqlDbType.DateTime);
                command.Parameters[StringResolver.Resolve(-1551282514)].Value = DateTime.Now.ToShortDateString();
                command.Parameters.Add(StringResolver.Resolve(-1551282501), SqlDbType.VarChar);
                command.Parameters[StringResolver.Resolve(-1551282501)].Value = DateTime.Now.ToShortTimeString();
                command.Parameters.Add(StringResolver.Resolve(-1551297775), SqlDbType.Int);
                command.Parameters[StringResolver.Resolve(-1551297775)].Value = selectedMenuItemId;
                command.Parameters.Add(StringResolver.Resolve(-1551295420), SqlDbType.Int);
                command.Parameters[StringResolver.Resolve(-1551295420)].Value = quantityTextBox.Text;
                command.Parameters.Add(StringResolver.Resolve(-1551295408), SqlDbType.Decimal);
                command.Parameters[StringResolver.Resolve(-1551295408)].Value = priceTextBox.Text;
                command.Parameters.Add(StringResolver.Resolve(-1551295391), SqlDbType.Decimal);
                command.Parameters[StringResolver.Resolve(-1551295391)].Value = Convert.ToInt32(quantityTextBox.Text) * Convert.ToSingle(priceTextBox.Text);
                command.CommandText = query;
                command.ExecuteNonQuery();
                connection.Close();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// The caption decides the branch. The new-order caption marks the order closed, saves the note
    /// and, when CloseAllOnExit is 1, saves order state and refreshes the main form's tiles. The
    /// reopened caption saves the note and can reset the user's order after a Yes answer. Any other
    /// caption does nothing.
    /// </summary>
    private void closeOrderButton_Click(object sender, EventArgs e) {
            try
            {
                if (closeOrderButton.Text == StringResolver.Resolve(-1551244385))
                {
                    // Set before Close so that FormClosing skips the cancel prompt for a finished
                    // new order.
                    orderClosed = 1;
                    SaveOrderNote();
                    // Set on both branches before the form closes.
                    MainForm3.PendingNavigation = 1;
                    if (CloseAllOnExit == 1)
                    {
                        SaveOrderState();
                        // The lookup by form name returns null when no such form is open, so the
                        // tile refresh is skipped.
                        if (Application.OpenForms[StringResolver.Resolve(-1551279198)] != null)
                        {
                            ((MainForm)Application.OpenForms[StringResolver.Resolve(-1551279198)]).LoadItemTiles();
                        }
                    }
                    Close();
                }
                else if (closeOrderButton.Text == StringResolver.Resolve(-1551244405))
                {
                    SaveOrderNote();
                    MainForm3.PendingNavigation = 1;
                    if (CloseAllOnExit == 1)
                    {
                        // Only a Yes answer resets the order; the form closes whatever the answer.
                        DialogResult answer = MessageBox.Show(StringResolver.Resolve(-1551245101), StringResolver.Resolve(-1551245138), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (answer == DialogResult.Yes) {
                            ResetUserOrder();
                            if (Application.OpenForms[StringResolver.Resolve(-1551279198)] != null)
                            {
                                ((MainForm)Application.OpenForms[StringResolver.Resolve(-1551279198)]).LoadItemTiles();
                            }
                        }
                    }
                    Close();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Passes the number 1, the session code and the current time to DatabaseWriter's three save
    /// methods, in that order.
    /// </summary>
    private void SaveOrderState() {
            try
            {
                DatabaseWriter.SaveNumber(1);
                DatabaseWriter.SaveText(SessionCode.ToString());
                DatabaseWriter.SaveDate(DateTime.Now);
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Runs an update for the current user with an int 0 and an empty string as its two parameters.
    /// </summary>
    private void ResetUserOrder() {
            try
            {
                SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
                string query = StringResolver.Resolve(-1551245124) + CurrentUser + StringResolver.Resolve(-1551283539);
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);
                command.Parameters.Add(StringResolver.Resolve(-1551283416), SqlDbType.Int);
                command.Parameters[StringResolver.Resolve(-1551283416)].Value = 0;
                command.Parameters.Add(StringResolver.Resolve(-1551283694), SqlDbType.VarChar);
                command.Parameters[StringResolver.Resolve(-1551283694)].Value = string.Empty;
                command.CommandText = query;
                command.ExecuteNonQuery();
                connection.Close();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Writes the note and the order total for this user and session. The total is recovered by
    /// stripping LoadOrderTotal's prefix and suffix from the label; if the label held prefix +
    /// "37.50" + suffix, the text "37.50" goes into a Decimal parameter and is converted when the
    /// command runs. The outer handler only catches exceptions thrown by the inner handler's own
    /// logging.
    /// </summary>
    private void SaveOrderNote() {
            try
            {
                try
                {
                    SqlCommand command;
                    SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
                    string query = StringResolver.Resolve(-1551245292) + CurrentUser + StringResolver.Resolve(-1551294789) + SessionCode + StringResolver.Resolve(-1551283539);
                    connection.Open();
                    command = new SqlCommand(query, connection);
                    command.Parameters.Add(StringResolver.Resolve(-1551300672), SqlDbType.VarChar);
                    command.Parameters[StringResolver.Resolve(-1551300672)].Value = noteTextBox.Text;
                    command.Parameters.Add(StringResolver.Resolve(-1551294905), SqlDbType.Decimal);
                    // Depends on totalLabel having been filled by LoadOrderTotal; if the label
                    // holds other text, the conversion fails on execute and is logged.
                    string total = this.totalLabel.Text.Replace(StringResolver.Resolve(-1551294522), string.Empty);
                    total = total.Replace(StringResolver.Resolve(-1551294488), string.Empty);
                    command.Parameters[StringResolver.Resolve(-1551294905)].Value = total;
                    command.CommandText = query;
                    command.ExecuteNonQuery();
                    connection.Close();
                }
                catch (Exception ex)
                {
                    ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
                }
            }
            catch (Exception outerEx)
            {
                ErrorLogger2.LogError(outerEx.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Runs two statements for this user and session, the second after the connection is reopened.
    /// It is reached only from FormClosing after the user agrees to cancel a new order.
    /// </summary>
    private void CancelOrder() {
            try
            {
                using (SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString()))
                {
                    string query = StringResolver.Resolve(-1551251413) + CurrentUser + StringResolver.Resolve(-1551294789) + SessionCode + StringResolver.Resolve(-1551283539);
                    connection.Open();
                    SqlCommand command = new SqlCommand(query, connection);
                    command.ExecuteNonQuery();
                    // The first command must finish before the connection is reset and reused for
                    // the second statement.
                    connection.Close();
                    connection.Dispose();
                    command.Dispose();
                    connection.ConnectionString = ConnectionSettings.BuildConnectionString();
                    connection.Open();
                    command.CommandText = StringResolver.Resolve(-1551243390) + SessionCode + StringResolver.Resolve(-1551296482) + CurrentUser + StringResolver.Resolve(-1551283539);

                    command.Connection = connection;
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Deletes the selected line, refreshes the grid and total, saves them, and clears the
    /// selection label. selectedOrderLineId keeps its value, so a second click targets the same id.
    /// </summary>
    private void removeItemButton_Click(object sender, EventArgs e) {
            try
            {
                DeleteSelectedLine();
                LoadOrderLines();
                LoadOrderTotal();
                SaveOrderNote();
                selectedItemLabel.Text = StringResolver.Resolve(-1551243340);
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Returns the quantity of the selected order line, or 0 when no row matches, when nothing is
    /// selected, or when the read fails.
    /// </summary>
    private int GetSelectedLineQuantity() {
        try
        {
            SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
            connection.Open();
            string query = StringResolver.Resolve(-1551243409) + selectedOrderLineId + StringResolver.Resolve(-1551301363);
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            int quantity = 0;
            while (reader.Read())
            {
                quantity = Convert.ToInt32(reader[StringResolver.Resolve(-1551295286)].ToString());
            }
            connection.Close();
            return quantity;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Direction 0 removes one unit and any other value adds one. The line total is adjusted by the
    /// unit price rather than recomputed: quantity 3, unit 4.5 and total 13.5 become 2 and 9.0 for
    /// direction 0. If no row is read, the update still runs for the same id, writing a quantity of
    /// -1 or 1 and a total of 0.
    /// </summary>
    private void ChangeSelectedLineQuantity(int direction) {
        try
        {
            SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
            connection.Open();
            string query = StringResolver.Resolve(-1551243479) + selectedOrderLineId + StringResolver.Resolve(-1551301363);
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            int quantity = 0;
            float unitPrice = 0;
            float lineTotal = 0;
            while (reader.Read())
            {
                quantity = Convert.ToInt32(reader[StringResolver.Resolve(-1551295286)].ToString());
                unitPrice = Convert.ToSingle(reader[StringResolver.Resolve(-1551298519)].ToString());
                lineTotal = Convert.ToSingle(reader[StringResolver.Resolve(-1551295295)].ToString());
            }
            // The reader has to be closed before the update can run on this connection.
            connection.Close();
            connection.Dispose();
            command.Dispose();
            reader.Dispose();
            connection.ConnectionString = ConnectionSettings.BuildConnectionString();
            connection.Open();
            command.Connection = connection;
            command.CommandText = StringResolver.Resolve(-1551243546) + selectedOrderLineId + StringResolver.Resolve(-1551301363);
            command.Parameters.Add(StringResolver.Resolve(-1551295420), SqlDbType.Int);
            if (direction == 0) { --quantity; }
            else {++quantity;}
            command.Parameters[StringResolver.Resolve(-1551295420)].Value = quantity;
            command.Parameters.Add(StringResolver.Resolve(-1551295391), SqlDbType.Decimal);
            float newTotal = 0;
            if (direction == 0)
            {
                newTotal = lineTotal - unitPrice;
            }
            else
            {
                newTotal = lineTotal + unitPrice;
            }
            command.Parameters[StringResolver.Resolve(-1551295391)].Value = newTotal;
            command.ExecuteNonQuery();
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Deletes by selectedOrderLineId only, with no session or user filter. With an empty id
    /// (nothing clicked yet) the statement fails or matches nothing.
    /// </summary>
    private void DeleteSelectedLine() {
            try
            {
                SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
                string query = StringResolver.Resolve(-1551243596) + selectedOrderLineId + StringResolver.Resolve(-1551301363);
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);
                command.ExecuteNonQuery();
                connection.Close();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Stores the line id from hidden column 0 and shows the item name from column 1 behind a
    /// resolved prefix. Header clicks (RowIndex -1) throw and are logged.
    /// </summary>
    private void orderGrid_CellClick(object sender, DataGridViewCellEventArgs e) {
            try
            {
                selectedOrderLineId = orderGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
                selectedItemLabel.Text = StringResolver.Resolve(-1551243674) + orderGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Saves the note and total first so that the report reads current values. The filter fields
    /// are static, so they are set on ReportViewerForm3 itself; the instance constructed just
    /// before sees the new values only from Show onward.
    /// </summary>
    private void reportButton_Click(object sender, EventArgs e) {
            try
            {
                SaveOrderNote();
                ReportViewerForm3 reportForm = new ReportViewerForm3();
                ReportViewerForm3.FilterField = SessionCode.ToString();
                ReportViewerForm3.FilterValue = CurrentUser;
                reportForm.Show();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Opens RecordsForm without waiting for it. The menu grid is not reloaded afterwards, so new
    /// items appear only after the search text changes.
    /// </summary>
    private void newItemLabel_Click(object sender, EventArgs e) {
            try
            {
                RecordsForm editorForm = new RecordsForm();
                editorForm.Show();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Does the same as addButton_Click. The first click of a double-click raises CellClick, which
    /// sets selectedMenuItemId and priceTextBox before this runs.
    /// </summary>
    private void menuGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            try
            {
                if (OrderLineExists())
                {
                    UpdateOrderLine();
                }
                else
                {
                    InsertOrderLine();
                }
                LoadOrderLines();
                LoadOrderTotal();
                SaveOrderNote();
                quantityTextBox.Text = StringResolver.Resolve(-1551284938);
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// A quantity above 1 drops by one; at 1 or below the line is deleted. Because
    /// GetSelectedLineQuantity returns 0 on a missing row or an error, those cases also take the
    /// delete path. For example, 2 becomes 1, and 1 removes the line.
    /// </summary>
    private void decreaseButton_Click(object sender, EventArgs e) {
            try
            {
                if (GetSelectedLineQuantity() > 1)
                {
                    ChangeSelectedLineQuantity(0);
                    LoadOrderLines();
                    LoadOrderTotal();
                    SaveOrderNote();
                }
                else
                {
                    DeleteSelectedLine();
                    LoadOrderLines();
                    LoadOrderTotal();
                    SaveOrderNote();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Adds one unit with no upper limit, then refreshes and saves the total.
    /// </summary>
    private void increaseButton_Click(object sender, EventArgs e) {
            try
            {
                ChangeSelectedLineQuantity(1);
                LoadOrderLines();
                LoadOrderTotal();
                SaveOrderNote();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Applies to every close, including the window's close box. The prompt appears only for a new
    /// order that was not finished through the close-order paths. Yes cancels the order in the
    /// database and lets the form close; No keeps the form open.
    /// </summary>
    private void StockEntryForm_FormClosing(object sender, FormClosingEventArgs e) {
            try
            {
                if (orderClosed == 0 && StartupMode == 0)
                {
                    DialogResult answer = MessageBox.Show(StringResolver.Resolve(-1551243768), StringResolver.Resolve(-1551289416), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (DialogResult.Yes == answer)
                    {
                        CancelOrder();
                        MainForm3.PendingNavigation = 1;
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Also fires when the form starts maximized, so the layout follows the window size from the
    /// start.
    /// </summary>
    private void StockEntryForm_ClientSizeChanged(object sender, EventArgs e) {
            try
            {
                ResizeControls();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Sizes controls from the outer form size with fixed offsets; the menu box keeps its width and
    /// only its height changes. For a 1030 × 566 form: header box 995 wide, order box 676 × 321,
    /// order grid 666 × 261, note box top at 396, menu box 451 high and menu grid 401 high.
    /// </summary>
    private void ResizeControls() {
            try
            {
                headerGroupBox.Width = this.Width - 35;
                orderGroupBox.Width = this.Width - menuGroupBox.Width - 90;
                orderGroupBox.Height = this.Height - 245;
                orderGrid.Width = orderGroupBox.Width - 10;
                orderGrid.Height = orderGroupBox.Height - 60;
                noteGroupBox.Width = this.Width - menuGroupBox.Width - 90;
                noteGroupBox.Top = this.Height - 170;
                noteTextBox.Width = noteGroupBox.Width - 10;
                menuGroupBox.Height = this.Height - 115;
                menuGrid.Height = menuGroupBox.Height - 50;
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Passes the session code through the viewer's instance property before showing it.
    /// </summary>
    private void detailButton_Click(object sender, EventArgs e) {
            try
            {
                DetailViewer viewer = new DetailViewer();
                viewer.SearchKey = SessionCode.ToString();
                viewer.Show();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// With the new-order caption this does the same as the first branch of closeOrderButton_Click.
    /// With any other caption it closes straight away without saving the note; FormClosing does not
    /// prompt then, because only the new-order path sets StartupMode 0.
    /// </summary>
    private void transferButton_Click(object sender, EventArgs e) {
            try
            {
                if (closeOrderButton.Text == StringResolver.Resolve(-1551244385))
                {
                    orderClosed = 1;
                    SaveOrderNote();
                    MainForm3.PendingNavigation = 1;
                    if (CloseAllOnExit == 1)
                    {
                        SaveOrderState();
                        if (Application.OpenForms[StringResolver.Resolve(-1551279198)] != null)
                        {
                            ((MainForm)Application.OpenForms[StringResolver.Resolve(-1551279198)]).LoadItemTiles();
                        }
                    }

                }
                Close();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
    }
    /// <summary>
    /// Releases the designer component container when there is one, then lets the base form dispose
    /// the controls.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and places the controls and wires every event handler used above, including Load,
    /// FormClosing and ClientSizeChanged. Several Name property strings differ from the field
    /// names, and neither lookups nor handlers depend on those strings.
    /// </summary>
    private void InitializeComponent() {
        System.Windows.Forms.DataGridViewCellStyle menuCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle orderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockEntryForm));
        this.menuGroupBox = new System.Windows.Forms.GroupBox();
        this.newItemLabel = new System.Windows.Forms.Label();
        this.searchTextBox = new System.Windows.Forms.TextBox();
        this.menuGrid = new System.Windows.Forms.DataGridView();
        this.orderGroupBox = new System.Windows.Forms.GroupBox();
        this.selectedItemLabel = new System.Windows.Forms.Label();
        this.orderButtonsPanel = new System.Windows.Forms.Panel();
        this.increaseButton = new System.Windows.Forms.Button();
        this.decreaseButton = new System.Windows.Forms.Button();
        this.removeItemButton = new System.Windows.Forms.Button();
        this.orderGrid = new System.Windows.Forms.DataGridView();
        this.headerGroupBox = new System.Windows.Forms.GroupBox();
        this.headerLabel = new System.Windows.Forms.Label();
        this.addButton = new System.Windows.Forms.Button();
        this.totalLabel = new System.Windows.Forms.Label();
        this.reportButton = new System.Windows.Forms.Button();
        this.quantityTextBox = new System.Windows.Forms.TextBox();
        this.quantityLabel = new System.Windows.Forms.Label();
        this.priceLabel = new System.Windows.Forms.Label();
        this.priceTextBox = new System.Windows.Forms.TextBox();
        this.noteGroupBox = new System.Windows.Forms.GroupBox();
        this.actionsPanel = new System.Windows.Forms.Panel();
        this.transferButton = new System.Windows.Forms.Button();
        this.detailButton = new System.Windows.Forms.Button();
        this.closeOrderButton = new System.Windows.Forms.Button();
        this.noteTextBox = new System.Windows.Forms.TextBox();
        this.menuGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.menuGrid)).BeginInit();
        this.orderGroupBox.SuspendLayout();
        this.orderButtonsPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.orderGrid)).BeginInit();
        this.headerGroupBox.SuspendLayout();
        this.noteGroupBox.SuspendLayout();
        this.actionsPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupBox2
        // 
        this.menuGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.menuGroupBox.Controls.Add(this.newItemLabel);
        this.menuGroupBox.Controls.Add(this.searchTextBox);
        this.menuGroupBox.Controls.Add(this.menuGrid);
        this.menuGroupBox.Location = new System.Drawing.Point(12, 62);
        this.menuGroupBox.Name = "groupBox2";
        this.menuGroupBox.Size = new System.Drawing.Size(264, 416);
        this.menuGroupBox.TabIndex = 0;
        this.menuGroupBox.TabStop = false;
        this.menuGroupBox.Text = "Menu Listesi";
        // 
        // newItemLabel
        // 
        this.newItemLabel.AutoSize = true;
        this.newItemLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.newItemLabel.Location = new System.Drawing.Point(245, 19);
        this.newItemLabel.Name = "newItemLabel";
        this.newItemLabel.Size = new System.Drawing.Size(13, 13);
        this.newItemLabel.TabIndex = 55;
        this.newItemLabel.Text = "??";
        this.newItemLabel.Click += new System.EventHandler(this.newItemLabel_Click);
        // 
        // searchTextBox
        // 
        this.searchTextBox.Location = new System.Drawing.Point(6, 16);
        this.searchTextBox.Name = "searchTextBox";
        this.searchTextBox.Size = new System.Drawing.Size(233, 20);
        this.searchTextBox.TabIndex = 1;
        this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
        // 
        // menuGrid
        // 
        this.menuGrid.AllowUserToResizeColumns = false;
        this.menuGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.menuGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.menuGrid.BackgroundColor = System.Drawing.Color.White;
        this.menuGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.menuGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.menuGrid.ColumnHeadersHeight = 30;
        this.menuGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        menuCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        menuCellStyle.BackColor = System.Drawing.SystemColors.Window;
        menuCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        menuCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        menuCellStyle.Padding = new System.Windows.Forms.Padding(4);
        menuCellStyle.SelectionBackColor = System.Drawing.Color.YellowGreen;
        menuCellStyle.SelectionForeColor = System.Drawing.Color.Black;
        menuCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.menuGrid.DefaultCellStyle = menuCellStyle;
        this.menuGrid.GridColor = System.Drawing.Color.White;
        this.menuGrid.Location = new System.Drawing.Point(6, 42);
        this.menuGrid.MultiSelect = false;
        this.menuGrid.Name = "menuGrid";
        this.menuGrid.ReadOnly = true;
        this.menuGrid.RowHeadersVisible = false;
        this.menuGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.menuGrid.Size = new System.Drawing.Size(252, 368);
        this.menuGrid.TabIndex = 54;
        this.menuGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.menuGrid_CellClick);
        this.menuGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.menuGrid_CellDoubleClick);
        // 
        // groupBox1
        // 
        this.orderGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.orderGroupBox.Controls.Add(this.selectedItemLabel);
        this.orderGroupBox.Controls.Add(this.orderButtonsPanel);
        this.orderGroupBox.Controls.Add(this.orderGrid);
        this.orderGroupBox.Location = new System.Drawing.Point(328, 62);
        this.orderGroupBox.Name = "groupBox1";
        this.orderGroupBox.Size = new System.Drawing.Size(674, 328);
        this.orderGroupBox.TabIndex = 1;
        this.orderGroupBox.TabStop = false;
        this.orderGroupBox.Text = "Sipariş Listesi";
        // 
        // selectedItemLabel
        // 
        this.selectedItemLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.selectedItemLabel.AutoSize = true;
        this.selectedItemLabel.Location = new System.Drawing.Point(6, 300);
        this.selectedItemLabel.Name = "selectedItemLabel";
        this.selectedItemLabel.Size = new System.Drawing.Size(16, 13);
        this.selectedItemLabel.TabIndex = 65;
        this.selectedItemLabel.Text = " ";
        // 
        // panel1
        // 
        this.orderButtonsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.orderButtonsPanel.BackColor = System.Drawing.Color.Transparent;
        this.orderButtonsPanel.Controls.Add(this.increaseButton);
        this.orderButtonsPanel.Controls.Add(this.decreaseButton);
        this.orderButtonsPanel.Controls.Add(this.removeItemButton);
        this.orderButtonsPanel.Location = new System.Drawing.Point(256, 289);
        this.orderButtonsPanel.Name = "panel1";
        this.orderButtonsPanel.Size = new System.Drawing.Size(413, 34);
        this.orderButtonsPanel.TabIndex = 64;
        // 
        // increaseButton
        this.increaseButton.BackColor = System.Drawing.Color.SkyBlue;
        this.increaseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.increaseButton.Location = new System.Drawing.Point(289, 3);
        this.increaseButton.Name = "increaseButton";
        this.increaseButton.Size = new System.Drawing.Size(120, 28);
        this.increaseButton.TabIndex = 55;
        this.increaseButton.Text = "Boşalt";
        this.increaseButton.UseVisualStyleBackColor = false;
        this.increaseButton.Click += new System.EventHandler(this.increaseButton_Click);
        // 
        // decreaseButton
        this.decreaseButton.BackColor = System.Drawing.Color.LightPink;
        this.decreaseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.decreaseButton.Location = new System.Drawing.Point(163, 3);
        this.decreaseButton.Name = "decreaseButton";
        this.decreaseButton.Size = new System.Drawing.Size(120, 28);
        this.decreaseButton.TabIndex = 63;
        this.decreaseButton.Text = "Ara Toplam";
        this.decreaseButton.UseVisualStyleBackColor = false;
        this.decreaseButton.Click += new System.EventHandler(this.decreaseButton_Click);
        // 
        // removeItemButton
        this.removeItemButton.BackColor = System.Drawing.Color.LightPink;
        this.removeItemButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.removeItemButton.Location = new System.Drawing.Point(17, 3);
        this.removeItemButton.Name = "removeItemButton";
        this.removeItemButton.Size = new System.Drawing.Size(140, 28);
        this.removeItemButton.TabIndex = 5;
        this.removeItemButton.Text = "Listeyi Yenile";
        this.removeItemButton.UseVisualStyleBackColor = false;
        this.removeItemButton.Click += new System.EventHandler(this.removeItemButton_Click);
        // 
        // orderGrid
        this.orderGrid.AllowUserToResizeColumns = false;
        this.orderGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.orderGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.orderGrid.BackgroundColor = System.Drawing.Color.White;
        this.orderGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.orderGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        this.orderGrid.ColumnHeadersHeight = 30;
        this.orderGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        orderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        orderCellStyle.BackColor = System.Drawing.SystemColors.Window;
        orderCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        orderCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        orderCellStyle.Padding = new System.Windows.Forms.Padding(4);
        orderCellStyle.SelectionBackColor = System.Drawing.Color.YellowGreen;
        orderCellStyle.SelectionForeColor = System.Drawing.Color.Black;
        orderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.orderGrid.DefaultCellStyle = orderCellStyle;
        this.orderGrid.GridColor = System.Drawing.Color.White;
        this.orderGrid.Location = new System.Drawing.Point(3, 16);
        this.orderGrid.MultiSelect = false;
        this.orderGrid.Name = "orderGrid";
        this.orderGrid.ReadOnly = true;
        this.orderGrid.RowHeadersVisible = false;
        this.orderGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.orderGrid.Size = new System.Drawing.Size(666, 272);
        this.orderGrid.TabIndex = 54;
        this.orderGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.orderGrid_CellClick);
        // 
        // groupBox3
        // 
        this.headerGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.headerGroupBox.Controls.Add(this.headerLabel);
        this.headerGroupBox.Location = new System.Drawing.Point(12, 12);
        this.headerGroupBox.Name = "groupBox3";
        this.headerGroupBox.Size = new System.Drawing.Size(988, 44);
        this.headerGroupBox.TabIndex = 2;
        this.headerGroupBox.TabStop = false;
        this.headerGroupBox.Text = "Adisyon";
        // 
        // headerLabel
        this.headerLabel.AutoSize = true;
        this.headerLabel.Location = new System.Drawing.Point(13, 19);
        this.headerLabel.Name = "headerLabel";
        this.headerLabel.Size = new System.Drawing.Size(13, 13);
        this.headerLabel.TabIndex = 0;
        this.headerLabel.Text = "--";
        // 
        // addButton
        this.addButton.BackColor = System.Drawing.Color.SkyBlue;
        this.addButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.addButton.Location = new System.Drawing.Point(282, 193);
        this.addButton.Name = "addButton";
        this.addButton.Size = new System.Drawing.Size(40, 95);
        this.addButton.TabIndex = 3;
        this.addButton.Text = "Ekle";
        this.addButton.UseVisualStyleBackColor = false;
        this.addButton.Click += new System.EventHandler(this.addButton_Click);
        // 
        // totalLabel
        this.totalLabel.AutoSize = true;
        this.totalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.totalLabel.Location = new System.Drawing.Point(6, 92);
        this.totalLabel.Name = "totalLabel";
        this.totalLabel.Size = new System.Drawing.Size(101, 17);
        this.totalLabel.TabIndex = 6;
        this.totalLabel.Text = "Toplam Tutar";
        // 
        // reportButton
        this.reportButton.BackColor = System.Drawing.Color.DarkGray;
        this.reportButton.Location = new System.Drawing.Point(17, 4);
        this.reportButton.Name = "reportButton";
        this.reportButton.Size = new System.Drawing.Size(75, 23);
        this.reportButton.TabIndex = 56;
        this.reportButton.Text = "Geri Dön";
        this.reportButton.UseVisualStyleBackColor = false;
        this.reportButton.Click += new System.EventHandler(this.reportButton_Click);
        // 
        // quantityTextBox
        this.quantityTextBox.Location = new System.Drawing.Point(282, 121);
        this.quantityTextBox.Name = "quantityTextBox";
        this.quantityTextBox.Size = new System.Drawing.Size(40, 20);
        this.quantityTextBox.TabIndex = 57;
        this.quantityTextBox.Text = "0";
        this.quantityTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label9
        this.quantityLabel.AutoSize = true;
        this.quantityLabel.BackColor = System.Drawing.Color.Transparent;
        this.quantityLabel.ForeColor = System.Drawing.Color.Gray;
        this.quantityLabel.Location = new System.Drawing.Point(287, 106);
        this.quantityLabel.Name = "label9";
        this.quantityLabel.Size = new System.Drawing.Size(29, 13);
        this.quantityLabel.TabIndex = 58;
        this.quantityLabel.Text = "Adet";
        // 
        // label8
        this.priceLabel.AutoSize = true;
        this.priceLabel.BackColor = System.Drawing.Color.Transparent;
        this.priceLabel.ForeColor = System.Drawing.Color.Gray;
        this.priceLabel.Location = new System.Drawing.Point(287, 152);
        this.priceLabel.Name = "label8";
        this.priceLabel.Size = new System.Drawing.Size(29, 13);
        this.priceLabel.TabIndex = 60;
        this.priceLabel.Text = "Tutar";
        // 
        // priceTextBox
        this.priceTextBox.Location = new System.Drawing.Point(282, 167);
        this.priceTextBox.Name = "priceTextBox";
        this.priceTextBox.Size = new System.Drawing.Size(40, 20);
        this.priceTextBox.TabIndex = 59;
        this.priceTextBox.Text = "0,00";
        this.priceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // groupBox4
        this.noteGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.noteGroupBox.Controls.Add(this.actionsPanel);
        this.noteGroupBox.Controls.Add(this.noteTextBox);
        this.noteGroupBox.Controls.Add(this.totalLabel);
        this.noteGroupBox.Location = new System.Drawing.Point(328, 396);
        this.noteGroupBox.Name = "groupBox4";
        this.noteGroupBox.Size = new System.Drawing.Size(674, 120);
        this.noteGroupBox.TabIndex = 61;
        this.noteGroupBox.TabStop = false;
        this.noteGroupBox.Text = "Adisyon Notu";
        // 
        // panel2
        this.actionsPanel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.actionsPanel.BackColor = System.Drawing.Color.Transparent;
        this.actionsPanel.Controls.Add(this.transferButton);
        this.actionsPanel.Controls.Add(this.detailButton);
        this.actionsPanel.Controls.Add(this.closeOrderButton);
        this.actionsPanel.Controls.Add(this.reportButton);
        this.actionsPanel.Location = new System.Drawing.Point(256, 87);
        this.actionsPanel.Name = "panel2";
        this.actionsPanel.Size = new System.Drawing.Size(413, 31);
        this.actionsPanel.TabIndex = 62;
        // 
        // transferButton
        this.transferButton.BackColor = System.Drawing.Color.AliceBlue;
        this.transferButton.Location = new System.Drawing.Point(296, 4);
        this.transferButton.Name = "transferButton";
        this.transferButton.Size = new System.Drawing.Size(111, 23);
        this.transferButton.TabIndex = 63;
        this.transferButton.Text = "Ürün Aktar";
        this.transferButton.UseVisualStyleBackColor = false;
        this.transferButton.Click += new System.EventHandler(this.transferButton_Click);
        // 
        // detailButton
        this.detailButton.BackColor = System.Drawing.Color.SkyBlue;
        this.detailButton.Location = new System.Drawing.Point(98, 4);
        this.detailButton.Name = "detailButton";
        this.detailButton.Size = new System.Drawing.Size(75, 23);
        this.detailButton.TabIndex = 62;
        this.detailButton.Text = "Paylaş";
        this.detailButton.UseVisualStyleBackColor = false;
        this.detailButton.Click += new System.EventHandler(this.detailButton_Click);
        // 
        // closeOrderButton
        this.closeOrderButton.BackColor = System.Drawing.Color.YellowGreen;
        this.closeOrderButton.Location = new System.Drawing.Point(179, 4);
        this.closeOrderButton.Name = "closeOrderButton";
        this.closeOrderButton.Size = new System.Drawing.Size(111, 23);
        this.closeOrderButton.TabIndex = 4;
        this.closeOrderButton.Text = "Siparişi Kapat";
        this.closeOrderButton.UseVisualStyleBackColor = false;
        this.closeOrderButton.Click += new System.EventHandler(this.closeOrderButton_Click);
        // 
        // noteTextBox
        this.noteTextBox.Location = new System.Drawing.Point(3, 16);
        this.noteTextBox.Multiline = true;
        this.noteTextBox.Name = "noteTextBox";
        this.noteTextBox.Size = new System.Drawing.Size(665, 68);
        this.noteTextBox.TabIndex = 56;
        // 
        // StockEntryForm
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(1014, 527);
        this.Controls.Add(this.noteGroupBox);
        this.Controls.Add(this.priceLabel);
        this.Controls.Add(this.priceTextBox);
        this.Controls.Add(this.quantityLabel);
        this.Controls.Add(this.quantityTextBox);
        this.Controls.Add(this.addButton);
        this.Controls.Add(this.headerGroupBox);
        this.Controls.Add(this.orderGroupBox);
        this.Controls.Add(this.menuGroupBox);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "StockEntryForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Sipariş İşlemleri";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StockEntryForm_FormClosing);
        this.Load += new System.EventHandler(this.StockEntryForm_Load);
        this.ClientSizeChanged += new System.EventHandler(this.StockEntryForm_ClientSizeChanged);
        this.menuGroupBox.ResumeLayout(false);
        this.menuGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.menuGrid)).EndInit();
        this.orderGroupBox.ResumeLayout(false);
        this.orderGroupBox.PerformLayout();
        this.orderButtonsPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.orderGrid)).EndInit();
        this.headerGroupBox.ResumeLayout(false);
        this.headerGroupBox.PerformLayout();
        this.noteGroupBox.ResumeLayout(false);
        this.noteGroupBox.PerformLayout();
        this.actionsPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Stays null because nothing is added to it, so Dispose skips it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private GroupBox menuGroupBox;
    private DataGridView menuGrid;
    private GroupBox orderGroupBox;
    private DataGridView orderGrid;
    private GroupBox headerGroupBox;
    private Label headerLabel;
    private TextBox searchTextBox;
    private Button addButton;
    private Button removeItemButton;
    private Label totalLabel;
    private Button reportButton;
    private Label newItemLabel;
    private TextBox quantityTextBox;
    private Label quantityLabel;
    private Label priceLabel;
    private TextBox priceTextBox;
    private GroupBox noteGroupBox;
    private TextBox noteTextBox;
    private Panel actionsPanel;
    private Button decreaseButton;
    private Button increaseButton;
    private Panel orderButtonsPanel;
    private Label selectedItemLabel;
    private Button detailButton;
    private Button transferButton;
    private Button closeOrderButton;
    /// <summary>
    /// Set by menuGrid_CellClick from hidden column 0 and used in the lookup and update queries and
    /// as the insert's item id; empty until a menu row is clicked.
    /// </summary>
    private string selectedMenuItemId = string.Empty;
    private string selectedMenuItemPrice = string.Empty;
    /// <summary>
    /// Set by orderGrid_CellClick from hidden column 0 and used by the read, update and delete of a
    /// single line; empty until an order row is clicked.
    /// </summary>
    private string selectedOrderLineId = string.Empty;
}
