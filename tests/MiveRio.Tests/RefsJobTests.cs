/*
 * Drives Form1 through its menus and toolbar against the real data files in the folder of the
 * assembly that holds Form1. Each test instance first takes the bytes of every non-DLL file there
 * and the list of folders. Dispose then closes every open form, puts back two static callbacks,
 * deletes new files and folders, and rewrites any file that was changed or removed. A test usually
 * starts Form1, opens a table form with Pick, edits its grid and saves with Hit. It then checks
 * the written file, the static lists in ppkp, or a second start of Form1. Frames feeds reception
 * frames as if they had arrived, for the archive, journal and repair tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static MiveRio.Tests.Form1Harness;

namespace MiveRio.Tests
{
    // Reference tables, object journal, archive, backup/restore and repair from Form1's menus.
    // Files and folders written beside the exe are put back afterwards.
    public class RefsJobTests : IDisposable
    {
        /// <summary>
        /// Form1's files (Prog, Archive, Objects, the address book) are read and written under this
        /// folder.
        /// </summary>
        static readonly string Dir = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
        /// <summary>
        /// Field initializers run once for each test, so the snapshot is taken just before that
        /// test runs.
        /// </summary>
        readonly Dictionary<string, byte[]> files = Data().ToDictionary(f => f, File.ReadAllBytes);
        readonly string[] dirs = Directory.GetDirectories(Dir, "*", SearchOption.AllDirectories);
        /// <summary>
        /// Static handlers outlive the test instance; their values are kept here so Dispose can put
        /// them back for the next test.
        /// </summary>
        readonly CallBackMyFireState.callbackEvent fire = CallBackMyFireState.callbackEventHandlerFireState;
        readonly CallBackMyAllarmJornalState.callbackEvent jornal = CallBackMyAllarmJornalState.callbackEventHandlerAllarmJornalState;

        static IEnumerable<string> Data()
        {
            // DLLs are left out, so they are never snapshotted, deleted or rewritten.
            return Directory.GetFiles(Dir, "*", SearchOption.AllDirectories).Where(f => !f.EndsWith(".dll"));
        }

        public void Dispose()
        {
            // ToArray copies the list first, since disposing a form removes it from OpenForms
            // during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            CallBackMyFireState.callbackEventHandlerFireState = fire;
            CallBackMyAllarmJornalState.callbackEventHandlerAllarmJornalState = jornal;
            foreach (string f in Data().Except(files.Keys).ToArray()) File.Delete(f);
            // Longest paths first, so a subfolder is deleted before its parent; deleting the
            // parent first would remove the child and make the later Delete throw.
            foreach (string d in Directory.GetDirectories(Dir, "*", SearchOption.AllDirectories).Except(dirs).OrderBy(d => -d.Length)) Directory.Delete(d, true);
            // Byte comparison rewrites only files that were deleted or changed.
            foreach (var f in files.Where(f => !File.Exists(f.Key) || !File.ReadAllBytes(f.Key).SequenceEqual(f.Value)))
            {
                // The file's folder is created again in case the test removed it.
                Directory.CreateDirectory(Path.GetDirectoryName(f.Key));
                File.WriteAllBytes(f.Key, f.Value);
            }
        }

        // A marker built as Form1 builds one after the add-object dialog; returns the ppkp.
        static object Marker(Form1 form, string number, string name, int minutes = 240)
        {
            Set(form, "ObjectNumber", number);
            Set(form, "ObjectName", name);
            Set(form, "TaskTimePeriodic", minutes);
            // build_PPKP returns an int that indexes the shmdet array, where the new marker is
            // stored.
            return Get<Array>(form, "shmdet").GetValue((int)Call(form, "build_PPKP"));
        }

        static T Pick<T>(Form1 form, string item) where T : Form
        {
            // The menu item asks for input before opening its form; "0000" is typed in answer.
            // Last takes the newest form of the type, since earlier picks of the same type may
            // still be open.
            Answering(() => Click(form, item), Type("0000"));
            return Application.OpenForms.OfType<T>().Last();
        }

        static void Hit(object f, string item = "SavetoolStripButton")
        {
            // The toolbar button is a non-public field, so it is fetched and clicked by
            // reflection.
            Call(Get<object>(f, item), "PerformClick");
        }

        static string[] Column(Form f, string grid, int c)
        {
            // The new-row placeholder is skipped; Convert.ToString turns a null cell into "".
            return Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[c].Value)).ToArray();
        }

        // ppkp's static lists, which the marker properties dialog offers.
        static string[] Markers(string field)
        {
            return (string[])typeof(Form1).Assembly.GetType("MiveRio.ppkp").GetField(field, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        static void Frames(Form1 form, params string[] frames)
        {
            // Each frame gets the 0x14 terminator and the same trailing fields. The timer tick
            // then processes whatever was queued.
            foreach (string f in frames) Call(form, "ShowMessageMethod", f + "\x14| 127.0.0.1| 50000| 7790| TCP");
            Call(form, "timer1_Tick", null, EventArgs.Empty);
        }

        [Fact]
        public void CodeSavedAndOpenedAgainKeepsTheChangeAndTheCount()
        {
            using (Form1 form = Start())
            {
                var codes = Pick<ViewTableCodeForm>(form, "toolStripMenuItem_Codes");
                var label = Get<ToolStripStatusLabel>(codes, "toolStripStatusLabel_Account");
                string count = label.Text;
                // The row whose code (column 1) is "130" gets its text (column 2) changed.
                Get<DataGridView>(codes, "dataGridViewAlarms").Rows.Cast<DataGridViewRow>().First(r => "130".Equals(r.Cells[1].Value)).Cells[2].Value = "Взлом";
                Hit(codes);
                string file = Path.Combine(Dir, "Prog", "Contact-ID.dat");
                // Written in code page 1251, as the shipped file is and as every reader reads it.
                Assert.Contains("|130|Взлом|", Encoding.GetEncoding(1251).GetString(File.ReadAllBytes(file)));
                // Reloading the saved file into the same form must show the changed text.
                Call(codes, "ReadCodeContactID", file);
                Assert.Contains("Взлом", Column(codes, "dataGridViewAlarms", 2));
                // The count is unchanged, so reading the file again did not add rows to the ones
                // already shown.
                Assert.Equal(count, label.Text);
            }
        }

        [Fact]
        public void CodeLoadButtonReadsAFileWithABlankOrSeparatorLine()
        {
            string file = Path.Combine(Dir, "blank.dat");
            // The blank line and the "|||" line give no fields and must be passed over, leaving
            // only codes 110 and 130.
            File.WriteAllLines(file, new[] { "5|110|Fire|F|F|1|2|", "", "|||", "5|130|Burglary|B|B|4|2|", "#end configuration" });
            using (Form1 form = Start())
            {
                var codes = Pick<ViewTableCodeForm>(form, "toolStripMenuItem_Codes");
                // Each toolbar button shows an image (a placeholder) where it can be clicked.
                Assert.All(Get<ToolStrip>(codes, "toolStrip1").Items.Cast<ToolStripItem>(), b => Assert.NotNull(b.Image));
                Answering(() => Hit(codes, "OpentoolStripButton"), Choose(file, "Open"));
                Assert.Equal(new[] { "110", "130" }, Column(codes, "dataGridViewAlarms", 1));
            }
        }

        [Fact]
        public void CodeXmlSaveCancelledAfterASaveWritesNoFile()
        {
            string file = Path.Combine(Dir, "codes.xml");
            using (Form1 form = Start())
            {
                var codes = Pick<ViewTableCodeForm>(form, "toolStripMenuItem_Codes");
                // The first save writes the file, so the cancelled save below is not the first
                // save of this form.
                Answering(() => Hit(codes, "toolStripButton_Save_xml"), Choose(file, "Save"));
                Assert.True(File.Exists(file));
                File.Delete(file);
                // The save dialog is cancelled, then the message that follows is closed with OK;
                // no file may appear.
                Answering(() => Hit(codes, "toolStripButton_Save_xml"), Press("Cancel"), Press("OK"));
                Assert.False(File.Exists(file));
            }
        }

        [Fact]
        public void TypeAndAddressSavedReachTheMarkersAndSurviveARestart()
        {
            using (Form1 form = Start())
            {
                var types = Pick<ViewTableTypeObjectsForm>(form, "toolStripMenuItem_TypeObjects");
                Get<DataGridView>(types, "dataGridViewTypesUsers").Rows.Add("Garage");
                Hit(types);
                var book = Pick<ViewTableReferenceObjectsForm>(form, "toolStripMenuItem_AddressBook");
                // The empty email is expected back as "-" in ppkp's list.
                Get<DataGridView>(book, "dataGridViewAddressBook").Rows.Add("Flat", "Lesi 7", "", "+38044", "+38050");
                Hit(book);
                // The save updates ppkp's static list in the running program.
                Assert.Contains("Garage", Markers("TypeObjects"));
            }
            // A second Start rebuilds the lists from the saved files, so the values must come from
            // disk.
            using (Form1 form = Start())
            {
                Assert.Contains("Flat|Lesi 7|-|+38044|+38050", Markers("AddressBook"));
                Assert.Contains("Garage", Column(Pick<ViewTableTypeObjectsForm>(form, "toolStripMenuItem_TypeObjects"), "dataGridViewTypesUsers", 0));
            }
        }

        [Fact]
        public void ObjectsListsTheMarkersAndTheJournalOnlyThePaddedNumbersRows()
        {
            using (Form1 form = Start())
            {
                Marker(form, "1234", "Shop A");
                Marker(form, "0002", "Office B");
                Assert.Equal(new[] { "Shop A", "Office B" }, Column(Pick<ViewTableObjectsForm>(form, "toolStripMenuItem_Objects"), "dataGridViewObjects", 1));
                Frames(form, "5010 181234E13001001", "5010 180002E11002003");
                foreach (string typed in new[] { "1234", "2" })
                {
                    Answering(() => Click(form, "toolStripButton_ViewTableObject"), Type(typed));
                    // Typing "2" selects object "0002": the number is padded to four digits, and
                    // only that object's row is listed.
                    Assert.Equal(new[] { typed.PadLeft(4, '0') }, Column(form, "dataGridView_O", 1));
                }
                Click(form, "toolStripButtonTableGeneral");
                // Five digits are rejected with a message, closed here with OK, and the table
                // stays empty.
                var seen = Answering(() => Click(form, "toolStripButton_ViewTableObject"), Type("12345"), Press("OK"));
                Assert.Contains(seen, s => s.Contains("You have entered the wrong Number of Object"));
                Assert.Empty(Column(form, "dataGridView_O", 1));
            }
        }

        [Fact]
        public void ArchiveShowsTodaysFramesWithNamesAndSavesThem()
        {
            using (Form1 form = Start())
            {
                Marker(form, "1234", "Shop A");
                Marker(form, "0002", "Office B");
                Frames(form, "5010 181234E13001001", "5010 180002E11002003", "5010 181234R13001001");
                var archive = Pick<ViewTableArchiveForm>(form, "ToolStripMenuItem_Arhive");
                string[] names = Column(archive, "dataGridViewArchive", 2), texts = Column(archive, "dataGridViewArchive", 3);
                // Only the last three rows are compared, since the day's archive may already hold
                // rows from earlier tests.
                Assert.Equal(new[] { "Shop A", "Office B", "Shop A" }, names.Skip(names.Length - 3));
                Assert.Equal("Fire", texts[texts.Length - 2]);
                Hit(archive, "button_Save");
                // The archive file is named by today's date, as yyyy_M_d; its last line must be
                // the third frame with its object name.
                Assert.EndsWith("|Shop A|Restore Burglary|01|001", File.ReadAllLines(Path.Combine(Dir, "Archive", DateTime.Now.ToString("yyyy_M_d") + ".txt")).Last());
            }
        }

        [Fact]
        public void RestoreBringsTheBackupBackAndKeepsTheImageFolderAfterAProjectSave()
        {
            using (Form1 form = Start())
            {
                string book = Path.Combine(Dir, "_AddressBook.abtxt"), old = File.ReadAllText(book), project = Path.Combine(Dir, "Prog", "R.pcnv");
                File.WriteAllText(project, "x");
                Set(form, "project_Name", project);
                // Writing a project sets the image folder that Restore later reports as
                // "Abstract".
                Call(form, "WriteProjectToSystemFolder", Path.Combine(Dir, "Tmp"));
                Hit(Pick<BackupForm>(form, "toolStripMenuItem_Backup"), "button_begin");
                // The address book is changed after the backup, so the restore must bring back the
                // saved text.
                File.WriteAllText(book, "changed");
                var restore = Pick<RestoreForm>(form, "toolStripMenuItem_Renewal");
                Assert.Equal("Abstract", Get<string>(restore, "_MyFolderImage"));
                Hit(restore, "button_begin");
                Assert.Equal(old, File.ReadAllText(book));
                Assert.Equal("The data are restored. Restart the program", Get<Label>(restore, "label_Result").Text);
            }
        }

        [Fact]
        public void RepairSilencesThePeriodicTestAndMarksFiresOffRepairEndsItAtOnce()
        {
            using (Form1 form = Start())
            {
                // Shop A gets a periodic test every 1 minute; Office B keeps the default of 240.
                object shop = Marker(form, "1234", "Shop A", 1), office = Marker(form, "0002", "Office B");
                Action<string, int, bool> repair = (item, index, untilNotice) =>
                {
                    var f = Pick<Form>(form, item);
                    Get<CheckedListBox>(f, "checkedListBox_Objects").SetItemChecked(index, true);
                    if (f is ObjectRepairForm)
                    {
                        Get<CheckBox>(f, "checkBox_BeforeNotification").Checked = untilNotice;
                        // An end date of yesterday ends a repair at once unless it lasts until
                        // notice.
                        Get<DateTimePicker>(f, "dateTimePicker_End").Value = DateTime.Now.AddDays(-1);
                    }
                    Hit(f, "button_OK");
                };
                repair("toolStripMenuItem_ObjectRepair", 0, true);
                Assert.True(Get<bool>(shop, "_Repairs"));
                // With its periodic counter at 0, Shop A's test is due; a repair must keep the
                // journal window from opening.
                Set(shop, "TimePeriodicControl", 0);
                Call(form, "ObjectPeriodicControl");
                Assert.Empty(Application.OpenForms.OfType<WindowJornalForm>());
                Set(form, "masFire", new[] { "d|1|1234|Shop A|E|110|01|001|Fire|1|2|CID|" });
                // While Shop A is in repair, its fire entry gets "|R" added at the end.
                Assert.EndsWith("|R", ((string[])Call(form, "New_masFire"))[0]);

                repair("toolStripMenuItem_OffObjectRepairs", 0, false);
                Assert.False(Get<bool>(shop, "_Repairs"));
                Call(form, "ObjectPeriodicControl");
                // With the repair ended, the same due test now opens the journal with Shop A's
                // number.
                Assert.Equal(new[] { "1234" }, Column(Application.OpenForms.OfType<WindowJornalForm>().Single(), "dataGridView_Jornal", 1));

                repair("toolStripMenuItem_ObjectRepair", 1, false);
                Assert.False(Get<bool>(office, "_Repairs"));
                // Office B's repair ends at once, so it is not written to the repair list.
                Assert.DoesNotContain("0002", File.ReadAllText(Path.Combine(Dir, "Objects", "_RepairObjects.txt")));
            }
        }
    }
}
