using System;
using System.Windows.Forms;

namespace MiveRio
{
    public partial class PasswordForm : Form
    {
        public string[] Dictionary;
        /// <summary>
        /// Language column used by every dictionary lookup. Set it before ShowDialog, because Load
        /// reads it.
        /// </summary>
        public int _il;

        public PasswordForm(int length, string[] Dictionary)
        {
            this.Dictionary = Dictionary;
            // With no close box, the dialog is left through the OK (DialogResult.OK) or Cancel
            // (DialogResult.Cancel) buttons.
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            InitializeComponent();
            this.textBox_Password.MaxLength = length;
        }

        /// <summary>
        /// The password as typed. The callers read it only after ShowDialog returned OK.
        /// </summary>
        public string Passvord
        {
            get { return textBox_Password.Text; }
        }

        private void PasswordForm_Load(object sender, EventArgs e)
        {
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            label_Password.Text = FindDictionaryString(label_Password.AccessibleDescription, _il);
            button_OK.Text = FindDictionaryString(button_OK.AccessibleDescription, _il);
            button_Cancel.Text = FindDictionaryString(button_Cancel.AccessibleDescription, _il);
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
