/*
 * Shows a table of seven-field records (protocol, code, three alarm definitions, priority, group)
 * and keeps it in step with a '|'-delimited text file. The constructor takes the records and a
 * translation table. The Load handler translates the captions and fills the main grid. The buttons
 * load the text file into the grid, write the grid back with a dated backup, export the grid to
 * XML, or read an XML file into a second grid for viewing. Captions everywhere go through
 * FindDictionaryString with the language column _il. The path fields are read on every click, and
 * nothing in this class assigns them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Collections;
using System.Text;

namespace MiveRio
{
    public partial class ViewTableCodeForm : Form
    {
        /// <summary>
        /// Translation lines. Each line is split on ';' with the lookup key in field 0 and one
        /// translation per further field; FindDictionaryString picks the field by index.
        /// </summary>
        public string[] Dictionary;
        /// <summary>
        /// One record per entry, with fields separated by '|'. The Load handler and
        /// ReadCodeContactID use only entries that have at least seven fields. ReadCodeContactID
        /// replaces the whole array.
        /// </summary>
        public string[] CodeContactID;
        public Form1 f1;
        /// <summary>
        /// Buffer that ReadCodeContactID clears and fills one line at a time before copying it into
        /// CodeContactID.
        /// </summary>
        private ArrayList arrayCodeContactID = new ArrayList();
        /// <summary>
        /// Subfolder name appended to _pathData or path to get the starting folder of every file
        /// dialog here.
        /// </summary>
        public string folderNameObjects = "Objects";
        public string baseDir;
        public string path;

        /// <summary>
        /// Target of the XML export. The save dialogs set it to the chosen name, or to null when
        /// cancelled, and PreparationTableData reads it.
        /// </summary>
        public string fileNameCodesXml;
        /// <summary>
        /// Field index into a Dictionary line. At its default of 0, FindDictionaryString returns
        /// the key field itself.
        /// </summary>
        public int _il;
        public string _pathPcn;
        /// <summary>
        /// Starting folder of the XML and the second .dat save dialog, and the folder where
        /// SaveAlarmType puts its backup copy.
        /// </summary>
        public string _pathData;
        /// <summary>
        /// Joined with _fileNameAlarmType and a backslash to form the fixed target of the Save
        /// button.
        /// </summary>
        public string _pathProg;
        public string _fileNameAlarmType;

        /// <summary>
        /// Both arrays are stored before InitializeComponent. The Load handler reads them later, so
        /// the caller's arrays must still hold the data by then.
        /// </summary>
        public ViewTableCodeForm(string[] CodeContactID, string[] Dictionary)
        {
            this.Dictionary = Dictionary;
            this.CodeContactID = CodeContactID;
            InitializeComponent();
            Assembly currentAssem = Assembly.GetExecutingAssembly();
            // The folder of the running assembly. It serves as the root for the Open and Save As
            // dialogs through path.
            baseDir = Path.GetDirectoryName(currentAssem.Location);
            path = baseDir;
            // A creation failure only shows the exception message, and construction still goes on.
            if (!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
        }

        /// <summary>
        /// This getter and the four after it return the public fields unchanged; nothing in this
        /// class assigns those fields.
        /// </summary>
        public int GetIndexLenguage()
        {
            return _il;
        }

        public string GetpathPcn()
        {
            return _pathPcn;

        }

        public string GetpathData()
        {
            return _pathData;
        }

        public string GetpathProg()
        {
            return _pathProg;
           
        }

        public string GetfileNameAlarmType()
        {
            return _fileNameAlarmType;
        }

        private void ViewTableCodeForm_Load(object sender, EventArgs e)
        {
            // Each control's AccessibleDescription serves as the English key, and the translated
            // text replaces its Text. A key with no dictionary match keeps the key as its caption.
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            tabControl1.TabPages[0].Text = FindDictionaryString(tabControl1.TabPages[0].AccessibleDescription, _il);
            tabControl1.TabPages[1].Text = FindDictionaryString(tabControl1.TabPages[1].AccessibleDescription, _il);
            toolStripStatusLabel_Accounts.Text = FindDictionaryString(toolStripStatusLabel_Accounts.AccessibleDescription, _il);
            toolStripStatusLabel_AF.Text = FindDictionaryString(toolStripStatusLabel_AF.AccessibleDescription, _il);
            toolStripButton_Close.Text = FindDictionaryString(toolStripButton_Close.AccessibleDescription, _il);
            OpentoolStripButton.Text = FindDictionaryString(OpentoolStripButton.AccessibleDescription, _il);
            toolStripButton_ReadFile_xml.Text = FindDictionaryString(toolStripButton_ReadFile_xml.AccessibleDescription, _il);
            SaveAstoolStripButton.Text = FindDictionaryString(SaveAstoolStripButton.AccessibleDescription, _il);
            SavetoolStripButton.Text = FindDictionaryString(SavetoolStripButton.AccessibleDescription, _il);

            // Columns must exist before the Rows.Add call below, which passes seven values, one
            // per column.
            PrepareTableObjects();
            PrepareTable1();
            if (CodeContactID.Length > 0)
            {
                for (int i = 0; i < CodeContactID.Length; i++)
                {
                    string line = CodeContactID[i];
                    // Fields past the seventh are ignored. An entry with fewer than seven fields
                    // is skipped without notice.
                    string[] str = line.Split(new char[] { '|' });
                    if (str.Length >= 7)
                    {
                        dataGridViewAlarms.Rows.Add(str[0], str[1], str[2], str[3], str[4], str[5], str[6]);
                    }
                }
            }
            toolStripStatusLabel_ACF.Text = "   ";
            if (dataGridViewAlarms.RowCount > 0)
            {
                // The alarm grid allows user-added rows, so RowCount includes the empty new-row
                // line. For example, three records give RowCount 4, and the label shows 3.
                toolStripStatusLabel_Account.Text = (dataGridViewAlarms.RowCount-1).ToString();
            }
            else
            {
                toolStripStatusLabel_Account.Text = "   ";
            }
        }

        /// <summary>
        /// Returns field index of the first Dictionary line whose field 0 equals MyName, ignoring
        /// case. If no line matches, it returns MyName itself.
        /// </summary>
        private string FindDictionaryString(string MyName, int index)
        {
            string result = "";
            // A non-empty result makes the loop break before MyName is used, so a null key returns
            // this placeholder without reading the dictionary.
            if (MyName == null) result = "???????";
            for (int i = 0; i < Dictionary.Length; i++)
            {
                if (result != "") break;
                string line = Dictionary[i];
                // Empty fields are removed, so an empty translation shifts later ones left. For
                // example, "Exit;;B" becomes ["Exit","B"], and index 1 then gives "B".
                string[] str = line.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries); ;
                // A line with too few fields for the index is skipped, even if its key matches.
                // For example, "Exit;A;B" with index 3 falls through to the MyName fallback.
                if (index < str.Length)
                {
                    for (int j = 0; j < str.Length; j++)
                    {
                        if (str[0].ToLower() == MyName.ToLower())
                        {
                            result = str[index];
                        }
                    }
                }
            }
            // With no match, the untranslated key is returned, so a caption never ends up empty.
            if (result == "") result = MyName;
            return result;
        }

        private void PrepareTableObjects()
        {

            dataGridViewAlarms.DefaultCellStyle.Font = new Font("Times New Roman", 8, FontStyle.Bold);
            dataGridViewAlarms.ColumnHeadersDefaultCellStyle.ForeColor = Color.Blue;
            dataGridViewAlarms.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewAlarms.DefaultCellStyle.BackColor = Color.FloralWhite;
            dataGridViewAlarms.DefaultCellStyle.ForeColor = Color.DarkBlue;
            dataGridViewAlarms.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            // Holds each English header's length, which sets the column width below.
            int[] countBukvInName = new int[7];
            dataGridViewAlarms.ColumnCount = 7;
            // English headers are set first so the widths depend on the fixed English text, not on
            // the translation applied at the end.
            dataGridViewAlarms.Columns[0].HeaderText = "Protocol";
            dataGridViewAlarms.Columns[1].HeaderText = "Code";
            dataGridViewAlarms.Columns[2].HeaderText = "Alarm Definition";
            dataGridViewAlarms.Columns[3].HeaderText = "Alarm Definition";
            dataGridViewAlarms.Columns[4].HeaderText = "Alarm Definition";
            dataGridViewAlarms.Columns[5].HeaderText = "Priority";
            dataGridViewAlarms.Columns[6].HeaderText = "Group";

            // Width is a base plus length times a factor. For example, "Protocol" (8) gives
            // 10+8*7=66, "Code" (4) gives 10+4*10=50, "Alarm Definition" (16) gives 70+16*10=230,
            // "Priority" gives 90 and "Group" gives 60. Columns 0, 1, 5 and 6 are centred.
            for (int i = 0; i < dataGridViewAlarms.ColumnCount; i++)
            {
                countBukvInName[i] = dataGridViewAlarms.Columns[i].HeaderText.Length;
                switch (i)
                {
                    case 0: dataGridViewAlarms.Columns[i].Width = 10 + countBukvInName[i] * 7;
                        dataGridViewAlarms.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    case 1: dataGridViewAlarms.Columns[i].Width = 10 + countBukvInName[i] * 10;
                        dataGridViewAlarms.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    case 2: dataGridViewAlarms.Columns[i].Width = 70 + countBukvInName[i] * 10;

                        break;
                    case 3:
                        dataGridViewAlarms.Columns[i].Width = 70 + countBukvInName[i] * 10;

                        break;
                    case 4:
                        dataGridViewAlarms.Columns[i].Width = 70 + countBukvInName[i] * 10;

                        break;
                    case 5: dataGridViewAlarms.Columns[i].Width = 10 + countBukvInName[i] * 10;
                        dataGridViewAlarms.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    case 6: dataGridViewAlarms.Columns[i].Width = 10 + countBukvInName[i] * 10;
                        dataGridViewAlarms.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    default: dataGridViewAlarms.Columns[i].Width = 10 + countBukvInName[i] * 8; break;
                }
            }
            // Translation happens after the widths are set, so a longer translated header can be
            // clipped.
            dataGridViewAlarms.Columns[0].HeaderText = FindDictionaryString("Protocol", _il);
            dataGridViewAlarms.Columns[1].HeaderText = FindDictionaryString("Code", _il);
            // The three definition columns use fixed indexes 0, 1 and 2 instead of _il. Each one
            // gets a different field of the same "Alarm Definition" line, and index 0 is the key
            // text as written in the dictionary.
            dataGridViewAlarms.Columns[2].HeaderText = FindDictionaryString("Alarm Definition", 0);
            dataGridViewAlarms.Columns[3].HeaderText = FindDictionaryString("Alarm Definition", 1);
            dataGridViewAlarms.Columns[4].HeaderText = FindDictionaryString("Alarm Definition", 2);
            dataGridViewAlarms.Columns[5].HeaderText = FindDictionaryString("Priority", _il);
            dataGridViewAlarms.Columns[6].HeaderText = FindDictionaryString("Group", _il);

        }

        private void PrepareTable1()
        {
            // Same layout as the alarm grid, except which columns are centred (0, 2 and 3 here)
            // and the width of column 4.
            dataGridView1.DefaultCellStyle.Font = new Font("Times New Roman", 8, FontStyle.Bold);
            dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.Blue;
            dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.DefaultCellStyle.BackColor = Color.FloralWhite;
            dataGridView1.DefaultCellStyle.ForeColor = Color.DarkBlue;
            dataGridView1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            int[] countBukvInName = new int[7];
            dataGridView1.ColumnCount = 7;
            dataGridView1.Columns[0].HeaderText = "Protocol";
            dataGridView1.Columns[1].HeaderText = "Code";
            dataGridView1.Columns[2].HeaderText = "Alarm Definition";
            dataGridView1.Columns[3].HeaderText = "Alarm Definition";
            dataGridView1.Columns[4].HeaderText = "Alarm Definition";
            dataGridView1.Columns[5].HeaderText = "Priority";
            dataGridView1.Columns[6].HeaderText = "Group";

            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                countBukvInName[i] = dataGridView1.Columns[i].HeaderText.Length;
                switch (i)
                {
                    case 0: dataGridView1.Columns[i].Width = 10 + countBukvInName[i] * 7;
                        dataGridView1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    case 1: dataGridView1.Columns[i].Width = 10 + countBukvInName[i] * 10;
                        break;
                    case 2: dataGridView1.Columns[i].Width = 70 + countBukvInName[i] * 10;
                        dataGridView1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    case 3:
                        dataGridView1.Columns[i].Width = 70 + countBukvInName[i] * 10;
                        dataGridView1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    case 4:
                        // 700+16*10 gives 860, so the third definition column here is much wider
                        // than in the alarm grid.
                        dataGridView1.Columns[i].Width = 700 + countBukvInName[i] * 10;

                        break;
                    case 5: dataGridView1.Columns[i].Width = 10 + countBukvInName[i] * 10;

                        break;
                    case 6: dataGridView1.Columns[i].Width = 10 + countBukvInName[i] * 10;

                        break;
                    default: dataGridView1.Columns[i].Width = 10 + countBukvInName[i] * 8; break;
                }
            }
            dataGridView1.Columns[0].HeaderText = FindDictionaryString("Protocol", _il);
            dataGridView1.Columns[1].HeaderText = FindDictionaryString("Code", _il);
            dataGridView1.Columns[2].HeaderText = FindDictionaryString("Alarm Definition", 0);
            dataGridView1.Columns[3].HeaderText = FindDictionaryString("Alarm Definition", 1);
            dataGridView1.Columns[4].HeaderText = FindDictionaryString("Alarm Definition", 2);
            dataGridView1.Columns[5].HeaderText = FindDictionaryString("Priority", _il);
            dataGridView1.Columns[6].HeaderText = FindDictionaryString("Group", _il);
        }

        private void toolStripButton_Close_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        /// <summary>
        /// Closes this form only if the application's open forms include one with the same Name.
        /// </summary>
        private void frmClose()
        {
            string name = this.Name;
            bool result = false;
            FormCollection fc = Application.OpenForms;
            foreach (Form frm in fc)
            {
                if (frm.Name == name)
                {
                    result = true;
                }
            }
            if (result)
            {
                Close();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            RefreshTable();
        }

        private void RefreshTable()
        {
        }

        /// <summary>
        /// A new dialog replaces the designer's instance. Its only output is fileNameCodesXml,
        /// which toolStripButton_Save_Click passes on to PreparationTableData.
        /// </summary>
        private void InitializeObjectsSaveFileDialog1()
        {
            saveFileDialog1 = new SaveFileDialog();
            DateTime dt = DateTime.Now;
            saveFileDialog1.InitialDirectory = _pathData + "\\" + folderNameObjects;
            saveFileDialog1.Filter = FindDictionaryString("File", _il) + " (*.xml;.xml;*xml)|*.xml;*xml;*.xml";
            saveFileDialog1.Title = FindDictionaryString("Save of codes in a file", _il);
            // Suggested name: the translated "Codes", a fixed infix, and the year, month, day,
            // hour and minute joined by '_', with no zero padding.
            saveFileDialog1.FileName = FindDictionaryString("Codes", _il) + "_Elverel-__" + dt.Year + "_" + dt.Month + "_" + dt.Day + "_" + dt.Hour + "_" + dt.Minute;
            // A cancelled dialog leaves no name, so an earlier save's file is not written again.
            fileNameCodesXml = null;
            if ((saveFileDialog1.ShowDialog() == DialogResult.OK) &&
                (saveFileDialog1.FileName != ""))
            {
                fileNameCodesXml = saveFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Same as the XML dialog but with a .dat filter. It reuses the saveFileDialog1 field and
        /// writes its choice to fileNameCodesXml.
        /// </summary>
        private void InitializeObjectsSaveFileDialog2()
        {
            saveFileDialog1 = new SaveFileDialog();
            DateTime dt = DateTime.Now;
            saveFileDialog1.InitialDirectory = _pathData + "\\" + folderNameObjects;
            saveFileDialog1.Filter = FindDictionaryString("File", _il) + " (*.dat;.dat;*dat)|*.dat;*dat;*.dat";
            saveFileDialog1.Title = FindDictionaryString("Save of codes in a file", _il);
            saveFileDialog1.FileName = FindDictionaryString("Codes", _il) + "_Elverel-__" + dt.Year + "_" + dt.Month + "_" + dt.Day + "_" + dt.Hour + "_" + dt.Minute;
            fileNameCodesXml = null;
            if ((saveFileDialog1.ShowDialog() == DialogResult.OK) &&
                (saveFileDialog1.FileName != ""))
            {
                fileNameCodesXml = saveFileDialog1.FileName;
                
            }
        }

        /// <summary>
        /// Copies the alarm grid into a DataSet and writes it as XML to fileNameCodesXml. CountRows
        /// is the grid's RowCount, including the new-row line.
        /// </summary>
        private void PreparationTableData(int CountRows)
        {
            // Non-short-circuit '&' also evaluates the second test when the name is null.
            // Comparing null with "" does not throw, so the else branch is reached.
            if(fileNameCodesXml != null & fileNameCodesXml != "")
            {
                System.Data.DataSet dataSet = new System.Data.DataSet("EventJornal");
                System.Data.DataTable tableEvents = dataSet.Tables.Add("Events");

                // These seven column names must match those in toolStripButton_ReadFile_Click for
                // an export to read back into the same columns.
                tableEvents.Columns.Add("Protocol", typeof(string));
                tableEvents.Columns.Add("Code", typeof(string));
                tableEvents.Columns.Add("Alarm Definition0", typeof(string));
                tableEvents.Columns.Add("Alarm Definition1", typeof(string));
                tableEvents.Columns.Add("Alarm Definition2", typeof(string));
                tableEvents.Columns.Add("Priority", typeof(string));
                tableEvents.Columns.Add("Group", typeof(string));

                // Stops one short to leave out the grid's empty new-row line. For example,
                // RowCount 4 exports rows 0 to 2.
                for (int i = 0; i < CountRows-1; i++)
                {
                    System.Data.DataRow newRow = dataSet.Tables["Events"].NewRow();
                    newRow["Protocol"] = dataGridViewAlarms.Rows[i].Cells[0].Value;
                    newRow["Code"] = dataGridViewAlarms.Rows[i].Cells[1].Value;
                    newRow["Alarm Definition0"] = dataGridViewAlarms.Rows[i].Cells[2].Value;
                    newRow["Alarm Definition1"] = dataGridViewAlarms.Rows[i].Cells[3].Value;
                    newRow["Alarm Definition2"] = dataGridViewAlarms.Rows[i].Cells[4].Value;
                    newRow["Priority"] = dataGridViewAlarms.Rows[i].Cells[5].Value;
                    newRow["Group"] = dataGridViewAlarms.Rows[i].Cells[6].Value;
                    dataSet.Tables["Events"].Rows.Add(newRow);
                }
                try
                {
                    // Only the write is guarded. A failure shows the warning, and no partial
                    // result is reported.
                    dataSet.WriteXml(fileNameCodesXml);
                }
                catch
                {
                    string cap1 = "Error of layout of data";
                    string cap2 = "Error of opening of file";
                    MessageBox.Show(FindDictionaryString(cap1, _il), FindDictionaryString(cap2,_il), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                    // Reached when fileNameCodesXml is null or empty, for example after the save
                    // dialog was cancelled.
                    string cap1 = "Error of layout of data";
                    string cap2 = "Error of opening of file";
                    MessageBox.Show(FindDictionaryString(cap1, _il), FindDictionaryString(cap2, _il), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        private void toolStripButton_Save_Click(object sender, EventArgs e)
        {
            // The dialog runs first and sets fileNameCodesXml, or clears it when cancelled. The
            // export runs only if there is at least one grid row.
            InitializeObjectsSaveFileDialog1();
            int CountRows = dataGridViewAlarms.RowCount;
            if (CountRows > 0)
            {
                PreparationTableData(CountRows);
            }
        }

        private void toolStripButton_ReadFile_Click(object sender, EventArgs e)
        {
            // Reads an XML export into the second grid for viewing only. The alarm grid and
            // CodeContactID stay unchanged.
            openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = _pathData + "\\" + folderNameObjects;
            openFileDialog1.Filter = FindDictionaryString("File", _il) + " (*.xml;.xml;*xml)|*.xml;*xml;*.xml";
            openFileDialog1.Title = FindDictionaryString("Reading  of configuration of loops from a file", _il);
            if ((openFileDialog1.ShowDialog() == DialogResult.OK) &&
                (openFileDialog1.FileName != ""))
            {
                string fileName = openFileDialog1.FileName;

                System.Data.DataSet dataSet = new System.Data.DataSet("EventJornal");
                System.Data.DataTable tableEvents = dataSet.Tables.Add("Events");

                // The table is defined before reading so the file's columns map to these names in
                // this order, and the copy loop below relies on that order.
                tableEvents.Columns.Add("Protocol", typeof(string));
                tableEvents.Columns.Add("Code", typeof(string));
                tableEvents.Columns.Add("Alarm Definition0", typeof(string));
                tableEvents.Columns.Add("Alarm Definition1", typeof(string));
                tableEvents.Columns.Add("Alarm Definition2", typeof(string));
                tableEvents.Columns.Add("Priority", typeof(string));
                tableEvents.Columns.Add("Group", typeof(string));

                try
                {
                    // A read error shows the warning and returns before the second grid or its
                    // counter changes.
                    dataSet.ReadXml(fileName);
                }
                catch
                {
                    string cap1 = "Error of layout of data";
                    string cap2 = "Error of opening of file";
                    MessageBox.Show(FindDictionaryString(cap1,_il), FindDictionaryString(cap2,_il), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                int countRows = tableEvents.Rows.Count;
                // Setting RowCount first creates exactly one grid row per table row. Zero rows
                // clears the grid.
                dataGridView1.RowCount = countRows;
                for (int row = 0; row < tableEvents.Rows.Count; row++)
                {
                    for (int column = 0; column < tableEvents.Columns.Count; column++)
                    {
                        // Cells are matched to table columns by position, not by name.
                        dataGridView1.Rows[row].Cells[column].Value = tableEvents.Rows[row][column];
                    }
                }
                if (dataGridView1.RowCount > 0)
                {
                    // This grid does not allow user-added rows, so RowCount is the exact count and
                    // needs no minus one.
                    toolStripStatusLabel_ACF.Text = dataGridView1.RowCount.ToString();
                }
                else
                {
                    toolStripStatusLabel_ACF.Text = "   ";
                }
            }

        }

        private void SavetoolStripButton_Click(object sender, EventArgs e)
        {
            // The concatenation always contains a backslash, so fName is never null or empty, and
            // SaveAlarmType is called even when both fields are null.
            string fName = _pathProg + "\\" + _fileNameAlarmType;
            if (fName != null && fName != "")
            {
                SaveAlarmType(fName);
            }
        }

        private void SaveAstoolStripButton_Click(object sender, EventArgs e)
        {
            // Save As starts in the Objects subfolder of the assembly folder and uses an
            // untranslated filter.
            saveFileDialog2 = new SaveFileDialog();
            DateTime dt = System.DateTime.Now;
            saveFileDialog2.InitialDirectory = path + "\\" + folderNameObjects;
            saveFileDialog2.Filter = "File(*.dat;.dat;*dat)|*.dat;*dat;*.dat";
            saveFileDialog2.Title = FindDictionaryString("Save Table of codes in a file", _il);
            // Suggested name: "AlarmType - " plus year_month_day. fNameTemp is set right here, so
            // its checks below always pass.
            string fNameTemp = "AlarmType - " + dt.Year + "_" + dt.Month + "_" + dt.Day + ".dat";
            saveFileDialog2.FileName = fNameTemp;
            if ((saveFileDialog2.ShowDialog() == DialogResult.OK) &&
                  (saveFileDialog2.FileName != "") && (fNameTemp != null) && (fNameTemp != ""))
            {
                SaveAlarmType(saveFileDialog2.FileName);
            }

        }

        /// <summary>
        /// Writes the alarm grid to fn as '|'-delimited lines in code page 1251. Any existing fn is
        /// first moved to a dated backup in _pathData. The format is the one ReadCodeContactID
        /// parses.
        /// </summary>
        private void SaveAlarmType(string fn)
        {
            if ((fn != "") && (fn != null))
            {
                // Includes the new-row line. For example, three records give cnt 4.
                int cnt = dataGridViewAlarms.RowCount;
                if (cnt > 0)
                {
                    // Room for the header line, one line per grid row and one extra. For example,
                    // cnt 4 gives six entries: header, three records, end marker, and a last entry
                    // that stays null.
                    string[] str = new string[cnt + 2];
                    // Begins with '#', so ReadCodeContactID skips it. Splitting it also gives four
                    // fields, not seven.
                    str[0] = "#Protocol|Alarm Type|Alarm Definition|Priority|";
                    for (int row = 0; row < cnt; row++)
                    {
                        str[row + 1] = "";
                        for (int column = 0; column < dataGridViewAlarms.ColumnCount; column++)
                        {
                            string sIn = "";
                            try
                            {
                                try
                                {
                                    // A cell with no value makes ToString throw, and the catch
                                    // turns that into an empty string.
                                    sIn = dataGridViewAlarms[column, row].Value.ToString().Trim();
                                }
                                catch
                                {
                                    sIn = "";
                                }
                                // Empty definition, priority and group cells get fixed defaults.
                                // Those fields are therefore never empty, which the reader
                                // requires, since it drops empty fields and needs exactly seven.
                                if ((column == 2) && (sIn == ""))
                                {
                                    sIn = "Event of user";
                                }
                                if ((column == 3) && (sIn == ""))
                                {
                                    sIn = "Событие пользователя";
                                }
                                if ((column == 4) && (sIn == ""))
                                {
                                    sIn = "Подія користувача";
                                }
                                if ((column == 5) && (sIn == ""))
                                {
                                    sIn = "5";
                                }
                                if ((column == 6) && (sIn == ""))
                                {
                                    sIn = "26";
                                }                           
                            }
                            catch
                            {
                                sIn = "";
                            }
                            // An empty protocol or code ends the line early. An empty protocol
                            // leaves "", and an empty code leaves only "protocol|". Either way,
                            // the reader later rejects the line.
                            if (((column == 0) | (column == 1)) && (sIn == ""))
                            {
                                break;
                            }
                            else
                            {
                                if (column < dataGridViewAlarms.ColumnCount)
                                {
                                    // Each value is followed by '|'. For example, a full row
                                    // becomes "1|130|A|B|C|5|26|", and the reader drops the
                                    // trailing empty field.
                                    str[row + 1] = str[row + 1].ToString() + sIn + "|";
                                }
                            }
                        }
                    }
                    // str[cnt] held the new-row line, which is always empty because its protocol
                    // cell is empty, so the end marker takes its place.
                    str[cnt] = "#end configuration";
                    bool bAppend = true;
                    DateTime dt = DateTime.Now;
                    // The file name without folder or extension becomes the backup name. For
                    // example, "C:\Data\AlarmType.dat" splits into "C", "Data", "AlarmType",
                    // "dat", and index Length-2 gives "AlarmType". '/' is split too: a file
                    // dialog's name uses it under Mono.
                    string[] pName = fn.Split(new char[] { '\\', '/', '.' });
                    string tName = pName[pName.Length - 2];
                    // A same-day backup of the same name is deleted before the move, so only the
                    // last save of each day is kept as a backup.
                    string copy = tName + "_Copy__" + dt.Year + "_" + dt.Month + "_" + dt.Day + ".dat";
                    string newName = _pathData + "\\" + copy;
                    // The backup goes to _pathData, not to the folder of fn.
                    if (File.Exists(fn))
                    {
                        if (File.Exists(newName))
                        {
                            File.Delete(newName);
                        }
                        File.Move(fn, newName);
                    }

                    if (File.Exists(fn))
                    {
                        File.Delete(fn);
                    }
                    // The append flag has no effect because any existing file was moved or deleted
                    // just above. Code page 1251, as ReadCodeContactID here and in Form1 reads it.
                    using (StreamWriter sw = new StreamWriter(fn, bAppend, Encoding.GetEncoding(1251)))
                    {
                        // The last entry is still null, and WriteLine(null) writes an empty line
                        // after the end marker.
                        for (int i = 0; i < str.Length; i++)
                        {
                            sw.WriteLine(str[i]);
                        }
                    }
                }
            }
        }

        private void OpentoolStripButton_Click(object sender, EventArgs e)
        {
            // Loads a .dat table through ReadCodeContactID. A cancelled dialog or an empty name
            // returns without any change.
            openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = path + "\\" + folderNameObjects;
            openFileDialog1.Filter = FindDictionaryString("File", _il) + " (*.dat;.dat;*dat)|*.dat;*dat;*.dat";
            openFileDialog1.Title = FindDictionaryString("Load Table of codes", _il);
            bool ok = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ok = true;
            }
            if ((ok == false) || (openFileDialog1.FileName == ""))
            {
                return;
            }
            string fName = openFileDialog1.FileName;
            ReadCodeContactID(fName);
        }

        /// <summary>
        /// Parses fn into CodeContactID, passes the array to ppkp.AarrayCodeContactID, and rebuilds
        /// the alarm grid. If fn does not exist, the current CodeContactID is shown again.
        /// </summary>
        private void ReadCodeContactID(string fn)
        {
            if (fn != null && fn != "")
            {
                if (File.Exists(fn))
                {
                    // Cleared only when the file exists, so a missing file keeps the previous
                    // list.
                    arrayCodeContactID.Clear();

                    using (StreamReader sr = new StreamReader(fn, Encoding.GetEncoding(1251)))
                    {
                        string line = "";
                        // Stops at end of file, or when the first field of the last line read,
                        // trimmed and lower-cased, equals the marker. So "#END CONFIGURATION" also
                        // ends reading.
                        while (line != null && line != "#end configuration")
                        {
                            line = sr.ReadLine();
                            string[] strLine;
                            string testLine;
                            if (line != null)
                            {
                                // Empty fields are removed, so a record with an empty field drops
                                // below seven and is rejected. A line of only '|' characters gives
                                // zero fields and is skipped.
                                strLine = line.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                                if (strLine.Length == 0) { continue; }
                                testLine = strLine[0].Substring(0, 1);
                                // Accepts exactly seven fields whose first field does not start
                                // with '#'. For example, "1|130|A|B|C|5|26|" is stored as
                                // "1|130|A|B|C|5|26", while the '#' header line is skipped.
                                if (strLine.Length == 7 && testLine != "#")
                                {
                                    arrayCodeContactID.Add(strLine[0] + "|" + strLine[1] + "|" + strLine[2] + "|" + strLine[3] + "|" + strLine[4] + "|" + strLine[5] + "|" + strLine[6]);
                                }
                                // Replaces line with its normalised first field for the loop test
                                // above. A null from end of file is handled by that same test.
                                line = strLine[0].Trim().ToLower();
                            }
                        }
                    }
                    CodeContactID = arrayCodeContactID.ToArray(typeof(string)) as string[];
                    // The new array is handed to ppkp.AarrayCodeContactID through the delegate,
                    // even when it is empty.
                    MyDelegatAarrayCodeContactID delegateFill = new MyDelegatAarrayCodeContactID(ppkp.AarrayCodeContactID);
                    delegateFill(CodeContactID);
                }

                // Runs whether or not the file existed, re-applying headers and widths to the
                // existing columns.
                PrepareTableObjects();
                // With no codes, the old grid rows and the counter stay as they were.
                if (CodeContactID.Length > 0)
                {
                    int countRows = dataGridViewAlarms.Rows.Count;
                    bool stopDel = false;
                    // Always removes row 0. Once only the new-row line remains, its removal
                    // throws, and the catch ends the loop. That line is counted in countRows, so
                    // the loop stops there.
                    for (int i = 0; i < countRows; i++)
                    {
                        try
                        {
                            dataGridViewAlarms.Rows.Remove(dataGridViewAlarms.Rows[0]);
                        }
                        catch
                        {
                            stopDel = true;
                        }
                        if (stopDel)
                            break;
                    }
                    // Same seven-field rule as in the Load handler. Entries here already have
                    // exactly seven fields.
                    for (int i = 0; i < CodeContactID.Length; i++)
                    {
                        string line = CodeContactID[i];
                        string[] str = line.Split(new char[] { '|' });
                        if (str.Length >= 7)
                        {
                            dataGridViewAlarms.Rows.Add(str[0], str[1], str[2], str[3], str[4], str[5], str[6]);
                        }

                    }
                    if (dataGridViewAlarms.RowCount > 0)
                    {
                        // Minus one for the new-row line, as in the Load handler.
                        toolStripStatusLabel_Account.Text = (dataGridViewAlarms.RowCount - 1).ToString();
                    }
                    else
                    {
                        toolStripStatusLabel_Account.Text = " ";
                    }
                }
            }
        }

    }
}
