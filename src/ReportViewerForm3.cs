/*
 * Prints a report when the form loads, driven by three values read from a profile file next to the
 * executable. Depending on the print-mode value, it either prints one copy to the configured
 * printer or walks a printer query and prints a filtered copy to each returned printer. The static
 * FilterField and FilterValue are spliced into every header and detail query, so callers must set
 * them before the form is shown. Each print loads a report file from the startup directory and
 * binds a header dataset to the main report and a detail dataset to its first subreport. After
 * printing, the form may close itself, and errors are logged rather than shown.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

public sealed class ReportViewerForm3 : Form
{
    /// <summary>
    /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private CrystalReportViewer crystalReportViewer;

    [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
    private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

    /// <summary>
    /// Copies the value stored under section and key into result, truncated to size characters, or
    /// copies defaultValue when the key is absent.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
    private static extern int GetPrivateProfileString(
        string section,
        string key,
        string defaultValue,
        StringBuilder result,
        int size,
        string filePath
    );

    /// <summary>
    /// These buffers hold 255 characters to match the size passed in ReadSettings, and they are
    /// compared as strings in Form_Load.
    /// </summary>
    private StringBuilder closeSetting = new StringBuilder(255);
    private StringBuilder printModeSetting = new StringBuilder(255);
    private StringBuilder printerNameSetting = new StringBuilder(255);

    public ReportViewerForm3()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Both filters are static and shared by every instance of the form, so they must be set before
    /// Load fires.
    /// </summary>
    public static string FilterValue = string.Empty;
    public static string FilterField = string.Empty;

    private void Form_Load(object sender, EventArgs e)
    {
        try
        {
            // ReadSettings must run first because both print paths and the close check read its
            // buffers.
            ReadSettings();
            if (printModeSetting.ToString() == StringResolver.Resolve(-1551284938))
            {
                PrintToStationPrinters();
            }
            else
            {
                PrintReport();
            }
            // If printing throws, this check is skipped and the form stays open after the error is
            // logged.
            if (closeSetting.ToString() == StringResolver.Resolve(-1551278500))
            {
                Close();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    private void PrintReport()
    {
        System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(
            ConnectionSettings.BuildConnectionString()
        );
        connection.Open();
        System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(
            StringResolver.Resolve(-1551248761) + FilterField + StringResolver.Resolve(-1551248900) + FilterValue + StringResolver.Resolve(-1551283539),
            connection
        );
        SqlDataAdapter adapter = new SqlDataAdapter(command);
        ReportDataSet headerData = new ReportDataSet();
        ReportDocument report;
        report = new ReportDocument();
        // The report file path is the startup directory joined with a resolved file name.
        report.Load(Application.StartupPath + StringResolver.Resolve(-1551249003));
        adapter.Fill(headerData, StringResolver.Resolve(-1551249074));
        string query = StringResolver.Resolve(-1551249060) + FilterField + StringResolver.Resolve(-1551295089) + FilterValue + StringResolver.Resolve(-1551283539);
        // The adapter keeps this command as its select command, so swapping the text makes the
        // second Fill run the detail query on the same connection.
        command.CommandText = query;
        command.Connection = connection;
        ReportDataSet detailData = new ReportDataSet();
        adapter.Fill(detailData, StringResolver.Resolve(-1551249165));
        report.SetDataSource(headerData);
        // This throws if the loaded report has no subreport.
        report.Subreports[0].SetDataSource(detailData);
        crystalReportViewer.ReportSource = report;
        report.PrintOptions.PrinterName = printerNameSetting.ToString();
        // Prints one uncollated copy with both page bounds set to 0.
        report.PrintToPrinter(1, false, 0, 0);
        // An exception in any earlier step reaches Form_Load's catch before this line runs.
        connection.Close();
    }

    private void PrintToStationPrinters()
    {
        using (System.Data.SqlClient.SqlConnection printerConnection = new System.Data.SqlClient.SqlConnection(
            ConnectionSettings.BuildConnectionString()
        ))
        {
            printerConnection.Open();
            System.Data.SqlClient.SqlDataReader printerReader;
            // The reader stays open for the whole loop, so each row gets its own connection,
            // because a connection cannot run a second command while a reader is open on it.
            printerReader =
                new System.Data.SqlClient.SqlCommand(StringResolver.Resolve(-1551249279), printerConnection).ExecuteReader();
            while (printerReader.Read())
            {
                System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(
                    ConnectionSettings.BuildConnectionString()
                );
                connection.Open();
                System.Data.SqlClient.SqlCommand command =
                    new System.Data.SqlClient.SqlCommand(
                        StringResolver.Resolve(-1551248761) + FilterField + StringResolver.Resolve(-1551248900) + FilterValue + StringResolver.Resolve(-1551283539),
                        connection
                    );
                System.Data.SqlClient.SqlDataAdapter adapter = new SqlDataAdapter(command);
                ReportDataSet headerData = new ReportDataSet();
                ReportDocument report;
                report = new ReportDocument();
                report.Load(Application.StartupPath + StringResolver.Resolve(-1551249003));
                adapter.Fill(headerData, StringResolver.Resolve(-1551249074));
                // The detail query matches PrintReport's, extended with the current printer row's
                // column value, so each printer gets only its own detail rows.
                string query =
                    StringResolver.Resolve(-1551249060)
                    + FilterField
                    + StringResolver.Resolve(-1551295089)
                    + FilterValue
                    + StringResolver.Resolve(-1551249217)
                    + printerReader[StringResolver.Resolve(-1551301371)].ToString()
                    + StringResolver.Resolve(-1551301363);
                command.CommandText = query;
                command.Connection = connection;
                ReportDataSet detailData = new ReportDataSet();
                adapter.Fill(detailData, StringResolver.Resolve(-1551249165));
                // A printer whose filtered detail table is empty is skipped, so no blank report is
                // printed.
                if (detailData.Tables[StringResolver.Resolve(-1551249165)].Rows.Count != 0)
                {
                    report.SetDataSource(headerData);
                    report.Subreports[0].SetDataSource(detailData);
                    crystalReportViewer.ReportSource = report;
                    // The target printer comes from the current row, not from printerNameSetting.
                    report.PrintOptions.PrinterName = printerReader[StringResolver.Resolve(-1551249315)].ToString();
                    report.PrintToPrinter(1, false, 0, 0);
                }
                // These objects are released on every row, so connections do not pile up across
                // iterations.
                connection.Close();
                connection.Dispose();
                command.Dispose();
                adapter.Dispose();
            }
            printerReader.Close();
            printerConnection.Close();
        }
    }

    /// <summary>
    /// All three reads use the same section and file and differ only in key and buffer. An
    /// exception is logged, and Form_Load then goes on with whatever the buffers hold.
    /// </summary>
    private void ReadSettings()
    {
        try
        {
            GetPrivateProfileString(StringResolver.Resolve(-1551296378),
            StringResolver.Resolve(-1551249299),
            string.Empty,
            closeSetting,
            255,
            Application.StartupPath + StringResolver.Resolve(-1551282191));
            GetPrivateProfileString(StringResolver.Resolve(-1551296378),
            StringResolver.Resolve(-1551249296),
            string.Empty,
            printModeSetting,
            255,
            Application.StartupPath + StringResolver.Resolve(-1551282191));
            GetPrivateProfileString(StringResolver.Resolve(-1551296378),
            StringResolver.Resolve(-1551249382),
            string.Empty,
            printerNameSetting,
            255,
            Application.StartupPath + StringResolver.Resolve(-1551282191));
        }
        catch (Exception ex)
        {
            ErrorLogger2.LogError(ex.Message, Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) { components.Dispose(); }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The viewer fills the form, and the form stays on top and centered. Load is wired here, so
    /// printing starts the first time the form is shown.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(ReportViewerForm3));
        crystalReportViewer = new CrystalReportViewer();
        SuspendLayout();
        crystalReportViewer.ActiveViewIndex = -1;
        crystalReportViewer.BorderStyle = BorderStyle.FixedSingle;
        crystalReportViewer.DisplayGroupTree = false;
        crystalReportViewer.Dock = DockStyle.Fill;
        crystalReportViewer.Location = new System.Drawing.Point(0, 0);
        crystalReportViewer.Name = StringResolver.Resolve(-1551247283);
        crystalReportViewer.SelectionFormula = string.Empty;
        crystalReportViewer.ShowGroupTreeButton = false;
        crystalReportViewer.Size = new System.Drawing.Size(344, 612);
        crystalReportViewer.TabIndex = 0;
        crystalReportViewer.ViewTimeSelectionFormula = string.Empty;
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(344, 612);
        Controls.Add(crystalReportViewer);
        Icon = (System.Drawing.Icon)resources.GetObject(StringResolver.Resolve(-1551284159));
        Name = StringResolver.Resolve(-1551249365);
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = StringResolver.Resolve(-1551247244);
        TopMost = true;
        Load += Form_Load;
        ResumeLayout(false);
    }
}
