/*
 * Checks that each failure the program meets adds one entry to the error log file and leaves the
 * earlier entries as they were. The failures come from a login on stored settings that can form no
 * connection and from DatabaseWriter.SaveNumber. The constructor and Dispose delete the settings
 * and log files, so each test starts without them. The expected texts are the ids StringResolver
 * hands back, used as they stand.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ErrorLogTests : IDisposable
{
    public ErrorLogTests()
    {
        Helpers.DeleteFiles();
    }

    public void Dispose()
    {
        Helpers.DeleteFiles();
    }

    [Fact]
    public void EachFailureIsAppendedWithItsTimeTitleAndMessage()
    {
        Helpers.SaveSettings("localhost", "restoran", "kasir", "k4s!r");
        using (AccountForm form = new AccountForm())
        {
            form.Show();
            int before = Helpers.LogEntries().Length;

            // The login fails on these settings, so the click logs exactly one entry.
            Helpers.Field<Button>(form, "btnsubmit").PerformClick();
            string[] entries = Helpers.LogEntries();
            Assert.Equal(before + 1, entries.Length);

            // DatabaseWriter logs through ErrorLogger, into the same file.
            DatabaseWriter.SaveNumber(1);
            string[] after = Helpers.LogEntries();
            Assert.Equal(before + 2, after.Length);
            // The old entries must come back unchanged in front of the new ones, which shows the
            // file is appended to and not rewritten.
            Assert.Equal(entries, after.Take(before + 1));

            string[] first = Helpers.Lines(after[before]);
            string[] second = Helpers.Lines(after[before + 1]);
            // DateTime.Parse throws when an entry's first line is not a time, and that fails the
            // test.
            DateTime.Parse(first[0]);
            DateTime.Parse(second[0]);
            // An entry's second line is the title: one fixed id followed by the failing form's
            // caption, or by a second id for DatabaseWriter.
            Assert.Equal("-1551283216" + form.Text, first[1]);
            Assert.Equal("-1551283216-1551283399", second[1]);
            Assert.StartsWith("-1551283323", first[2]);
            // The third line must hold text after the prefix id, so an empty message would fail
            // here.
            Assert.True(first[2].Length > "-1551283323".Length);
        }
    }
}
