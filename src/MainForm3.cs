/*
 * Hosts a maximized shell window whose row of picture-box buttons either embeds a child form in
 * ContentPanel or opens a separate window. Each button is gated by a permission flag on
 * AccountForm, and a shared denial notice is shown when the flag is not set. Embedding goes
 * through ClearContentPanel, then records the shown view's resolved id in the static CurrentView.
 * On load the form adjusts its font, appends database values to its caption, embeds the About
 * view, opens an owned window on a second monitor when one exists, and may open login or chart
 * windows from ini settings. Resizing recomputes the panel size and raises PendingNavigation,
 * which the timer handles by rebuilding the current view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

public sealed class MainForm3 : Form
    {
        public static string FirstText = string.Empty;
        public static string SecondText = string.Empty;
        public static string ThirdText = string.Empty;
        public static string FourthText = string.Empty;
        public static string FifthText = string.Empty;
        public static string SixthText = string.Empty;
        /// <summary>
        /// Holds the resolved id of the view last embedded in ContentPanel. navigationTimer_Tick
        /// compares it against the same ids to decide which view to rebuild. Being static, it is
        /// shared by every instance of the form.
        /// </summary>
        public static string CurrentView = string.Empty;
        /// <summary>
        /// Set to 1 by MainForm3_ClientSizeChanged and set back to 0 only when navigationTimer_Tick
        /// finds a matching CurrentView. The timer ignores any value other than 1.
        /// </summary>
        public static int PendingNavigation = 0;
        /// <summary>
        /// Copies of ContentPanel's width and height, refreshed on every client size change. They
        /// are public and static, so they can be read without a reference to this form.
        /// </summary>
        public static int ContentWidth = 0;
        public static int ContentHeight = 0;

        public MainForm3()
        {
            // Builds the controls and wires Load, ClientSizeChanged, FormClosed and the timer. The
            // timer is already enabled here, before Load runs.
            InitializeComponent();
        }

        /// <summary>
        /// Embeds RecordsForm2 when PermissionMasters is set. navigationTimer_Tick also calls this
        /// with null arguments to rebuild the view after a resize, so the permission is checked
        /// again at that point.
        /// </summary>
        private void picLauncher_Click(object sender, EventArgs e)
        {
            try
            {
                if (AccountForm.PermissionMasters)
                {
                    ClearContentPanel();
                    RecordsForm2 RecordsForm2 = new RecordsForm2();
                    // TopLevel must be false before a Form is added to another control's Controls,
                    // because WinForms throws when a top-level form is added as a child.
                    RecordsForm2.TopLevel = false;
                    ContentPanel.Controls.Add(RecordsForm2);
                    // Recorded so the timer can rebuild this view. The id must match the one
                    // tested in navigationTimer_Tick.
                    CurrentView = StringResolver.Resolve(-1551284481);
                    RecordsForm2.Show();
                }
                else
                {
                    ResultForm Notify = new ResultForm();
                    // The notice's message and title are static on ResultForm and are assigned
                    // after the instance is created but before Show. Every denial branch in this
                    // form uses the same two ids.
                    ResultForm.DialogMessage = StringResolver.Resolve(-1551284599);
                    ResultForm.DialogTitle = StringResolver.Resolve(-1551284564);
                    Notify.Show();
                }
            }
            catch (Exception ex)
            {
                // Failures are logged, not rethrown, with the form caption as the source and the
                // local time as text. A failure after ClearContentPanel leaves the panel empty.
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Embeds AboutForm without a permission check. Load uses it as the initial view, and the
        /// timer uses it to rebuild the About view.
        /// </summary>
        private void OpenAboutForm()
        {
            try
            {
                ClearContentPanel();
                AboutForm AboutForm = new AboutForm();
                AboutForm.TopLevel = false;
                ContentPanel.Controls.Add(AboutForm);
                CurrentView = StringResolver.Resolve(-1551284795);
                AboutForm.Show();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Same embed pattern as picLauncher_Click, gated by PermissionConfig.
        /// </summary>
        private void picRecordList_Click(object sender, EventArgs e)
        {
            try
            {
                if (AccountForm.PermissionConfig)
                {
                    ClearContentPanel();
                    RecordListForm RecordListForm = new RecordListForm();
                    RecordListForm.TopLevel = false;
                    ContentPanel.Controls.Add(RecordListForm);
                    CurrentView = StringResolver.Resolve(-1551284757);
                    RecordListForm.Show();
                }
                else
                {
                    ResultForm Notify = new ResultForm();
                    ResultForm.DialogMessage = StringResolver.Resolve(-1551284599);
                    ResultForm.DialogTitle = StringResolver.Resolve(-1551284564);
                    Notify.Show();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Appends to the caption instead of replacing it, once per row the query returns, adding a
        /// resolved separator and the value of one named column each time. With zero rows the
        /// designer caption stays. With two rows, both values are appended in reader order.
        /// </summary>
        private void CompanyName()
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString()))
                {
                    connection.Open();
                    SqlCommand command1 = new SqlCommand(StringResolver.Resolve(-1551284737), connection);
                    SqlDataReader dr1 = command1.ExecuteReader();
                    while (dr1.Read())
                    {
                        this.Text = this.Text + StringResolver.Resolve(-1551284805) + dr1[StringResolver.Resolve(-1551284815)].ToString();
                    }
                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                // The caption at the moment of failure, possibly already partly extended, is what
                // gets logged as the source.
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Replaces the form font only when the saved font name is non-empty, differs from one
        /// resolved value and the font option equals another. Otherwise the designer font stays.
        /// The size is 8.25 pt bold, and 162 is passed as the GDI character set.
        /// </summary>
        private void setFont()
        {
            try
            {
                if (AccountForm.FontName.Length != 0 && AccountForm.FontName != StringResolver.Resolve(-1551283737) && AccountForm.FontOption == StringResolver.Resolve(-1551283715))
                {
                    this.Font = new System.Drawing.Font(AccountForm.FontName, 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
                }
            }
            catch (Exception ex)
            {
                // Unlike the click handlers, this logs the stack trace along with the message.
                ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());

            }
        }

        /// <summary>
        /// Win32 ini-file API. OpenStartupWindows uses GetPrivateProfileString to read startup
        /// flags from a file under the application folder.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string lpApplicationName, string lpKeyName, string lpString, string lpFileName);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, int nSize, string lpFileName);

        /// <summary>
        /// Order matters: font and caption are settled first, the status label gets the machine
        /// name, and the default view is embedded before any extra windows open. The called methods
        /// catch their own exceptions, so one failing does not stop the later ones.
        /// </summary>
        private void MainForm3_Load(object sender, EventArgs e)
        {
            try
            {
                setFont();
               
                CompanyName();
                // Paired with the reset in MainForm3_FormClosed.
                MainForm2.ViewerOpened = 1;
                S_MenuName.Text = System.Environment.MachineName + StringResolver.Resolve(-1551284915);
                OpenAboutForm();
                _MultiScreen();
                OpenStartupWindows();
               
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Reads two keys from the same ini section and file and opens the login window, then the
        /// chart window, for each key whose value equals the same resolved value. A missing key or
        /// file leaves the empty default. A value longer than the 254 characters the 255-char
        /// buffer holds is truncated before comparison.
        /// </summary>
        private void OpenStartupWindows()
        {
            try
            {
                System.Text.StringBuilder loginSetting = new System.Text.StringBuilder(255);
                // Application.StartupPath has no trailing separator, so the resolved suffix
                // supplies the rest of the path.
                GetPrivateProfileString(StringResolver.Resolve(-1551284990), StringResolver.Resolve(-1551284950), string.Empty, loginSetting, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));

                if (loginSetting.ToString() == StringResolver.Resolve(-1551284938))
                {
                    // Null sender and arguments are harmless because the handler reads neither.
                    picLogin_Click(null, null);
                }

                System.Text.StringBuilder chartSetting = new System.Text.StringBuilder(255);
                GetPrivateProfileString(StringResolver.Resolve(-1551284990), StringResolver.Resolve(-1551285042), string.Empty, chartSetting, 255, Application.StartupPath + StringResolver.Resolve(-1551282191));
                if (chartSetting.ToString() == StringResolver.Resolve(-1551284938))
                {
                    picChart_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());

            }
        }

        /// <summary>
        /// With more than one monitor, opens a SecondScreenForm as a separate window filling the
        /// working area of the first non-primary screen. With one monitor it does nothing.
        /// </summary>
        private void _MultiScreen()
        {
            try
            {
                if (System.Windows.Forms.Screen.AllScreens.Length > 1)
                {
                   
                    SecondScreenForm SecondScreenForm = new SecondScreenForm();
         
                    // Manual is required so that the Location set below is used instead of the
                    // default placement rule.
                    SecondScreenForm.StartPosition = FormStartPosition.Manual;
                    // Not null here, because the outer check guarantees at least two screens and
                    // only one screen is primary.
                    Screen screen1 = FindNonPrimaryScreen();

                    // WorkingArea excludes the taskbar. Its Location is in virtual-screen
                    // coordinates, which can be negative for a monitor left of or above the
                    // primary.
                    SecondScreenForm.Location = screen1.WorkingArea.Location;
                    SecondScreenForm.Size = new System.Drawing.Size(screen1.WorkingArea.Width, screen1.WorkingArea.Height);
                   
                    // Show(this) makes this form the owner, so the window stays above it and
                    // closes when it closes.
                    SecondScreenForm.Show(this);
                    
                
                }
            }
            catch (Exception ex)
            {
               
                ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());

            }
        }
        /// <summary>
        /// Returns the first non-primary screen in Screen.AllScreens order. It returns null when
        /// there is a single screen or when no entry is non-primary.
        /// </summary>
        public Screen FindNonPrimaryScreen()
        {
           

            if (Screen.AllScreens.Length == 1)
            {
             
                return null;
            }

            foreach (Screen screen in Screen.AllScreens)
            {
                if (!screen.Primary)
                {
                  
                    return screen;
                }
            }

            
           
            return null;
           


        }

        /// <summary>
        /// Same embed pattern, gated by PermissionReceipts.
        /// </summary>
        private void picRecordBrowser_Click(object sender, EventArgs e)
        {
            try
            {
                if (AccountForm.PermissionReceipts)
                {
                    ClearContentPanel();
                    RecordBrowserForm RecordBrowserForm = new RecordBrowserForm();
                    RecordBrowserForm.TopLevel = false;
                    ContentPanel.Controls.Add(RecordBrowserForm);
                    CurrentView = StringResolver.Resolve(-1551285014);
                    RecordBrowserForm.Show();
                }
                else
                {
                    ResultForm Notify = new ResultForm();
                    ResultForm.DialogMessage = StringResolver.Resolve(-1551284599);
                    ResultForm.DialogTitle = StringResolver.Resolve(-1551284564);
                    Notify.Show();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Clears the viewer flag raised in Load and sets BalloonPending. Both are static on
        /// MainForm2, so their values outlive this form.
        /// </summary>
        private void MainForm3_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                MainForm2.ViewerOpened = 0;
                MainForm2.BalloonPending = 1;
            }
            catch (Exception ex)
            {

                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Embeds a SecondScreenForm inside the panel. This instance is separate from any owned
        /// window _MultiScreen opened on another monitor.
        /// </summary>
        private void picSecondScreen_Click(object sender, EventArgs e)
        {
            try
            {
                if (AccountForm.PermissionTerminals)
                {
                    ClearContentPanel();
                    SecondScreenForm SecondScreenForm = new SecondScreenForm();
                    SecondScreenForm.TopLevel = false;
                    ContentPanel.Controls.Add(SecondScreenForm);
                    CurrentView = StringResolver.Resolve(-1551284997);
                    SecondScreenForm.Show();
                }
                else
                {
                    ResultForm Notify = new ResultForm();
                    ResultForm.DialogMessage = StringResolver.Resolve(-1551284599);
                    ResultForm.DialogTitle = StringResolver.Resolve(-1551284564);
                    Notify.Show();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Opens a separate top-level window rather than embedding, so the panel and CurrentView
        /// are left unchanged. SqlFragments.IsEnabled chooses between DashboardForm2 and
        /// AccountForm2.
        /// </summary>
        private void picDashboard_Click(object sender, EventArgs e)
        {
            try
            {
                if (AccountForm.PermissionCustomers)
                {
                    if (SqlFragments.IsEnabled)
                    {
                        DashboardForm2 DashboardForm2 = new DashboardForm2();
                        DashboardForm2.Show();
                    }
                    else
                    {
                        AccountForm2 AccountForm2 = new AccountForm2();
                        AccountForm2.Show();
                    }
                }
                else
                {
                    ResultForm Notify = new ResultForm();
                    ResultForm.DialogMessage = StringResolver.Resolve(-1551284599);
                    ResultForm.DialogTitle = StringResolver.Resolve(-1551284564);
                    Notify.Show();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Runs on the UI thread at the WinForms Timer default interval, since no Interval is set.
        /// The size-change handler only raises a flag, and the rebuild happens on a later tick.
        /// </summary>
        private void navigationTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (PendingNavigation == 1)
                {
                    // Each branch calls the handler or method that set the id, which clears the
                    // panel and re-embeds the view at the new panel size. If CurrentView holds an
                    // id not listed here, such as the one picMain_Click sets, the flag stays 1 and
                    // every tick tests again.
                    if (CurrentView == StringResolver.Resolve(-1551284757))
                    {
                        picRecordList_Click(null, null);
                        // Reset after the call returns. The handler catches its own exceptions, so
                        // this runs even when the rebuild failed or permission was denied.
                        PendingNavigation = 0;
                    }
                    else if (CurrentView == StringResolver.Resolve(-1551285014))
                    {
                        picRecordBrowser_Click(null, null);
                        PendingNavigation = 0;
                    }
                    else if (CurrentView == StringResolver.Resolve(-1551284997))
                    {
                        picSecondScreen_Click(null, null);
                        PendingNavigation = 0;
                    }
                    else if (CurrentView == StringResolver.Resolve(-1551284481))
                    {
                        picLauncher_Click(null, null);
                        PendingNavigation = 0;
                    }
                    else if (CurrentView == StringResolver.Resolve(-1551285112))
                    {
                        picDashboard_Click(null, null);
                        PendingNavigation = 0;
                    }
                    else if (CurrentView == StringResolver.Resolve(-1551284815))
                    {
                        picCustomer_Click(null, null);
                        PendingNavigation = 0;
                    }
                    else if (CurrentView == StringResolver.Resolve(-1551284795))
                    {
                        OpenAboutForm();
                        PendingNavigation = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Same embed pattern, gated by PermissionCredit.
        /// </summary>
        private void picCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                if (AccountForm.PermissionCredit)
                {
                    ClearContentPanel();
                    CustomerForm CustomerForm = new CustomerForm();
                    CustomerForm.TopLevel = false;
                    ContentPanel.Controls.Add(CustomerForm);
                    CurrentView = StringResolver.Resolve(-1551284815);
                    CustomerForm.Show();
                }
                else
                {
                    ResultForm Notify = new ResultForm();
                    ResultForm.DialogMessage = StringResolver.Resolve(-1551284599);
                    ResultForm.DialogTitle = StringResolver.Resolve(-1551284564);
                    Notify.Show();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Gated by PermissionCustomers. On success it shows a non-blocking notice and then starts
        /// a process named by a resolved string. If the start throws, the notice is already on
        /// screen and the error is logged.
        /// </summary>
        private void picExit_Click(object sender, EventArgs e)
        {
            try
            {
                if (AccountForm.PermissionCustomers)
                {
                    ResultForm Notify = new ResultForm();
                    ResultForm.DialogMessage = StringResolver.Resolve(-1551285094);
                    ResultForm.DialogTitle = StringResolver.Resolve(-1551285073);
                    Notify.Show();
                    Process.Start(StringResolver.Resolve(-1551279116));

                }
                else
                {
                    ResultForm Notify = new ResultForm();
                    ResultForm.DialogMessage = StringResolver.Resolve(-1551284599);
                    ResultForm.DialogTitle = StringResolver.Resolve(-1551284564);
                    Notify.Show();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Opens RecordsForm as its own window, gated by PermissionReports, and leaves the panel
        /// unchanged.
        /// </summary>
        private void picItemEditor_Click(object sender, EventArgs e)
        {
            try
            {
                if (AccountForm.PermissionReports)
                {
                    RecordsForm RecordsForm = new RecordsForm();
                    RecordsForm.Show();
                }
                else
                {
                    ResultForm Notify = new ResultForm();
                    ResultForm.DialogMessage = StringResolver.Resolve(-1551284599);
                    ResultForm.DialogTitle = StringResolver.Resolve(-1551284564);
                    Notify.Show();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }


        }

        /// <summary>
        /// Empties the content panel and disposes the view it held, before another is embedded.
        /// </summary>
        private void ClearContentPanel()
        {
            // Copies the children first, because disposing a control removes it from its parent's
            // collection and would change ContentPanel.Controls mid-loop. With an empty panel the
            // array is empty and nothing is disposed.
            Control[] views = new Control[ContentPanel.Controls.Count];
            ContentPanel.Controls.CopyTo(views, 0);
            ContentPanel.Controls.Clear();
            foreach (Control view in views)
            {
                view.Dispose();
            }
        }

        /// <summary>
        /// Sizes the panel from the form's outer size rather than ClientSize: a 1000 by 700 form
        /// gives a 980 by 550 panel. Runs on any client size change, including maximize and
        /// restore.
        /// </summary>
        private void MainForm3_ClientSizeChanged(object sender, EventArgs e)
        {
            try
            {
                ContentPanel.Width = this.Width - 20;
                ContentPanel.Height = this.Height - 150;
                ContentWidth = ContentPanel.Width;
                ContentHeight = ContentPanel.Height;
                PendingNavigation = 1;


            }
            catch (Exception ex)
            {

                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Embeds MainForm, gated by PermissionTerminals, the same flag as picSecondScreen_Click.
        /// </summary>
        private void picMain_Click(object sender, EventArgs e)
        {
            try
            {
                if (AccountForm.PermissionTerminals)
                {
                    ClearContentPanel();
                    MainForm MainForm = new MainForm();
                    MainForm.TopLevel = false;
                    ContentPanel.Controls.Add(MainForm);
                    CurrentView = StringResolver.Resolve(-1551279198);
                    MainForm.Show();
                }
                else
                {
                    ResultForm Notify = new ResultForm();
                    ResultForm.DialogMessage = StringResolver.Resolve(-1551284599);
                    ResultForm.DialogTitle = StringResolver.Resolve(-1551284564);
                    Notify.Show();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
            }
        }


        /// <summary>
        /// Opens without a permission check. OpenStartupWindows also calls this at startup when its
        /// ini key matches.
        /// </summary>
        private void picLogin_Click(object sender, EventArgs e)
        {
            try
            {
                LoginForm LoginForm = new LoginForm();
                LoginForm.Show();
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Permission is checked on every call, including the automatic call from
        /// OpenStartupWindows.
        /// </summary>
        private void picChart_Click(object sender, EventArgs e)
        {
            try
            {
                if (AccountForm.PermissionRooms)
                {
                    ChartForm ChartForm = new ChartForm();
                    ChartForm.Show();
                }
                else
                {
                    ResultForm Notify = new ResultForm();
                    ResultForm.DialogMessage = StringResolver.Resolve(-1551284599);
                    ResultForm.DialogTitle = StringResolver.Resolve(-1551284564);
                    Notify.Show();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// components contains navigationTimer, which was created with it as container, so
        /// disposing the form also disposes the timer. base.Dispose disposes child controls,
        /// including any view still in ContentPanel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox picRecordList;
        private System.Windows.Forms.Label lblRecordList;
        private System.Windows.Forms.Label lblRecordBrowser;
        private System.Windows.Forms.PictureBox picRecordBrowser;
        private System.Windows.Forms.Label lblLauncher;
        private System.Windows.Forms.PictureBox picLauncher;
        private System.Windows.Forms.Label lblDashboard;
        private System.Windows.Forms.PictureBox picDashboard;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripSplitButton S_MenuName;
        private System.Windows.Forms.Label lblSecondScreen;
        private System.Windows.Forms.PictureBox picSecondScreen;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.PictureBox picCustomer;
        private System.Windows.Forms.Label lblExit;
        private System.Windows.Forms.PictureBox picExit;
        private System.Windows.Forms.Label lblItemEditor;
        private System.Windows.Forms.PictureBox picItemEditor;
        /// <summary>
        /// Created with components as its container and enabled with no Interval set.
        /// </summary>
        private System.Windows.Forms.Timer navigationTimer;
        /// <summary>
        /// Public, so other code can reach the panel that hosts embedded views.
        /// MainForm3_ClientSizeChanged resets its size.
        /// </summary>
        public System.Windows.Forms.Panel ContentPanel;
        private System.Windows.Forms.Label lblChart;
        private System.Windows.Forms.PictureBox picChart;
        private System.Windows.Forms.Label lblMain;
        private System.Windows.Forms.PictureBox picMain;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.PictureBox picLogin;

        /// <summary>
        /// Lays out icons at y 12 and captions at y 65 across the top, ContentPanel from y 98 at
        /// 924 by 500, and the status strip at y 598, filling the 924 by 620 client area. Names,
        /// captions and image resource keys all come from StringResolver.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm3));
            this.picRecordList = new System.Windows.Forms.PictureBox();
            this.lblRecordList = new System.Windows.Forms.Label();
            this.lblRecordBrowser = new System.Windows.Forms.Label();
            this.picRecordBrowser = new System.Windows.Forms.PictureBox();
            this.lblLauncher = new System.Windows.Forms.Label();
            this.picLauncher = new System.Windows.Forms.PictureBox();
            this.lblDashboard = new System.Windows.Forms.Label();
            this.picDashboard = new System.Windows.Forms.PictureBox();
            this.ContentPanel = new System.Windows.Forms.Panel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.S_MenuName = new System.Windows.Forms.ToolStripSplitButton();
            this.lblSecondScreen = new System.Windows.Forms.Label();
            this.picSecondScreen = new System.Windows.Forms.PictureBox();
            this.navigationTimer = new System.Windows.Forms.Timer(this.components);
            this.lblCustomer = new System.Windows.Forms.Label();
            this.picCustomer = new System.Windows.Forms.PictureBox();
            this.lblExit = new System.Windows.Forms.Label();
            this.picExit = new System.Windows.Forms.PictureBox();
            this.lblItemEditor = new System.Windows.Forms.Label();
            this.picItemEditor = new System.Windows.Forms.PictureBox();
            this.lblChart = new System.Windows.Forms.Label();
            this.picChart = new System.Windows.Forms.PictureBox();
            this.lblMain = new System.Windows.Forms.Label();
            this.picMain = new System.Windows.Forms.PictureBox();
            this.lblLogin = new System.Windows.Forms.Label();
            this.picLogin = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picRecordList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecordBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLauncher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDashboard)).BeginInit();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSecondScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picItemEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogin)).BeginInit();
            this.SuspendLayout();

            this.picRecordList.BackColor = System.Drawing.Color.Transparent;
            this.picRecordList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRecordList.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.Resolve(-1551279172))));
            this.picRecordList.Location = new System.Drawing.Point(17, 12);
            this.picRecordList.Name = StringResolver.Resolve(-1551279267);
            this.picRecordList.Size = new System.Drawing.Size(50, 50);
            this.picRecordList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRecordList.TabIndex = 0;
            this.picRecordList.TabStop = false;
            this.picRecordList.Click += new System.EventHandler(this.picRecordList_Click);

            this.lblRecordList.AutoSize = true;
            this.lblRecordList.BackColor = System.Drawing.Color.Transparent;
            this.lblRecordList.Location = new System.Drawing.Point(12, 65);
            this.lblRecordList.Name = StringResolver.Resolve(-1551279240);
            this.lblRecordList.Size = new System.Drawing.Size(62, 13);
            this.lblRecordList.TabIndex = 1;
            this.lblRecordList.Text = StringResolver.Resolve(-1551279358);

            this.lblRecordBrowser.AutoSize = true;
            this.lblRecordBrowser.BackColor = System.Drawing.Color.Transparent;
            this.lblRecordBrowser.Location = new System.Drawing.Point(102, 65);
            this.lblRecordBrowser.Name = StringResolver.Resolve(-1551279313);
            this.lblRecordBrowser.Size = new System.Drawing.Size(52, 13);
            this.lblRecordBrowser.TabIndex = 3;
            this.lblRecordBrowser.Text = StringResolver.Resolve(-1551279311);

            this.picRecordBrowser.BackColor = System.Drawing.Color.Transparent;
            this.picRecordBrowser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRecordBrowser.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.Resolve(-1551279396))));
            this.picRecordBrowser.Location = new System.Drawing.Point(103, 12);
            this.picRecordBrowser.Name = StringResolver.Resolve(-1551279363);
            this.picRecordBrowser.Size = new System.Drawing.Size(48, 50);
            this.picRecordBrowser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRecordBrowser.TabIndex = 2;
            this.picRecordBrowser.TabStop = false;
            this.picRecordBrowser.Click += new System.EventHandler(this.picRecordBrowser_Click);

            this.lblLauncher.AutoSize = true;
            this.lblLauncher.BackColor = System.Drawing.Color.Transparent;
            this.lblLauncher.Location = new System.Drawing.Point(671, 65);
            this.lblLauncher.Name = StringResolver.Resolve(-1551279464);
            this.lblLauncher.Size = new System.Drawing.Size(39, 13);
            this.lblLauncher.TabIndex = 6;
            this.lblLauncher.Text = StringResolver.Resolve(-1551279441);

            this.picLauncher.BackColor = System.Drawing.Color.Transparent;
            this.picLauncher.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLauncher.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.Resolve(-1551279431))));
            this.picLauncher.Location = new System.Drawing.Point(666, 12);
            this.picLauncher.Name = StringResolver.Resolve(-1551279525);
            this.picLauncher.Size = new System.Drawing.Size(48, 50);
            this.picLauncher.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLauncher.TabIndex = 5;
            this.picLauncher.TabStop = false;
            this.picLauncher.Click += new System.EventHandler(this.picLauncher_Click);

            this.lblDashboard.AutoSize = true;
            this.lblDashboard.BackColor = System.Drawing.Color.Transparent;
            this.lblDashboard.Location = new System.Drawing.Point(841, 65);
            this.lblDashboard.Name = StringResolver.Resolve(-1551279517);
            this.lblDashboard.Size = new System.Drawing.Size(37, 13);
            this.lblDashboard.TabIndex = 9;
            this.lblDashboard.Text = StringResolver.Resolve(-1551279503);

            this.picDashboard.BackColor = System.Drawing.Color.Transparent;
            this.picDashboard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDashboard.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.Resolve(-1551279614))));
            this.picDashboard.Location = new System.Drawing.Point(834, 12);
            this.picDashboard.Name = StringResolver.Resolve(-1551279569);
            this.picDashboard.Size = new System.Drawing.Size(48, 50);
            this.picDashboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDashboard.TabIndex = 8;
            this.picDashboard.TabStop = false;
            this.picDashboard.Click += new System.EventHandler(this.picDashboard_Click);

            this.ContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.ContentPanel.Location = new System.Drawing.Point(0, 98);
            this.ContentPanel.Name = StringResolver.Resolve(-1551279562);
            this.ContentPanel.Size = new System.Drawing.Size(924, 500);
            this.ContentPanel.TabIndex = 10;

            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.S_MenuName});
            this.statusStrip.Location = new System.Drawing.Point(0, 598);
            this.statusStrip.Name = StringResolver.Resolve(-1551279679);
            this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip.Size = new System.Drawing.Size(924, 22);
            this.statusStrip.TabIndex = 11;
            this.statusStrip.Text = StringResolver.Resolve(-1551279646);

            this.S_MenuName.DropDownButtonWidth = 0;
            this.S_MenuName.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.Resolve(-1551279631))));
            this.S_MenuName.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.S_MenuName.Name = StringResolver.Resolve(-1551279711);
            this.S_MenuName.Size = new System.Drawing.Size(120, 20);
            this.S_MenuName.Text = StringResolver.Resolve(-1551279777);

            this.lblSecondScreen.AutoSize = true;
            this.lblSecondScreen.BackColor = System.Drawing.Color.Transparent;
            this.lblSecondScreen.Location = new System.Drawing.Point(192, 65);
            this.lblSecondScreen.Name = StringResolver.Resolve(-1551279862);
            this.lblSecondScreen.Size = new System.Drawing.Size(49, 13);
            this.lblSecondScreen.TabIndex = 14;
            this.lblSecondScreen.Text = StringResolver.Resolve(-1551279844);

            this.picSecondScreen.BackColor = System.Drawing.Color.Transparent;
            this.picSecondScreen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSecondScreen.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.Resolve(-1551279813))));
            this.picSecondScreen.Location = new System.Drawing.Point(187, 12);
            this.picSecondScreen.Name = StringResolver.Resolve(-1551279912);
            this.picSecondScreen.Size = new System.Drawing.Size(48, 50);
            this.picSecondScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSecondScreen.TabIndex = 13;
            this.picSecondScreen.TabStop = false;
            this.picSecondScreen.Click += new System.EventHandler(this.picSecondScreen_Click);

            this.navigationTimer.Enabled = true;
            this.navigationTimer.Tick += new System.EventHandler(this.navigationTimer_Tick);

            this.lblCustomer.AutoSize = true;
            this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer.Location = new System.Drawing.Point(585, 65);
            this.lblCustomer.Name = StringResolver.Resolve(-1551284067);
            this.lblCustomer.Size = new System.Drawing.Size(45, 13);
            this.lblCustomer.TabIndex = 16;
            this.lblCustomer.Text = StringResolver.Resolve(-1551279897);

            this.picCustomer.BackColor = System.Drawing.Color.Transparent;
            this.picCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCustomer.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.Resolve(-1551279986))));
            this.picCustomer.Location = new System.Drawing.Point(582, 12);
            this.picCustomer.Name = StringResolver.Resolve(-1551279958);
            this.picCustomer.Size = new System.Drawing.Size(48, 50);
            this.picCustomer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCustomer.TabIndex = 15;
            this.picCustomer.TabStop = false;
            this.picCustomer.Click += new System.EventHandler(this.picCustomer_Click);

            this.lblExit.AutoSize = true;
            this.lblExit.BackColor = System.Drawing.Color.Transparent;
            this.lblExit.Location = new System.Drawing.Point(755, 65);
            this.lblExit.Name = StringResolver.Resolve(-1551283999);
            this.lblExit.Size = new System.Drawing.Size(44, 13);
            this.lblExit.TabIndex = 18;
            this.lblExit.Text = StringResolver.Resolve(-1551279940);

            this.picExit.BackColor = System.Drawing.Color.Transparent;
            this.picExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picExit.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.Resolve(-1551280049))));
            this.picExit.Location = new System.Drawing.Point(750, 12);
            this.picExit.Name = StringResolver.Resolve(-1551280020);
            this.picExit.Size = new System.Drawing.Size(48, 50);
            this.picExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picExit.TabIndex = 17;
            this.picExit.TabStop = false;
            this.picExit.Click += new System.EventHandler(this.picExit_Click);

            this.lblItemEditor.AutoSize = true;
            this.lblItemEditor.BackColor = System.Drawing.Color.Transparent;
            this.lblItemEditor.Location = new System.Drawing.Point(505, 65);
            this.lblItemEditor.Name = StringResolver.Resolve(-1551283801);
            this.lblItemEditor.Size = new System.Drawing.Size(41, 13);
            this.lblItemEditor.TabIndex = 20;
            this.lblItemEditor.Text = StringResolver.Resolve(-1551280117);

            this.picItemEditor.BackColor = System.Drawing.Color.Transparent;
            this.picItemEditor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picItemEditor.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.Resolve(-1551280123))));
            this.picItemEditor.Location = new System.Drawing.Point(498, 12);
            this.picItemEditor.Name = StringResolver.Resolve(-1551280089);
            this.picItemEditor.Size = new System.Drawing.Size(48, 50);
            this.picItemEditor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picItemEditor.TabIndex = 19;
            this.picItemEditor.TabStop = false;
            this.picItemEditor.Click += new System.EventHandler(this.picItemEditor_Click);

            this.lblChart.AutoSize = true;
            this.lblChart.BackColor = System.Drawing.Color.Transparent;
            this.lblChart.Location = new System.Drawing.Point(427, 65);
            this.lblChart.Name = StringResolver.Resolve(-1551278129);
            this.lblChart.Size = new System.Drawing.Size(40, 13);
            this.lblChart.TabIndex = 22;
            this.lblChart.Text = StringResolver.Resolve(-1551278120);

            this.picChart.BackColor = System.Drawing.Color.Transparent;
            this.picChart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picChart.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.Resolve(-1551278123))));
            this.picChart.Location = new System.Drawing.Point(422, 12);
            this.picChart.Name = StringResolver.Resolve(-1551278090);
            this.picChart.Size = new System.Drawing.Size(48, 50);
            this.picChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picChart.TabIndex = 21;
            this.picChart.TabStop = false;
            this.picChart.Click += new System.EventHandler(this.picChart_Click);

            this.lblMain.AutoSize = true;
            this.lblMain.BackColor = System.Drawing.Color.Transparent;
            this.lblMain.Location = new System.Drawing.Point(274, 65);
            this.lblMain.Name = StringResolver.Resolve(-1551278183);
            this.lblMain.Size = new System.Drawing.Size(44, 13);
            this.lblMain.TabIndex = 24;
            this.lblMain.Text = StringResolver.Resolve(-1551278166);

            this.picMain.BackColor = System.Drawing.Color.Transparent;
            this.picMain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMain.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.Resolve(-1551278172))));
            this.picMain.Location = new System.Drawing.Point(271, 12);
            this.picMain.Name = StringResolver.Resolve(-1551278266);
            this.picMain.Size = new System.Drawing.Size(48, 50);
            this.picMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMain.TabIndex = 23;
            this.picMain.TabStop = false;
            this.picMain.Click += new System.EventHandler(this.picMain_Click);

            this.lblLogin.AutoSize = true;
            this.lblLogin.BackColor = System.Drawing.Color.Transparent;
            this.lblLogin.Location = new System.Drawing.Point(350, 65);
            this.lblLogin.Name = StringResolver.Resolve(-1551278226);
            this.lblLogin.Size = new System.Drawing.Size(41, 13);
            this.lblLogin.TabIndex = 26;
            this.lblLogin.Text = StringResolver.Resolve(-1551278213);

            this.picLogin.BackColor = System.Drawing.Color.Transparent;
            this.picLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogin.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.Resolve(-1551278220))));
            this.picLogin.Location = new System.Drawing.Point(346, 12);
            this.picLogin.Name = StringResolver.Resolve(-1551278319);
            this.picLogin.Size = new System.Drawing.Size(48, 50);
            this.picLogin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogin.TabIndex = 25;
            this.picLogin.TabStop = false;
            this.picLogin.Click += new System.EventHandler(this.picLogin_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(924, 620);
            this.Controls.Add(this.lblLogin);
            this.Controls.Add(this.picLogin);
            this.Controls.Add(this.lblMain);
            this.Controls.Add(this.picMain);
            this.Controls.Add(this.lblChart);
            this.Controls.Add(this.picChart);
            this.Controls.Add(this.lblItemEditor);
            this.Controls.Add(this.picItemEditor);
            this.Controls.Add(this.lblExit);
            this.Controls.Add(this.picExit);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.picCustomer);
            this.Controls.Add(this.lblSecondScreen);
            this.Controls.Add(this.picSecondScreen);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.ContentPanel);
            this.Controls.Add(this.lblDashboard);
            this.Controls.Add(this.picDashboard);
            this.Controls.Add(this.lblLauncher);
            this.Controls.Add(this.picLauncher);
            this.Controls.Add(this.lblRecordBrowser);
            this.Controls.Add(this.picRecordBrowser);
            this.Controls.Add(this.lblRecordList);
            this.Controls.Add(this.picRecordList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringResolver.Resolve(-1551284159))));
            this.Name = StringResolver.Resolve(-1551278280);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringResolver.Resolve(-1551282653);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm3_Load);
            this.ClientSizeChanged += new System.EventHandler(this.MainForm3_ClientSizeChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm3_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.picRecordList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecordBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLauncher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDashboard)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSecondScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picItemEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    
    }
