/*
 * An always-on-top message dialog whose title and text come from two static fields copied when it
 * loads. A one-second timer counts down and updates the button text, and the dialog closes itself
 * when the count reaches zero. "Stay" stops the countdown and hides itself, leaving one Cancel
 * button shifted left. The outer size is forced back to fixed values whenever the client size
 * changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public class ResultForm : Form
{
    private System.ComponentModel.IContainer components = null;
    private Button cmdNo;
    private PictureBox picLogo;
    private Label lblMessage;
    private Timer timerCancel;
    private Button cmdCancel;

    public ResultForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Drops by one per 1000 ms tick. From 15 the button reads "Bye (14)" after the first second,
    /// and the form closes on the 15th tick; until that first tick the button still shows "Cancel".
    /// </summary>
    int intSecondCounter = 15;
    /// <summary>
    /// Static, so every instance shares them; they must be set before the form loads because
    /// form_Load copies them only once.
    /// </summary>
    public static string DialogTitle = string.Empty;
    public static string DialogMessage = string.Empty;

    private void cmdNo_Click(object sender, EventArgs e)
    {
        try
        {
            // cmdNo is also the form's CancelButton, so pressing Esc takes this path too.
            this.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void form_Load(object sender, EventArgs e)
    {
        try
        {
            this.Text = DialogTitle;
            lblMessage.Text = DialogMessage;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void timerCancel_Tick(object sender, EventArgs e)
    {
        try
        {
            intSecondCounter--;
            // Using <= rather than == still closes the form if the counter has somehow gone below
            // zero.
            if (intSecondCounter <= 0)
            {
                this.Close();
            }
            else
            {
                cmdNo.Text = "Bye (" + intSecondCounter.ToString() + ")";
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void form_ClientSizeChanged(object sender, EventArgs e)
    {
        try
        {
            // Constant values, so if setting them raises the event again, the same size is simply
            // applied again.
            this.Width = 715;
            this.Height = 205;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void cmdCancel_Click(object sender, EventArgs e)
    {
        try
        {
            // Stopped first so that no later tick relabels cmdNo or closes the form after the user
            // chose to stay.
            timerCancel.Stop();
            cmdCancel.Visible = false;
            cmdNo.Text = "Cancel";
            // Moves the button from x=398 to 298, toward the space left by the hidden Stay button
            // at 268; it can happen only once because the Stay button is then hidden.
            cmdNo.Left = cmdNo.Left - 100;
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultForm));
        this.cmdNo = new Button();
        this.lblMessage = new Label();
        this.picLogo = new PictureBox();
        this.timerCancel = new Timer(this.components);
        this.cmdCancel = new Button();
        ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
        this.SuspendLayout();
        // 
        // cmdNo
        // 
        this.cmdNo.DialogResult = DialogResult.Cancel;
        this.cmdNo.Location = new Point(398, 96);
        this.cmdNo.Name = "cmdNo";
        this.cmdNo.Size = new Size(124, 35);
        this.cmdNo.TabIndex = 0;
        this.cmdNo.Text = "Cancel";
        this.cmdNo.UseVisualStyleBackColor = true;
        this.cmdNo.Click += new EventHandler(this.cmdNo_Click);
        // 
        // lblMessage
        // 
        this.lblMessage.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.lblMessage.Location = new Point(96, 9);
        this.lblMessage.Name = "lblMessage";
        this.lblMessage.Size = new Size(635, 84);
        this.lblMessage.TabIndex = 1;
        this.lblMessage.Text = "Message";
        this.lblMessage.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // picLogo
        // 
        this.picLogo.Image = ((Image)(resources.GetObject("picLogo.Image")));
        this.picLogo.Location = new Point(8, 9);
        this.picLogo.Name = "picLogo";
        this.picLogo.Size = new Size(78, 84);
        this.picLogo.SizeMode = PictureBoxSizeMode.StretchImage;
        this.picLogo.TabIndex = 2;
        this.picLogo.TabStop = false;
        // 
        // timerCancel
        // 
        this.timerCancel.Enabled = true;
        this.timerCancel.Interval = 1000;
        this.timerCancel.Tick += new EventHandler(this.timerCancel_Tick);
        // 
        // cmdCancel
        // 
        this.cmdCancel.DialogResult = DialogResult.None;
        this.cmdCancel.Location = new Point(268, 96);
        this.cmdCancel.Name = "cmdCancel";
        this.cmdCancel.Size = new Size(124, 35);
        this.cmdCancel.TabIndex = 3;
        this.cmdCancel.Text = "Stay";
        this.cmdCancel.UseVisualStyleBackColor = true;
        this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
        // 
        // ResultForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.CancelButton = this.cmdNo;
        this.ClientSize = new Size(743, 144);
        this.Controls.Add(this.cmdCancel);
        this.Controls.Add(this.picLogo);
        this.Controls.Add(this.lblMessage);
        this.Controls.Add(this.cmdNo);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ResultForm";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Result";
        this.TopMost = true;
        this.Load += new EventHandler(this.form_Load);
        this.ClientSizeChanged += new EventHandler(this.form_ClientSizeChanged);
        ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
        this.ResumeLayout(false);
    }
}
