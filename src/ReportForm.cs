/*
 * Shows one day's rows in a report viewer. Load queries by the static ReportDate, fills a typed
 * ReportDataSet, loads a report definition from the start-up folder and binds it to the viewer.
 * Callers must set ReportDate before showing the form, since it is read only during Load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

public class ReportForm : Form {
    /// <summary>
    /// Only the Year, Month and Day parts are used.
    /// </summary>
    public static DateTime ReportDate;
    private IContainer components;
    private CrystalDecisions.Windows.Forms.CrystalReportViewer reportViewer;
    public ReportForm() {
        InitializeComponent();
    }
    private void ReportFormLoad(object sender, EventArgs e) {
        try {
            using (SqlConnection connection = new SqlConnection(ConnectionSettings.BuildConnectionString())) {
                connection.Open();
                // The date parts are inserted as unpadded integers between resolved separators, so
                // month 3 appears as 3, not 03.
                string query = StringResolver.Resolve(-1551245359) + ReportDate.Year + StringResolver.Resolve(-1551277389) + ReportDate.Month + StringResolver.Resolve(-1551277389) + ReportDate.Day + StringResolver.Resolve(-1551299138);
                SqlCommand command = new SqlCommand(query, connection);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                ReportDataSet reportData = new ReportDataSet();
                adapter.Fill(reportData, StringResolver.Resolve(-1551245760));
                CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                report.Load(Application.StartupPath + StringResolver.Resolve(-1551245740));
                report.SetDataSource(reportData);
                reportViewer.ReportSource = report;
                // Fill has already copied the rows, so the report reads from reportData and no
                // longer needs the connection.
                connection.Close();
            }
        }
        catch (Exception er) {
            ErrorLogger2.LogError(er.Message, Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportForm));
        reportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
        this.SuspendLayout();
        // reportViewer
        reportViewer.ActiveViewIndex = -1;
        reportViewer.BorderStyle = BorderStyle.FixedSingle;
        reportViewer.DisplayGroupTree = false;
        reportViewer.Dock = DockStyle.Fill;
        reportViewer.Location = new Point(0, 0);
        reportViewer.Name = StringResolver.Resolve(-1551247283);
        reportViewer.SelectionFormula = string.Empty;
        reportViewer.ShowGroupTreeButton = false;
        reportViewer.Size = new Size(344, 612);
        reportViewer.TabIndex = 0;
        reportViewer.ViewTimeSelectionFormula = string.Empty;
        // ReportForm
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new Size(344, 612);
        this.Controls.Add(reportViewer);
        this.Icon = (System.Drawing.Icon)resources.GetObject(StringResolver.Resolve(-1551284159));
        this.Name = StringResolver.Resolve(-1551245809);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringResolver.Resolve(-1551247244);
        this.TopMost = true;
        this.Load += new EventHandler(ReportFormLoad);
        this.ResumeLayout(false);
    }
}
