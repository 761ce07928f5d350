/*
 * Shows a translated about box: on Load each control's AccessibleDescription is looked up as an
 * English key in the Dictionary rows and replaced by column _il, then the assembly version and
 * WindowsName are appended. _il and WindowsName are read only at Load, so set them before Show.
 */
using System;
using System.Windows.Forms;

namespace MiveRio
{
    public partial class AboutProgrammForm : Form
    {
        public string[] Dictionary;
        /// <summary>
        /// Column taken from each matched row; 0 gives back the English key itself.
        /// </summary>
        public int _il;
        /// <summary>
        /// The operating system name from Form1; set it before Show.
        /// </summary>
        public string WindowsName;

        public AboutProgrammForm(string[] Dictionary)
        {
            this.Dictionary = Dictionary;
            this.StartPosition = FormStartPosition.CenterParent;
            InitializeComponent();
        }

        private void AboutProgrammForm_Load(object sender, EventArgs e)
        {
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            label_Name.Text = FindDictionaryString(label_Name.AccessibleDescription, _il);
            label_Version.Text = FindDictionaryString(label_Version.AccessibleDescription, _il) + " " +
                typeof(AboutProgrammForm).Assembly.GetName().Version.ToString();
            label_Windows.Text = FindDictionaryString(label_Windows.AccessibleDescription, _il) + ": " + WindowsName;
            button_Close.Text = FindDictionaryString(button_Close.AccessibleDescription, _il);
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns field index of the first row whose field 0 equals MyName ignoring case, skipping
        /// rows with too few fields; with no match, or no rows, the key itself comes back. Empty
        /// fields are dropped by the split, so the row "Close;;Y" with index 1 yields "Y".
        /// </summary>
        private string FindDictionaryString(string MyName, int index)
        {
            string s = "";
            // A null key returns this text of question marks, because the loop breaks on its first
            // pass.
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
