using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono keeps one UI state for the process: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests : IDisposable
{
    public StartTests()
    {
        Helpers.DeleteFiles();
    }

    public void Dispose()
    {
        Helpers.DeleteFiles();
    }

    [Fact]
    public void TheFirstWindowOpensWithItsControls()
    {
        // Launcher.Main runs Application.Run(new AccountForm()); the test shows the same window
        // without the message loop, which would not return.
        using (AccountForm form = new AccountForm())
        {
            form.Show();
            Assert.True(form.Visible);
            Assert.True(Helpers.Field<TextBox>(form, "txtusername").Visible);
            Assert.True(Helpers.Field<TextBox>(form, "txtpassword").Visible);
            Assert.True(Helpers.Field<Button>(form, "btnsubmit").Visible);
        }
    }

    [Fact]
    public void CancelOnTheLoginWindowEndsTheProgram()
    {
        Thread program = new Thread(() => typeof(Launcher).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
        program.Start();
        AccountForm form = null;
        for (int i = 0; i < 100 && form == null; i++)
        {
            Thread.Sleep(100);
            form = Application.OpenForms.OfType<AccountForm>().FirstOrDefault();
        }
        form.Invoke(new Action(() => Helpers.Field<Button>(form, "button2").PerformClick()));
        Assert.True(program.Join(10000));
    }
}
