using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Incoming goods tool, the launcher's "Form Barang Masuk" tile. Its content is not in the source.
/// </summary>
public sealed class SecondaryToolForm : Form
{
    private IContainer components;

    public SecondaryToolForm()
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
        base.Name = "SecondaryToolForm";
        base.ResumeLayout(false);
    }
}
