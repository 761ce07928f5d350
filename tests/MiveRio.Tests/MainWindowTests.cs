/*
 * Checks the main window right after Start: the general journal grid is shown, the clock and
 * start-time labels are filled, the language combo switches texts and the flag, each table button
 * shows only its own grid, and the Objects item opens only for the right password. All state is
 * read through the harness by field name.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MiveRio.Tests.Form1Harness;

namespace MiveRio.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsTheGeneralJournalAndTheClockRuns()
        {
            using (Form1 form = Start())
            {
                Assert.True(Get<DataGridView>(form, "dataGridViewR").Visible);
                var clock = Get<ToolStripStatusLabel>(form, "toolStripStatusLabel_CurrentTime");
                // Waits up to 15 × 100 ms, pumping messages so the clock timer can tick, and stops
                // as soon as the label has text.
                for (int i = 0; i < 15 && clock.Text == ""; i++) { Thread.Sleep(100); Application.DoEvents(); }
                Assert.Contains(DateTime.Now.Year.ToString(), clock.Text);
                Assert.NotEqual("", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel_StartTime").Text);
            }
        }

        [Fact]
        public void LanguageComboSwitchesTextsAndFlag()
        {
            using (Form1 form = Start())
            {
                var combo = Get<ToolStripComboBox>(form, "toolStripComboBox_Lenguage_1");
                var flagItem = Get<ToolStripMenuItem>(form, "toolStripMenuItem_Lenguage_1");
                Image flag = flagItem.Image;
                // Setting SelectedIndex alone switches the texts, with no click on the combo.
                // Index 1 gives Russian, index 2 Ukrainian and index 0 English back.
                combo.SelectedIndex = 1;
                Assert.Equal("Файл", Get<ToolStripMenuItem>(form, "File_toolStripMenuItem").Text);
                Assert.Equal("Оператор", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel_Operator").Text);
                // The flag must be a different Image object after switching the language, not the
                // same one.
                Assert.NotSame(flag, flagItem.Image);
                combo.SelectedIndex = 2;
                Assert.Equal("Адміністрування", Get<ToolStripMenuItem>(form, "toolStripMenuItem_Administration").Text);
                combo.SelectedIndex = 0;
                Assert.Equal("File", Get<ToolStripMenuItem>(form, "File_toolStripMenuItem").Text);
            }
        }

        [Fact]
        public void TableButtonsShowTheirGrid()
        {
            using (Form1 form = Start())
            {
                // Grids and buttons are paired by index. After each click exactly the paired grid
                // must be visible and the other three hidden.
                var grids = new[] { "dataGridViewM", "dataGridViewR", "dataGridView_F", "dataGridView_A" };
                var buttons = new[] { "toolStripButtonTableMessage", "toolStripButtonTableGeneral", "toolStripButtonTableFire", "toolStripButtonTableAlarm" };
                for (int i = 0; i < grids.Length; i++)
                {
                    Click(form, buttons[i]);
                    foreach (string g in grids)
                        Assert.Equal(g == grids[i], Get<DataGridView>(form, g).Visible);
                }
            }
        }

        [Fact]
        public void PasswordGateOpensObjectsOnlyForTheRightPassword()
        {
            using (Form1 form = Start())
            {
                // The starting password 0000 opens the Objects table.
                var seen = Answering(() => Click(form, "toolStripMenuItem_Objects"), Type("0000"));
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Name == "ViewTableObjectsForm");
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "ViewTableObjectsForm").ToArray()) f.Close();

                // Both a different number and an empty entry count as wrong. Each must bring up
                // the error box, and the table must not open.
                foreach (string wrong in new[] { "1234", "" })
                {
                    seen = Answering(() => Click(form, "toolStripMenuItem_Objects"), Type(wrong), Press("OK"));
                    Assert.Contains(seen, s => s.Contains("You have entered the wrong password"));
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Name == "ViewTableObjectsForm");
                }
            }
        }
    }
}
