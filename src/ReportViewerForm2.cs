/*
 * Shows a Crystal report of the viewSPData rows whose TglTransaksi equals the static ReportFilter.
 * The Load handler queries the view with ReportFilter as a parameter, fills the typed
 * ReportDataSet, loads rpt1.rpt from the application folder and hands it to the viewer. Any
 * failure is logged and leaves the viewer empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;

public sealed class ReportViewerForm2 : Form
{
    private IContainer components;
    private CrystalReportViewer crystalReportViewer1;
    /// <summary>
    /// Read only when the form loads, so callers set it before showing the form, and a null value
    /// is sent as an empty string.
    /// </summary>
    public static string ReportFilter = string.Empty;

    public ReportViewerForm2()
    {
        this.InitializeComponent();
    }

    private void ReportViewerForm2_Load(object sender, EventArgs e)
    {
        try
        {
            var con = new SqlConnection(ConnectionSettings.BuildConnectionString());
            con.Open();
            string sqlselect = "SELECT * FROM viewSPData where TglTransaksi=@tglTransaksi";
            var scmd = new SqlCommand(sqlselect, con);
            scmd.Parameters.AddWithValue("@tglTransaksi", ReportViewerForm2.ReportFilter ?? string.Empty);
            var sdat = new SqlDataAdapter(scmd);
            var ds = new ReportDataSet();
            sdat.Fill(ds, "viewSPData");
            var rprt = new ReportDocument();
            rprt.Load(Application.StartupPath + "\\rpt1.rpt");
            rprt.SetDataSource(ds);
            this.crystalReportViewer1.ReportSource = rprt;
            con.Close();
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, this.Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ReportViewerForm2));
        this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
        base.SuspendLayout();
        this.crystalReportViewer1.ActiveViewIndex = -1;
        this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
        this.crystalReportViewer1.DisplayGroupTree = false;
        this.crystalReportViewer1.Dock = DockStyle.Fill;
        this.crystalReportViewer1.Location = new Point(0, 0);
        this.crystalReportViewer1.Name = "crystalReportViewer1";
        this.crystalReportViewer1.SelectionFormula = string.Empty;
        this.crystalReportViewer1.ShowGroupTreeButton = false;
        this.crystalReportViewer1.Size = new Size(344, 612);
        this.crystalReportViewer1.TabIndex = 0;
        this.crystalReportViewer1.ViewTimeSelectionFormula = string.Empty;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(344, 612);
        base.Controls.Add(this.crystalReportViewer1);
        base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
        base.Name = "frmPreview";
        base.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Form1";
        base.TopMost = true;
        base.Load += new EventHandler(this.ReportViewerForm2_Load);
        base.ResumeLayout(false);
    }
}
