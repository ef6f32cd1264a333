/*
 * Runs the login screen and, in a second role, the dialog that edits, creates or deletes a user
 * record. On load it reads font and saved-login settings from syspos.ini beside the executable. On
 * login it matches the user against the usuario table, copies the row's permission flags into
 * public static fields, updates the saved login and opens MainForm2. A one-second timer polls the
 * static PendingAction; when another form sets it to 1, 2 or 3, the timer shows the hidden
 * permission controls and relabels btnnuevo, and btnnuevo_Click picks its action from that label.
 * CurrentRecordKey is shared the same way: while it is non-empty, cancelling or closing only hides
 * the form, and when it is empty they exit the application.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Management;

public sealed class AccountForm : Form
{
  /// <summary>
  /// Both INI calls use the Win32 private-profile API on syspos.ini. GetPrivateProfileString copies
  /// at most size characters into retVal and writes def there when the key is missing.
  /// WritePrivateProfileString returns non-zero on success, and readIni depends on that.
  /// </summary>
  [DllImport("kernel32")]
  private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
  [DllImportAttribute("kernel32", EntryPoint = "GetPrivateProfileString", SetLastError = true)]
  private static extern Int32 GetPrivateProfileString(String section, String key, String def, System.Text.StringBuilder retVal, Int32 size, String filePath);
  private System.ComponentModel.IContainer components;
  private System.Windows.Forms.Panel pnlheader;
  private Panel pnlbody;
  private Panel pnlfooter;
  private PictureBox picLogin;
  private Label lblheader;
  private TextBox txtusername;
  private TextBox txtpassword;
  private Label lblinstname;
  private Label label3;
  private CheckBox chkusuario;
  private Button btnsubmit;
  private Button button2;
  private Button btnnuevo;
  private Button btncancelar;
  private TextBox txtrenter;
  private Label lblid;
  private CheckBox chkboleta;
  private CheckBox chkterminales;
  private CheckBox chkhabitaciones;
  private CheckBox chkreportes;
  private CheckBox chkcredito;
  private CheckBox chkmaestros;
  private CheckBox chkclientes;
  private CheckBox chkconfig;
  private Timer timer1;
  private CheckBox chkcliente;
  /// <summary>
  /// Filled from the matched usuario row in Submit_Button_Click and kept for the whole process, so
  /// other forms can read them after login. Each stays false until a login succeeds.
  /// </summary>
  public static bool PermissionConfig = false;
  public static bool PermissionReceipts = false;
  public static bool PermissionTerminals = false;
  public static bool PermissionRooms = false;
  public static bool PermissionReports = false;
  public static bool PermissionCredit = false;
  public static bool PermissionMasters = false;
  public static bool PermissionCustomers = false;
  /// <summary>
  /// Set by readIni from the INI file, even when the font is not applied to this form.
  /// </summary>
  public static string FontName = string.Empty;
  public static string FontOption = string.Empty;
  /// <summary>
  /// Polled by timer1_Tick: 1 opens the edit view, 2 the create view, 3 the delete view. The tick
  /// resets it to 0 first, so each request is handled once.
  /// </summary>
  public static int PendingAction = 0;
  /// <summary>
  /// Key of the user record being edited or deleted. Empty means the form is acting as the login
  /// screen, which makes cancel and close exit the application.
  /// </summary>
  public static string CurrentRecordKey = string.Empty;
  /// <summary>
  /// Base folder for syspos.ini; every INI path here is this folder plus "\syspos.ini".
  /// </summary>
  string startupPath = Application.StartupPath;

    public AccountForm()
    {
        InitializeComponent();
        }

    /// <summary>
    /// Cancel on the login view: with nobody signed in, there is nothing to return to, so it ends
    /// the application.
    /// </summary>
    private void Cancel_Button_Click(object sender, EventArgs e)
    {
        try
        {
            Application.Exit();
        }
        catch (Exception ex)
        {

            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Looks up the user by a parameterised username and passid query. Only the first matching row
    /// is used, because the loop breaks after opening the main form. With no row, result stays 0
    /// and an error dialog is shown instead.
    /// </summary>
    private void Submit_Button_Click(object sender, EventArgs e)
    {
        try
        {

            SqlDataReader dr ;
        
        SqlConnection con;
        con = new SqlConnection(ConnectionSettings.BuildConnectionString());
         con.Open();
        

        string myCommand = "select * from usuario where username=@username and passid=@passid";
         
         SqlCommand cmd1 = new SqlCommand(myCommand, con);
         cmd1.Parameters.AddWithValue("@username", txtusername.Text);
         cmd1.Parameters.AddWithValue("@passid", txtpassword.Text);

         dr = cmd1.ExecuteReader();
         int result = 0;
         
                while (dr.Read())
                {
                    result = 1;
                    // Each column is converted with Convert.ToBoolean, so bit columns and the
                    // integers 0 and 1 both work. A NULL in any of these columns throws and is
                    // only logged, and then no login happens.
                    PermissionConfig = Convert.ToBoolean(dr["conf"]);
                    PermissionReceipts = Convert.ToBoolean(dr["boleta"]);
                    PermissionTerminals = Convert.ToBoolean(dr["terminales"]);
                    PermissionRooms = Convert.ToBoolean(dr["habitaciones"]);
                    PermissionReports = Convert.ToBoolean(dr["reportes"]);
                    PermissionCredit = Convert.ToBoolean(dr["credito"]);
                    PermissionMasters = Convert.ToBoolean(dr["maestro"]);
                    PermissionCustomers = Convert.ToBoolean(dr["cliente"]);
                    // The encrypted username is saved whether or not "Recordarme" is ticked, so
                    // AccountForm_Load can always pre-fill it.
                    WritePrivateProfileString("Login", "username", PasswordCipher.Encrypt(txtusername.Text, String.Empty), startupPath + "\\syspos.ini");
                    if (chkusuario.Checked)
                    {
                    
                        WritePrivateProfileString("Login", "username", PasswordCipher.Encrypt(txtusername.Text, String.Empty), startupPath + "\\syspos.ini");
                        WritePrivateProfileString("Login", "passid", PasswordCipher.Encrypt(txtpassword.Text, String.Empty), startupPath + "\\syspos.ini");
                        WritePrivateProfileString("Login", "checkoption", "true", startupPath + "\\syspos.ini");
                       

                    }
                    else
                    {
                        // Unticked: the saved password is blanked and checkoption is set to
                        // "false", so the next load fills in only the username.
                        WritePrivateProfileString("Login", "passid", String.Empty, startupPath + "\\syspos.ini");
                        WritePrivateProfileString("Login", "checkoption", "false", startupPath + "\\syspos.ini");

                    }
                    // Shows the main window and hides this form instead of closing it. Closing it
                    // would run AccountForm_FormClosing and exit, because CurrentRecordKey is
                    // empty at login.
                    MainForm2 ofrm = new MainForm2();
                    ofrm.Show();
                    this.Visible = false;

                    break;

                }
                if (result == 0)
                {
                   
                        // DialogTitle and DialogMessage are static, so they must be set before
                        // Show for the new ResultForm to pick them up.
                        ResultForm ierror = new ResultForm();
                        ResultForm.DialogTitle = "Error en Login";
                        ResultForm.DialogMessage = "Usuario o Contraseña incorrecta";
                        ierror.Show();
                                            
                }
         con.Close();

            }

        catch (Exception ex)
    
        {

            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }

    /// <summary>
    /// Reads the font name and font option from one INI section. If the name is present, the form
    /// switches to that font at 8.25pt bold when the name differs from one fixed value and the
    /// option equals another. If the name is missing, both keys are written with defaults and,
    /// after a successful write, readIni runs once more to read and apply them.
    /// </summary>
    private void readIni()
    {
        try
        {
            StringBuilder fontNameBuffer = new StringBuilder(255);
            GetPrivateProfileString(StringResolver.Resolve(-1551292218), StringResolver.Resolve(-1551292182), "", fontNameBuffer, 255, Application.StartupPath + "\\syspos.ini");
            StringBuilder fontOptionBuffer = new StringBuilder(255);
            GetPrivateProfileString(StringResolver.Resolve(-1551292218), StringResolver.Resolve(-1551292162), "", fontOptionBuffer, 255, Application.StartupPath + "\\syspos.ini");
            FontName = fontNameBuffer.ToString();
            FontOption = fontOptionBuffer.ToString();
            // An empty buffer means the key is missing or blank, since def is an empty string.
            // That branch writes the defaults.
            if (fontNameBuffer.Length != 0)
            {
                if (fontNameBuffer.ToString() != StringResolver.Resolve(-1551283737) && fontOptionBuffer.ToString() == StringResolver.Resolve(-1551283715))
                {
                    this.Font = new System.Drawing.Font(fontNameBuffer.ToString(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
                }
            }
            else
            {
                long written = WritePrivateProfileString(StringResolver.Resolve(-1551292218), StringResolver.Resolve(-1551292182), StringResolver.Resolve(-1551271258), Application.StartupPath + "\\syspos.ini");
                WritePrivateProfileString(StringResolver.Resolve(-1551292218), StringResolver.Resolve(-1551292162), StringResolver.Resolve(-1551278456), Application.StartupPath + "\\syspos.ini");
                if (written != 0)
                {
                    readIni();
                }
            }
        }
        catch (Exception ex)
        {

            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// readIni runs first so the font is set before the user sees the form. Then the saved login is
    /// restored. The username is always decrypted into its box, while the password and the ticked
    /// checkbox come back only when checkoption is exactly "true", as Submit_Button_Click writes
    /// it.
    /// </summary>
    private void AccountForm_Load(object sender, EventArgs e)
    {
        try
        {


            readIni();
            this.ActiveControl = txtusername;
            StringBuilder userBuffer = new StringBuilder(255);
            GetPrivateProfileString("Login", "username", "", userBuffer, 255, startupPath +"\\syspos.ini");
            StringBuilder passwordBuffer = new StringBuilder(255);
            GetPrivateProfileString("Login", "passid", "", passwordBuffer, 255, startupPath + "\\syspos.ini");
            StringBuilder optionBuffer = new StringBuilder(255);
            GetPrivateProfileString("Login", "checkoption", "", optionBuffer, 255, startupPath + "\\syspos.ini");


            txtusername.Text = PasswordCipher.Decrypt(userBuffer.ToString(), String.Empty);
          
            if (optionBuffer.ToString() == "true")
            {
                txtusername.Text = PasswordCipher.Decrypt(userBuffer.ToString(), String.Empty);
                txtpassword.Text = PasswordCipher.Decrypt(passwordBuffer.ToString(), String.Empty);
                chkusuario.Checked = true;
               
            }
        }
        catch (Exception ex)
        {

            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Loads the record for CurrentRecordKey into the text boxes and checkboxes. If several rows
    /// match, the last one read wins. The confirmation box gets the stored password, so saving
    /// without a change passes the match check in btnnuevo_Click.
    /// </summary>
    private void readInfo()
    {
        try
        {
            SqlDataReader dr;
            SqlConnection con = new SqlConnection(ConnectionSettings.BuildConnectionString());
            con.Open();
            string myCommand = StringResolver.Resolve(-1551292275) + CurrentRecordKey + StringResolver.Resolve(-1551301363);
            SqlCommand cmd1 = new SqlCommand(myCommand, con);
            dr = cmd1.ExecuteReader();
            while (dr.Read())
            {
                txtusername.Text = dr["username"].ToString();
                txtpassword.Text = dr["passid"].ToString();
                txtrenter.Text = txtpassword.Text;
                chkboleta.Checked = Convert.ToBoolean(dr["conf"]);
                chkterminales.Checked = Convert.ToBoolean(dr["boleta"]);
                chkhabitaciones.Checked = Convert.ToBoolean(dr["terminales"]);
                chkcliente.Checked = Convert.ToBoolean(dr["habitaciones"]);
                chkreportes.Checked = Convert.ToBoolean(dr["reportes"]);
                chkcredito.Checked = Convert.ToBoolean(dr["credito"]);
                chkmaestros.Checked = Convert.ToBoolean(dr["maestro"]);
                chkclientes.Checked = Convert.ToBoolean(dr["cliente"]);
                chkconfig.Checked = Convert.ToBoolean(dr[StringResolver.Resolve(-1551278528)]);
            }
            con.Close();
        }
        catch (Exception ex)
        {

            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Enter in the username box moves focus to the password box.
    /// </summary>
    private void uname_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
            this.ActiveControl = txtpassword;
            }
        }
        catch (Exception ex)
        {

            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }

    /// <summary>
    /// Enter in the password box only focuses the login button; the user still presses it to log
    /// in.
    /// </summary>
    private void pass_TextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            if (e.KeyChar == (char)Keys.Enter)
            {

                this.ActiveControl = btnsubmit;
            }
        }
        catch (Exception ex)
        {

            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }




    }

    /// <summary>
    /// Picks its action from its own caption, which timer1_Tick sets. "Guardar" updates the current
    /// record, the create caption inserts a new one, and "Eliminar" deletes it. Save and create
    /// both require the password to equal the confirmation, and create also requires a username.
    /// After any success it clears CurrentRecordKey and hides the form, so a later cancel or close
    /// exits the application.
    /// </summary>
    private void btnnuevo_Click(object sender, EventArgs e)
    {
        try
        {
            if (btnnuevo.Text == "Guardar")
            {
                if (txtpassword.Text == txtrenter.Text)
                {
                    using (SqlConnection con = new SqlConnection(ConnectionSettings.BuildConnectionString()))
                    {
                        con.Open();
                        // Convert.ToInt32 turns each checkbox into 1 when checked and 0 when not,
                        // and those digits are put into the statement text along with
                        // CurrentRecordKey.
                        string myCommand = StringResolver.Resolve(-1551292378) + txtusername.Text
                            + StringResolver.Resolve(-1551290408) + txtpassword.Text
                            + StringResolver.Resolve(-1551290388) + Convert.ToInt32(chkboleta.Checked)
                            + StringResolver.Resolve(-1551290486) + Convert.ToInt32(chkterminales.Checked)
                            + StringResolver.Resolve(-1551290477) + Convert.ToInt32(chkhabitaciones.Checked)
                            + StringResolver.Resolve(-1551290459) + Convert.ToInt32(chkcliente.Checked)
                            + StringResolver.Resolve(-1551290558) + Convert.ToInt32(chkreportes.Checked)
                            + StringResolver.Resolve(-1551290540) + Convert.ToInt32(chkcredito.Checked)
                            + StringResolver.Resolve(-1551290504) + Convert.ToInt32(chkmaestros.Checked)
                            + StringResolver.Resolve(-1551290622) + Convert.ToInt32(chkclientes.Checked)
                            + StringResolver.Resolve(-1551290601) + Convert.ToInt32(chkconfig.Checked)
                            + StringResolver.Resolve(-1551290588) + CurrentRecordKey
                            + StringResolver.Resolve(-1551301363);
                        SqlCommand cmd1 = new SqlCommand(myCommand, con);
                        cmd1.ExecuteNonQuery();
                    }
                    // Sets the static pendingRefresh flag on RecordsForm2, the only signal sent to
                    // that form after the change.
                    RecordsForm2.pendingRefresh = 1;
                    CurrentRecordKey = string.Empty;
                    ResultForm iresult = new ResultForm();
                    ResultForm.DialogTitle = StringResolver.Resolve(-1551280824);
                    ResultForm.DialogMessage = StringResolver.Resolve(-1551290680);
                    iresult.Show();
                    this.Visible = false;
                }
                else
                {
                    ResultForm ierror = new ResultForm();
                    ResultForm.DialogTitle = StringResolver.Resolve(-1551290711);
                    ResultForm.DialogMessage = StringResolver.Resolve(-1551290808);
                    ierror.Show();
                }
            }
            else if (btnnuevo.Text == StringResolver.Resolve(-1551290797))
            {
                if (txtpassword.Text == txtrenter.Text && txtusername.Text != string.Empty)
                {
                    SqlConnection con = new SqlConnection(ConnectionSettings.BuildConnectionString());
                    string myCommand = StringResolver.Resolve(-1551290770);
                    con.Open();
                    SqlCommand cmd1 = new SqlCommand(myCommand, con);
                    // The parameters are declared as SqlDbType.Int but are given the bool Checked
                    // values directly.
                    cmd1.Parameters.Add(StringResolver.Resolve(-1551291053), SqlDbType.VarChar);
                    cmd1.Parameters[StringResolver.Resolve(-1551291053)].Value = txtusername.Text;
                    cmd1.Parameters.Add(StringResolver.Resolve(-1551291027), SqlDbType.VarChar);
                    cmd1.Parameters[StringResolver.Resolve(-1551291027)].Value = txtpassword.Text;
                    cmd1.Parameters.Add(StringResolver.Resolve(-1551291009), SqlDbType.Int);
                    cmd1.Parameters[StringResolver.Resolve(-1551291009)].Value = chkboleta.Checked;
                    cmd1.Parameters.Add(StringResolver.Resolve(-1551291136), SqlDbType.Int);
                    cmd1.Parameters[StringResolver.Resolve(-1551291136)].Value = chkterminales.Checked;
                    cmd1.Parameters.Add(StringResolver.Resolve(-1551291115), SqlDbType.Int);
                    cmd1.Parameters[StringResolver.Resolve(-1551291115)].Value = chkhabitaciones.Checked;
                    cmd1.Parameters.Add(StringResolver.Resolve(-1551291077), SqlDbType.Int);
                    cmd1.Parameters[StringResolver.Resolve(-1551291077)].Value = chkcliente.Checked;
                    cmd1.Parameters.Add(StringResolver.Resolve(-1551291188), SqlDbType.Int);
                    cmd1.Parameters[StringResolver.Resolve(-1551291188)].Value = chkreportes.Checked;
                    cmd1.Parameters.Add(StringResolver.Resolve(-1551291182), SqlDbType.Int);
                    cmd1.Parameters[StringResolver.Resolve(-1551291182)].Value = chkcredito.Checked;
                    cmd1.Parameters.Add(StringResolver.Resolve(-1551291166), SqlDbType.Int);
                    cmd1.Parameters[StringResolver.Resolve(-1551291166)].Value = chkmaestros.Checked;
                    cmd1.Parameters.Add(StringResolver.Resolve(-1551291152), SqlDbType.Int);
                    cmd1.Parameters[StringResolver.Resolve(-1551291152)].Value = chkclientes.Checked;
                    cmd1.Parameters.Add(StringResolver.Resolve(-1551273270), SqlDbType.Int);
                    cmd1.Parameters[StringResolver.Resolve(-1551273270)].Value = chkconfig.Checked;
                    cmd1.ExecuteNonQuery();
                    con.Close();
                    RecordsForm2.pendingRefresh = 1;
                    CurrentRecordKey = string.Empty;
                    MessageBox.Show(StringResolver.Resolve(-1551291263), StringResolver.Resolve(-1551280824), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Visible = false;
                }
                else
                {
                    MessageBox.Show(StringResolver.Resolve(-1551291304), StringResolver.Resolve(-1551291357), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else if (btnnuevo.Text == "Eliminar")
            {
                // The delete branch runs with no confirmation step and no password check; it
                // relies on timer1_Tick having loaded the record through readInfo.
                SqlConnection con = new SqlConnection(ConnectionSettings.BuildConnectionString());
                string myCommand = StringResolver.Resolve(-1551293485) + CurrentRecordKey + StringResolver.Resolve(-1551301363);
                con.Open();
                SqlCommand cmd1 = new SqlCommand(myCommand, con);
                cmd1.ExecuteNonQuery();
                con.Close();
                RecordsForm2.pendingRefresh = 1;
                CurrentRecordKey = string.Empty;
                MessageBox.Show(StringResolver.Resolve(-1551293560), StringResolver.Resolve(-1551280824), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Visible = false;
            }
        }
        catch (Exception ex)
        {

            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// Cancel in the edit, create or delete view: with a record key set it only hides the form so
    /// it can be shown again; otherwise it exits the application.
    /// </summary>
    private void btncancelar_Click(object sender, EventArgs e)
    {
        try
        {


            if (CurrentRecordKey !=string.Empty)
            {
                this.Visible = false;

            }

            else
            {
                Application.Exit();

            }
        }
        catch (Exception ex)
        {

            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }



    /// <summary>
    /// Runs every 1000 ms while the form exists, even when the form is hidden. The three branches
    /// share the same layout switch: they hide the login controls, show the permission checkboxes,
    /// move btnnuevo and btncancelar up to the login buttons' row (y 132 to 107), and raise the
    /// height to 400 so the checkboxes below y 271 become visible. Then they differ in how the
    /// fields are filled and in the caption given to btnnuevo.
    /// </summary>
    private void timer1_Tick(object sender, EventArgs e)
    {
        try
        {
            if (PendingAction == 1)
            {

                // The flag is cleared before the slow work, so the next tick does not run the same
                // request again if this one throws.
                PendingAction = 0;
                btnsubmit.Visible = false;
                button2.Visible = false;
                chkusuario.Visible = false;
                btnnuevo.Visible = true;
                btncancelar.Visible = true;
                txtrenter.Visible = true;
                lblid.Visible = true;
                chkboleta.Visible = true;
                chkterminales.Visible = true;
                chkhabitaciones.Visible = true;
                chkreportes.Visible = true;
                chkcredito.Visible = true;
                chkmaestros.Visible = true;
                chkclientes.Visible = true;
                chkconfig.Visible = true;
                chkcliente.Visible = true;
                btnnuevo.Top = btnsubmit.Top;
                btncancelar.Top = button2.Top;
                // readInfo overwrites the text boxes and checkboxes with the stored record, so it
                // must run after the layout changes and before the caption is set.
                readInfo();
                txtrenter.Text = txtpassword.Text;
                this.Text = "Editar Usuarios";
                btnnuevo.Text = "Guardar";
                this.Height = 400;

                this.Visible = true;

            }

            else if (PendingAction == 2)
            {

                PendingAction = 0;
                btnsubmit.Visible = false;
                button2.Visible = false;
                chkusuario.Visible = false;
                btnnuevo.Visible = true;
                btncancelar.Visible = true;
                txtrenter.Visible = true;
                lblid.Visible = true;
                chkboleta.Visible = true;
                chkterminales.Visible = true;
                chkhabitaciones.Visible = true;
                chkreportes.Visible = true;
                chkcredito.Visible = true;
                chkmaestros.Visible = true;
                chkclientes.Visible = true;
                chkconfig.Visible = true;
                chkcliente.Visible = true;
                btnnuevo.Top = btnsubmit.Top;
                btncancelar.Top = button2.Top;

                // Create mode clears the three text boxes but keeps the checkboxes as they were,
                // so ticks left from an earlier view carry over.
                txtusername.Text = string.Empty;
                txtrenter.Text = string.Empty;
                txtpassword.Text = string.Empty;
                this.Text = "Crear Nuevo Usuario";
                btnnuevo.Text = StringResolver.Resolve(-1551290797);
                this.Height = 400;

                this.Visible = true;



            }


            else if (PendingAction == 3)
            {

                PendingAction = 0;
                btnsubmit.Visible = false;
                button2.Visible = false;
                chkusuario.Visible = false;
                btnnuevo.Visible = true;
                btncancelar.Visible = true;
                txtrenter.Visible = true;
                lblid.Visible = true;
                chkboleta.Visible = true;
                chkterminales.Visible = true;
                chkhabitaciones.Visible = true;
                chkreportes.Visible = true;
                chkcredito.Visible = true;
                chkmaestros.Visible = true;
                chkclientes.Visible = true;
                chkconfig.Visible = true;
                chkcliente.Visible = true;
                btnnuevo.Top = btnsubmit.Top;
                btncancelar.Top = button2.Top;
                // The record is loaded only for display before deleting; the confirmation box is
                // not refilled here, because the delete branch does not check it.
                readInfo();
                this.Text = "Eliminar Usuario";
                btnnuevo.Text = "Eliminar";
                this.Height = 400;

                this.Visible = true;



            }
        }
        catch (Exception ex)
        {

            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }



    /// <summary>
    /// The close is cancelled up front and allowed again only on the login path. With a record key
    /// set, closing just hides the form so the timer can show it again later.
    /// </summary>
    private void AccountForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            e.Cancel = true;

            if (CurrentRecordKey != string.Empty)
            {
                this.Visible = false;

            }

            else
            {
                e.Cancel = false;
                // Application.Exit raises this handler again; calling it from there recursed until the
                // stack overflowed under Mono.
                if (e.CloseReason != CloseReason.ApplicationExitCall)
                {
                    Application.Exit();
                }
            }
        }
        catch (Exception ex)
        {

            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Disposes the designer container, which owns timer1, and then the form itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

/// <summary>
/// Builds the controls, with the edit-view controls (txtrenter, lblid, btnnuevo, btncancelar and
/// the permission checkboxes) hidden at first. txtrenter and chkusuario share the point (113, 79),
/// so only one of them is shown at a time. The client height of 271 cuts off the checkbox rows, and
/// timer1 starts enabled here with a 1000 ms interval.
/// </summary>
private void InitializeComponent()
  {
this.components = new System.ComponentModel.Container();
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountForm));
     this.pnlheader = new System.Windows.Forms.Panel();
         this.lblheader = new System.Windows.Forms.Label();
         this.picLogin = new System.Windows.Forms.PictureBox();
     this.pnlbody = new System.Windows.Forms.Panel();
         this.chkcliente = new System.Windows.Forms.CheckBox();
         this.chkconfig = new System.Windows.Forms.CheckBox();
         this.chkclientes = new System.Windows.Forms.CheckBox();
         this.chkmaestros = new System.Windows.Forms.CheckBox();
         this.chkcredito = new System.Windows.Forms.CheckBox();
         this.chkreportes = new System.Windows.Forms.CheckBox();
         this.chkhabitaciones = new System.Windows.Forms.CheckBox();
         this.chkterminales = new System.Windows.Forms.CheckBox();
         this.chkboleta = new System.Windows.Forms.CheckBox();
         this.txtpassword = new System.Windows.Forms.TextBox();
         this.txtusername = new System.Windows.Forms.TextBox();
         this.lblid = new System.Windows.Forms.Label();
         this.txtrenter = new System.Windows.Forms.TextBox();
         this.lblinstname = new System.Windows.Forms.Label();
         this.btnnuevo = new System.Windows.Forms.Button();
         this.btncancelar = new System.Windows.Forms.Button();
         this.btnsubmit = new System.Windows.Forms.Button();
         this.button2 = new System.Windows.Forms.Button();
         this.chkusuario = new System.Windows.Forms.CheckBox();
         this.label3 = new System.Windows.Forms.Label();
         this.pnlfooter = new System.Windows.Forms.Panel();
         this.timer1 = new System.Windows.Forms.Timer(this.components);
         this.pnlheader.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.picLogin)).BeginInit();
         this.pnlbody.SuspendLayout();
         this.SuspendLayout();
         this.pnlheader.BackColor = System.Drawing.Color.White;
         this.pnlheader.Controls.Add(this.lblheader);
         this.pnlheader.Controls.Add(this.picLogin);
         this.pnlheader.Dock = System.Windows.Forms.DockStyle.Top;
         this.pnlheader.Location = new System.Drawing.Point(0, 0);
         this.pnlheader.Name = "pnlheader";
         this.pnlheader.Size = new System.Drawing.Size(402, 116);
         this.pnlheader.TabIndex = 0;
         this.lblheader.AutoSize = true;
         this.lblheader.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
         this.lblheader.Location = new System.Drawing.Point(110, 37);
         this.lblheader.Name = "lblheader";
         this.lblheader.Size = new System.Drawing.Size(205, 22);
         this.lblheader.TabIndex = 1;
         this.lblheader.Text = "Sistema de Administración";
         this.picLogin.Image = ((System.Drawing.Image)(resources.GetObject("picLogin.Image")));
         this.picLogin.Location = new System.Drawing.Point(24, 23);
         this.picLogin.Name = "picLogin";
         this.picLogin.Size = new System.Drawing.Size(75, 75);
         this.picLogin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.picLogin.TabIndex = 0;
         this.picLogin.TabStop = false;
         this.pnlbody.BackColor = System.Drawing.SystemColors.Control;
         this.pnlbody.Controls.Add(this.chkcliente);
         this.pnlbody.Controls.Add(this.chkconfig);
         this.pnlbody.Controls.Add(this.chkclientes);
         this.pnlbody.Controls.Add(this.chkmaestros);
         this.pnlbody.Controls.Add(this.chkcredito);
         this.pnlbody.Controls.Add(this.chkreportes);
         this.pnlbody.Controls.Add(this.chkhabitaciones);
         this.pnlbody.Controls.Add(this.chkterminales);
         this.pnlbody.Controls.Add(this.chkboleta);
         this.pnlbody.Controls.Add(this.txtrenter);
         this.pnlbody.Controls.Add(this.lblid);
         this.pnlbody.Controls.Add(this.btnnuevo);
         this.pnlbody.Controls.Add(this.btncancelar);
         this.pnlbody.Controls.Add(this.btnsubmit);
         this.pnlbody.Controls.Add(this.button2);
         this.pnlbody.Controls.Add(this.chkusuario);
         this.pnlbody.Controls.Add(this.txtpassword);
         this.pnlbody.Controls.Add(this.txtusername);
         this.pnlbody.Controls.Add(this.lblinstname);
         this.pnlbody.Controls.Add(this.label3);
         this.pnlbody.Dock = System.Windows.Forms.DockStyle.Top;
         this.pnlbody.Location = new System.Drawing.Point(0, 116);
         this.pnlbody.Name = "pnlbody";
         this.pnlbody.Size = new System.Drawing.Size(402, 261);
         this.pnlbody.TabIndex = 1;
         this.chkcliente.AutoSize = true;
         this.chkcliente.Location = new System.Drawing.Point(224, 161);
         this.chkcliente.Name = "chkcliente";
         this.chkcliente.Size = new System.Drawing.Size(83, 17);
         this.chkcliente.TabIndex = 19;
         this.chkcliente.Text = "Cliente Tarjeta";
         this.chkcliente.UseVisualStyleBackColor = true;
         this.chkcliente.Visible = false;
         this.chkconfig.AutoSize = true;
         this.chkconfig.Location = new System.Drawing.Point(224, 230);
         this.chkconfig.Name = "chkconfig";
         this.chkconfig.Size = new System.Drawing.Size(57, 17);
         this.chkconfig.TabIndex = 18;
         this.chkconfig.Text = "Config.";
         this.chkconfig.UseVisualStyleBackColor = true;
         this.chkconfig.Visible = false;
         this.chkclientes.AutoSize = true;
         this.chkclientes.Location = new System.Drawing.Point(224, 207);
         this.chkclientes.Name = "chkclientes";
         this.chkclientes.Size = new System.Drawing.Size(56, 17);
         this.chkclientes.TabIndex = 17;
         this.chkclientes.Text = "Cuenta";
         this.chkclientes.UseVisualStyleBackColor = true;
         this.chkclientes.Visible = false;
         this.chkmaestros.AutoSize = true;
         this.chkmaestros.Location = new System.Drawing.Point(114, 207);
         this.chkmaestros.Name = "chkmaestros";
         this.chkmaestros.Size = new System.Drawing.Size(58, 17);
         this.chkmaestros.TabIndex = 16;
         this.chkmaestros.Text = "Maestro";
         this.chkmaestros.UseVisualStyleBackColor = true;
         this.chkmaestros.Visible = false;
         this.chkcredito.AutoSize = true;
         this.chkcredito.Location = new System.Drawing.Point(224, 184);
         this.chkcredito.Name = "chkcredito";
         this.chkcredito.Size = new System.Drawing.Size(51, 17);
         this.chkcredito.TabIndex = 15;
         this.chkcredito.Text = "Crédito";
         this.chkcredito.UseVisualStyleBackColor = true;
         this.chkcredito.Visible = false;
         this.chkreportes.AutoSize = true;
         this.chkreportes.Location = new System.Drawing.Point(114, 184);
         this.chkreportes.Name = "chkreportes";
         this.chkreportes.Size = new System.Drawing.Size(60, 17);
         this.chkreportes.TabIndex = 14;
         this.chkreportes.Text = "Reportes";
         this.chkreportes.UseVisualStyleBackColor = true;
         this.chkreportes.Visible = false;
         this.chkhabitaciones.AutoSize = true;
         this.chkhabitaciones.Location = new System.Drawing.Point(115, 161);
         this.chkhabitaciones.Name = "chkhabitaciones";
         this.chkhabitaciones.Size = new System.Drawing.Size(68, 17);
         this.chkhabitaciones.TabIndex = 13;
         this.chkhabitaciones.Text = "Personal";
         this.chkhabitaciones.UseVisualStyleBackColor = true;
         this.chkhabitaciones.Visible = false;
         this.chkterminales.AutoSize = true;
         this.chkterminales.Location = new System.Drawing.Point(224, 138);
         this.chkterminales.Name = "chkterminales";
         this.chkterminales.Size = new System.Drawing.Size(71, 17);
         this.chkterminales.TabIndex = 12;
         this.chkterminales.Text = "Terminales";
         this.chkterminales.UseVisualStyleBackColor = true;
         this.chkterminales.Visible = false;
         this.chkboleta.AutoSize = true;
         this.chkboleta.Location = new System.Drawing.Point(115, 138);
         this.chkboleta.Name = "chkboleta";
         this.chkboleta.Size = new System.Drawing.Size(92, 17);
         this.chkboleta.TabIndex = 11;
         this.chkboleta.Text = "Tipo de venta";
         this.chkboleta.UseVisualStyleBackColor = true;
         this.chkboleta.Visible = false;
         this.txtrenter.Location = new System.Drawing.Point(113, 79);
         this.txtrenter.Name = "txtrenter";
         this.txtrenter.PasswordChar = '*';
         this.txtrenter.Size = new System.Drawing.Size(202, 20);
         this.txtrenter.TabIndex = 10;
         this.txtrenter.Visible = false;
         this.txtpassword.Location = new System.Drawing.Point(113, 53);
         this.txtpassword.Name = "txtpassword";
         this.txtpassword.PasswordChar = '*';
         this.txtpassword.Size = new System.Drawing.Size(202, 20);
         this.txtpassword.TabIndex = 3;
         this.txtpassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pass_TextBox_KeyPress);
         this.lblid.AutoSize = true;
         this.lblid.Location = new System.Drawing.Point(34, 82);
         this.lblid.Name = "lblid";
         this.lblid.Size = new System.Drawing.Size(71, 13);
         this.lblid.TabIndex = 9;
         this.lblid.Text = "ID Password:";
         this.lblid.Visible = false;
         this.txtusername.Location = new System.Drawing.Point(113, 22);
         this.txtusername.Name = "txtusername";
         this.txtusername.Size = new System.Drawing.Size(202, 20);
         this.txtusername.TabIndex = 2;
         this.txtusername.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.uname_TextBox_KeyPress);
         this.lblinstname.AutoSize = true;
         this.lblinstname.Location = new System.Drawing.Point(34, 56);
         this.lblinstname.Name = "lblinstname";
         this.lblinstname.Size = new System.Drawing.Size(37, 13);
         this.lblinstname.TabIndex = 1;
         this.lblinstname.Text = "Clave:";
         this.btnnuevo.Location = new System.Drawing.Point(195, 132);
         this.btnnuevo.Name = "btnnuevo";
         this.btnnuevo.Size = new System.Drawing.Size(120, 23);
         this.btnnuevo.TabIndex = 8;
         this.btnnuevo.Text = "Guardar";
         this.btnnuevo.UseVisualStyleBackColor = true;
         this.btnnuevo.Visible = false;
         this.btnnuevo.Click += new System.EventHandler(this.btnnuevo_Click);
         this.btncancelar.Location = new System.Drawing.Point(114, 132);
         this.btncancelar.Name = "btncancelar";
         this.btncancelar.Size = new System.Drawing.Size(75, 23);
         this.btncancelar.TabIndex = 7;
         this.btncancelar.Text = "Cancelar";
         this.btncancelar.UseVisualStyleBackColor = true;
         this.btncancelar.Visible = false;
         this.btncancelar.Click += new System.EventHandler(this.btncancelar_Click);
         this.btnsubmit.Location = new System.Drawing.Point(195, 107);
         this.btnsubmit.Name = "btnsubmit";
         this.btnsubmit.Size = new System.Drawing.Size(120, 23);
         this.btnsubmit.TabIndex = 6;
         this.btnsubmit.Text = "Entrar";
         this.btnsubmit.UseVisualStyleBackColor = true;
         this.btnsubmit.Click += new System.EventHandler(this.Submit_Button_Click);
         this.button2.Location = new System.Drawing.Point(114, 107);
         this.button2.Name = "button2";
         this.button2.Size = new System.Drawing.Size(75, 23);
         this.button2.TabIndex = 5;
         this.button2.Text = "Cancelar";
         this.button2.UseVisualStyleBackColor = true;
         this.button2.Click += new System.EventHandler(this.Cancel_Button_Click);
         this.chkusuario.AutoSize = true;
         this.chkusuario.Location = new System.Drawing.Point(113, 79);
         this.chkusuario.Name = "chkusuario";
         this.chkusuario.Size = new System.Drawing.Size(80, 17);
         this.chkusuario.TabIndex = 4;
         this.chkusuario.Text = "Recordarme";
         this.chkusuario.UseVisualStyleBackColor = true;
         this.label3.AutoSize = true;
         this.label3.Location = new System.Drawing.Point(34, 25);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(64, 13);
         this.label3.TabIndex = 0;
         this.label3.Text = "Terminal ID:";
         this.pnlfooter.BackColor = System.Drawing.Color.DimGray;
         this.pnlfooter.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlfooter.Location = new System.Drawing.Point(0, 377);
         this.pnlfooter.Name = "pnlfooter";
         this.pnlfooter.Size = new System.Drawing.Size(402, 0);
         this.pnlfooter.TabIndex = 2;
         this.timer1.Enabled = true;
         this.timer1.Interval = 1000;
         this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(402, 271);
         this.Controls.Add(this.pnlfooter);
         this.Controls.Add(this.pnlbody);
         this.Controls.Add(this.pnlheader);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "restoran";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Datos de Terminal";
         this.TopMost = true;
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AccountForm_FormClosing);
         this.Load += new System.EventHandler(this.AccountForm_Load);
         this.pnlheader.ResumeLayout(false);
         this.pnlheader.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.picLogin)).EndInit();
         this.pnlbody.ResumeLayout(false);
         this.pnlbody.PerformLayout();
         this.ResumeLayout(false);

  }
}
