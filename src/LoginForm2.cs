/*
 * A small fixed dialog loads two text values from the database into txt_ulica and txt_mesto, lets
 * the user edit them and writes them back together with today's date. On Load it first applies the
 * shared font setting and then runs the read query. The button builds and runs the write
 * statement, opens a ResultForm and closes this dialog. Every step catches its own exceptions and
 * passes them to ErrorLogger2.LogError, so a database failure leaves the dialog open with whatever
 * the boxes already held.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;//za konekciju sa bazom u online mode-u
using System.Runtime.InteropServices;
using System.Text;//za citanje i pisanje ini fajla
using System.IO.Ports;
using System.Data.OleDb;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Management;
using System.ComponentModel;

public sealed class LoginForm2 : Form
{
    private IContainer components = null;
    private OpenFileDialog openFileDialog1;
    private GroupBox groupBox1;
    private TextBox txt_mesto;
    private TextBox txt_ulica;
    private Button btn_provera;

    [DllImport("kernel32")]//za pisanje u ini fajl
    private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

    [DllImport("kernel32")]//za citanje is ini fajla
    private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

    public LoginForm2()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The form font is replaced only when AccountForm.FontName is non-empty, differs from one
    /// resolved string and AccountForm.FontOption equals another; otherwise the designer font
    /// stays. Unlike the other handlers here, this one logs the stack trace as well as the message.
    /// </summary>
    private void su_form()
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

    private void LoginForm2_Load(object sender, EventArgs e)
    {
        try
        {
            // Both calls catch and log their own exceptions, so this outer handler only sees
            // failures outside them.
            su_form();//font forme

            na_kasu_nazad();//funkcija koja otvara ulicu i mesto restorana
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs the stored query and copies two named columns into the text boxes. The loop overwrites
    /// the boxes on each row, so with several rows the last row wins, and with no rows the boxes
    /// keep their current text.
    /// </summary>
    private void na_kasu_nazad()//funkcija koja otvara ulicu i mesto restorana
    {
        try
        {
            using (SqlConnection veza = new SqlConnection(ConnectionSettings.BuildConnectionString())) //konekcija sa online bazom
            {
                veza.Open();
                SqlCommand komanda = new SqlCommand(StringResolver.Resolve(-1551277187), veza);
                SqlDataReader reader = komanda.ExecuteReader();
                while (reader.Read())
                {
                    txt_ulica.Text = reader[StringResolver.Resolve(-1551277280)].ToString();
                    txt_mesto.Text = reader[StringResolver.Resolve(-1551277258)].ToString();
                }
                veza.Close();//zatvaranje online konekcije
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Concatenates resolved fragments with the two box values and today's year, month and day into
    /// one statement and runs it, then shows ResultForm and closes. If anything throws, the dialog
    /// stays open and the error is only logged, so the user sees no message.
    /// </summary>
    private void btn_provera_Click(object sender, EventArgs e)
    {
        try
        {
            using (SqlConnection veza = new SqlConnection(ConnectionSettings.BuildConnectionString())) //konekcija sa online bazom
            {
                veza.Open();//otvaranje online konekcije

                string koodVeze;
                // Single quotes in the typed text are doubled so they stay inside the quoted text
                // the fragments open. Date parts are appended as plain integers without padding,
                // so a month of 3 becomes "3", not "03".
                object[] elementi = { StringResolver.Resolve(-1551277370), txt_ulica.Text.Replace("'", "''"), StringResolver.Resolve(-1551277315), txt_mesto.Text.Replace("'", "''"), StringResolver.Resolve(-1551277436), DateTime.Now.Year, StringResolver.Resolve(-1551277389), DateTime.Now.Month, StringResolver.Resolve(-1551277389), DateTime.Now.Day, StringResolver.Resolve(-1551277493) };
                koodVeze = string.Concat(elementi);
                SqlCommand command = new SqlCommand(koodVeze, veza);
                command.ExecuteNonQuery();

                veza.Close();//zatvaranje online konekcije
            }

            ResultForm rezultat = new ResultForm();
            // DialogTitle and DialogMessage are static, so they are shared by every ResultForm,
            // and they are set before Show.
            ResultForm.DialogTitle = StringResolver.Resolve(-1551280824);
            ResultForm.DialogMessage = StringResolver.Resolve(-1551277486);
            rezultat.Show();
            // This runs only after the write succeeded, because any exception above jumps straight
            // to the catch.
            Close();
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
        ComponentResourceManager resources = new ComponentResourceManager(typeof(LoginForm2));
        this.groupBox1 = new GroupBox();
        this.txt_mesto = new TextBox();
        this.btn_provera = new Button();
        this.txt_ulica = new TextBox();
        this.openFileDialog1 = new OpenFileDialog();
        this.groupBox1.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.BackColor = Color.Transparent;
        this.groupBox1.Controls.Add(this.txt_mesto);
        this.groupBox1.Controls.Add(this.btn_provera);
        this.groupBox1.Controls.Add(this.txt_ulica);
        this.groupBox1.Location = new Point(12, 12);
        this.groupBox1.Name = StringResolver.Resolve(-1551275719);
        this.groupBox1.Size = new Size(291, 53);
        this.groupBox1.TabIndex = 9;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = StringResolver.Resolve(-1551277521);
        // 
        // txt_mesto
        // 
        this.txt_mesto.Location = new Point(106, 19);
        this.txt_mesto.Name = StringResolver.Resolve(-1551277628);
        this.txt_mesto.Size = new Size(94, 20);
        this.txt_mesto.TabIndex = 2;
        // 
        // btn_provera
        // 
        this.btn_provera.BackColor = Color.SkyBlue;
        this.btn_provera.Location = new Point(206, 17);
        this.btn_provera.Name = StringResolver.Resolve(-1551273988);
        this.btn_provera.Size = new Size(75, 23);
        this.btn_provera.TabIndex = 1;
        this.btn_provera.Text = StringResolver.Resolve(-1551280418);
        this.btn_provera.UseVisualStyleBackColor = false;
        this.btn_provera.Click += new EventHandler(this.btn_provera_Click);
        // 
        // txt_ulica
        // 
        this.txt_ulica.Location = new Point(6, 19);
        this.txt_ulica.Name = StringResolver.Resolve(-1551277585);
        this.txt_ulica.Size = new Size(94, 20);
        this.txt_ulica.TabIndex = 0;
        // 
        // LoginForm2
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(321, 81);
        this.Controls.Add(this.groupBox1);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = ((Icon)(resources.GetObject(StringResolver.Resolve(-1551284159))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.Resolve(-1551277580);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringResolver.Resolve(-1551277667);
        this.TopMost = true;
        this.Load += new EventHandler(this.LoginForm2_Load);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.ResumeLayout(false);
    }
}
