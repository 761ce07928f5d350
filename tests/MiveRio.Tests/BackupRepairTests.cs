/*
 * Exercises the backup, restore and object repair dialogs against a throwaway folder tree under
 * the temp directory. Each form is driven the same way: it is shown, Application.DoEvents pumps
 * its messages, and its buttons are clicked with PerformClick. The constructor builds the tree and
 * swaps the static repair callback for one that records each call in hookCalls. Dispose puts the
 * saved callback back and deletes the tree, so no test leaks state into the next. Repair files are
 * written and read back as Windows-1251 lines split on '|', so the tests can check the exact field
 * layout.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MiveRio.Tests.Form1Harness;

namespace MiveRio.Tests
{
    public class BackupRepairTests : IDisposable
    {
        /// <summary>
        /// Fixture lines are written and read in this code page, so Cyrillic object names must
        /// round-trip byte for byte with what the forms write.
        /// </summary>
        static readonly Encoding Cp1251 = Encoding.GetEncoding(1251);
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own GUID-named tree,
        /// and Dispose removes that tree.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "MiveRioBR_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured before the constructor replaces the delegate, so Dispose can restore whatever
        /// was installed before.
        /// </summary>
        readonly CallBackMyObjectsRepairs.callbackEvent savedHook = CallBackMyObjectsRepairs.callbackEventHandlerObjectsRepairs;
        /// <summary>
        /// Holds the bool argument of each callback invocation in order; the repair tests expect
        /// one entry per OK click that saves.
        /// </summary>
        readonly List<bool> hookCalls = new List<bool>();

        public BackupRepairTests()
        {
            // Created up front because the repair tests write _RepairObjects.txt straight into
            // Objects without creating the folder.
            Directory.CreateDirectory(Path.Combine(root, "Objects"));
            Directory.CreateDirectory(Path.Combine(root, "Tmp"));
            // Installed before any form exists, so callbacks raised during a test are recorded
            // here.
            CallBackMyObjectsRepairs.callbackEventHandlerObjectsRepairs = b => hookCalls.Add(b);
        }

        public void Dispose()
        {
            CallBackMyObjectsRepairs.callbackEventHandlerObjectsRepairs = savedHook;
            // Deletion failures, such as a file still held open, are ignored so that cleanup never
            // fails a test.
            try { Directory.Delete(root, true); } catch { }
        }

        /// <summary>
        /// Searches nested containers and takes the first match; indexing [0] throws
        /// IndexOutOfRangeException when no control has that name.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        // Form1's toolStripMenuItem_Backup_Click and toolStripMenuItem_Renewal_Click set these on
        // both forms.
        void SetNames(Form form)
        {
            // Pairs of public field name and value, read two at a time by the loop below; an odd
            // count would make names[i + 1] run past the end.
            string[] names = { "_path", root, "_pathBackup", root + "\\Backup_MiveRio", "_fileNameBackup", "Backup_MiveRio",
                "_fileNameCodeContactID", "Contact-ID.dat", "_fileNameTypeObjects", "_TypeObjects.totxt",
                "_fileNameTypeObjectsUsers", "_TypeObjectsUsers.toutxt", "_fileNameClassObjects", "_ClassObjects.cltxt",
                "_fileNameAddressBook", "_AddressBook.abtxt", "_fileNameAccount", "Accountpcn.obj" };
            for (int i = 0; i < names.Length; i += 2)
            {
                // GetField(string) finds only public fields, so a misspelt name returns null and
                // SetValue then throws NullReferenceException.
                form.GetType().GetField(names[i]).SetValue(form, names[i + 1]);
            }
        }

        /// <summary>
        /// Wires a RestoreForm to root: its one dictionary row has three ';'-separated columns,
        /// SetNames supplies the file names, and the _MyFolder fields name the subfolders.
        /// </summary>
        RestoreForm NewRestoreForm()
        {
            var form = new RestoreForm(new[] { "x;y;z" });
            SetNames(form);
            form._MyFolderImage = "Abstract"; form._MyFolderLog = "Log"; form._MyFolderProg = "Prog";
            form._MyFolderTmp = "Tmp"; form._MyFolderSound = "Sound"; form._MyFolderPcn = "Pcn";
            form._MyFolderConf = "Conf"; form._MyFolderObjects = "Objects"; form._MyFolderData = "Data";
            form._MyFolderArchive = "Archive"; form._MyFolderJornals = "Jornals";
            // Show followed by DoEvents lets the form's load-time setup run before the caller
            // clicks anything.
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void BackupBesideTheDataThenRestoreBringsChangedFilesBack()
        {
            // One file sits at the top of root and one inside Objects, so the backup and restore
            // must cover both levels.
            string contact = Path.Combine(root, "Contact-ID.dat");
            string repair = Path.Combine(root, "Objects", "_RepairObjects.txt");
            File.WriteAllText(contact, "original");
            File.WriteAllText(repair, "0001|a|Before notification");
            using (var backup = new BackupForm(new[] { "x;y;z" }))
            {
                SetNames(backup);
                backup.Show();
                Application.DoEvents();
                Find<Button>(backup, "button_begin").PerformClick();
                Assert.Equal("The reserve printing-down of data came to an end successfully", Find<Label>(backup, "label_Result").Text);
            }
            // Both files change after the backup, so only a real restore can bring back the
            // original contents asserted below.
            File.WriteAllText(contact, "changed");
            File.WriteAllText(repair, "changed");
            using (var restore = NewRestoreForm())
            {
                Find<Button>(restore, "button_begin").PerformClick();
                Assert.Equal("The data are restored. Restart the program", Find<Label>(restore, "label_Result").Text);
            }
            Assert.Equal("original", File.ReadAllText(contact));
            Assert.Equal("0001|a|Before notification", File.ReadAllText(repair));
        }

        [Fact]
        public void BackupReportsAFileItCouldNotCopyAndKeepsTheDataFromATargetHoldingIt()
        {
            string data = Path.Combine(root, "Objects"), file = Path.Combine(data, "Log", "a.txt");
            Directory.CreateDirectory(Path.Combine(data, "Log"));
            File.WriteAllText(file, "data");
            using (var backup = new BackupForm(new[] { "x;y;z" }))
            {
                SetNames(backup);
                // Pointing _path at Objects makes Log/a.txt part of the data being backed up.
                backup._path = data;
                backup.Show();
                Application.DoEvents();
                // FileShare.None keeps an exclusive lock for the whole click, so copying a.txt
                // fails and the form must report the abortive result.
                using (File.Open(file, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    Find<Button>(backup, "button_begin").PerformClick();
                }
                Assert.Equal("The reserve printing-down of data came to an end abortively", Find<Label>(backup, "label_Result").Text);
                // The folder picked holds the data folder.
                Get<FolderBrowserDialog>(backup, "folderBrowserDialog1").SelectedPath = root;
                // Choosing root as the target means the backup lands in a folder that holds the
                // data folder Objects; the second click then runs with that target.
                Answering(() => Find<Button>(backup, "button_path").PerformClick(), Press("OK"));
                Find<Button>(backup, "button_begin").PerformClick();
            }
            // Whatever the second run did with that target, the source file must keep its
            // contents.
            Assert.Equal("data", File.ReadAllText(file));
        }

        [Fact]
        public void RestoreFromAnEmptyOrMissingFolderChangesNothingAndReports()
        {
            string contact = Path.Combine(root, "Contact-ID.dat");
            File.WriteAllText(contact, "keep");
            // A sibling of root holding only an unrelated Other folder with its own
            // Contact-ID.dat; a restore that copied from it would overwrite the data or create
            // root/Other.
            string empty = root + "_empty";
            Directory.CreateDirectory(Path.Combine(empty, "Other"));
            File.WriteAllText(Path.Combine(empty, "Other", "Contact-ID.dat"), "wrong");
            // The single row has an English key and two translations; with _il = 1 the form must
            // show the second column, which is the text asserted.
            var dictionary = new[] { "There is no reserve copy of data in the folder;Нет копии;Немає копії" };
            try
            {
                // The "_missing" folder is never created, so the form is also checked against a
                // source path that does not exist.
                foreach (string folder in new[] { empty, root + "_missing" })
                {
                    using (var restore = NewRestoreForm())
                    {
                        restore.Dictionary = dictionary;
                        restore._il = 1;
                        Find<TextBox>(restore, "textBox_source").Text = folder;
                        Find<Button>(restore, "button_begin").PerformClick();
                        Assert.Equal("Нет копии", Find<Label>(restore, "label_Result").Text);
                    }
                }
                // After both attempts the data keeps its value and the stray Other folder was not
                // copied in.
                Assert.Equal("keep", File.ReadAllText(contact));
                Assert.False(Directory.Exists(Path.Combine(root, "Other")));
            }
            finally { Directory.Delete(empty, true); }
        }

        // Form1's ReadObjectsRepair and CheckObjectRepear: exactly three non-empty fields, the first
        // four characters are the object number, the third is the literal or a date
        // Convert.ToDateTime reads.
        static string[] RepairLines(string fn)
        {
            // Blank lines are dropped, so a trailing empty line does not count toward the line
            // totals the tests assert.
            return File.ReadAllLines(fn, Cp1251).Where(l => l != "").ToArray();
        }

        static string[] Fields(string line)
        {
            // With RemoveEmptyEntries an empty name field would leave only two fields, so the
            // three-field check below also catches a blank name such as object 0003's.
            return line.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Opens an ObjectRepairForm on the given object rows, ticks the listed indexes, lets set
        /// adjust the end time or checkbox, and clicks OK; the form must close itself after saving.
        /// </summary>
        void RunRepair(string[] objects, int[] check, Action<Form> set)
        {
            var form = new ObjectRepairForm(objects, new[] { "Before notification;До уведомления;До повідомлення" });
            // _il selects the column of the dictionary row used for the form's captions.
            form._il = 1;
            form._pathObjects = root + "\\Objects";
            form._fileNameObjectRepair = "_RepairObjects.txt";
            form.Show();
            Application.DoEvents();
            var list = Find<CheckedListBox>(form, "checkedListBox_Objects");
            foreach (int i in check) list.SetItemChecked(i, true);
            set(form);
            Find<Button>(form, "button_OK").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void RepairWritesLinesForm1AcceptsAndKeepsOtherLines()
        {
            string fn = Path.Combine(root, "Objects", "_RepairObjects.txt");
            // Object 0009 is not in the list, so its line must survive untouched as the first
            // line.
            File.WriteAllLines(fn, new[] { "0009|Склад|Before notification" }, Cp1251);
            string[] objects = { "0002|Магазин|1|2|c|t|addr", "0003||1|2|c|t|addr" };
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            // The end time is today plus 3 days at 14:30:00 with whole minutes, so a written date
            // without seconds still parses back to exactly end.
            DateTime end = DateTime.Today.AddDays(3).AddHours(14).AddMinutes(30);
            try
            {
                // Under ru-RU both the form's date text and Convert.ToDateTime below use the same
                // culture, so the round trip checks that the written format parses.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
                // Ticking both objects gives the 0009 line plus one new line each, three in all.
                RunRepair(objects, new[] { 0, 1 }, f => Find<DateTimePicker>(f, "dateTimePicker_End").Value = end);
                string[] lines = RepairLines(fn);
                Assert.Equal(3, lines.Length);
                Assert.Equal("0009|Склад|Before notification", lines[0]);
                foreach (string line in lines.Skip(1))
                {
                    string[] s = Fields(line);
                    Assert.Equal(3, s.Length);
                    Assert.Equal(4, s[0].Length);
                    Assert.Equal(end, Convert.ToDateTime(s[2]));
                }
                // The name field is taken from the second column of the object row.
                Assert.Equal("Магазин", Fields(lines[1])[1]);

                // Translated caption, untranslated literal; the object's earlier line is replaced.
                RunRepair(objects, new[] { 0 }, f => Find<CheckBox>(f, "checkBox_BeforeNotification").Checked = true);
                lines = RepairLines(fn);
                Assert.Equal(3, lines.Length);
                Assert.Equal("0002|Магазин|Before notification", lines.Single(l => l.StartsWith("0002")));
                // One true per OK click, so the two RunRepair calls give two entries.
                Assert.Equal(new[] { true, true }, hookCalls);
            }
            finally { Thread.CurrentThread.CurrentCulture = saved; }
        }

        // Object repair in the main window: Form1 rereads the file, drops an expired line and keeps
        // the object's active line after it.
        [Fact]
        public void ExpiredRepairLineGoesAndTheObjectsActiveLineStays()
        {
            // The file is placed where Form1 reads it, under the test binary directory rather than
            // root, so the finally block deletes it.
            string fn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Objects", "_RepairObjects.txt");
            using (Form1 form = Start())
                try
                {
                    // Markers 1234 and 0002 are built in that order, so index 1 of the repair list
                    // ticks 0002.
                    foreach (string n in new[] { "1234", "0002" })
                    {
                        Set(form, "ObjectNumber", n); Set(form, "ObjectName", "Object " + n);
                        Call(form, "build_PPKP");
                    }
                    // The first line's end time was yesterday, so it has expired; the second line
                    // is still active for the same object.
                    File.WriteAllLines(fn, new[] { "1234|Object 1234|" + DateTime.Now.AddDays(-1), "1234|Object 1234|Before notification" }, Cp1251);
                    // The menu item asks for a password, and the default 0000 is typed in.
                    Answering(() => Click(form, "toolStripMenuItem_ObjectRepair"), Type("0000"));
                    Form repair = Application.OpenForms.Cast<Form>().Single(f => f is ObjectRepairForm);
                    Find<CheckedListBox>(repair, "checkedListBox_Objects").SetItemChecked(1, true);
                    Find<CheckBox>(repair, "checkBox_BeforeNotification").Checked = true;
                    Find<Button>(repair, "button_OK").PerformClick();

                    Assert.Equal(new[] { "1234|Object 1234|Before notification", "0002|Object 0002|Before notification" }, RepairLines(fn));
                    // The marker that FindIndexObject finds for 1234 must stay flagged _Repairs,
                    // because its active line was kept.
                    Assert.True(Get<bool>(Get<Control[]>(form, "shmdet")[(int)Call(form, "FindIndexObject", "1234")], "_Repairs"));
                }
                finally { File.Delete(fn); }
        }

        [Fact]
        public void OffRepairReplacesTheLinesWithAPastEndTime()
        {
            string fn = Path.Combine(root, "Objects", "_RepairObjects.txt");
            // Object 0002 has two lines, one with a future end time and one with the literal; 0005
            // has one line.
            File.WriteAllLines(fn, new[] { "0002|a|" + DateTime.Now.AddDays(1), "0005|b|Before notification", "0002|a|Before notification" }, Cp1251);
            // Only the rows whose last field is R are listed, which the count of 2 below confirms;
            // 0007 with N is left out.
            string[] objects = { "0007|c|1|2|c|t|addr|N", "0005|b|1|2|c|t|addr|R", "0002|a|1|2|c|t|addr|R" };
            var form = new OffObjectRepairForm(objects, new[] { "x;y;z" });
            form._il = 0;
            form._pathObjects = root + "\\Objects";
            form._fileNameObjectRepair = "_RepairObjects.txt";
            form.Show();
            Application.DoEvents();
            var list = Find<CheckedListBox>(form, "checkedListBox_Objects");
            Assert.Equal(2, list.Items.Count);
            // Ticking index 1 turns off 0002, whose lines the asserts check; 0005 is not ticked.
            list.SetItemChecked(1, true);
            Find<Button>(form, "button_OK").PerformClick();

            Assert.True(form.IsDisposed);
            string[] lines = RepairLines(fn);
            // The untouched 0005 line comes first, and both 0002 lines are replaced by a single
            // line whose end time is no later than now.
            Assert.Equal("0005|b|Before notification", lines[0]);
            string[] s = Fields(lines.Single(l => l.StartsWith("0002")));
            Assert.Equal(3, s.Length);
            Assert.True(Convert.ToDateTime(s[2]) <= DateTime.Now);
            Assert.Equal(new[] { true }, hookCalls);
        }
    }
}
