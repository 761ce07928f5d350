using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MiveRio
{
    public partial class ObjectRepairForm : Form
    {
        public string[] Dictionary;
        public int _il;
        public string _pathObjects;
        public string _fileNameObjectRepair;
        // One entry per marker: number|name|phone1|phone2|class|type|address.
        string[] objects;
        // Form1 compares the third field with this untranslated literal (Form1's Before_notification).
        string Before_notification = "Before notification";
        public ObjectRepairForm(string[] objects, string[] Dictionary)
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
        private void ObjectRepairForm_Load(object sender, EventArgs e)
        {
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            label_Objects.Text = FindDictionaryString(label_Objects.AccessibleDescription, _il);
            label_End.Text = FindDictionaryString(label_End.AccessibleDescription, _il);
            checkBox_BeforeNotification.Text = FindDictionaryString(checkBox_BeforeNotification.AccessibleDescription, _il);
            button_OK.Text = FindDictionaryString(button_OK.AccessibleDescription, _il);
            button_Cancel.Text = FindDictionaryString(button_Cancel.AccessibleDescription, _il);
            // The list index is the index in objects.
            checkedListBox_Objects.Items.Clear();
            for (int i = 0; i < objects.Length; i++)
            {
                string[] s = objects[i].Split('|');
                string item = s[0];
                if (s.Length > 1) item = item + "  " + s[1];
                if (s.Length > 6) item = item + "  " + s[6];
                checkedListBox_Objects.Items.Add(item);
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
                // The end time is written in the current culture, so Convert.ToDateTime in
                // CheckObjectRepear reads it back.
                string end = dateTimePicker_End.Value.ToString();
                if (checkBox_BeforeNotification.Checked) end = Before_notification;
                List<string[]> picked = new List<string[]>();
                foreach (int i in checkedListBox_Objects.CheckedIndices) picked.Add(objects[i].Split('|'));
                ReplaceRepairLines(_pathObjects + "\\" + _fileNameObjectRepair, picked, end);
            }
            this.Close();
        }
        /// <summary>
        /// Gives each picked object (fields number|name|...) one line "number|name|end" in the
        /// repair file, keeps the other objects' lines, and has Form1 reread the file.
        /// </summary>
        internal static void ReplaceRepairLines(string fn, List<string[]> picked, string end)
        {
            List<string> lines = new List<string>();
            if (File.Exists(fn))
            {
                using (StreamReader fileConfig = new StreamReader(fn, Encoding.GetEncoding(1251)))
                {
                    string redakor;
                    while ((redakor = fileConfig.ReadLine()) != null) lines.Add(redakor);
                }
            }
            foreach (string[] s in picked)
            {
                // An earlier line of the same object is replaced: the first active line of an
                // object would win over the new one.
                lines.RemoveAll(delegate(string line)
                {
                    string[] sn = line.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    return sn.Length > 0 && sn[0] == s[0];
                });
                // Form1 skips a line unless it has exactly three non-empty fields, so an object
                // without a name gets the start time in the second field.
                string name = DateTime.Now.ToString();
                if (s.Length > 1 && s[1] != "") name = s[1];
                lines.Add(s[0] + '|' + name + '|' + end);
            }
            using (StreamWriter outputFile = new StreamWriter(fn, false, Encoding.GetEncoding(1251)))
            {
                for (int m = 0; m < lines.Count; m++)
                {
                    outputFile.WriteLine(lines[m]);
                }
            }
            // Form1.RepairsObjects rereads the file and sets the objects' _Repairs flags.
            CallBackMyObjectsRepairs.callbackEventHandlerObjectsRepairs(true);
        }
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //-----------------------------------------------------------------
    }
}
