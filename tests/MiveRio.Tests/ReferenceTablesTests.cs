/*
 * Checks Form1's reference-table forms (objects, object types, address book, alarm codes) against
 * the rules Form1 uses to read their files. Each test gets its own temporary folder with a Data
 * subfolder. Each form is given in-memory lines and the path and name fields it needs before Show.
 * The test then either checks the grid or saves through the toolbar button or a private save
 * method. Saved files are read back with ReadLikeForm1, so a test fails when a blank field would
 * shift later fields or the end marker is missing. Backup copies of files that already existed are
 * expected in Data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MiveRio.Tests
{
    public class ReferenceTablesTests : IDisposable
    {
        /// <summary>
        /// Root folder of one test; the forms under test write their saved tables here.
        /// </summary>
        private readonly string dir;
        /// <summary>
        /// Subfolder given to the forms as their data path; the tests expect backup copies of
        /// overwritten files here.
        /// </summary>
        private readonly string dataDir;

        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts with an empty folder of
        /// its own.
        /// </summary>
        public ReferenceTablesTests()
        {
            dir = Path.Combine(Path.GetTempPath(), "reftables_" + Guid.NewGuid().ToString("N"));
            dataDir = Path.Combine(dir, "Data");
            Directory.CreateDirectory(dataDir);
        }

        public void Dispose()
        {
            // Recursive delete, because the folder holds the saved tables and the backup copies.
            Directory.Delete(dir, true);
        }

        // Form1's reader rules: cp1251, '|' with RemoveEmptyEntries, '#' lines skipped, stop at
        // "#end configuration".
        private static List<string[]> ReadLikeForm1(string fn)
        {
            var rows = new List<string[]>();
            using (var sr = new StreamReader(fn, Encoding.GetEncoding(1251)))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // RemoveEmptyEntries drops blank fields, so "a||b" gives two fields, not
                    // three; a saved row keeps its columns only if blanks are written as non-empty
                    // placeholders.
                    string[] f = line.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    // A blank line or a line of separators only, such as "|||", gives zero fields
                    // and is passed over.
                    if (f.Length == 0) continue;
                    // Rows after the marker are never read.
                    if (f[0].Trim().ToLower() == "#end configuration") return rows;
                    // The first field is never empty after the split, so Substring(0, 1) always
                    // has a character to take; lines starting with '#' are comments.
                    if (f[0].Substring(0, 1) != "#") rows.Add(f);
                }
            }
            // Reaching the end of the file without the marker fails the test, so every saved file
            // must end with it.
            throw new Exception("no end marker in " + fn);
        }

        private static void Click(Form form, string item)
        {
            // Find searches nested controls; if the strip is missing, [0] throws and the test
            // fails there.
            var strip = (ToolStrip)form.Controls.Find("toolStrip1", true)[0];
            strip.Items[item].PerformClick();
        }

        private static DataGridView Grid(Form form, string name)
        {
            return (DataGridView)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ObjectsFormListsTheRowsWithTranslatedHeaders()
        {
            var objects = new[] { "1001|Bank||+375222|Bank class|Door|Street 1", "1002|Shop|1|2|C|T|A" };
            var dictionary = new[] { "Object Name;Название объекта;Назва об'єкта" };
            using (var form = new ViewTableObjectsForm(objects, dictionary))
            {
                // _il picks the column of each dictionary line: with 1, "Object Name" becomes the
                // second entry, "Название объекта", as the header check below expects.
                form._il = 1;
                form._pathObjects = dir;
                form.Show();
                var grid = Grid(form, "dataGridViewObjects");
                Assert.Equal(2, grid.RowCount);
                // A blank phone does not move the later fields.
                Assert.Equal("+375222", grid[3, 0].Value);
                Assert.Equal("Street 1", grid[6, 0].Value);
                Assert.Equal("Название объекта", grid.Columns[1].HeaderText);
                var status = (StatusStrip)form.Controls.Find("statusStrip1", true)[0];
                // The count label shows how many objects were loaded, here one per input line.
                Assert.Equal("2", status.Items["toolStripStatusLabel_Count"].Text);
            }
        }

        [Fact]
        public void TypesFormSavesBothFilesInTheReadersFormat()
        {
            // In-memory forms: Form1 keeps "Type|Firm|Model|Designation|", a 2-field line as "T|||D|".
            var types = new[] { "Дверь|Bosch|M1|Door contact|", "Pump|||Water pump|" };
            var users = new[] { "Warehouse" };
            // An existing file makes the save take a backup, which is checked at the end of the
            // test.
            File.WriteAllText(Path.Combine(dir, "_TypeObjects.totxt"), "old", Encoding.GetEncoding(1251));
            using (var form = new ViewTableTypeObjectsForm(types, users, new[] { "" }))
            {
                // Index 0 takes the first column of dictionary lines.
                form._il = 0;
                form._fileNameTypeObjects = "_TypeObjects.totxt";
                form._fileNameTypeObjectsUsers = "_TypeObjectsUsers.toutxt";
                form._pathPcn = dir;
                form._pathData = dataDir;
                form._pathProg = dir;
                form.Show();
                Grid(form, "dataGridViewTypes").Rows.Add("Smoke", "", "X9", "Smoke detector");
                Grid(form, "dataGridViewTypesUsers").Rows.Add("Office");
                // The click runs the form's save, which writes both the types file and the users
                // file.
                Click(form, "SavetoolStripButton");
            }
            var t = ReadLikeForm1(Path.Combine(dir, "_TypeObjects.totxt"));
            // Two loaded rows plus the one added in the grid.
            Assert.Equal(3, t.Count);
            Assert.All(t, f => Assert.Equal(4, f.Length));
            Assert.Equal(new[] { "Дверь", "Bosch", "M1", "Door contact" }, t[0]);
            // "Pump|||Water pump|" splits to only two fields under these rules, yet the
            // designation is read as the fourth field, so the form stored the empty firm and model
            // in the 4-field form shown above.
            Assert.Equal("Water pump", t[1][3]);
            // The blank firm of the added row is a placeholder, so the designation stays 4th.
            Assert.Equal("Smoke detector", t[2][3]);
            var u = ReadLikeForm1(Path.Combine(dir, "_TypeObjectsUsers.toutxt"));
            // Loaded users come first, then the one added in the grid, in that order.
            Assert.Equal(new[] { "Warehouse", "Office" }, u.ConvertAll(f => f[0]).ToArray());
            // The old file is kept in _pathData.
            var copies = Directory.GetFiles(dataDir, "_TypeObjects_Copy__*.totxt");
            Assert.Single(copies);
            Assert.Equal("old", File.ReadAllText(copies[0]));
        }

        [Fact]
        public void TypesFormWithoutFilesStartsEmptyAndSkipsRowsWithoutAType()
        {
            // Form1 passes null when the files are missing; the first save creates them.
            using (var form = new ViewTableTypeObjectsForm(null, null, new[] { "" }))
            {
                form._il = 0;
                form._fileNameTypeObjects = "_TypeObjects.totxt";
                form._fileNameTypeObjectsUsers = "_TypeObjectsUsers.toutxt";
                form._pathPcn = dir;
                form._pathData = dataDir;
                form._pathProg = dir;
                form.Show();
                var grid = Grid(form, "dataGridViewTypes");
                Assert.Equal(1, grid.RowCount); // only the new-row placeholder
                // A type of a single space counts as no type, so this row must not be saved.
                grid.Rows.Add(" ", "Bosch", "M1", "No type");
                // Its blank firm, model and designation are expected back as "-".
                grid.Rows.Add("Bank", "", "", "");
                Click(form, "SavetoolStripButton");
            }
            var t = ReadLikeForm1(Path.Combine(dir, "_TypeObjects.totxt"));
            Assert.Single(t);
            Assert.Equal(new[] { "Bank", "-", "-", "-" }, t[0]);
            // The users file must be written even with no rows; otherwise ReadLikeForm1 would
            // throw for the missing end marker.
            Assert.Empty(ReadLikeForm1(Path.Combine(dir, "_TypeObjectsUsers.toutxt")));
            // No backup copies, since there were no files to overwrite.
            Assert.Empty(Directory.GetFiles(dataDir));
        }

        [Fact]
        public void AddressBookKeepsARowWithAnEmptyEmail()
        {
            // Form1.ReadAddressBook stores five slots, "" where the line had none.
            var book = new[] { "1001|Street 1||+375111|+375222", "1002|Street 2|a@b.by||" };
            using (var form = new ViewTableReferenceObjectsForm(null, book, new[] { "" }))
            {
                form._il = 0;
                form._fileNameAddressBook = "_AddressBook.abtxt";
                form._fileNameTypeObjects = "_TypeObjects.totxt";
                form._pathPcn = dir;
                form._pathData = dataDir;
                form._pathProg = dir;
                form.Show();
                var grid = Grid(form, "dataGridViewAddressBook");
                // The first line has an empty email, yet its first phone is still in column 3.
                Assert.Equal("+375111", grid[3, 0].Value);
                Click(form, "SavetoolStripButton");
            }
            var rows = ReadLikeForm1(Path.Combine(dir, "_AddressBook.abtxt"));
            Assert.Equal(2, rows.Count);
            // Five fields even with an empty email, so the empty slot was written as a placeholder
            // and not dropped by the split.
            Assert.Equal(5, rows[0].Length);
            Assert.Equal("+375111", rows[0][3]);
            Assert.Equal("+375222", rows[0][4]);
            // The second row has both phones empty and still gives five fields.
            Assert.Equal(5, rows[1].Length);
            Assert.Equal("a@b.by", rows[1][2]);
        }

        [Fact]
        public void CodeFormSavesToASlashPathAndKeepsTheOldFile()
        {
            var codes = new[] { "5|110|Fire|Пожар|Пожежа|1|2" };
            // Built with '/' on purpose, as the Save As dialog returns it under Mono.
            string fn = dir + "/AlarmType.dat";
            using (var form = new ViewTableCodeForm(codes, new[] { "" }))
            {
                form._il = 0;
                form._pathData = dataDir;
                form._pathProg = dir;
                form._fileNameAlarmType = "Contact-ID.dat";
                form.Show();
                // Save As hands SaveAlarmType the dialog's FileName, which uses '/' under Mono.
                MethodInfo save = typeof(ViewTableCodeForm).GetMethod("SaveAlarmType", BindingFlags.NonPublic | BindingFlags.Instance);
                save.Invoke(form, new object[] { fn });
                // The first call creates the file; the second finds it there and copies it to Data
                // first, which yields the single copy checked below.
                save.Invoke(form, new object[] { fn });
            }
            var rows = ReadLikeForm1(fn);
            Assert.Single(rows);
            Assert.Equal(new[] { "5", "110", "Fire", "Пожар", "Пожежа", "1", "2" }, rows[0]);
            // The copy is named after the saved file, AlarmType, not after _fileNameAlarmType.
            Assert.Single(Directory.GetFiles(dataDir, "AlarmType_Copy__*.dat"));
        }
    }
}
