using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiveRio
{
    /// <summary>
    /// Names, image and deletion of one plan. Opened modally by a right click on the plan list in
    /// design mode.
    /// </summary>
    public partial class PropertiesPlanForm : Form
    {
        public string[] Dictionary;
        public int _il;
        /// <summary>
        /// "index.name.extended name", read in Load, so it must be set before the form is shown.
        /// </summary>
        public string paramPlan = "";
        /// <summary>
        /// The plan image. A chosen file replaces it; otherwise it is returned as it was passed in.
        /// </summary>
        public Image imagePlan;

        public PropertiesPlanForm(string[] Dictionary)
        {
            this.Dictionary = Dictionary;
            // InitializeComponent overwrites this title, and Load then replaces it with the
            // translated one.
            this.Text = "Dialog Window";
            // With no close box, the dialog is left through the OK (DialogResult.OK) or Cancel
            // (DialogResult.Cancel) buttons.
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            InitializeComponent();
        }

        public string namePlan
        {
            get { return textBox_Name.Text; }
        }

        public string nameextPlan
        {
            get { return textBox_NameExt.Text; }
        }

        public bool deletePlan
        {
            get { return checkBox_Delete.Checked; }
        }

        private void PropertiesPlanForm_Load(object sender, EventArgs e)
        {
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            label_Name.Text = FindDictionaryString(label_Name.AccessibleDescription, _il);
            label_NameExt.Text = FindDictionaryString(label_NameExt.AccessibleDescription, _il);
            button_Image.Text = FindDictionaryString(button_Image.AccessibleDescription, _il);
            openFileDialog1.Title = FindDictionaryString(button_Image.AccessibleDescription, _il);
            checkBox_Delete.Text = FindDictionaryString(checkBox_Delete.AccessibleDescription, _il);
            button_OK.Text = FindDictionaryString(button_OK.AccessibleDescription, _il);
            button_Cancel.Text = FindDictionaryString(button_Cancel.AccessibleDescription, _il);

            // Only the first two dots separate the parts, so the extended name keeps its own dots.
            string[] param = paramPlan.Split(new char[] { '.' }, 3);
            if (param.Length > 1)
                textBox_Name.Text = param[1];
            if (param.Length > 2)
                textBox_NameExt.Text = param[2];
            pictureBox_Plan.Image = imagePlan;
        }

        private void button_Image_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The image is copied from a stream, so the chosen file is not kept locked.
                using (FileStream fs = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read))
                using (Image tmp = Image.FromStream(fs))
                {
                    imagePlan = new Bitmap(tmp);
                }
                pictureBox_Plan.Image = imagePlan;
            }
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
