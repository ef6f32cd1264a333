/*
 * A filter dialog that picks a daily or monthly date range and passes it to the report viewer. On
 * load it may apply a font chosen in AccountForm's settings, then selects "Daily". Through the
 * selection-changed handler, "Daily" sets both pickers to now, while "Monthly" spans the whole
 * month of the static ReferenceDate. OK copies the two picker values into ReportViewerForm's
 * static StartDate and EndDate, shows that form and closes this one.
 */
using System;
using System.Windows.Forms;

public class StatusForm : Form
{
    /// <summary>
    /// Static and set from outside; if it is never set, "Monthly" uses its default value and gives
    /// January of year 1.
    /// </summary>
    public static DateTime ReferenceDate;

    private System.ComponentModel.IContainer components = null;
    private GroupBox groupBoxFilter;
    private DateTimePicker dtpEnd;
    private DateTimePicker dtpStart;
    private Label lblEndDate;
    private Label lblStartDate;
    private Button cmdOK;
    private ComboBox cbType;
    private Label lblType;

    public StatusForm()
    {
        InitializeComponent();
    }

    private void StatusForm_Load(object sender, EventArgs e)
    {
        try
        {
            fFormatForm();
            // The list starts with no selection, so setting index 0 raises SelectedIndexChanged,
            // which fills both pickers.
            cbType.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            // Logs only the message, without the stack trace that fFormatForm includes.
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void fFormatForm()
    {
        try
        {
            // The form font is replaced only when FontName is non-empty and not "(Default
            // Font)", and FontOption is "(Default Size)". In every other case the designer font
            // stays.
            if (AccountForm.FontName.Length > 0)
            {
                // font name has value
                if (AccountForm.FontName != "(Default Font)")
                {
                    // its not default font
                    if (AccountForm.FontOption == "(Default Size)")
                    {
                        // same as form
                        this.Font = new System.Drawing.Font(AccountForm.FontName, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    public DateTime GetFirstDayOfMonth(DateTime dtDate)
    {
        // The time of day is dropped, so the result is midnight on the 1st.
        return new DateTime(dtDate.Year, dtDate.Month, 1);
    }

    public DateTime GetLastDayOfMonth(DateTime dtDate)
    {
        // Worked case: a date in February of a leap year goes to 1 February, then AddMonths(1)
        // gives 1 March, and AddDays(-1) gives 29 February at midnight.
        dtDate = new DateTime(dtDate.Year, dtDate.Month, 1);
        return dtDate.AddMonths(1).AddDays(-1);
    }

    private void cbType_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (cbType.SelectedIndex == 0)
            {
                // The daily range uses the current date and time, not ReferenceDate.
                dtpStart.Value = DateTime.Now;
                dtpEnd.Value = DateTime.Now;
            }
            else
            {
                dtpStart.Value = GetFirstDayOfMonth(ReferenceDate);
                dtpEnd.Value = GetLastDayOfMonth(ReferenceDate);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    private void cmdOK_Click(object sender, EventArgs e)
    {
        try
        {
            ReportViewerForm reportViewerForm = new ReportViewerForm();
            // These are static members set on the class, not on the new instance, and they are
            // assigned before Show is called.
            ReportViewerForm.StartDate = dtpStart.Value;
            ReportViewerForm.EndDate = dtpEnd.Value;
            reportViewerForm.Show();
            this.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusForm));
        this.groupBoxFilter = new GroupBox();
        this.lblType = new Label();
        this.cbType = new ComboBox();
        this.cmdOK = new Button();
        this.dtpEnd = new DateTimePicker();
        this.dtpStart = new DateTimePicker();
        this.lblEndDate = new Label();
        this.lblStartDate = new Label();
        this.groupBoxFilter.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupBoxFilter
        // 
        this.groupBoxFilter.BackColor = System.Drawing.Color.Transparent;
        this.groupBoxFilter.Controls.Add(this.lblType);
        this.groupBoxFilter.Controls.Add(this.cbType);
        this.groupBoxFilter.Controls.Add(this.cmdOK);
        this.groupBoxFilter.Controls.Add(this.dtpEnd);
        this.groupBoxFilter.Controls.Add(this.dtpStart);
        this.groupBoxFilter.Controls.Add(this.lblEndDate);
        this.groupBoxFilter.Controls.Add(this.lblStartDate);
        this.groupBoxFilter.Location = new System.Drawing.Point(12, 12);
        this.groupBoxFilter.Name = "groupBoxFilter";
        this.groupBoxFilter.Size = new System.Drawing.Size(248, 249);
        this.groupBoxFilter.TabIndex = 0;
        this.groupBoxFilter.TabStop = false;
        this.groupBoxFilter.Text = "Filter";
        // 
        // lblType
        // 
        this.lblType.AutoSize = true;
        this.lblType.Location = new System.Drawing.Point(26, 36);
        this.lblType.Name = "lblType";
        this.lblType.Size = new System.Drawing.Size(62, 13);
        this.lblType.TabIndex = 63;
        this.lblType.Text = "Report Type";
        // 
        // cbType
        // 
        this.cbType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbType.FormattingEnabled = true;
        this.cbType.Items.AddRange(new object[] {
            "Daily",
            "Monthly"});
        this.cbType.Location = new System.Drawing.Point(29, 52);
        this.cbType.Name = "cbType";
        this.cbType.Size = new System.Drawing.Size(200, 21);
        this.cbType.TabIndex = 62;
        this.cbType.SelectedIndexChanged += new EventHandler(this.cbType_SelectedIndexChanged);
        // 
        // cmdOK
        // 
        this.cmdOK.BackColor = System.Drawing.Color.DarkGray;
        this.cmdOK.Location = new System.Drawing.Point(154, 207);
        this.cmdOK.Name = "cmdOK";
        this.cmdOK.Size = new System.Drawing.Size(75, 23);
        this.cmdOK.TabIndex = 61;
        this.cmdOK.Text = "OK";
        this.cmdOK.UseVisualStyleBackColor = false;
        this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
        // 
        // dtpEnd
        // 
        this.dtpEnd.Location = new System.Drawing.Point(29, 169);
        this.dtpEnd.Name = "dtpEnd";
        this.dtpEnd.Size = new System.Drawing.Size(200, 20);
        this.dtpEnd.TabIndex = 3;
        // 
        // dtpStart
        // 
        this.dtpStart.Location = new System.Drawing.Point(29, 104);
        this.dtpStart.Name = "dtpStart";
        this.dtpStart.Size = new System.Drawing.Size(200, 20);
        this.dtpStart.TabIndex = 2;
        // 
        // lblEndDate
        // 
        this.lblEndDate.AutoSize = true;
        this.lblEndDate.Location = new System.Drawing.Point(26, 153);
        this.lblEndDate.Name = "lblEndDate";
        this.lblEndDate.Size = new System.Drawing.Size(55, 13);
        this.lblEndDate.TabIndex = 1;
        this.lblEndDate.Text = "End Date";
        // 
        // lblStartDate
        // 
        this.lblStartDate.AutoSize = true;
        this.lblStartDate.Location = new System.Drawing.Point(26, 88);
        this.lblStartDate.Name = "lblStartDate";
        this.lblStartDate.Size = new System.Drawing.Size(82, 13);
        this.lblStartDate.TabIndex = 0;
        this.lblStartDate.Text = "Start Date";
        // 
        // StatusForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(274, 274);
        this.Controls.Add(this.groupBoxFilter);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "StatusForm";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Filter";
        this.TopMost = true;
        this.Load += new EventHandler(this.StatusForm_Load);
        this.groupBoxFilter.ResumeLayout(false);
        this.groupBoxFilter.PerformLayout();
        this.ResumeLayout(false);
    }
}
