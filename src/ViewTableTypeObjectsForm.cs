/*
 * Shows two editable tables and saves them back to disk. The load handler fills them from the
 * caller's arrays: four-column object types and one-column user types. Save reads each grid back
 * into lines through TableToLines and writes both files with SaveTable. It then hands the user
 * list to ppkp.ArrayTypeObjects. _il, the file names and the paths must be set before the form
 * loads or saves. TableToLines and SaveTable are internal static, so other forms can save their
 * grids the same way.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MiveRio
{
    public partial class ViewTableTypeObjectsForm : Form
    {
        public string[] Dictionary;
        public string[] TypeObjects;
        public string[] TypeObjectsUsers;
        public int _il;
        /// <summary>
        /// File names relative to _pathPcn that Save overwrites; the day's backup copies go to
        /// _pathData.
        /// </summary>
        public string _fileNameTypeObjects;
        public string _fileNameTypeObjectsUsers;
        public string _pathPcn;
        public string _pathData;
        public string _pathProg;

        public ViewTableTypeObjectsForm(string[] TypeObjects, string[] TypeObjectsUsers, string[] Dictionary)
        {
            this.Dictionary = Dictionary;
            this.TypeObjects = TypeObjects;
            this.TypeObjectsUsers = TypeObjectsUsers;
            InitializeComponent();
        }

        private void ViewTableTypeObjectsForm_Load(object sender, EventArgs e)
        {
            // Captions are looked up by AccessibleDescription, which keeps the English key.
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            tabControl1.TabPages[0].Text = FindDictionaryString(tabControl1.TabPages[0].AccessibleDescription, _il);
            tabControl1.TabPages[1].Text = FindDictionaryString(tabControl1.TabPages[1].AccessibleDescription, _il);
            toolStripButton_Close.Text = FindDictionaryString(toolStripButton_Close.AccessibleDescription, _il);
            SavetoolStripButton.Text = FindDictionaryString(SavetoolStripButton.AccessibleDescription, _il);
            ColumnType.HeaderText = FindDictionaryString("Object Type", _il);
            ColumnFirm.HeaderText = FindDictionaryString("Firm", _il);
            ColumnModel.HeaderText = FindDictionaryString("Model", _il);
            ColumnDesignation.HeaderText = FindDictionaryString("Designation", _il);
            ColumnTypeUser.HeaderText = FindDictionaryString("Object Type", _il);

            // Form1 keeps each type as "Type|Firm|Model|Designation|" and each user type as a bare
            // name. The arrays stay null when their files are missing.
            if (TypeObjects != null)
            {
                // Each entry ends with '|', so "T|F|M|D|" splits into five parts with an empty
                // last one. Only the first four fill the columns, and an entry with fewer than
                // four parts is left out.
                for (int i = 0; i < TypeObjects.Length; i++)
                {
                    string[] str = TypeObjects[i].Split(new char[] { '|' });
                    if (str.Length >= 4)
                    {
                        dataGridViewTypes.Rows.Add(str[0], str[1], str[2], str[3]);
                    }
                }
            }
            if (TypeObjectsUsers != null)
            {
                for (int i = 0; i < TypeObjectsUsers.Length; i++)
                {
                    dataGridViewTypesUsers.Rows.Add(TypeObjectsUsers[i]);
                }
            }
        }

        private void toolStripButton_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SavetoolStripButton_Click(object sender, EventArgs e)
        {
            // The arrays are rebuilt from the grids, so edits, added rows and deleted rows all
            // reach the files and the delegate call below.
            TypeObjects = TableToLines(dataGridViewTypes);
            TypeObjectsUsers = TableToLines(dataGridViewTypesUsers);
            // The headers start with '#', and the writer adds the end marker after the rows.
            SaveTable(_pathPcn, _pathData, _fileNameTypeObjects, "#Type|Firm|Model|Designation|", TypeObjects);
            SaveTable(_pathPcn, _pathData, _fileNameTypeObjectsUsers, "#Type|", TypeObjectsUsers);

            // As Form1.ReadTypeObjectsUsers does, the user list (not the reference list) goes to the
            // markers.
            MyDelegatAarrayTypeObjects DAarrayTypeObjects;
            // This runs only after both files are written; an exception in SaveTable skips it.
            DAarrayTypeObjects = new MyDelegatAarrayTypeObjects(ppkp.ArrayTypeObjects);
            DAarrayTypeObjects(TypeObjectsUsers);
        }

        /// <summary>
        /// One '|'-joined line per grid row. A row whose first cell is blank is skipped, and a blank
        /// cell elsewhere becomes "-": the readers split with RemoveEmptyEntries, so an empty field
        /// would move the later ones. The address book (ViewTableReferenceObjectsForm) is saved the
        /// same way.
        /// </summary>
        internal static string[] TableToLines(DataGridView grid)
        {
            ArrayList lines = new ArrayList();
            for (int row = 0; row < grid.RowCount; row++)
            {
                // The grid's empty row for adding entries is never saved.
                if (grid.Rows[row].IsNewRow) continue;
                string line = "";
                for (int column = 0; column < grid.ColumnCount; column++)
                {
                    object value = grid[column, row].Value;
                    string sIn = (value == null) ? "" : value.ToString().Trim();
                    // Row ("", "X") is dropped whole. Row ("A", null, "B") becomes "A|-|B".
                    if ((column == 0) && (sIn == "")) { line = ""; break; }
                    if (sIn == "") sIn = "-";
                    line = (column == 0) ? sIn : line + "|" + sIn;
                }
                if (line != "") lines.Add(line);
            }
            // With no rows this gives an empty array, not null, so SaveTable still writes the
            // header and the end marker.
            return lines.ToArray(typeof(string)) as string[];
        }

        /// <summary>
        /// Writes pathPcn\fileName in the readers' format: cp1251, a '#' header, the rows and the
        /// end marker. The old file is first copied to pathData, one copy per day.
        /// </summary>
        internal static void SaveTable(string pathPcn, string pathData, string fileName, string header, string[] lines)
        {
            string fn = pathPcn + "\\" + fileName;
            DateTime dt = DateTime.Now;
            // A file "T.txt" gets a copy named T_Copy__ followed by year_month_day.txt, with month
            // and day not zero-padded. With overwrite set, a later save that day replaces the
            // copy. The copy then holds the file as it was before the day's latest save.
            string copy = Path.GetFileNameWithoutExtension(fileName) + "_Copy__" + dt.Year + "_" + dt.Month + "_" + dt.Day + Path.GetExtension(fileName);
            if (File.Exists(fn))
            {
                File.Copy(fn, pathData + "\\" + copy, true);
            }
            // With append false, the file is replaced, not extended.
            using (StreamWriter sw = new StreamWriter(fn, false, Encoding.GetEncoding(1251)))
            {
                sw.WriteLine(header);
                for (int i = 0; i < lines.Length; i++)
                {
                    sw.WriteLine(lines[i]);
                }
                sw.WriteLine("#end configuration");
            }
        }

        /// <summary>
        /// Each entry is split on ';' with empty parts dropped. Part 0 is the key, matched without
        /// case, and index picks the column. With index 1, the entry "Firm;X" turns "Firm" into
        /// "X". Entries too short for index are skipped, and the first match wins. An unmatched key
        /// returns itself, and a null key returns "???????".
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
