/*
 * Runs a borderless, top-most splash window that owns the tray icon and watches a serial port for
 * readings. A startup timer does setup on its first tick and hands off to MainForm3 on its third.
 * A poll timer on the UI thread handles what the serial worker thread has buffered: each reading
 * is trimmed, saved through SQL Server, shown in a balloon and opened in a RecordEditForm. The
 * poll timer also sends one summary mail a day at a configured minute, and static flags let other
 * forms request a reset reading or a balloon.
 */
using System;
using System.ComponentModel;
using System.Net.Mail;
using System.Net;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;

public sealed class MainForm2 : Form
{
    /// <summary>
    /// Counts startup timer ticks: tick 0 runs setup and tick 2 opens the main viewer, so this only
    /// grows until the timer stops.
    /// </summary>
    private int tickCount;

    /// <summary>
    /// Read by the open actions, which create a MainForm3 only while this is 0.
    /// </summary>
    public static int ViewerOpened;

    public static int StartupDone;

    /// <summary>
    /// When 1, the next poll tick shows a tray balloon and puts it back to 0.
    /// </summary>
    public static int BalloonPending;

    /// <summary>
    /// Set to 1 once the buffer holds at least 21 characters or a reset is requested; the poll tick
    /// processes the buffer and sets it back to 0.
    /// </summary>
    private int dataReady = 0;

    /// <summary>
    /// When set, the next poll tick swaps the buffer for a fixed resolved string and handles it as
    /// a reading.
    /// </summary>
    public static bool ResetRequested = false;

    private string senderAddress;

    private string senderPassword;

    private string smtpHost;

    private string smtpPort;

    private string mailTitle;

    private string mailOption;

    private string sendTime;

    /// <summary>
    /// Null means the summary mail has not gone out in the current matching minute; a non-null
    /// value blocks further sends.
    /// </summary>
    private string mailSentStatus;

    private bool smtpSsl;

    private bool autoMailEnabled;

