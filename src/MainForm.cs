/*
 * Runs a maximized board of tiles built from database rows. Each tile has a name label above it
 * and a time or status label below, laid out left to right and wrapped within the panel width.
 * Clicking a tile stores its two key values in MainForm3's static fields and shows that item's
 * status in the bottom bar. Double-clicking, or the open button, opens a StockEntryForm set up
 * from those same values. The status button saves a new status for the selected item and rebuilds
 * the board. A one-second timer counts down an INI-configured number of ticks, then reloads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data;
using System.Data.SqlClient;

using System.Text;//stringbuilder..

public class MainForm : Form  {
    private IContainer components;
    private Panel bottomPanel;
    private Panel tilePanel;
    private Button openOrderButton;
    private Label itemLabel;
    private Button statusButton;
    private PictureBox scrollDownPictureBox;
    private PictureBox scrollUpPictureBox;
    private System.Windows.Forms.Timer refreshTimer;

    [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
    private static extern long WriteProfileString(string section, string key, string value, string filePath);
    //get ini
    [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
    private static extern int ReadProfileString(string section, string key, string defaultValue, StringBuilder result, int size, string filePath);

    /// <summary>
    /// Ticks left before the next reload. The timer fires every 1000 ms, so this counts seconds. It
    /// starts at 20 until the Load handler replaces it with the INI interval.
    /// </summary>
    int countdown = 20;
      /// <summary>
      /// Scroll position last requested by the scroll buttons. Each step is computed from this
      /// stored value, not read back from the panel.
      /// </summary>
      int scrollOffset;
    public MainForm() {
        InitializeComponent();
    }     

    private void OpenLoginForm(object sender, EventArgs e) {
        try {
            LoginForm loginForm = new LoginForm();
            loginForm.Show();
            Close();
        }
        catch (Exception er) {
            ErrorLogger2.LogError(er.Message + Environment.NewLine + er.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
      



    //get interval from ini
    private int GetRefreshInterval() {       
        // A missing key yields an empty string, which Convert.ToInt32 rejects with a
        // FormatException. The catch then writes a resolved default to the INI file, logs, and
        // returns 30. A stored 0 stops the timer, so no later tick calls this again.
        try {
            StringBuilder txt = new StringBuilder(255);
            ReadProfileString(StringResolver.Resolve(-1551284990), StringResolver.Resolve(-1551274493), string.Empty, txt,
                    255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            if (Convert.ToInt32(txt.ToString()) == 0) {
                refreshTimer.Stop();
            }
            return Convert.ToInt32(txt.ToString());
        }
        catch (Exception er) {
            WriteProfileString(StringResolver.Resolve(-1551284990), StringResolver.Resolve(-1551274493), StringResolver.Resolve(-1551274561),
                Application.StartupPath + StringResolver.Resolve(-1551282191));
            ErrorLogger2.LogError(er.Message + Environment.NewLine + er.StackTrace.ToString(), Text, DateTime.Now.ToString());
            return 30;
        }
    }

    private void MainFormLoad(object sender, EventArgs e) {
        try {
          // Tiles load before the interval is read, so even a zero interval shows the board once.
          LoadItemTiles();  
          countdown = GetRefreshInterval();
          
        }
        catch (Exception er) {
            ErrorLogger2.LogError(er.Message + Environment.NewLine + er.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Rebuilds the board from a single query. For each row a name label, a tile and a time label
    /// are added to the panel in that order.
    /// </summary>
    public void LoadItemTiles() {
        try {
            //cleanup the panel, releasing the old tiles, their labels and the labels' fonts.
            Control[] oldTiles = new Control[tilePanel.Controls.Count];
            tilePanel.Controls.CopyTo(oldTiles, 0);
            tilePanel.Controls.Clear();
            foreach (Control old in oldTiles) {
                // Every label received its own new Font below, so that font is disposed along with
                // the label.
                if (old is Label) {
                    old.Font.Dispose();
                }
                old.Dispose();
            }
            Label timeLabel;
            PictureBox tile;
            Label nameLabel;
            int x, y;
            using (SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString())) {
                connection.Open();
                // Rows go into a named table, and every lookup below reads it by the same resolved
                // name.
                SqlDataAdapter adapter = new SqlDataAdapter(SqlFragments.kd + StringResolver.Resolve(-1551295741), connection);
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet, StringResolver.Resolve(-1551285014));
                //coordinates for x and y
                x = 20; y = 40;
                for (int i = 0; i < dataSet.Tables[StringResolver.Resolve(-1551285014)].Rows.Count; i++) {
                    nameLabel = new Label();
                    tilePanel.Controls.Add(nameLabel);
                    tile = new PictureBox();
                    tilePanel.Controls.Add(tile);
                    timeLabel = new Label();
                    tilePanel.Controls.Add(timeLabel);

                    // x starts at 20, so the first tile takes the else branch and lands at 21.
                    // Each later tile moves 130 to the right (110 wide plus a 20 gap). Past the
                    // panel width minus 100, x returns to 21 one row (110) lower. With a 500-pixel
                    // panel: 21, 151, 281; then 411 exceeds 400, so the fourth tile goes to (21,
                    // 150).
                    if (x > 20) {
                        x = x + 130;
                    } else {
                        x = x + 1;
                    }
                    if (x > tilePanel.Width - 100) {
                        y = y + 110;
                        x = 21;
                    }
                    tile.Location = new System.Drawing.Point(x, y);
                    tile.BorderStyle = BorderStyle.FixedSingle;
                    tile.Name = StringResolver.Resolve(-1551295686) + i.ToString();
                    tile.Size = new System.Drawing.Size(110, 60);
                    tile.SizeMode = PictureBoxSizeMode.AutoSize;
                    tile.Cursor = Cursors.Hand;
                    // The tile carries the row's two key values in its accessibility properties.
                    // The click handlers read them back from the sender instead of keeping a
                    // separate lookup.
                    tile.AccessibleName = dataSet.Tables[StringResolver.Resolve(-1551285014)].Rows[i][StringResolver.Resolve(-1551270539)].ToString();
                    tile.AccessibleDefaultActionDescription = dataSet.Tables[StringResolver.Resolve(-1551285014)].Rows[i][StringResolver.Resolve(-1551294540)].ToString();
                    tile.DoubleClick += new EventHandler(TileDoubleClick);
                    tile.Click += new EventHandler(TileClick);
                    string status = dataSet.Tables[StringResolver.Resolve(-1551285014)].Rows[i][StringResolver.Resolve(-1551295806)].ToString();
                    // An empty status is treated like the first resolved status. A status matching
                    // none of the three leaves the tile with its border only.
                    if (status == StringResolver.Resolve(-1551278500) || status == string.Empty) {
                        tile.ImageLocation = Application.StartupPath + StringResolver.Resolve(-1551295790);
                    } else if (status == StringResolver.Resolve(-1551284938)) {
                        tile.ImageLocation = Application.StartupPath + StringResolver.Resolve(-1551295747);
                    } else if (status == StringResolver.Resolve(-1551301615)) {
                        tile.ImageLocation = Application.StartupPath + StringResolver.Resolve(-1551295843);
                    }
                    nameLabel.AutoSize = true;
                    nameLabel.BackColor = System.Drawing.Color.Transparent;
                    nameLabel.Font = new System.Drawing.Font(StringResolver.Resolve(-1551295824), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
                    // The name label sits 15 px above the tile. The time label is placed 63 px
                    // below the tile's top, just under its 60 px height.
                    nameLabel.Location = new System.Drawing.Point(x, y - 15);
                    nameLabel.Name = StringResolver.Resolve(-1551295923) + i.ToString();
                    nameLabel.Size = new System.Drawing.Size(8, 7);
                    nameLabel.TabIndex = 0;
                    nameLabel.Text = StringResolver.Resolve(-1551295913);
                    nameLabel.Text = dataSet.Tables[StringResolver.Resolve(-1551285014)].Rows[i][StringResolver.Resolve(-1551270655)].ToString();
                    timeLabel.AutoSize = true;
                    timeLabel.BackColor = System.Drawing.Color.Transparent;
                    timeLabel.Font = new System.Drawing.Font(StringResolver.Resolve(-1551295824), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
                    timeLabel.Location = new System.Drawing.Point(x, y + 63);
                    timeLabel.Name = StringResolver.Resolve(-1551295923) + i.ToString();
                    timeLabel.Size = new System.Drawing.Size(8, 7);
                    timeLabel.TabIndex = 0;
                    // Starts from a resolved default text, replaced below for known statuses; any
                    // other status keeps the default.
                    timeLabel.Text = StringResolver.Resolve(-1551295913);
                    if (status == StringResolver.Resolve(-1551284938)) {
                        // The start value is parsed with the current culture. Hours is the 0–23
                        // component of the span, so 26 h 5 min shows as 2 hours and 5 minutes.
                        DateTime startTime = Convert.ToDateTime(dataSet.Tables[StringResolver.Resolve(-1551285014)].Rows[i][StringResolver.Resolve(-1551295892)].ToString());
                        DateTime now = DateTime.Now;
                        TimeSpan elapsed = now - startTime;
                        if (elapsed.Hours > 0) {
                            timeLabel.Text = elapsed.Hours + StringResolver.Resolve(-1551295982) + elapsed.Minutes + StringResolver.Resolve(-1551295956);
                        } else {
                            timeLabel.Text = elapsed.Minutes + StringResolver.Resolve(-1551295956);
                        }
                    }
                    else if (status == StringResolver.Resolve(-1551278500)) {
                        timeLabel.Text = StringResolver.Resolve(-1551295883);
                    }
                    else if (status == StringResolver.Resolve(-1551301615)) {
                        timeLabel.Text = StringResolver.Resolve(-1551289190);
                    }
                    // Applies the 18-character cap to whatever text the status branch produced.
                    if (timeLabel.Text.Length > 18) {
                        timeLabel.Text = timeLabel.Text.Substring(0, 18);
                    }
                }
                connection.Dispose();
                adapter.Dispose();
                dataSet.Dispose();
            }
        }
        catch (Exception er) {
            ErrorLogger2.LogError(er.Message + Environment.NewLine + er.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Uses the same branching as OpenOrderClick, so change both together. A non-empty second value
    /// opens mode 1 with it as SessionCode; an empty one opens mode 0 with only the user set.
    /// StockEntryForm is configured through static fields, not per instance. Exceptions are
    /// discarded without logging.
    /// </summary>
    private void TileDoubleClick(object sender, EventArgs e) {
        try {
            PictureBox tile = sender as PictureBox;
            MainForm3.ThirdText = tile.AccessibleName;
            MainForm3.SixthText = tile.AccessibleDefaultActionDescription;

            if (MainForm3.SixthText != string.Empty) {
                StockEntryForm entryForm = new StockEntryForm();
                StockEntryForm.SessionCode = MainForm3.SixthText;
                StockEntryForm.CurrentUser = MainForm3.ThirdText;
                StockEntryForm.StartupMode = 1;
                StockEntryForm.CloseAllOnExit = 1;
                entryForm.Show();

            } else {
                StockEntryForm newEntryForm = new StockEntryForm();
                StockEntryForm.CurrentUser = MainForm3.ThirdText;
                StockEntryForm.StartupMode = 0;
                StockEntryForm.CloseAllOnExit = 1;
                newEntryForm.Show();
            }
        }
        catch (Exception) { }
    }

    /// <summary>
    /// Selects a tile. The MainForm3 values stored here are what OpenOrderClick, HasOpenItems and
    /// SaveStatus act on, so a tile must be clicked first for those to target it.
    /// </summary>
    private void TileClick(object sender, EventArgs e) {
        try {
            PictureBox tile = sender as PictureBox;
            MainForm3.ThirdText = tile.AccessibleName;
            MainForm3.SixthText = tile.AccessibleDefaultActionDescription;
            LoadItemStatus(tile.AccessibleName);
        }
        catch (Exception) { }
    }

    /// <summary>
    /// Status 0 and 1 share the status-button text but set different open-button texts. Status 2
    /// sets the status button to the other text that StatusButtonClick toggles on. If several rows
    /// return, the last one wins. A non-numeric status throws and is logged. Any other number
    /// leaves both texts unchanged.
    /// </summary>
    private void LoadItemStatus(string id) {
        try {
            SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
            connection.Open();
            string query = StringResolver.Resolve(-1551289170) + id + StringResolver.Resolve(-1551283539);
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read()) {
                itemLabel.Text = reader[StringResolver.Resolve(-1551270655)].ToString();
                if (Convert.ToInt32(reader[StringResolver.Resolve(-1551295806)].ToString()) == 0) {
                    openOrderButton.Text = StringResolver.Resolve(-1551289236);
                    statusButton.Text = StringResolver.Resolve(-1551289232);
                }
                else if (Convert.ToInt32(reader[StringResolver.Resolve(-1551295806)].ToString()) == 1) {
                    openOrderButton.Text = StringResolver.Resolve(-1551289318);
                    statusButton.Text = StringResolver.Resolve(-1551289232);
                }
                else if (Convert.ToInt32(reader[StringResolver.Resolve(-1551295806)].ToString()) == 2) {
                    openOrderButton.Text = StringResolver.Resolve(-1551289318);
                    statusButton.Text = StringResolver.Resolve(-1551289310);
                }
            }
            connection.Close();
        }
        catch (Exception er) {
            ErrorLogger2.LogError(er.Message, Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Acts on the values stored in MainForm3 by the most recent tile click.
    /// </summary>
    private void OpenOrderClick(object sender, EventArgs e) {
        try {
            if (MainForm3.SixthText != string.Empty) {
                StockEntryForm entryForm = new StockEntryForm();
                StockEntryForm.SessionCode = MainForm3.SixthText;
                StockEntryForm.CurrentUser = MainForm3.ThirdText;
                StockEntryForm.StartupMode = 1;
                StockEntryForm.CloseAllOnExit = 1;
                entryForm.Show();
            }
            else {
                StockEntryForm newEntryForm = new StockEntryForm();
                StockEntryForm.CurrentUser = MainForm3.ThirdText;
                StockEntryForm.StartupMode = 0;
                StockEntryForm.CloseAllOnExit = 1;
                newEntryForm.Show();
            }
        }
        catch (Exception er) {
            ErrorLogger2.LogError(er.Message + Environment.NewLine + er.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Toggles on the button's current text. From the first text it saves 2. From the other it
    /// saves 1 when HasOpenItems finds a row, else 0. Any other text saves nothing, but the board
    /// still reloads. SaveStatus logs its own errors, so the text changes even when the save fails.
    /// </summary>
    private void StatusButtonClick(object sender, EventArgs e) {
        try {            
            if (statusButton.Text == StringResolver.Resolve(-1551289232)) {
                SaveStatus(2);
                statusButton.Text = StringResolver.Resolve(-1551289310);
            } else if (statusButton.Text == StringResolver.Resolve(-1551289310)) {
                if (HasOpenItems() == true) {
                    SaveStatus(1);
                } else {
                    SaveStatus(0);
                }           
                statusButton.Text = StringResolver.Resolve(-1551289232);
            }
            LoadItemTiles();
        }
        catch (Exception er) {
            ErrorLogger2.LogError(er.Message + Environment.NewLine + er.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
 
    /// <summary>
    /// Returns true when the query for the selected user value yields at least one row; the loop
    /// only consumes rows. On error it logs and returns false, which leads StatusButtonClick to
    /// save 0.
    /// </summary>
    private bool HasOpenItems() {
        try {
            SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
            connection.Open();
            string query = StringResolver.Resolve(-1551250467) + MainForm3.ThirdText + StringResolver.Resolve(-1551250529);
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            bool found = false;
            while (reader.Read()) {
                found = true;
            }
            connection.Close();
            return found;
        }
        catch (Exception er) {
            ErrorLogger2.LogError(er.Message, Text, DateTime.Now.ToString());
            return false;
        }
    }

    /// <summary>
    /// Static, so the status goes in through the named Int parameter while the item key comes from
    /// MainForm3. FifthText is updated only after ExecuteNonQuery succeeds. Without a form Text,
    /// failures are logged under a fixed resolved title.
    /// </summary>
    public static void SaveStatus(int status) {
        try {
            SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
            string query = StringResolver.Resolve(-1551283382) + MainForm3.ThirdText + StringResolver.Resolve(-1551283539);
            connection.Open();
            SqlCommand command = new SqlCommand(query, connection);
            command.Parameters.Add(StringResolver.Resolve(-1551283416), SqlDbType.Int);
            command.Parameters[StringResolver.Resolve(-1551283416)].Value = status;
            command.CommandText = query;
            command.ExecuteNonQuery();
            connection.Close();
            MainForm3.FifthText = status.ToString();
        }
        catch (Exception er) {
            ErrorLogger2.LogError(er.Message + Environment.NewLine + er.StackTrace.ToString(), StringResolver.Resolve(-1551283399), DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Moves 50 px per click and clamps at VerticalScroll.Maximum before assigning, so Value never
    /// receives a larger number.
    /// </summary>
    private void ScrollDownClick(object sender, EventArgs e) {
        try {
            scrollOffset = scrollOffset + 50;
            if (scrollOffset > tilePanel.VerticalScroll.Maximum) {
                scrollOffset = tilePanel.VerticalScroll.Maximum;
            }
            tilePanel.VerticalScroll.Value = scrollOffset;
        }
        catch (Exception er) {
            ErrorLogger2.LogError(er.Message + Environment.NewLine + er.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Mirrors ScrollDownClick, clamping at 0.
    /// </summary>
    private void ScrollUpClick(object sender, EventArgs e) {
        try {
            scrollOffset = scrollOffset - 50;
            if (scrollOffset < 0) {
                scrollOffset = 0;
            }
            tilePanel.VerticalScroll.Value = scrollOffset;
        }
        catch (Exception er) {
            ErrorLogger2.LogError(er.Message + Environment.NewLine + er.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Decrements once per second. At zero it rereads the interval before rebuilding, so INI edits
    /// take effect on the next cycle. An interval of 30 reloads every 30 ticks.
    /// </summary>
    private void RefreshTimerTick(object sender, EventArgs e) {
        try {
            countdown = countdown - 1;
            if (countdown <= 0) {
                countdown = GetRefreshInterval();
                LoadItemTiles();
            }
        }
        catch (Exception er) {
            ErrorLogger2.LogError(er.Message + Environment.NewLine + er.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
        bottomPanel = new Panel();
        scrollDownPictureBox = new PictureBox();
        scrollUpPictureBox = new PictureBox();
        statusButton = new Button();
        itemLabel = new Label();
        openOrderButton = new Button();
        tilePanel = new Panel();
        refreshTimer = new System.Windows.Forms.Timer(components);
        bottomPanel.SuspendLayout();
        ((ISupportInitialize)scrollDownPictureBox).BeginInit();
        ((ISupportInitialize)scrollUpPictureBox).BeginInit();
        this.SuspendLayout();
        // bottomPanel
        bottomPanel.Controls.Add(scrollDownPictureBox);
        bottomPanel.Controls.Add(scrollUpPictureBox);
        bottomPanel.Controls.Add(statusButton);
        bottomPanel.Controls.Add(itemLabel);
        bottomPanel.Controls.Add(openOrderButton);
        bottomPanel.Dock = DockStyle.Bottom;
        bottomPanel.Location = new Point(0, 534);
        bottomPanel.Name = StringResolver.Resolve(-1551299792);
        bottomPanel.Size = new Size(1223, 40);
        bottomPanel.TabIndex = 2;
        // scrollDownPictureBox
        scrollDownPictureBox.Cursor = Cursors.Hand;
        scrollDownPictureBox.Image = (Image)resources.GetObject(StringResolver.Resolve(-1551296102));
        scrollDownPictureBox.Location = new Point(61, 4);
        scrollDownPictureBox.Name = StringResolver.Resolve(-1551281705);
        scrollDownPictureBox.Size = new Size(37, 25);
        scrollDownPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
        scrollDownPictureBox.TabIndex = 4;
        scrollDownPictureBox.TabStop = false;
        scrollDownPictureBox.Click += new EventHandler(ScrollDownClick);
        // scrollUpPictureBox
        scrollUpPictureBox.Cursor = Cursors.Hand;
        scrollUpPictureBox.Image = (Image)resources.GetObject(StringResolver.Resolve(-1551284430));
        scrollUpPictureBox.Location = new Point(3, 3);
        scrollUpPictureBox.Name = StringResolver.Resolve(-1551284518);
        scrollUpPictureBox.Size = new Size(37, 25);
        scrollUpPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
        scrollUpPictureBox.TabIndex = 3;
        scrollUpPictureBox.TabStop = false;
        scrollUpPictureBox.Click += new EventHandler(ScrollUpClick);
        // statusButton
        statusButton.Image = (Image)resources.GetObject(StringResolver.Resolve(-1551250512));
        statusButton.ImageAlign = ContentAlignment.MiddleLeft;
        statusButton.Location = new Point(545, 2);
        statusButton.Name = StringResolver.Resolve(-1551250606);
        statusButton.Size = new Size(135, 30);
        statusButton.TabIndex = 2;
        statusButton.Text = StringResolver.Resolve(-1551250566);
        statusButton.TextAlign = ContentAlignment.MiddleRight;
        statusButton.UseVisualStyleBackColor = true;
        statusButton.Click += new EventHandler(StatusButtonClick);
        // itemLabel
        itemLabel.AutoSize = true;
        itemLabel.Font = new Font(StringResolver.Resolve(-1551271258), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        itemLabel.Location = new Point(172, 9);
        itemLabel.Name = StringResolver.Resolve(-1551300927);
        itemLabel.Size = new Size(73, 15);
        itemLabel.TabIndex = 1;
        itemLabel.Text = StringResolver.Resolve(-1551250673);
        // openOrderButton
        openOrderButton.Image = (Image)resources.GetObject(StringResolver.Resolve(-1551250644));
        openOrderButton.ImageAlign = ContentAlignment.MiddleLeft;
        openOrderButton.Location = new Point(404, 3);
        openOrderButton.Name = StringResolver.Resolve(-1551250744);
        openOrderButton.Size = new Size(135, 30);
        openOrderButton.TabIndex = 0;
        openOrderButton.Text = StringResolver.Resolve(-1551289236);
        openOrderButton.TextAlign = ContentAlignment.MiddleRight;
        openOrderButton.UseVisualStyleBackColor = true;
        openOrderButton.Click += new EventHandler(OpenOrderClick);
        // tilePanel
        tilePanel.AutoScroll = true;
        tilePanel.BackColor = Color.Transparent;
        tilePanel.Dock = DockStyle.Fill;
        tilePanel.Location = new Point(0, 0);
        tilePanel.Name = StringResolver.Resolve(-1551296009);
        tilePanel.Size = new Size(1223, 534);
        tilePanel.TabIndex = 3;
        // refreshTimer
        refreshTimer.Enabled = true;
        refreshTimer.Interval = 1000;
        refreshTimer.Tick += new EventHandler(RefreshTimerTick);
        // MainForm
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(1223, 574);
        this.Controls.Add(tilePanel);
        this.Controls.Add(bottomPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = (System.Drawing.Icon)resources.GetObject(StringResolver.Resolve(-1551284159));
        this.Name = StringResolver.Resolve(-1551279198);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringResolver.Resolve(-1551296077);
        this.WindowState = FormWindowState.Maximized;
        this.Load += new EventHandler(MainFormLoad);
        bottomPanel.ResumeLayout(false);
        bottomPanel.PerformLayout();
        ((ISupportInitialize)scrollDownPictureBox).EndInit();
        ((ISupportInitialize)scrollUpPictureBox).EndInit();
        this.ResumeLayout(false);
    }

}
