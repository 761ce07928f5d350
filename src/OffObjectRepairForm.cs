using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MiveRio
{
    public partial class OffObjectRepairForm : Form
    {
        public string[] Dictionary;
        public int _il;
        public string _pathObjects;
        public string _fileNameObjectRepair;
        // One entry per marker: number|name|phone1|phone2|class|type|address|R or N.
        string[] objects;
        // The objects under repair ("R"); the list index is the index here.
        List<string[]> ObjectsRepair = new List<string[]>();
        public OffObjectRepairForm(string[] objects, string[] Dictionary)
        {
            this.objects = objects;
            this.Dictionary = Dictionary;
            // InitializeComponent overwrites this title, and Load then replaces it with the
            // translated one.
            this.Text = "Dialog Window";
            // With no close box, the form is left through OK or Cancel.
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            InitializeComponent();
        }
        //----------------------------------------------------------------
        private void OffObjectRepairForm_Load(object sender, EventArgs e)
        {
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            label_Objects.Text = FindDictionaryString(label_Objects.AccessibleDescription, _il);
            button_OK.Text = FindDictionaryString(button_OK.AccessibleDescription, _il);
            button_Cancel.Text = FindDictionaryString(button_Cancel.AccessibleDescription, _il);
            checkedListBox_Objects.Items.Clear();
            ObjectsRepair.Clear();
            for (int i = 0; i < objects.Length; i++)
            {
                string[] s = objects[i].Split('|');
                if (s.Length > 7 && s[7] == "R")
                {
                    ObjectsRepair.Add(s);
                    checkedListBox_Objects.Items.Add(s[0] + "  " + s[1] + "  " + s[6]);
                }
            }
        }
        //----------------------------------------------------------------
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
        //----------------------------------------------------------------
        private void button_OK_Click(object sender, EventArgs e)
        {
            if (checkedListBox_Objects.CheckedIndices.Count > 0)
            {
                // Deleting the lines would leave _Repairs true in Form1, which rereads only the
                // objects still listed. So each object gets one line that ends now: the reload
                // finds it expired, clears _Repairs and deletes the line itself.
                string end = DateTime.Now.ToString();
                string fn = _pathObjects + "\\" + _fileNameObjectRepair;
                List<string> lines = new List<string>();
                if (File.Exists(fn))
                {
                    using (StreamReader fileConfig = new StreamReader(fn, Encoding.GetEncoding(1251)))
                    {
                        string redakor;
                        while ((redakor = fileConfig.ReadLine()) != null) lines.Add(redakor);
                    }
                }
                foreach (int i in checkedListBox_Objects.CheckedIndices)
                {
                    string[] s = ObjectsRepair[i];
                    // Every line of the object goes, since the first active one would win.
                    lines.RemoveAll(delegate(string line)
                    {
                        string[] sn = line.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        return sn.Length > 0 && sn[0] == s[0];
                    });
                    // Form1 skips a line unless it has exactly three non-empty fields.
                    string name = end;
                    if (s[1] != "") name = s[1];
                    lines.Add(s[0] + '|' + name + '|' + end);
                }
                using (StreamWriter outputFile = new StreamWriter(fn, false, Encoding.GetEncoding(1251)))
                {
                    for (int m = 0; m < lines.Count; m++)
                    {
                        outputFile.WriteLine(lines[m]);
                    }
                }
                // Form1.RepairsObjects rereads the file and clears the objects' _Repairs flags.
                CallBackMyObjectsRepairs.callbackEventHandlerObjectsRepairs(true);
            }
            this.Close();
        }
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //-----------------------------------------------------------------
    }
}