    [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
    private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

    /// <summary>
    /// Win32 profile read: copies a key's value from a section of the given file into retVal,
    /// capped at size characters, or the default when absent.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
    private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

    private IContainer components;

    private Timer startupTimer;

    private Timer pollTimer;

    private NotifyIcon trayIcon;

    private ContextMenuStrip trayMenu;

    private ToolStripMenuItem exitMenuItem;

    private ToolStripMenuItem openMenuItem;

    private ToolStripMenuItem settingsMenuItem;

    private PictureBox splashPicture;

    /// <summary>
    /// Raw serial settings kept as text; the baud rate is parsed when the port opens, the skip and
    /// maximum lengths on every reading, so a non-numeric value there makes each reading fail and
    /// be logged.
    /// </summary>
    private StringBuilder portName = new StringBuilder(255);

    private StringBuilder baudRate = new StringBuilder(255);

    private StringBuilder initCommand = new StringBuilder(255);

    private StringBuilder skipLength = new StringBuilder(255);

    private StringBuilder maxLength = new StringBuilder(255);

    private SerialPort serialPort = new SerialPort();

    private string receivedData = string.Empty;

    /// <summary>
    /// Guards receivedData and dataReady, which the serial worker thread and the poll timer share.
    /// </summary>
    private readonly object receivedLock = new object();

    public MainForm2()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Runs setup once, then hands off to the main viewer. If anything in the try block throws
    /// before the increment, tickCount keeps its value, so the same step repeats on the next tick.
    /// </summary>
    private void StartupTimer_Tick(object sender, EventArgs e)
    {
        try
        {
            if (this.tickCount == 0)
            {
                SqlFragments fragments = new SqlFragments();
                fragments.ki();
                // Settings must be loaded before the port opens, since OpenSerialPort reads the
                // filled buffers; each of these methods logs its own errors, so a failure in one
                // does not stop the next.
                this.LoadSerialSettings();
                this.OpenSerialPort();
                this.LoadMailSettings();
                MainForm2.StartupDone = 1;
            }

            // With the count starting at 0, this is the third tick; stopping the timer first keeps
            // later ticks from opening more viewers.
            if (this.tickCount >= 2)
            {
                this.startupTimer.Stop();
                MainForm3 mainForm = new MainForm3();
                mainForm.Show();
                this.Visible = false;
            }

            this.tickCount++;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    private void MainForm2_Load(object sender, EventArgs e)
    {
    }

    static MainForm2()
    {
    }

    /// <summary>
    /// Counts running processes with the resolved name, this one included, and exits the
    /// application when the count reaches 2, that is, when another copy is already running.
    /// </summary>
    private void CheckSingleInstance()
    {
        try
        {
            int count = 0;
            Process[] processes = Process.GetProcessesByName(StringResolver.Resolve(-1551282225));
            foreach (Process process in processes)
            {
                count++;
                if (count == 2)
                {
                    Application.Exit();
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Reads five serial keys from one section of the profile file in the startup folder into the
    /// StringBuilder fields; a missing key leaves its buffer empty, and values are capped by the
    /// 255-character buffers.
    /// </summary>
    private void LoadSerialSettings()
    {
        try
        {
            MainForm2.GetPrivateProfileString(StringResolver.Resolve(-1551282212), StringResolver.Resolve(-1551282201), string.Empty, this.portName, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            MainForm2.GetPrivateProfileString(StringResolver.Resolve(-1551282212), StringResolver.Resolve(-1551282276), string.Empty, this.baudRate, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            MainForm2.GetPrivateProfileString(StringResolver.Resolve(-1551282212), StringResolver.Resolve(-1551282248), string.Empty, this.initCommand, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            MainForm2.GetPrivateProfileString(StringResolver.Resolve(-1551282212), StringResolver.Resolve(-1551282356), string.Empty, this.skipLength, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            MainForm2.GetPrivateProfileString(StringResolver.Resolve(-1551282212), StringResolver.Resolve(-1551282348), string.Empty, this.maxLength, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Name and baud rate must be set before Open, and the init command can only be written once
    /// the port is open. The handler is attached last, so if an earlier step throws, such as an
    /// empty baud rate failing Convert.ToInt32, no readings ever arrive.
    /// </summary>
    private void OpenSerialPort()
    {
        try
        {
            this.serialPort.PortName = this.portName.ToString();
            this.serialPort.BaudRate = Convert.ToInt32(this.baudRate.ToString());
            this.serialPort.Open();
            this.serialPort.WriteLine(this.initCommand.ToString());
            this.serialPort.RtsEnable = true;
            this.serialPort.DataReceived += new SerialDataReceivedEventHandler(this.SerialPort_DataReceived);
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Raised by SerialPort on a secondary thread, not the UI thread, which is why the append and
    /// the flag go under receivedLock.
    /// </summary>
    private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {
        try
        {
            lock (this.receivedLock)
            {
                this.receivedData = this.receivedData + this.serialPort.ReadExisting();
                // A reading counts as complete at 21 characters in total, however it was split:
                // chunks of 8 and 14 give 22 and set the flag, and all 22 go to processing
                // together.
                if (this.receivedData.Length >= 21)
                {
                    this.dataReady = 1;
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The first two characters are kept before anything is removed; then every occurrence of a
    /// resolved substring is deleted, skipLength characters are dropped from the front and the rest
    /// is cut to maxLength. With 20 characters left after removal, a skip of 4 and a maximum of 10
    /// keep characters 4 to 13. Input shorter than two characters, or shorter than the skip, throws
    /// and nothing is saved.
    /// </summary>
    private void ProcessReceivedData(string data)
    {
        try
        {
            string prefix = data.Substring(0, 2);
            data = data.Replace(StringResolver.Resolve(-1551282317), string.Empty);
            data = data.Substring(Convert.ToInt32(this.skipLength.ToString()));
            if (data.Length > Convert.ToInt32(this.maxLength.ToString()))
            {
                data = data.Substring(0, Convert.ToInt32(this.maxLength.ToString()));
            }

            // SaveReading catches its own errors, so the flag, balloon and edit form still follow
            // a failed save.
            this.SaveReading(data, prefix);
            MainForm3.PendingNavigation = 1;
            this.trayIcon.ShowBalloonTip(10, StringResolver.Resolve(-1551282421), StringResolver.Resolve(-1551282412) + data, ToolTipIcon.Info);
            RecordEditForm editForm = new RecordEditForm();
            editForm.idTextBox.Text = data;
            editForm.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs the resolved command with four parameters: the trimmed reading, today's short date in a
    /// DateTime parameter, the short time as text, and the prefix's second character plus a
    /// resolved suffix, so a prefix of "A7" yields "7" and that suffix.
    /// </summary>
    private void SaveReading(string data, string prefix)
    {
        try
        {
            using (SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString()))
            {
                string query = StringResolver.Resolve(-1551282393);
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);
                command.Parameters.Add(StringResolver.Resolve(-1551282531), SqlDbType.VarChar);
                command.Parameters[StringResolver.Resolve(-1551282531)].Value = data;
                command.Parameters.Add(StringResolver.Resolve(-1551282514), SqlDbType.DateTime);
                command.Parameters[StringResolver.Resolve(-1551282514)].Value = System.DateTime.Now.ToShortDateString();
                command.Parameters.Add(StringResolver.Resolve(-1551282501), SqlDbType.VarChar);
                command.Parameters[StringResolver.Resolve(-1551282501)].Value = System.DateTime.Now.ToShortTimeString();
                command.Parameters.Add(StringResolver.Resolve(-1551282505), SqlDbType.VarChar);
                prefix = prefix.Substring(1, 1);
                command.Parameters[StringResolver.Resolve(-1551282505)].Value = prefix + StringResolver.Resolve(-1551282620);
                command.ExecuteNonQuery();
                connection.Close();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs on the UI thread. Under receivedLock it turns a pending reset or a complete buffer into
    /// a handled reading; outside the lock it shows any requested balloon and checks the daily
    /// mail.
    /// </summary>
    private void PollTimer_Tick(object sender, EventArgs e)
    {
        try
        {
            lock (this.receivedLock)
            {
                if (MainForm2.ResetRequested)
                {
                    MainForm2.ResetRequested = false;
                    this.receivedData = StringResolver.Resolve(-1551282571);
                    this.dataReady = 1;
                }

                if (this.dataReady == 1)
                {
                    // ProcessReceivedData gets the same immutable string, so its trimming leaves
                    // receivedData whole and the log entry below records the raw buffer.
                    this.ProcessReceivedData(this.receivedData);
                    LogWriter.WriteLog(this.receivedData, System.DateTime.Now.ToShortDateString() + StringResolver.Resolve(-1551282667) + System.DateTime.Now.ToShortTimeString());
                    // Set again here because ProcessReceivedData reaches its own assignment only
                    // when trimming succeeds; this way the flag is raised for every handled
                    // buffer.
                    MainForm3.PendingNavigation = 1;
                    // The buffer is cleared after handling. The serial thread waits meanwhile, so
                    // characters that arrive during handling stay in the port for the next reading.
                    this.receivedData = string.Empty;
                    this.dataReady = 0;
                }
            }

            if (MainForm2.BalloonPending == 1)
            {
                this.trayIcon.ShowBalloonTip(10, StringResolver.Resolve(-1551282653), StringResolver.Resolve(-1551282706), ToolTipIcon.Info);
                MainForm2.BalloonPending = 0;
            }

            // The send time is matched against the short time string, so the match holds for one
            // minute only. A failed send leaves the status null and retries on each tick within
            // that minute. Outside that minute the status is cleared, so the mail goes again the
            // next day.
            if (this.sendTime != System.DateTime.Now.ToShortTimeString())
            {
                this.mailSentStatus = null;
            }

            // The configured time must match the current culture's short time format exactly; an
            // empty value or one in another format never matches, and before LoadMailSettings has
            // run sendTime is null and cannot match either.
            if (this.sendTime == System.DateTime.Now.ToShortTimeString() && this.autoMailEnabled && this.mailSentStatus == null)
            {
                this.SendSummaryMail();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Builds an HTML body from the long date and four database values and sends it to the sender's
    /// own address over the configured SMTP server. An empty port string failing Convert.ToInt32
    /// counts as a failed send, because mailSentStatus is set only after Send returns.
    /// </summary>
    private void SendSummaryMail()
    {
        try
        {
            MailMessage message = new MailMessage();
            message.IsBodyHtml = true;
            message.Priority = MailPriority.Normal;
            message.From = new MailAddress(this.senderAddress, this.mailTitle);
            message.To.Add(this.senderAddress);
            message.Subject = this.mailTitle ?? string.Empty;
            // Each helper opens its own connection and returns an empty string on error, so the
            // mail still goes out with blanks in place of failed queries.
            message.Body = StringResolver.Resolve(-1551282757) + System.DateTime.Now.ToLongDateString() + StringResolver.Resolve(-1551282976) + this.GetDailyValueA() + StringResolver.Resolve(-1551283046) + this.GetDailyValueB() + StringResolver.Resolve(-1551283125) + this.GetDailyValueC() + StringResolver.Resolve(-1551283082) + this.GetTotalValue() + StringResolver.Resolve(-1551285299);
            SmtpClient client = new SmtpClient();
            client.Port = Convert.ToInt32(this.smtpPort);
            client.Host = this.smtpHost;
            client.EnableSsl = this.smtpSsl;
            client.Credentials = new NetworkCredential(this.senderAddress, this.senderPassword);
            client.Send(message);
            this.mailSentStatus = StringResolver.Resolve(-1551285502);
            this.trayIcon.ShowBalloonTip(10, this.Text, StringResolver.Resolve(-1551285479) + this.senderAddress + StringResolver.Resolve(-1551285472), ToolTipIcon.Info);
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs a fixed query and returns the named column of the last row read; no rows give an empty
    /// string.
    /// </summary>
    private string GetTotalValue()
    {
        try
        {
            SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
            connection.Open();
            SqlCommand command = new SqlCommand(StringResolver.Resolve(-1551285531), connection);
            SqlDataReader reader = command.ExecuteReader();
            string value = string.Empty;
            while (reader.Read())
            {
                value = reader[StringResolver.Resolve(-1551285600)].ToString();
            }

            connection.Close();
            return value;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
            return string.Empty;
        }
    }

    /// <summary>
    /// Builds the query by joining resolved text with today's month, day and year, in that order
    /// and without zero padding, and returns the named column of the last row; no rows or an error
    /// give an empty string.
    /// </summary>
    private string GetDailyValueC()
    {
        try
        {
            SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
            connection.Open();
            string query = StringResolver.Resolve(-1551285580) + System.DateTime.Now.Month + StringResolver.Resolve(-1551285754) + System.DateTime.Now.Day + StringResolver.Resolve(-1551285754) + System.DateTime.Now.Year + StringResolver.Resolve(-1551285730);
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            string value = string.Empty;
            while (reader.Read())
            {
                value = reader[StringResolver.Resolve(-1551285737)].ToString();
            }

            connection.Close();
            return value;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
            return string.Empty;
        }
    }

    /// <summary>
    /// Same shape as GetDailyValueC, differing only in the leading query text and the column read.
    /// </summary>
    private string GetDailyValueB()
    {
        try
        {
            SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
            connection.Open();
            string query = StringResolver.Resolve(-1551285697) + System.DateTime.Now.Month + StringResolver.Resolve(-1551285754) + System.DateTime.Now.Day + StringResolver.Resolve(-1551285754) + System.DateTime.Now.Year + StringResolver.Resolve(-1551285730);
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            string value = string.Empty;
            while (reader.Read())
            {
                value = reader[StringResolver.Resolve(-1551285880)].ToString();
            }

            connection.Close();
            return value;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
            return string.Empty;
        }
    }

    private string GetDailyValueA()
    {
        try
        {
            SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString());
            connection.Open();
            string query = StringResolver.Resolve(-1551285858) + System.DateTime.Now.Month + StringResolver.Resolve(-1551285754) + System.DateTime.Now.Day + StringResolver.Resolve(-1551285754) + System.DateTime.Now.Year + StringResolver.Resolve(-1551285730);
            SqlCommand command = new SqlCommand(query, connection);
            SqlDataReader reader = command.ExecuteReader();
            string value = string.Empty;
            while (reader.Read())
            {
                value = reader[StringResolver.Resolve(-1551285911)].ToString();
            }

            connection.Close();
            return value;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
            return string.Empty;
        }
    }

    /// <summary>
    /// Reads the mail keys from a second section of the same profile file. Convert.ToBoolean
    /// accepts only true or false, ignoring case; any other value, empty included, throws, so the
    /// enabled flag, read last, stays false and automatic mail stays off.
    /// </summary>
    private void LoadMailSettings()
    {
        try
        {
            StringBuilder addressBuffer = new StringBuilder(255);
            MainForm2.GetPrivateProfileString(StringResolver.Resolve(-1551285889), StringResolver.Resolve(-1551286004), string.Empty, addressBuffer, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            this.senderAddress = addressBuffer.ToString();
            StringBuilder passwordBuffer = new StringBuilder(255);
            MainForm2.GetPrivateProfileString(StringResolver.Resolve(-1551285889), StringResolver.Resolve(-1551285991), string.Empty, passwordBuffer, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            this.senderPassword = passwordBuffer.ToString();
            StringBuilder hostBuffer = new StringBuilder(255);
            MainForm2.GetPrivateProfileString(StringResolver.Resolve(-1551285889), StringResolver.Resolve(-1551285974), string.Empty, hostBuffer, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            this.smtpHost = hostBuffer.ToString();
            StringBuilder portBuffer = new StringBuilder(255);
            MainForm2.GetPrivateProfileString(StringResolver.Resolve(-1551285889), StringResolver.Resolve(-1551285983), string.Empty, portBuffer, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            this.smtpPort = portBuffer.ToString();
            StringBuilder titleBuffer = new StringBuilder(255);
            MainForm2.GetPrivateProfileString(StringResolver.Resolve(-1551285889), StringResolver.Resolve(-1551285956), string.Empty, titleBuffer, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            this.mailTitle = titleBuffer.ToString();
            StringBuilder optionBuffer = new StringBuilder(255);
            MainForm2.GetPrivateProfileString(StringResolver.Resolve(-1551285889), StringResolver.Resolve(-1551286077), string.Empty, optionBuffer, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            this.mailOption = optionBuffer.ToString();
            StringBuilder timeBuffer = new StringBuilder(255);
            MainForm2.GetPrivateProfileString(StringResolver.Resolve(-1551285889), StringResolver.Resolve(-1551286060), string.Empty, timeBuffer, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            this.sendTime = timeBuffer.ToString();
            StringBuilder sslBuffer = new StringBuilder(255);
            MainForm2.GetPrivateProfileString(StringResolver.Resolve(-1551285889), StringResolver.Resolve(-1551286024), string.Empty, sslBuffer, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            this.smtpSsl = Convert.ToBoolean(sslBuffer.ToString());
            StringBuilder enabledBuffer = new StringBuilder(255);
            MainForm2.GetPrivateProfileString(StringResolver.Resolve(-1551285889), StringResolver.Resolve(-1551286026), string.Empty, enabledBuffer, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
            this.autoMailEnabled = Convert.ToBoolean(enabledBuffer.ToString());
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    private void ExitMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            AccountForm.CurrentRecordKey = string.Empty;
            Application.Exit();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Same rule as the tray double-click: a new MainForm3 is created only while ViewerOpened is 0.
    /// </summary>
    private void OpenMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            if (MainForm2.ViewerOpened == 0)
            {
                MainForm3 mainForm = new MainForm3();
                mainForm.Show();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    private void SettingsMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            ConfigForm configForm = new ConfigForm();
            configForm.Show();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    private void TrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        try
        {
            if (MainForm2.ViewerOpened == 0)
            {
                MainForm3 mainForm = new MainForm3();
                mainForm.Show();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// The components container owns both timers, the tray icon and its menu, so disposing it
    /// releases them together.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Both timers are enabled here with the default interval, so ticks begin once the message loop
    /// runs; the tray icon is visible from construction.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
        this.startupTimer = new Timer(this.components);
        this.pollTimer = new Timer(this.components);
        this.trayIcon = new NotifyIcon(this.components);
        this.trayMenu = new ContextMenuStrip(this.components);
        this.openMenuItem = new ToolStripMenuItem();
        this.settingsMenuItem = new ToolStripMenuItem();
        this.exitMenuItem = new ToolStripMenuItem();
        this.splashPicture = new PictureBox();
        this.trayMenu.SuspendLayout();
        ((ISupportInitialize)this.splashPicture).BeginInit();
        this.SuspendLayout();
        this.startupTimer.Enabled = true;
        this.startupTimer.Tick += new EventHandler(this.StartupTimer_Tick);
        this.pollTimer.Enabled = true;
        this.pollTimer.Tick += new EventHandler(this.PollTimer_Tick);
        this.trayIcon.BalloonTipIcon = ToolTipIcon.Info;
        this.trayIcon.ContextMenuStrip = this.trayMenu;
        this.trayIcon.Icon = (Icon)resources.GetObject(StringResolver.Resolve(-1551286118));
        this.trayIcon.Text = StringResolver.Resolve(-1551282653);
        this.trayIcon.Visible = true;
        this.trayIcon.MouseDoubleClick += new MouseEventHandler(this.TrayIcon_MouseDoubleClick);
        ToolStripItemCollection menuItems = this.trayMenu.Items;
        menuItems.AddRange(new ToolStripItem[] { this.openMenuItem, this.settingsMenuItem, this.exitMenuItem });
        this.trayMenu.Name = StringResolver.Resolve(-1551286105);
        this.trayMenu.Size = new Size(252, 70);
        this.openMenuItem.BackColor = Color.WhiteSmoke;
        this.openMenuItem.Image = (Image)resources.GetObject(StringResolver.Resolve(-1551286207));
        this.openMenuItem.Name = StringResolver.Resolve(-1551286158);
        this.openMenuItem.Size = new Size(251, 22);
        this.openMenuItem.Text = StringResolver.Resolve(-1551286251);
        this.openMenuItem.Click += new EventHandler(this.OpenMenuItem_Click);
        this.settingsMenuItem.BackColor = Color.WhiteSmoke;
        this.settingsMenuItem.Image = (Image)resources.GetObject(StringResolver.Resolve(-1551284254));
        this.settingsMenuItem.Name = StringResolver.Resolve(-1551284324);
        this.settingsMenuItem.Size = new Size(251, 22);
        this.settingsMenuItem.Text = StringResolver.Resolve(-1551284300);
        this.settingsMenuItem.Click += new EventHandler(this.SettingsMenuItem_Click);
        this.exitMenuItem.BackColor = Color.WhiteSmoke;
        this.exitMenuItem.Image = (Image)resources.GetObject(StringResolver.Resolve(-1551284371));
        this.exitMenuItem.Name = StringResolver.Resolve(-1551284480);
        this.exitMenuItem.Size = new Size(251, 22);
        this.exitMenuItem.Text = StringResolver.Resolve(-1551284435);
        this.exitMenuItem.Click += new EventHandler(this.ExitMenuItem_Click);
        this.splashPicture.Image = (Image)resources.GetObject(StringResolver.Resolve(-1551284430));
        this.splashPicture.Location = new Point(0, 0);
        this.splashPicture.Name = StringResolver.Resolve(-1551284518);
        this.splashPicture.Size = new Size(425, 225);
        this.splashPicture.SizeMode = PictureBoxSizeMode.AutoSize;
        this.splashPicture.TabIndex = 1;
        this.splashPicture.TabStop = false;
        this.AutoScaleMode = AutoScaleMode.None;
        this.ClientSize = new Size(425, 225);
        this.Controls.Add(this.splashPicture);
        this.FormBorderStyle = FormBorderStyle.None;
        this.Icon = (Icon)resources.GetObject(StringResolver.Resolve(-1551284159));
        this.Name = StringResolver.Resolve(-1551284504);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringResolver.Resolve(-1551282653);
        this.TopMost = true;
        this.Load += new EventHandler(this.MainForm2_Load);
        this.trayMenu.ResumeLayout(false);
        ((ISupportInitialize)this.splashPicture).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
