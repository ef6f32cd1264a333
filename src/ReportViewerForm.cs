using System;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Report for a date range, opened from StatusForm. Its content is not in the source.
/// </summary>
public sealed class ReportViewerForm : Form
{
    private IContainer components;
    /// <summary>
    /// The range chosen in StatusForm, set before Show and shared by every instance.
    /// </summary>
    public static DateTime StartDate;
    public static DateTime EndDate;

    public ReportViewerForm()
    {
        this.InitializeComponent();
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
        this.components = new Container();
        base.SuspendLayout();
        base.Name = "ReportViewerForm";
        base.ResumeLayout(false);
    }
}
