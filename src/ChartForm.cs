using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Screen opened from the workspace's web button. Its content is not in the source.
/// </summary>
public sealed class ChartForm : Form
{
    private IContainer components;
    /// <summary>
    /// Set by DetailViewer after a member points transfer, so that this screen reloads.
    /// </summary>
    public static bool RefreshPending;

    public ChartForm()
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
        base.Name = "ChartForm";
        base.ResumeLayout(false);
    }
}
