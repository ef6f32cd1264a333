using System.Linq;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono keeps one UI state for the process: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    [Fact]
    public void TheFirstWindowOpensWithItsControls()
    {
        // Launcher.Main runs Application.Run(new AccountForm()); the test shows the same window
        // without the message loop, which would not return.
        using (AccountForm form = new AccountForm())
        {
            form.Show();
            Assert.True(form.Visible);
            Control[] all = Descendants(form).ToArray();
            Assert.Equal(2, all.OfType<TextBox>().Count(t => t.Visible));
            Assert.Contains(all.OfType<Button>(), b => b.Visible);
        }
    }

    private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control grandChild in Descendants(child))
            {
                yield return grandChild;
            }
        }
    }
}
