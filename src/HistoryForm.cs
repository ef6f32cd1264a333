using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// History of one record, opened from RecordEditForm. Its content is not in the source.
/// </summary>
public sealed class HistoryForm : Form
{
    private IContainer components;
    /// <summary>
    /// The record's code exactly as typed in RecordEditForm, set before Show.
    /// </summary>
    public static string RecordCode = string.Empty;

    public HistoryForm()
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
        base.Name = "HistoryForm";
        base.ResumeLayout(false);
    }
}
