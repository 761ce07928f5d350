using System;
using System.Windows.Forms;

namespace MiveRio
{
    public partial class InputObjectNumber : Form
    {
        public string[] Dictionary;
        /// <summary>
        /// Language column used by every dictionary lookup. Set it before ShowDialog, because Load
        /// reads it.
        /// </summary>
        public int _il;

        public InputObjectNumber(int length, string[] Dictionary)
        {
            this.Dictionary = Dictionary;
            // With no close box, the dialog is left through the OK or Cancel buttons.
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            // The box does not stop at length digits: the caller refuses a longer number with
            // its own message.
            InitializeComponent();
        }

        /// <summary>
        /// The number as typed, not padded: the caller pads it to four characters with zeros and
        /// refuses a longer one.
        /// </summary>
        public string NumObject
        {
            get { return textBox_NumObject.Text; }
        }

        private void InputObjectNumber_Load(object sender, EventArgs e)
        {
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            label_NumObject.Text = FindDictionaryString(label_NumObject.AccessibleDescription, _il);
            button_OK.Text = FindDictionaryString(button_OK.AccessibleDescription, _il);
            button_Cancel.Text = FindDictionaryString(button_Cancel.AccessibleDescription, _il);
        }

        /// <summary>
        /// Keeps the digits only, pasted text included.
        /// </summary>
        private void textBox_NumObject_TextChanged(object sender, EventArgs e)
        {
            string digits = "";
            foreach (char c in textBox_NumObject.Text)
            {
                if (c >= '0' && c <= '9') digits += c;
            }
            if (digits != textBox_NumObject.Text)
            {
                textBox_NumObject.Text = digits;
                textBox_NumObject.SelectionStart = digits.Length;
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
