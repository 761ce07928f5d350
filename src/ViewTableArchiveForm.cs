using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MiveRio
{
    public partial class ViewTableArchiveForm : Form
    {
        public string[] Dictionary;
        public string[] CodeContactID;
        public string[] objects;
        public int _il;
        public string _pathPcnLog;
        public string _pathPcn;
        public string _pathArchive;
        public string _pathData;
        public string _pathProg;

        public ViewTableArchiveForm(string[] Dictionary, string[] CodeContactID, string[] objects)
        {
            // objects holds "number|name" for each marker of the open project.
            this.Dictionary = Dictionary;
            this.CodeContactID = CodeContactID;
            this.objects = objects;
            InitializeComponent();
        }

        private void ViewTableArchiveForm_Load(object sender, EventArgs e)
        {
            // Captions are looked up by AccessibleDescription, so _il must be set before Show.
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            label_Day.Text = FindDictionaryString(label_Day.AccessibleDescription, _il);
            button_Save.Text = FindDictionaryString(button_Save.AccessibleDescription, _il);
            button_Close.Text = FindDictionaryString(button_Close.AccessibleDescription, _il);
            tabPage_Events.Text = FindDictionaryString(tabPage_Events.AccessibleDescription, _il);
            tabPage_Log.Text = FindDictionaryString(tabPage_Log.AccessibleDescription, _il);
            label_Result.Text = "";
            PrepareTableArchive();
            // The picker starts at today.
            ReadArchive(dateTimePicker_Day.Value);
        }

        private void dateTimePicker_Day_ValueChanged(object sender, EventArgs e)
        {
            ReadArchive(dateTimePicker_Day.Value);
        }

        /// <summary>
        /// Six columns: date/time, account, object, event, partition (group), zone.
        /// </summary>
        private void PrepareTableArchive()
        {
            dataGridViewArchive.DefaultCellStyle.Font = new Font("Times New Roman", 8, FontStyle.Bold);
            dataGridViewArchive.ColumnHeadersDefaultCellStyle.ForeColor = Color.Blue;
            dataGridViewArchive.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewArchive.DefaultCellStyle.BackColor = Color.FloralWhite;
            dataGridViewArchive.DefaultCellStyle.ForeColor = Color.DarkBlue;
            dataGridViewArchive.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewArchive.ColumnCount = 6;
            string[] header = new string[] { "Data/Time", "Account", "Object", "Alarm Definition", "Partition", "Zone" };
            for (int i = 0; i < header.Length; i++)
            {
                dataGridViewArchive.Columns[i].HeaderText = FindDictionaryString(header[i], _il);
            }
            dataGridViewArchive.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Fills the table from the day's data journal and the list from the day's log. Both files
        /// are named as WriteFileDataPCN and WriteFileLogPCN name them: yyyy\M\d.txt, month and day
        /// not zero-padded. A missing file leaves its view empty.
        /// </summary>
        private void ReadArchive(DateTime day)
        {
            string dayFile = day.Year.ToString() + "\\" + day.Month.ToString() + "\\" + day.Day.ToString() + ".txt";
            dataGridViewArchive.Rows.Clear();
            listBox_Log.Items.Clear();
            label_Result.Text = "";

            string fileData = _pathPcn + "\\Pcn\\Data\\" + dayFile;
            if (File.Exists(fileData))
            {
                using (StreamReader readerfile = new StreamReader(fileData, Encoding.GetEncoding(1251)))
                {
                    string ss;
                    while ((ss = readerfile.ReadLine()) != null)
                    {
                        // date time|TypeData|channel|line|format|account|E/R|event|group|zone|type.
                        // The same test as ReadFileDataPCN: TypeData (0 from the writer, 5 in older
                        // files) is not checked.
                        string[] m = ss.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        if (m.Length >= 10)
                        {
                            string event1 = FindEventText(m[7]);
                            if (m[6] == "R")
                            {
                                event1 = FindDictionaryString("Restore", _il) + " " + event1;
                            }
                            dataGridViewArchive.Rows.Add(m[0], m[5], FindObjectName(m[5]), event1, m[8], m[9]);
                        }
                    }
                }
            }

            string fileLog = _pathPcnLog + "\\" + dayFile;
            if (File.Exists(fileLog))
            {
                using (StreamReader readerfile = new StreamReader(fileLog, Encoding.GetEncoding(1251)))
                {
                    string ss;
                    while ((ss = readerfile.ReadLine()) != null)
                    {
                        listBox_Log.Items.Add(ss);
                    }
                }
            }
        }

        /// <summary>
        /// The text of a Contact ID event as Form1.FindAlarmType gives it: the first record with
        /// type "5" and the code, column 2, 3 or 4 for _il 0, 1 or 2. An unknown code gives the
        /// text FillingListReporter uses.
        /// </summary>
        private string FindEventText(string code)
        {
            for (int i = 0; i < CodeContactID.Length; i++)
            {
                string[] buff = CodeContactID[i].Split('|');
                if (buff[0] == "5" && buff[1] == code.Trim())
                {
                    switch (_il)
                    {
                        case 1: return buff[3];
                        case 2: return buff[4];
                        default: return buff[2];
                    }
                }
            }
            return FindDictionaryString("Reserve event of the user", _il);
        }

        /// <summary>
        /// The name of the object numbered account. An unknown number gives " ", as in
        /// FillingListReporter, so a saved line keeps all its fields.
        /// </summary>
        private string FindObjectName(string account)
        {
            for (int i = 0; i < objects.Length; i++)
            {
                string[] buff = objects[i].Split('|');
                if (buff[0] == account && buff[1] != "")
                {
                    return buff[1];
                }
            }
            return " ";
        }

        /// <summary>
        /// Writes the rows shown into _pathArchive\yyyy_M_d.txt (cp1251), one '|' line a row.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            DateTime day = dateTimePicker_Day.Value;
            string fn = _pathArchive + "\\" + day.Year.ToString() + "_" + day.Month.ToString() + "_" + day.Day.ToString() + ".txt";
            ArrayList lines = new ArrayList();
            for (int row = 0; row < dataGridViewArchive.RowCount; row++)
            {
                string line = "";
                for (int column = 0; column < dataGridViewArchive.ColumnCount; column++)
                {
                    if (column > 0) line += "|";
                    line += Convert.ToString(dataGridViewArchive[column, row].Value);
                }
                lines.Add(line);
            }
            File.WriteAllLines(fn, (string[])lines.ToArray(typeof(string)), Encoding.GetEncoding(1251));
            label_Result.Text = FindDictionaryString("The archive is saved", _il) + ": " + fn;
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each entry is split on ';' with empty parts dropped; part 0 is the key, matched
        /// case-insensitively, and index picks the language column. Entries too short for index are
        /// skipped, the first match wins, and an unmatched key returns itself. A null key returns
        /// "???????".
        /// </summary>
        private string FindDictionaryString(string MyName, int index)
        {
            string s = "";
            if (MyName == null) { s = "???????"; }
            for (int i = 0; i < Dictionary.Length; i++)
            {
                if (s != "") break;
                {
                    string[] AGoal = Dictionary[i].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    if (index >= AGoal.Length) { }
                    else
                    {
                        for (int k = 0; k < AGoal.Length; k++)
                        {
                            if (AGoal[0].ToLower() == MyName.ToLower())
                            {
                                s = AGoal[index];
                            }
                        }
                    }
                }
            }
            if (s == "") s = MyName;
            return s;
        }
    }
}
