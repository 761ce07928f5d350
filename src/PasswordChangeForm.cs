using System;
using System.Windows.Forms;

namespace MiveRio
{
    public partial class PasswordChangeForm : Form
    {
        public string[] Dictionary;
        /// <summary>
        /// Language column used by every dictionary lookup. Set it before ShowDialog, because Load
        /// reads it.
        /// </summary>
        public int _il;

        public PasswordChangeForm(string[] Dictionary)
        {
            this.Dictionary = Dictionary;
            // With no close box, the dialog is left through the OK or Cancel buttons.
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            InitializeComponent();
        }

        /// <summary>
        /// The current password as typed; the caller compares it with its own.
        /// </summary>
        public string Password
        {
            get { return textBox_Password.Text; }
        }

        public string PasswordNew
        {
            get { return textBox_PasswordNew.Text; }
        }

        private void PasswordChangeForm_Load(object sender, EventArgs e)
        {
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            label_Password.Text = FindDictionaryString(label_Password.AccessibleDescription, _il);
            label_PasswordNew.Text = FindDictionaryString(label_PasswordNew.AccessibleDescription, _il);
            label_PasswordNew2.Text = FindDictionaryString(label_PasswordNew2.AccessibleDescription, _il);
            button_OK.Text = FindDictionaryString(button_OK.AccessibleDescription, _il);
            button_Cancel.Text = FindDictionaryString(button_Cancel.AccessibleDescription, _il);
            label_Result.Text = "";
        }

        /// <summary>
        /// The caller stores the new password with no check, and the project file keeps it as a
        /// '|' field read back with empty entries removed. So an empty password, one containing
        /// '|', or two different entries keep the form open with the reason shown.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            string message = "";
            if (textBox_PasswordNew.Text == "")
            {
                message = "The new password is empty";
            }
            else if (textBox_PasswordNew.Text != textBox_PasswordNew2.Text)
            {
                message = "The new passwords do not match";
            }
            else if (textBox_PasswordNew.Text.Contains("|"))
            {
                message = "The password must not contain the sign '|'";
            }
            if (message != "")
            {
                label_Result.Text = FindDictionaryString(message, _il);
                return;
            }
            this.DialogResult = DialogResult.OK;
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
