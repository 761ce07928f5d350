/*
 * Tests the fire and journal alert windows without Form1, using their grids, the static
 * ArrayMessage entry points and the static callback hooks. Each test builds a form from rows and a
 * dictionary and shows it so Load runs. It then reads grid cells, or calls the state hooks the
 * constructor installed and hide hooks the test installs itself. Because these hooks and each
 * window class's openWindow are static, the fixture saves the hooks when xUnit creates it for a
 * test and puts them back in Dispose.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MiveRio.Tests
{
    public class AlarmWindowsTests : IDisposable
    {
        // The forms assign these static hooks; each test gets them back as they were.
        private readonly CallBackMyFireState.callbackEvent fireState = CallBackMyFireState.callbackEventHandlerFireState;
        private readonly CallBackMyHideFireWindow.callbackEvent hideFire = CallBackMyHideFireWindow.callbackEventHandlerHideFireWindow;
        private readonly CallBackMyAllarmJornalState.callbackEvent jornalState = CallBackMyAllarmJornalState.callbackEventHandlerAllarmJornalState;
        private readonly CallBackMyHideAllarmJornalWindow.callbackEvent hideJornal = CallBackMyHideAllarmJornalWindow.callbackEventHandlerHideAllarmJornalWindow;

        /// <summary>
        /// Runs after each test; without it a hook would still point at a form disposed by an
        /// earlier test.
        /// </summary>
        public void Dispose()
        {
            CallBackMyFireState.callbackEventHandlerFireState = fireState;
            CallBackMyHideFireWindow.callbackEventHandlerHideFireWindow = hideFire;
            CallBackMyAllarmJornalState.callbackEventHandlerAllarmJornalState = jornalState;
            CallBackMyHideAllarmJornalWindow.callbackEventHandlerHideAllarmJornalWindow = hideJornal;
        }

        // A fire record as Form1.FillingListReporter builds it (13 fields).
        private static string Fire(string time, string account)
        {
            // Thirteen fields, so column 3 becomes field 4 plus field 5, "E" + "110" = "E110", and
            // column 8 takes field 1, "1". Appending "|N" or "|R" makes the fourteenth field that
            // AddRows checks.
            return "01.02.2024 " + time + "|1|" + account + "|Shop|E|110|01|003|Fire|60|F|ContactID|E110";
        }

        private static string Overdue(string time, string number)
        {
            // Five fields, the only count the journal's AddRows accepts; field 1 is the number it
            // dedups by.
            return "01.02.2024 " + time + "|" + number + "|Object " + number + "|A periodic test report is not got|60";
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches child controls recursively; Single throws when the name matches none or
            // several, so a renamed control fails the test.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string Cell(DataGridView grid, int row, int column)
        {
            // The windows insert strings, so the cast holds; the repair cell holds "" rather than
            // null when no flag is set.
            return (string)grid.Rows[row].Cells[column].Value;
        }

        [Fact]
        public void FireWindowShowsNewestFirstWithRepairFlagAndSkipsNulls()
        {
            // New_masFire adds R or N and leaves null for an object it cannot find.
            var rows = new[] { Fire("10:00:00", "0012") + "|N", null, Fire("10:01:00", "0013") + "|R" };
            // Only the key Repair has a line; with _il 1 FindDictionaryString returns entry 1 of
            // it, which the test expects as column 12's header, while keys without a line stay in
            // English.
            using (var form = new WindowFireForm(rows, new[] { "Repair;Ремонт;Ремонт" }))
            {
                // Set before Show, because Load reads _il when the form is first shown.
                form._il = 1;
                form.Show();
                Application.DoEvents();
                var grid = Find<DataGridView>(form, "dataGridView_Fire");
                // The null row is skipped, leaving two; Insert(0) puts 0013, added last, on row 0.
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("0013", Cell(grid, 0, 1));
                Assert.Equal("R", Cell(grid, 0, 12));
                Assert.Equal("0012", Cell(grid, 1, 1));
                Assert.Equal("", Cell(grid, 1, 12));
                // Columns as in dataGridView_F: code is E/R + event code, Pr is the priority.
                Assert.Equal("E110", Cell(grid, 0, 3));
                Assert.Equal("1", Cell(grid, 0, 8));
                Assert.Equal("Ремонт", grid.Columns[12].HeaderText);
            }
        }

        [Fact]
        public void ArrayMessageAddsToTheOpenFireWindow()
        {
            // An empty dictionary leaves every key as its English text, and _il stays 0.
            using (var form = new WindowFireForm(new[] { Fire("10:00:00", "0012") + "|N" }, new string[0]))
            {
                form.Show();
                // OpenWindowFire may pass masFire without the repair flag.
                WindowFireForm.ArrayMessage(new[] { Fire("10:05:00", "0014") });
                var grid = Find<DataGridView>(form, "dataGridView_Fire");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("0014", Cell(grid, 0, 1));
                // Thirteen fields mean no fourteenth, so the repair cell stays empty.
                Assert.Equal("", Cell(grid, 0, 12));
            }
        }

        [Fact]
        public void FireStateFalseHidesTheWindowAndTrueShowsIt()
        {
            using (var form = new WindowFireForm(new[] { Fire("10:00:00", "0012") + "|N" }, new string[0]))
            {
                form.Show();
                Application.DoEvents();
                // A new window gets no state call and starts shown and TopMost.
                Assert.True(form.Visible && form.TopMost);
                CallBackMyFireState.callbackEventHandlerFireState(false);
                Application.DoEvents();
                Assert.False(form.Visible);
                // Form1 still finds the hidden window by name and feeds it instead of opening another.
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Name == "WindowFireForm");
                CallBackMyFireState.callbackEventHandlerFireState(true);
                Application.DoEvents();
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void HideAsksForm1ToHideTheFireWindowForTheChosenTime()
        {
            int hideMs = -1;
            // Replaces Form1's handler so the click's argument is caught instead of starting a
            // timer.
            CallBackMyHideFireWindow.callbackEventHandlerHideFireWindow = ms => hideMs = ms;
            using (var form = new WindowFireForm(new[] { Fire("10:00:00", "0012") + "|N" }, new string[0]))
            {
                form.Show();
                // The item text uses the untranslated word minutes; 10 minutes is 10 × 60 × 1000 =
                // 600000 ms.
                Find<ComboBox>(form, "comboBox_HideTime").SelectedItem = "10 minutes";
                Find<Button>(form, "button_Hide").PerformClick();
                Assert.Equal(600000, hideMs);
            }
        }

        [Fact]
        public void JournalListsEachOverdueObjectOnce()
        {
            // ObjectPeriodicControl logs every overdue object again on each tick.
            var first = new[] { Overdue("10:00:00", "0012"), Overdue("10:00:00", "0013"), Overdue("10:01:00", "0012") };
            // 0012 appears twice in this batch, so only two rows are added.
            using (var form = new WindowJornalForm(first, new string[0]))
            {
                form.Show();
                var grid = Find<DataGridView>(form, "dataGridView_Jornal");
                Assert.Equal(2, grid.Rows.Count);
                // Only 0014 is new; 0012 and 0013 are already in listedObjects and are dropped
                // with their later times.
                WindowJornalForm.ArrayMessage(new[] { Overdue("10:02:00", "0012"), Overdue("10:02:00", "0013"), Overdue("10:02:00", "0014") });
                Assert.Equal(new[] { "0014", "0013", "0012" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
                // An object keeps the time it was first reported.
                Assert.Equal("01.02.2024 10:00:00", Cell(grid, 2, 0));
            }
        }

        [Fact]
        public void JournalWindowAnswersItsOwnHooks()
        {
            int hideMs = -1;
            CallBackMyHideAllarmJornalWindow.callbackEventHandlerHideAllarmJornalWindow = ms => hideMs = ms;
            using (var form = new WindowJornalForm(new[] { Overdue("10:00:00", "0012") }, new string[0]))
            {
                form.Show();
                Application.DoEvents();
                Find<Button>(form, "button_Hide").PerformClick();
                // Five minutes is preselected.
                Assert.Equal(300000, hideMs);
                // The constructor pointed this hook at AllarmJornalState, so the call switches
                // this window.
                CallBackMyAllarmJornalState.callbackEventHandlerAllarmJornalState(false);
                Assert.False(form.Visible);
                CallBackMyAllarmJornalState.callbackEventHandlerAllarmJornalState(true);
                Assert.True(form.Visible);
            }
        }
    }
}
