/*
 * Checks how screens replace, clear or keep their own controls. Each test starts and ends with
 * files deleted through Helpers and a fixed set of settings saved, and any form still open
 * afterwards is disposed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// What the screens do with their own controls; the database behind them is out of reach.
public class ScreenTests : IDisposable
{
    public ScreenTests()
    {
        Helpers.DeleteFiles();
        Helpers.SaveSettings("localhost", "restoran", "kasir", "k4s!r");
    }

    public void Dispose()
    {
        // The forms are copied to an array first, because disposing a form removes it from
        // OpenForms and would change the collection during the loop.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
        {
            form.Dispose();
        }
        Helpers.DeleteFiles();
    }

    [Fact]
    public void ReloadingTheTilesReleasesTheOldOnes()
    {
        using (MainForm form = new MainForm())
        {
            Panel tiles = Helpers.Field<Panel>(form, "tilePanel");
            Label old = new Label { Font = new System.Drawing.Font(form.Font, System.Drawing.FontStyle.Regular) };
            tiles.Controls.Add(old);
            // The added label stands for a tile left over from an earlier load; reloading must
            // both remove it from the panel and dispose it.
            form.LoadItemTiles();
            Assert.Empty(tiles.Controls);
            Assert.True(old.IsDisposed);
        }
    }

    [Fact]
    public void OpeningAViewInTheWorkspaceReleasesThePreviousOne()
    {
        // PermissionMasters is static, so its old value is kept and restored in finally to avoid
        // leaking into other tests.
        bool allowed = AccountForm.PermissionMasters;
        AccountForm.PermissionMasters = true;
        try
        {
            using (MainForm3 form = new MainForm3())
            {
                Panel content = form.ContentPanel;
                // The private handler is called twice: the first view must end up disposed, and
                // the panel must then hold exactly one RecordsForm2.
                Helpers.Call(form, "picLauncher_Click", form, EventArgs.Empty);
                Control first = content.Controls.Cast<Control>().Single();
                Helpers.Call(form, "picLauncher_Click", form, EventArgs.Empty);
                Assert.True(first.IsDisposed);
                Assert.IsType<RecordsForm2>(content.Controls.Cast<Control>().Single());
            }
        }
        finally
        {
            AccountForm.PermissionMasters = allowed;
        }
    }

    [Fact]
    public void StayKeepsTheResultOpen()
    {
        using (ResultForm form = new ResultForm())
        {
            form.Show();
            Helpers.Field<Button>(form, "cmdCancel").PerformClick();
            // A modal dialog closes as soon as its DialogResult is set.
            Assert.Equal(DialogResult.None, form.DialogResult);
            // Besides leaving DialogResult unset, the click must leave timerCancel disabled.
            Assert.False(Helpers.Field<Timer>(form, "timerCancel").Enabled);
        }
    }

    [Fact]
    public void ChangingTheRangeRefreshesTheSummaryToo()
    {
        using (ArchiveForm form = new ArchiveForm())
        {
            form.Show();
            Label summary = Helpers.Field<Label>(form, "Label17");
            // "12" is a marker value; moving dtp1 forty days back changes its value, and that
            // change must clear the summary to an empty string.
            summary.Text = "12";
            Helpers.Field<DateTimePicker>(form, "dtp1").Value = DateTime.Today.AddDays(-40);
            Assert.Equal(string.Empty, summary.Text);
        }
    }
}
