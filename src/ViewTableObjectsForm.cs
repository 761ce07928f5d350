using System;
using System.Windows.Forms;

namespace MiveRio
{
    public partial class ViewTableObjectsForm : Form
    {
        public string[] Dictionary;
        public string[] Objects;
        public int _il;
        public string _pathObjects;

        public ViewTableObjectsForm(string[] objects, string[] Dictionary)
        {
            this.Dictionary = Dictionary;
            this.Objects = objects;
            InitializeComponent();
        }

        private void ViewTableObjectsForm_Load(object sender, EventArgs e)
        {
            // Captions are looked up by AccessibleDescription, which keeps the English key.
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            toolStripButton_Close.Text = FindDictionaryString(toolStripButton_Close.AccessibleDescription, _il);
            toolStripStatusLabel_Objects.Text = FindDictionaryString(toolStripStatusLabel_Objects.AccessibleDescription, _il);
            ColumnNumber.HeaderText = FindDictionaryString("Object number", _il);
            ColumnName.HeaderText = FindDictionaryString("Object Name", _il);
            ColumnFone1.HeaderText = FindDictionaryString("Telephone 1", _il);
            ColumnFone2.HeaderText = FindDictionaryString("Telephone 2", _il);
            ColumnClass.HeaderText = FindDictionaryString("Class", _il);
            ColumnType.HeaderText = FindDictionaryString("Object Type", _il);
            ColumnAddress.HeaderText = FindDictionaryString("Address", _il);

            // Each object is "number|name|phone1|phone2|class|type|address". The split keeps empty
            // fields, so a blank phone does not move the later columns.
            for (int i = 0; i < Objects.Length; i++)
            {
                string[] str = Objects[i].Split(new char[] { '|' });
                if (str.Length >= 7)
                {
                    dataGridViewObjects.Rows.Add(str[0], str[1], str[2], str[3], str[4], str[5], str[6]);
                }
            }
            // The grid is read-only and has no new-row placeholder, so RowCount is the number of
            // objects.
            toolStripStatusLabel_Count.Text = dataGridViewObjects.RowCount.ToString();
        }

        private void toolStripButton_Close_Click(object sender, EventArgs e)
        {
            Close();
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
