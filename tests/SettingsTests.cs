/*
 * Checks the database settings round trip. Helpers.SaveSettings writes the four values, and
 * DbSettingsForm must show them when it opens. Clicking its defaults label must refill the boxes.
 * ConnectionSettings.BuildConnectionString must place each stored value after its keyword, and a
 * login on those values must fail and be logged. Every test deletes the settings and log files
 * before and after it runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class SettingsTests : IDisposable
{
    public SettingsTests()
    {
        Helpers.DeleteFiles();
    }

    public void Dispose()
    {
        Helpers.DeleteFiles();
    }

    /// <summary>
    /// Reads the four boxes in the same order as SaveSettings takes its arguments: server,
    /// database, user, password.
    /// </summary>
    private static string[] Shown(DbSettingsForm form)
    {
        return new[] { "serverTextBox", "databaseTextBox", "userTextBox", "passwordTextBox" }
            .Select(name => Helpers.Field<TextBox>(form, name).Text).ToArray();
    }

    // Test's button answers in a MessageBox, which would wait for ever here; a login without
    // stored settings shows one before it opens this window. Both were checked by hand.
    [Fact]
    public void SavedSettingsShowWhenTheWindowOpensAndTheDefaultsFillIt()
    {
        // A backslash, a space and symbols must survive the cipher and the INI file unchanged.
        Helpers.SaveSettings(@"srv1\SQLEXPRESS", "restoran", "kasir", "p@ss w0rd");
        using (DbSettingsForm form = new DbSettingsForm())
        {
            form.Show();
            Assert.Equal(new[] { @"srv1\SQLEXPRESS", "restoran", "kasir", "p@ss w0rd" }, Shown(form));

            Helpers.Click(Helpers.Field<Label>(form, "defaultsLabel"));
            // The defaults give the machine name plus a fixed text as the server, fixed texts for
            // the database and user, and an empty password.
            Assert.Equal(new[] { Environment.MachineName + "-1551276121", "-1551276218", "-1551276183", string.Empty }, Shown(form));
        }
    }

    [Fact]
    public void TheConnectionStringHoldsTheStoredValuesAndTheLoginFailsOnIt()
    {
        Helpers.SaveSettings("localhost", "restoran", "kasir", "k4s!r");
        // Each stored value follows its keyword id, in the order server, database, user, password.
        Assert.Equal("-1551277836localhost-1551277925restoran-1551277917kasir-1551277986k4s!r", ConnectionSettings.BuildConnectionString());

        using (AccountForm form = new AccountForm())
        {
            form.Show();
            Helpers.Field<TextBox>(form, "txtusername").Text = "admin";
            Helpers.Field<Button>(form, "btnsubmit").PerformClick();
            // A failed login keeps the login window open and never opens MainForm2.
            Assert.True(form.Visible);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is MainForm2);
            string[] failure = Helpers.Lines(Helpers.LogEntries().Last());
            // The entry's title line carries this caption after the title prefix.
            Assert.Equal("-1551283216Datos de Terminal", failure[1]);
            // The stored values sit between placeholder keywords, so no connection can be formed.
            Assert.Contains(failure, line => line.Contains("SqlConnection..ctor"));
        }
    }

    [Fact]
    public void ASecondSaveReplacesTheFirstAndEmptyFieldsStayEmpty()
    {
        Helpers.SaveSettings("a", "b", "c", "d");
        // The second save writes the same keys again, so only its empty values remain.
        Helpers.SaveSettings(string.Empty, string.Empty, string.Empty, string.Empty);
        using (DbSettingsForm form = new DbSettingsForm())
        {
            form.Show();
            Assert.Equal(new[] { string.Empty, string.Empty, string.Empty, string.Empty }, Shown(form));
        }
        // With empty values, only the four keywords remain in the string.
        Assert.Equal("-1551277836-1551277925-1551277917-1551277986", ConnectionSettings.BuildConnectionString());
    }
}
