using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Checkout screen the cashier dashboard opens once the order's total is stored. Its content is
/// not in the source.
/// </summary>
public sealed class CheckoutForm : Form
{
    private IContainer components;

    public CheckoutForm()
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
        base.Name = "CheckoutForm";
        base.ResumeLayout(false);
    }
}
