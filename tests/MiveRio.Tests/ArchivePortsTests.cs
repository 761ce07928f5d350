/*
 * Checks the archive viewer and the ports dialog against files and fields set up by hand, and
 * checks the Contact-ID code file placed next to the test assembly. Each test gets its own temp
 * folder, created in the constructor and deleted in Dispose, and writes day files into it in code
 * page 1251 under year/month/day.txt. The archive form gets the dictionary, code and object
 * tables, is pointed at that folder and shown. The tests then set the date picker and read the
 * grid, the log list and the saved file. The ports tests fill the form's fields, edit its text
 * boxes and press OK.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MiveRio.Tests
{
    public class ArchivePortsTests : IDisposable
    {
        private static readonly Encoding Cp1251 = Encoding.GetEncoding(1251);
        private static readonly DateTime Day = new DateTime(2024, 3, 5);
        /// <summary>
        /// A fresh name per test instance keeps runs from seeing each other's files.
        /// </summary>
        private readonly string tmp = Path.Combine(Path.GetTempPath(), "archive-ports-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Each line is English key;Russian;Ukrainian, and _il 1 picks the Russian entry the
        /// assertions expect.
        /// </summary>
        private static readonly string[] Dictionary =
        {
            "Restore;Восстановление;Відновлення",
            "Reserve event of the user;Резервное событие;Резервна подія",
            "Not valid IP Address;Неверный IP адрес;Невірна IP адреса",
            "Not valid port;Неверный порт;Невірний порт",
        };
        /// <summary>
        /// Fields are type|code|English|Russian|Ukrainian|group|…; the tests read the name by
        /// language, and the last test reads group 1 to 3 as fire.
        /// </summary>
        private static readonly string[] Codes =
        {
            "5|110|Fire|Пожар|Пожежа|1|2",
            "5|130|Burglary|Проникновение|Проникнення|4|2",
        };
        /// <summary>
        /// Each entry is object number|name; 5678 has an empty name to test the blank name cell.
        /// </summary>
        private static readonly string[] Objects = { "1234|Склад", "5678|" };

        public ArchivePortsTests()
        {
            Directory.CreateDirectory(Path.Combine(tmp, "Archive"));
        }

        public void Dispose()
        {
            Directory.Delete(tmp, true);
        }

        // Lines as Form1.FillingListReporter writes them (WriteFileDataPCN).
        private void WriteDay(string folder, params string[] lines)
        {
            // Month and day have no leading zero, so 5 March lands in 2024/3/5.txt.
            string dir = Path.Combine(tmp, folder, "2024", "3");
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, "5.txt"), lines, Cp1251);
        }

        private ViewTableArchiveForm ShowArchive()
        {
            var form = new ViewTableArchiveForm(Dictionary, Codes, Objects);
            // All fields are set before Show, so they are in place when the form is first shown.
            form._il = 1;
            form._pathPcn = tmp;
            // Points at the same Pcn/Log folder WriteDay uses, written as a Windows path.
            form._pathPcnLog = tmp + "\\Pcn\\Log";
            form._pathArchive = tmp + "\\Archive";
            form.Show();
            Application.DoEvents();
            ((DateTimePicker)form.Controls.Find("dateTimePicker_Day", true)[0]).Value = Day;
            return form;
        }

        private static string[][] Rows(Form form)
        {
            var grid = (DataGridView)form.Controls.Find("dataGridViewArchive", true)[0];
            // Each row becomes its cell values as strings; Convert.ToString turns a null cell into
            // "".
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray())
                .ToArray();
        }

        [Fact]
        public void ArchiveShowsTheDaysJournalDecoded()
        {
            // Three well-formed lines and one with two fields; only the three are expected in the
            // grid.
            WriteDay("Pcn/Data",
                "05.03.2024 10:00:00|0|01|1|18|1234|E|110|01|003|2",
                "05.03.2024 10:01:00|5|01|1|18|1234|R|130|02|004|2",
                "05.03.2024 10:02:00|0|01|1|18|5678|E|999|03|005|0",
                "broken|line");
            // A single log line for the day, expected as a single list item.
            WriteDay("Pcn/Log", "10:00:00  192.0.2.7 7789   CID|5010 181234E11001003");
            using (var form = ShowArchive())
            {
                var rows = Rows(form);
                Assert.Equal(3, rows.Length);
                // Columns are time, object number, name from Objects, event name from the Russian
                // column of Codes, then fields 8 and 9 of the line, 01 and 003.
                Assert.Equal(new[] { "05.03.2024 10:00:00", "1234", "Склад", "Пожар", "01", "003" }, rows[0]);
                // Restore prefix, TypeData 5 accepted, Russian column for _il 1.
                Assert.Equal("Восстановление Проникновение", rows[1][3]);
                // Unknown code and an object without a name.
                Assert.Equal("Резервное событие", rows[2][3]);
                // Trimmed because the name cell may hold spaces rather than nothing.
                Assert.Equal("", rows[2][2].Trim());
                var log = (ListBox)form.Controls.Find("listBox_Log", true)[0];
                Assert.Single(log.Items);
            }
        }

        [Fact]
        public void DayWithoutJournalGivesAnEmptyTable()
        {
            WriteDay("Pcn/Data", "05.03.2024 10:00:00|0|01|1|18|1234|E|110|01|003|2");
            using (var form = ShowArchive())
            {
                Assert.Single(Rows(form));
                ((DateTimePicker)form.Controls.Find("dateTimePicker_Day", true)[0]).Value = Day.AddDays(1);
                Assert.Empty(Rows(form));
                Assert.Empty(((ListBox)form.Controls.Find("listBox_Log", true)[0]).Items);
            }
        }

        [Fact]
        public void SaveWritesTheShownRowsIntoTheArchiveFolder()
        {
            WriteDay("Pcn/Data",
                "05.03.2024 10:00:00|0|01|1|18|1234|E|110|01|003|2",
                "05.03.2024 10:01:00|0|01|1|18|5678|R|130|02|004|2");
            using (var form = ShowArchive())
            {
                ((Button)form.Controls.Find("button_Save", true)[0]).PerformClick();
                // The archive file name is year_month_day without leading zeros.
                string[] lines = File.ReadAllLines(Path.Combine(tmp, "Archive", "2024_3_5.txt"), Cp1251);
                Assert.Equal(2, lines.Length);
                Assert.Equal("05.03.2024 10:00:00|1234|Склад|Пожар|01|003", lines[0]);
                // The missing name stays a field, so the line keeps six fields.
                Assert.Equal(6, lines[1].Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Length);
            }
        }

        private static ViewPortsForm ShowPorts()
        {
            var form = new ViewPortsForm(Dictionary);
            form._il = 1;
            form._IPAdrress = "192.0.2.2";
            form._TCPPort = "7790";
            form._UDPPort = "7789";
            form._ClientPort = "7791";
            form._COMPort = "";
            form._COMPortSMS = "";
            form._BaundRate = "9600";
            form._BaundRateSMS = "115200";
            form._ResiverType = "LIPR + SOS112";
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static void SetText(Form form, string name, string text)
        {
            form.Controls.Find(name, true)[0].Text = text;
        }

        [Fact]
        public void PortsOkReturnsTheEditedValues()
        {
            using (var form = ShowPorts())
            {
                // 65535 is accepted as the top port; 0 and 65536 are refused in the theory below.
                SetText(form, "textBox_IP", "192.0.2.10");
                SetText(form, "textBox_UDPPort", "65535");
                ((ComboBox)form.Controls.Find("comboBox_BaundRate", true)[0]).SelectedItem = "19200";
                ((Button)form.Controls.Find("button_OK", true)[0]).PerformClick();
                // Edited boxes come back in the fields, and untouched ones keep what ShowPorts
                // set.
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("192.0.2.10", form._IPAdrress);
                Assert.Equal("65535", form._UDPPort);
                Assert.Equal("7790", form._TCPPort);
                Assert.Equal("19200", form._BaundRate);
                Assert.Equal("115200", form._BaundRateSMS);
                Assert.Equal("LIPR + SOS112", form._ResiverType);
            }
        }

        /// <summary>
        /// Each bad value keeps the dialog result from being OK, shows the dictionary's Russian
        /// text in label_Result and leaves the fields unchanged; the IP cases are an octet over 255
        /// and only three octets.
        /// </summary>
        [Theory]
        [InlineData("textBox_IP", "192.0.2.256", "Неверный IP адрес")]
        [InlineData("textBox_IP", "192.0.2", "Неверный IP адрес")]
        [InlineData("textBox_TCPPort", "0", "Неверный порт")]
        [InlineData("textBox_UDPPort", "65536", "Неверный порт")]
        [InlineData("textBox_ClientPort", "77a", "Неверный порт")]
        public void PortsOkRefusesABadValue(string box, string value, string message)
        {
            using (var form = ShowPorts())
            {
                SetText(form, box, value);
                ((Button)form.Controls.Find("button_OK", true)[0]).PerformClick();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.Equal(message, form.Controls.Find("label_Result", true)[0].Text);
                Assert.Equal("192.0.2.2", form._IPAdrress);
                Assert.Equal("7789", form._UDPPort);
            }
        }

        // Reads src/Data/Contact-ID.dat (copied next to the assembly) under Form1.ReadCodeContactID's rules.
        [Fact]
        public void ContactIdFileParsesAndSplitsFireFromAlarm()
        {
            string fn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contact-ID.dat");
            var records = new System.Collections.Generic.Dictionary<string, string[]>();
            bool end = false;
            foreach (string line in File.ReadAllLines(fn, Cp1251))
            {
                // Empty fields are dropped, so a line with a blank field counts fewer than seven
                // and fails.
                string[] f = line.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                Assert.NotEmpty(f);
                // The end marker stops reading, so lines after it are not checked; the later
                // assert on end requires the marker to be present.
                if (f[0].Trim().ToLower() == "#end configuration") { end = true; break; }
                if (f[0].StartsWith("#")) continue;
                // Passing the line as the message names the bad line when the check fails.
                Assert.True(f.Length == 7, line);
                Assert.Equal("5", f[0]);
                // Add throws on a repeated code, so every code before the end marker must be
                // unique.
                records.Add(f[1], f);
            }
            Assert.True(end);
            Assert.Equal("Пожар", records["110"][3]);
            Assert.Equal("Пожежа", records["110"][4]);
            // 110 must be in a fire group (1 to 3) and 130 must not.
            Assert.Contains(records["110"][5], new[] { "1", "2", "3" });
            Assert.DoesNotContain(records["130"][5], new[] { "1", "2", "3" });
            // Only the fire group 110-118 lands in the fire table.
            Assert.All(records.Values.Where(r => r[5] == "1" || r[5] == "2" || r[5] == "3"),
                r => Assert.InRange(int.Parse(r[1]), 110, 118));
        }
    }
}
