/*
 * Shows one customer's record and lets staff look up, rename or delete a customer by phone number
 * in a small always-on-top dialog. On load, the row whose cus_phone equals the caller-set
 * SearchKey fills the read-only details labels and the gift card list. Typing in the phone box, by
 * keyboard or on-screen keypad, runs LookupCustomer on every change, which shows the matched name
 * and stores its cus_id in customerId. Save, Enter or Delete then runs SaveCustomer, which works
 * on the SearchKey row, uses that stored customerId, and closes the form on success. ActionMode,
 * also set by the caller, picks which other form is flagged after a save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

public sealed class DetailViewer : Form
{
    public DetailViewer()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Runs the font step before the data step. Each helper has its own catch, so a font failure
    /// does not stop the details from loading.
    /// </summary>
    private void DetailViewer_Load(object sender, EventArgs e)
    {
        try
        {
            this.ApplyCompanyFont();
            this.LoadCustomerDetails();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void ApplyCompanyFont()
    {
        try
        {
            // The font is changed only when FontOption is "Yes". A null FontName throws on
            // Length, which the catch below logs, and the default font is kept.
            if (AccountForm.FontName.Length > 0 && AccountForm.FontName != "" && AccountForm.FontOption == "Yes")
            {
                this.Font = new Font(AccountForm.FontName, 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Shows the customer matched by SearchKey. If several rows match, the labels end up showing
    /// the last row, but every row adds one line to the gift card list. For example, card "X",
    /// expiry "E" and discount "5" become "X   |   E   |  5 ".
    /// </summary>
    private void LoadCustomerDetails()
    {
        try
        {
            SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
            connection.Open();
            string cmdText = "SELECT * FROM mem_customers where cus_phone=@phone";
            SqlCommand sqlCommand = new SqlCommand(cmdText, connection);
            // A null SearchKey is sent as an empty string, so the query then matches only rows
            // whose cus_phone is empty.
            sqlCommand.Parameters.AddWithValue("@phone", this.SearchKey ?? string.Empty);
            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
            while (sqlDataReader.Read())
            {
                this.customerNameLabel.Text = "Name:  " + sqlDataReader["cus_name"].ToString();
                this.customerPhoneLabel.Text = "Phone: " + sqlDataReader["cus_phone"].ToString();
                this.pointLabel.Text = "Point: " + sqlDataReader["cus_point"].ToString();
                this.giftCardListBox.Items.Add(sqlDataReader["cus_giftcard"].ToString() + "   |   " + sqlDataReader["cus_giftcard_expiry_date"].ToString() + "   |  " + sqlDataReader["price_of_discount"].ToString() + " ");
            }
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Enter ('\r') does the same as the Save button: refresh customerId from the typed phone, then
    /// save.
    /// </summary>
    private void phoneTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            if (e.KeyChar == '\r')
            {
                this.LookupCustomer(this.phoneTextBox.Text);
                this.SaveCustomer(this.phoneTextBox.Text, false);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Updates or deletes the row whose cus_phone equals SearchKey. The phone argument is not used
    /// in either query. After a successful save, it flags a follow-up for the form named by
    /// ActionMode and then closes this dialog. On any exception the catch logs it, so Close is
    /// skipped and the dialog stays open.
    /// </summary>
    private void SaveCustomer(string phone, bool delete)
    {
        try
        {
            SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
            connection.Open();
            string cmdText;
            if (!delete)
            {
                cmdText = "update mem_customers set cus_name=@name where cus_phone=@phone";
            }
            else
            {
                cmdText = "delete from mem_customers where cus_phone=@phone";
            }
            SqlCommand sqlCommand = new SqlCommand(cmdText, connection);
            if (!delete)
            {
                // The new cus_name value is customerId, the cus_id read by the most recent
                // LookupCustomer, or an empty string if it is null.
                sqlCommand.Parameters.AddWithValue("@name", this.customerId ?? string.Empty);
            }
            sqlCommand.Parameters.AddWithValue("@phone", this.SearchKey ?? string.Empty);
            sqlCommand.ExecuteNonQuery();
            connection.Close();
            // The match is exact and case-sensitive. Any other ActionMode, including the default
            // empty string, sets no flag and just closes.
            if (this.ActionMode == "Customer_Balance")
            {
                MainForm3.CurrentView = "Customer_Balance";
                // Sets two static fields on MainForm3, the view name and a pending flag of 1, for
                // that form to read.
                MainForm3.PendingNavigation = 1;
            }
            else if (this.ActionMode == "MemberPointsTransfers")
            {
                ChartForm.RefreshPending = true;
            }
            this.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Looks up the typed phone and shows the matching name, or a prompt when no row matches. With
    /// several matches, the last row's cus_id and name win. When nothing matches, customerId keeps
    /// its earlier value, so a later save can still use an id from a previous lookup.
    /// </summary>
    private void LookupCustomer(string phone)
    {
        try
        {
            SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
            connection.Open();
            string cmdText = "select * from mem_customers where cus_phone=@phone";
            SqlCommand sqlCommand = new SqlCommand(cmdText, connection);
            sqlCommand.Parameters.AddWithValue("@phone", phone ?? string.Empty);
            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
            this.customerStatusLabel.Text = string.Empty;
            // found stays 0 unless the reader returns at least one row. That is how the "NA" text
            // is chosen.
            int found = 0;
            while (sqlDataReader.Read())
            {
                found = 1;
                this.customerId = sqlDataReader["cus_id"].ToString();
                this.customerStatusLabel.Text = sqlDataReader["cus_name"].ToString();
            }
            if (found == 0)
            {
                this.customerStatusLabel.Text = "NA (Save to Create a New Customer Profile) ";
            }
            connection.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Looks up first so that customerId reflects the current phone text before SaveCustomer uses
    /// it.
    /// </summary>
    private void saveButton_Click(object sender, EventArgs e)
    {
        try
        {
            this.LookupCustomer(this.phoneTextBox.Text);
            this.SaveCustomer(this.phoneTextBox.Text, false);
            // This only matters when SaveCustomer failed, since a successful save has already
            // closed the form.
            this.ActiveControl = this.phoneTextBox;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void archiveLabel_Click(object sender, EventArgs e)
    {
        try
        {
            ArchiveForm archiveForm = new ArchiveForm();
            // The archive form is opened non-modally, and the view-only flag is set before Show.
            archiveForm.isViewOnly = true;
            archiveForm.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Fires on every edit, including each keypad append and Clear All, so each keystroke opens its
    /// own database connection and runs a query.
    /// </summary>
    private void phoneTextBox_TextChanged(object sender, EventArgs e)
    {
        try
        {
            this.LookupCustomer(this.phoneTextBox.Text);
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Each keypad handler appends its button's own Text. For example, pressing key1 and then key2
    /// on "5" gives "512", and this key appends the letter "C".
    /// </summary>
    private void keyCButton_Click(object sender, EventArgs e)
    {
        try
        {
            this.phoneTextBox.Text += this.keyCButton.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void clearAllButton_Click(object sender, EventArgs e)
    {
        try
        {
            // Emptying the box raises TextChanged, which looks up an empty phone and normally
            // shows the "NA" prompt.
            this.phoneTextBox.Text = string.Empty;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void key1Button_Click(object sender, EventArgs e)
    {
        try
        {
            this.phoneTextBox.Text += this.key1Button.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void key2Button_Click(object sender, EventArgs e)
    {
        try
        {
            this.phoneTextBox.Text += this.key2Button.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void key3Button_Click(object sender, EventArgs e)
    {
        try
        {
            this.phoneTextBox.Text += this.key3Button.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void key4Button_Click(object sender, EventArgs e)
    {
        try
        {
            this.phoneTextBox.Text += this.key4Button.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void key5Button_Click(object sender, EventArgs e)
    {
        try
        {
            this.phoneTextBox.Text += this.key5Button.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void key6Button_Click(object sender, EventArgs e)
    {
        try
        {
            this.phoneTextBox.Text += this.key6Button.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void key7Button_Click(object sender, EventArgs e)
    {
        try
        {
            this.phoneTextBox.Text += this.key7Button.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void key8Button_Click(object sender, EventArgs e)
    {
        try
        {
            this.phoneTextBox.Text += this.key8Button.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void key9Button_Click(object sender, EventArgs e)
    {
        try
        {
            this.phoneTextBox.Text += this.key9Button.Text;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Deletes the SearchKey row without asking for confirmation, then closes on success.
    /// </summary>
    private void deleteButton_Click(object sender, EventArgs e)
    {
        try
        {
            this.SaveCustomer(this.phoneTextBox.Text, true);
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Set by the opener before the form loads. It selects the row for both the details view and
    /// every update or delete.
    /// </summary>
    public string SearchKey = string.Empty;

    /// <summary>
    /// Set by the opener. SaveCustomer compares it with "Customer_Balance" and
    /// "MemberPointsTransfers".
    /// </summary>
    public string ActionMode = string.Empty;

    /// <summary>
    /// Written only by LookupCustomer and read by SaveCustomer as the new name value.
    /// </summary>
    private string customerId = string.Empty;

    private GroupBox inquiryGroupBox;

    private TextBox phoneTextBox;

    private Label phoneLabel;

    private Label archiveLabel;

    private GroupBox detailsGroupBox;

    private Label customerNameLabel;

    private Label giftCardsLabel;

    private Label pointLabel;

    private Label customerPhoneLabel;

    private ListBox giftCardListBox;

    private Button saveButton;

    private Label customerStatusLabel;

    private Panel keypadPanel;

    private Button key9Button;

    private Button key8Button;

    private Button key7Button;

    private Button key6Button;

    private Button key5Button;

    private Button key4Button;

    private Button key3Button;

    private Button key2Button;

    private Button key1Button;

    private Button keyCButton;

    private Button clearAllButton;

    private Button deleteButton;

    /// <summary>
    /// Stays null here because InitializeComponent never creates it, so Dispose skips disposing it.
    /// </summary>
    private IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the two group boxes, the ten-button keypad and the event wiring. The details box is
    /// created disabled, so its labels and gift card list are display-only. The Load handler is
    /// attached last, and the form is fixed-size, top-most and hidden from the taskbar.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DetailViewer));
        this.inquiryGroupBox = new GroupBox();
        this.deleteButton = new Button();
        this.clearAllButton = new Button();
        this.keypadPanel = new Panel();
        this.key9Button = new Button();
        this.key8Button = new Button();
        this.key7Button = new Button();
        this.key6Button = new Button();
        this.key5Button = new Button();
        this.key4Button = new Button();
        this.key3Button = new Button();
        this.key2Button = new Button();
        this.key1Button = new Button();
        this.keyCButton = new Button();
        this.customerStatusLabel = new Label();
        this.saveButton = new Button();
        this.archiveLabel = new Label();
        this.phoneTextBox = new TextBox();
        this.phoneLabel = new Label();
        this.detailsGroupBox = new GroupBox();
        this.giftCardListBox = new ListBox();
        this.giftCardsLabel = new Label();
        this.pointLabel = new Label();
        this.customerPhoneLabel = new Label();
        this.customerNameLabel = new Label();
        this.inquiryGroupBox.SuspendLayout();
        this.keypadPanel.SuspendLayout();
        this.detailsGroupBox.SuspendLayout();
        base.SuspendLayout();
        this.inquiryGroupBox.BackColor = Color.Transparent;
        this.inquiryGroupBox.Controls.Add(this.deleteButton);
        this.inquiryGroupBox.Controls.Add(this.clearAllButton);
        this.inquiryGroupBox.Controls.Add(this.keypadPanel);
        this.inquiryGroupBox.Controls.Add(this.customerStatusLabel);
        this.inquiryGroupBox.Controls.Add(this.saveButton);
        this.inquiryGroupBox.Controls.Add(this.archiveLabel);
        this.inquiryGroupBox.Controls.Add(this.phoneTextBox);
        this.inquiryGroupBox.Controls.Add(this.phoneLabel);
        this.inquiryGroupBox.Location = new Point(12, 12);
        this.inquiryGroupBox.Name = "groupBox1";
        this.inquiryGroupBox.Size = new Size(346, 239);
        this.inquiryGroupBox.TabIndex = 0;
        this.inquiryGroupBox.TabStop = false;
        this.inquiryGroupBox.Text = " BALANCE INQUIRY   ";
        this.deleteButton.BackColor = Color.LightPink;
        this.deleteButton.Cursor = Cursors.Hand;
        this.deleteButton.Location = new Point(106, 193);
        this.deleteButton.Name = "button2";
        this.deleteButton.Size = new Size(106, 35);
        this.deleteButton.TabIndex = 66;
        this.deleteButton.Text = "&Delete";
        this.deleteButton.UseVisualStyleBackColor = false;
        this.deleteButton.Click += new EventHandler(deleteButton_Click);
        this.clearAllButton.Cursor = Cursors.Hand;
        this.clearAllButton.Location = new Point(238, 18);
        this.clearAllButton.Name = "button1";
        this.clearAllButton.Size = new Size(86, 35);
        this.clearAllButton.TabIndex = 65;
        this.clearAllButton.Text = "Clear All";
        this.clearAllButton.UseVisualStyleBackColor = true;
        this.clearAllButton.Click += new EventHandler(clearAllButton_Click);
        this.keypadPanel.Controls.Add(this.key9Button);
        this.keypadPanel.Controls.Add(this.key8Button);
        this.keypadPanel.Controls.Add(this.key7Button);
        this.keypadPanel.Controls.Add(this.key6Button);
        this.keypadPanel.Controls.Add(this.key5Button);
        this.keypadPanel.Controls.Add(this.key4Button);
        this.keypadPanel.Controls.Add(this.key3Button);
        this.keypadPanel.Controls.Add(this.key2Button);
        this.keypadPanel.Controls.Add(this.key1Button);
        this.keypadPanel.Controls.Add(this.keyCButton);
        this.keypadPanel.Location = new Point(18, 59);
        this.keypadPanel.Name = "panel1";
        this.keypadPanel.Size = new Size(311, 112);
        this.keypadPanel.TabIndex = 64;
        this.key9Button.Cursor = Cursors.Hand;
        this.key9Button.Location = new Point(250, 59);
        this.key9Button.Name = "button26";
        this.key9Button.Size = new Size(56, 45);
        this.key9Button.TabIndex = 9;
        this.key9Button.Text = "9";
        this.key9Button.UseVisualStyleBackColor = true;
        this.key9Button.Click += new EventHandler(key9Button_Click);
        this.key8Button.Cursor = Cursors.Hand;
        this.key8Button.Location = new Point(188, 59);
        this.key8Button.Name = "button25";
        this.key8Button.Size = new Size(56, 45);
        this.key8Button.TabIndex = 8;
        this.key8Button.Text = "8";
        this.key8Button.UseVisualStyleBackColor = true;
        this.key8Button.Click += new EventHandler(key8Button_Click);
        this.key7Button.Cursor = Cursors.Hand;
        this.key7Button.Location = new Point(126, 59);
        this.key7Button.Name = "button24";
        this.key7Button.Size = new Size(56, 45);
        this.key7Button.TabIndex = 7;
        this.key7Button.Text = "7";
        this.key7Button.UseVisualStyleBackColor = true;
        this.key7Button.Click += new EventHandler(key7Button_Click);
        this.key6Button.Cursor = Cursors.Hand;
        this.key6Button.Location = new Point(62, 59);
        this.key6Button.Name = "button23";
        this.key6Button.Size = new Size(56, 45);
        this.key6Button.TabIndex = 6;
        this.key6Button.Text = "6";
        this.key6Button.UseVisualStyleBackColor = true;
        this.key6Button.Click += new EventHandler(key6Button_Click);
        this.key5Button.Cursor = Cursors.Hand;
        this.key5Button.Location = new Point(0, 59);
        this.key5Button.Name = "button22";
        this.key5Button.Size = new Size(56, 45);
        this.key5Button.TabIndex = 5;
        this.key5Button.Text = "5";
        this.key5Button.UseVisualStyleBackColor = true;
        this.key5Button.Click += new EventHandler(key5Button_Click);
        this.key4Button.Cursor = Cursors.Hand;
        this.key4Button.Location = new Point(250, 3);
        this.key4Button.Name = "button21";
        this.key4Button.Size = new Size(56, 45);
        this.key4Button.TabIndex = 4;
        this.key4Button.Text = "4";
        this.key4Button.UseVisualStyleBackColor = true;
        this.key4Button.Click += new EventHandler(key4Button_Click);
        this.key3Button.Cursor = Cursors.Hand;
        this.key3Button.Location = new Point(188, 3);
        this.key3Button.Name = "button20";
        this.key3Button.Size = new Size(56, 45);
        this.key3Button.TabIndex = 1;
        this.key3Button.Text = "3";
        this.key3Button.UseVisualStyleBackColor = true;
        this.key3Button.Click += new EventHandler(key3Button_Click);
        this.key2Button.Cursor = Cursors.Hand;
        this.key2Button.Location = new Point(126, 3);
        this.key2Button.Name = "button19";
        this.key2Button.Size = new Size(56, 45);
        this.key2Button.TabIndex = 1;
        this.key2Button.Text = "2";
        this.key2Button.UseVisualStyleBackColor = true;
        this.key2Button.Click += new EventHandler(key2Button_Click);
        this.key1Button.Cursor = Cursors.Hand;
        this.key1Button.Location = new Point(64, 2);
        this.key1Button.Name = "button18";
        this.key1Button.Size = new Size(56, 45);
        this.key1Button.TabIndex = 1;
        this.key1Button.Text = "1";
        this.key1Button.UseVisualStyleBackColor = true;
        this.key1Button.Click += new EventHandler(key1Button_Click);
        this.keyCButton.Cursor = Cursors.Hand;
        this.keyCButton.Location = new Point(2, 3);
        this.keyCButton.Name = "button17";
        this.keyCButton.Size = new Size(56, 45);
        this.keyCButton.TabIndex = 0;
        this.keyCButton.Text = "C";
        this.keyCButton.UseVisualStyleBackColor = true;
        this.keyCButton.Click += new EventHandler(keyCButton_Click);
        this.customerStatusLabel.Location = new Point(20, 175);
        this.customerStatusLabel.Name = "label3";
        this.customerStatusLabel.Size = new Size(309, 13);
        this.customerStatusLabel.TabIndex = 63;
        this.customerStatusLabel.Text = "CUSTOMER NUMBER: ";
        this.customerStatusLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.saveButton.BackColor = Color.YellowGreen;
        this.saveButton.Cursor = Cursors.Hand;
        this.saveButton.Location = new Point(218, 193);
        this.saveButton.Name = "button16";
        this.saveButton.Size = new Size(106, 35);
        this.saveButton.TabIndex = 62;
        this.saveButton.Text = "&Save";
        this.saveButton.UseVisualStyleBackColor = false;
        this.saveButton.Click += new EventHandler(saveButton_Click);
        this.archiveLabel.Cursor = Cursors.Hand;
        this.archiveLabel.Location = new Point(64, 24);
        this.archiveLabel.Name = "label6";
        this.archiveLabel.Size = new Size(24, 23);
        this.archiveLabel.TabIndex = 56;
        this.archiveLabel.Text = "@";
        this.archiveLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.archiveLabel.Click += new EventHandler(archiveLabel_Click);
        this.phoneTextBox.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 162);
        this.phoneTextBox.Location = new Point(103, 18);
        this.phoneTextBox.Multiline = true;
        this.phoneTextBox.Name = "textBox7";
        this.phoneTextBox.RightToLeft = RightToLeft.No;
        this.phoneTextBox.Size = new Size(97, 35);
        this.phoneTextBox.TabIndex = 1;
        this.phoneTextBox.TextAlign = HorizontalAlignment.Center;
        this.phoneTextBox.TextChanged += new EventHandler(phoneTextBox_TextChanged);
        this.phoneTextBox.KeyPress += new KeyPressEventHandler(phoneTextBox_KeyPress);
        this.phoneLabel.AutoSize = true;
        this.phoneLabel.Location = new Point(17, 30);
        this.phoneLabel.Name = "label2";
        this.phoneLabel.Size = new Size(48, 13);
        this.phoneLabel.TabIndex = 0;
        this.phoneLabel.Text = "PHONE: ";
        this.detailsGroupBox.BackColor = Color.Transparent;
        this.detailsGroupBox.Controls.Add(this.giftCardListBox);
        this.detailsGroupBox.Controls.Add(this.giftCardsLabel);
        this.detailsGroupBox.Controls.Add(this.pointLabel);
        this.detailsGroupBox.Controls.Add(this.customerPhoneLabel);
        this.detailsGroupBox.Controls.Add(this.customerNameLabel);
        this.detailsGroupBox.Enabled = false;
        this.detailsGroupBox.Location = new Point(12, 257);
        this.detailsGroupBox.Name = "groupBox2";
        this.detailsGroupBox.Size = new Size(346, 267);
        this.detailsGroupBox.TabIndex = 57;
        this.detailsGroupBox.TabStop = false;
        this.detailsGroupBox.Text = " CUSTOMER DETAILS";
        this.giftCardListBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
        this.giftCardListBox.FormattingEnabled = true;
        this.giftCardListBox.Location = new Point(18, 125);
        this.giftCardListBox.Name = "listBox1";
        this.giftCardListBox.Size = new Size(311, 134);
        this.giftCardListBox.TabIndex = 62;
        this.giftCardsLabel.AutoSize = true;
        this.giftCardsLabel.Location = new Point(15, 109);
        this.giftCardsLabel.Name = "label10";
        this.giftCardsLabel.Size = new Size(70, 13);
        this.giftCardsLabel.TabIndex = 61;
        this.giftCardsLabel.Text = "GIFT CARD(S):";
        this.pointLabel.AutoSize = true;
        this.pointLabel.Location = new Point(15, 83);
        this.pointLabel.Name = "label5";
        this.pointLabel.Size = new Size(73, 13);
        this.pointLabel.TabIndex = 60;
        this.pointLabel.Text = "CURRENT POINT:";
        this.customerPhoneLabel.AutoSize = true;
        this.customerPhoneLabel.Location = new Point(15, 57);
        this.customerPhoneLabel.Name = "label4";
        this.customerPhoneLabel.Size = new Size(80, 13);
        this.customerPhoneLabel.TabIndex = 59;
        this.customerPhoneLabel.Text = "CUSTOMER PHONE:";
        this.customerNameLabel.AutoSize = true;
        this.customerNameLabel.Location = new Point(15, 31);
        this.customerNameLabel.Name = "label1";
        this.customerNameLabel.Size = new Size(59, 13);
        this.customerNameLabel.TabIndex = 57;
        this.customerNameLabel.Text = "CUSTOMER:";
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        base.ClientSize = new Size(370, 535);
        base.Controls.Add(this.detailsGroupBox);
        base.Controls.Add(this.inquiryGroupBox);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "DetailViewer";
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "RESTAURANT | ADD NEW CUSTOMER WITH PHONE NUMBER";
        base.TopMost = true;
        base.Load += new EventHandler(DetailViewer_Load);
        this.inquiryGroupBox.ResumeLayout(false);
        this.inquiryGroupBox.PerformLayout();
        this.keypadPanel.ResumeLayout(false);
        this.detailsGroupBox.ResumeLayout(false);
        this.detailsGroupBox.PerformLayout();
        base.ResumeLayout(false);
    }
}
