using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The INI files the program writes beside itself, when no write can reach them.
public class UnwritableSettingsTests : IDisposable
{
    private string file;

    public UnwritableSettingsTests()
    {
        Helpers.DeleteFiles();
    }

    public void Dispose()
    {
        File.Delete(file);
        Helpers.DeleteFiles();
    }

    [Fact]
    public void TheLoginWindowOpensWhenItsDefaultsCannotBeStored()
    {
        file = Helpers.Unwritable("syspos.ini");
        using (AccountForm form = new AccountForm())
        {
            // Its Load stores the default font settings and reads them back, once.
            form.Show();
            Assert.True(form.Visible);
        }
    }

    [Fact]
    public void SettingsThatCannotBeStoredAreNotReportedAsSaved()
    {
        file = Helpers.Unwritable("pos_config_boy.ini");
        using (SettingsForm2 form = new SettingsForm2())
        {
            form.Show();
            int before = Helpers.LogEntries().Length;
            Helpers.Field<Button>(form, "btn_kaydet").PerformClick();
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is ResultForm);
            Assert.Equal(before + 1, Helpers.LogEntries().Length);
        }
    }
}
