using System;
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
            AddressBook = ViewTableTypeObjectsForm.TableToLines(dataGridViewAddressBook);
            ViewTableTypeObjectsForm.SaveTable(_pathPcn, _pathData, _fileNameAddressBook, "#Object|Address|Email|Telephone 1|Telephone 2|", AddressBook);

            MyDelegatAarrayAddressBook DAarrayAddressBook;
            DAarrayAddressBook = new MyDelegatAarrayAddressBook(ppkp.ArrayAddressBook);
            DAarrayAddressBook(AddressBook);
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
