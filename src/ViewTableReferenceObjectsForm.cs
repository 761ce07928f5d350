using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MiveRio
{
    public partial class ViewTableReferenceObjectsForm : Form
    {
        public string[] Dictionary;
        public string[] TypeObjects;
        public string[] AddressBook;
        public int _il;
        public string _fileNameAddressBook;
        public string _fileNameTypeObjects;
        public string _pathPcn;
        public string _pathData;
        public string _pathProg;

        public ViewTableReferenceObjectsForm(string[] TypeObjects, string[] AddressBook, string[] Dictionary)
        {
            this.Dictionary = Dictionary;
            this.TypeObjects = TypeObjects;
            this.AddressBook = AddressBook;
            InitializeComponent();
        }

        private void ViewTableReferenceObjectsForm_Load(object sender, EventArgs e)
        {
            // Captions are looked up by AccessibleDescription, which keeps the English key.
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            toolStripButton_Close.Text = FindDictionaryString(toolStripButton_Close.AccessibleDescription, _il);
            SavetoolStripButton.Text = FindDictionaryString(SavetoolStripButton.AccessibleDescription, _il);
            ColumnObject.HeaderText = FindDictionaryString("Object", _il);
            ColumnAddress.HeaderText = FindDictionaryString("Address", _il);
            ColumnEmail.HeaderText = FindDictionaryString("Email", _il);
            ColumnFone1.HeaderText = FindDictionaryString("Telephone 1", _il);
            ColumnFone2.HeaderText = FindDictionaryString("Telephone 2", _il);

            // Form1.ReadAddressBook keeps five slots "object|address|email|phone1|phone2", with ""
            // in the slots the line lacked, so the split keeps empty fields. The array stays null
            // when the file is missing.
            if (AddressBook != null)
            {
                for (int i = 0; i < AddressBook.Length; i++)
                {
                    string[] str = AddressBook[i].Split(new char[] { '|' });
                    if (str.Length >= 5)
                    {
                        dataGridViewAddressBook.Rows.Add(str[0], str[1], str[2], str[3], str[4]);
                    }
                }
            }
        }

        private void toolStripButton_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SavetoolStripButton_Click(object sender, EventArgs e)
        {
            AddressBook = TableToLines(dataGridViewAddressBook);
            SaveTable(_fileNameAddressBook, "#Object|Address|Email|Telephone 1|Telephone 2|", AddressBook);

            MyDelegatAarrayAddressBook DAarrayAddressBook;
            DAarrayAddressBook = new MyDelegatAarrayAddressBook(ppkp.ArrayAddressBook);
            DAarrayAddressBook(AddressBook);
        }

        /// <summary>
        /// One '|'-joined line per grid row. A row whose first cell is blank is skipped, and a blank
        /// cell elsewhere becomes "-": the reader splits with RemoveEmptyEntries, so an empty field
        /// would move the later ones.
        /// </summary>
        private string[] TableToLines(DataGridView grid)
        {
            ArrayList lines = new ArrayList();
            for (int row = 0; row < grid.RowCount; row++)
            {
                if (grid.Rows[row].IsNewRow) continue;
                string line = "";
                for (int column = 0; column < grid.ColumnCount; column++)
                {
                    object value = grid[column, row].Value;
                    string sIn = (value == null) ? "" : value.ToString().Trim();
                    if ((column == 0) && (sIn == "")) { line = ""; break; }
                    if (sIn == "") sIn = "-";
                    line = (column == 0) ? sIn : line + "|" + sIn;
                }
                if (line != "") lines.Add(line);
            }
            return lines.ToArray(typeof(string)) as string[];
        }

        /// <summary>
        /// Writes _pathPcn\fileName in the reader's format: cp1251, a '#' header, the rows and the
        /// end marker. The old file is first copied to _pathData, one copy per day.
        /// </summary>
        private void SaveTable(string fileName, string header, string[] lines)
        {
            string fn = _pathPcn + "\\" + fileName;
            DateTime dt = DateTime.Now;
            string copy = Path.GetFileNameWithoutExtension(fileName) + "_Copy__" + dt.Year + "_" + dt.Month + "_" + dt.Day + Path.GetExtension(fileName);
            if (File.Exists(fn))
            {
                File.Copy(fn, _pathData + "\\" + copy, true);
            }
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
