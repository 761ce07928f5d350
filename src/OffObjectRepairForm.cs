/*
 * Lists the objects whose eighth field is "R" and, on OK, ends the repair of the checked ones by
 * passing them to ObjectRepairForm.ReplaceRepairLines with the current time as the end. Load
 * translates the captions through FindDictionaryString and fills ObjectsRepair and the checked
 * list in the same order, so a checked index is also an index into ObjectsRepair. The caller sets
 * _il before the form loads, and sets _pathObjects and _fileNameObjectRepair before OK is pressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiveRio
{
    public partial class OffObjectRepairForm : Form
    {
        public string[] Dictionary;
        /// <summary>
        /// Field index into a split dictionary entry: 0 gives the key itself, and an entry with too
        /// few fields is never matched.
        /// </summary>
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
            // Both lists are cleared together so that list positions and ObjectsRepair stay
            // aligned if Load runs again.
            ObjectsRepair.Clear();
            for (int i = 0; i < objects.Length; i++)
            {
                string[] s = objects[i].Split('|');
                // Entries with fewer than eight fields are left out, so s[1] and s[6] exist for
                // the display line.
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
            // Splits each entry on ';' with empty fields dropped, compares the first field with
            // MyName ignoring case, and returns the field at index. For the entry "OK;A;B" and
            // index 2, "B" is returned. With no match, MyName itself comes back; a null MyName
            // gives "???????" and skips the search.
            string s = "";
            if (MyName == null) { s = "???????"; }
            for (int i = 0; i < Dictionary.Length; i++)
            {
                // Stops at the first entry that gave a result.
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
                List<string[]> picked = new List<string[]>();
                foreach (int i in checkedListBox_Objects.CheckedIndices) picked.Add(ObjectsRepair[i]);
                // The path is the folder and file name joined with a backslash.
                ObjectRepairForm.ReplaceRepairLines(_pathObjects + "\\" + _fileNameObjectRepair, picked, DateTime.Now.ToString());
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
