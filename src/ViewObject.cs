using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiveRio
{
    /// <summary>
    /// Read-only view of one marker in monitoring mode (ppkp.OnMouseClick). Nothing is returned to
    /// the caller. ppkp finds an open one by Name, so Name stays "ViewObject".
    /// </summary>
    public partial class ViewObject : Form
    {
        public string[] Dictionary;
        public string[] TypePPKP;
        public string[] CodeContactID;
        public Image[] ImagePPKP;
        public string[] Protocols;
        /// <summary>
        /// Language column used by every dictionary lookup and by the event text. Set it before
        /// Show, because Load reads it.
        /// </summary>
        public int _il;

        public string ObjectNumber;
        public string ObjectName;
        public string ObjectAddress;
        public string ObjectFone1;
        public bool ObjectFone1SendSMS;
        public string ObjectFone2;
        public bool ObjectFone2SendSMS;
        public string TypeObject;
        public string ObjectClass;
        public string ObjectNote;
        public string ObjectReserve;
        public int ObjectProtocol;
        /// <summary>
        /// The last event: qualifier E or R, the 3-digit Contact ID code, group and zone.
        /// </summary>
        public string _Event;
        public string _Code;
        public string _Group;
        public string _Zone;
        public int _TypePPKP;

        public ViewObject(string[] TypePPKP, string[] CodeContactID, Image[] ImagePPKP, string[] Protocols, string[] Dictionary)
        {
            // ppkp passes null for a table whose file was missing at start-up; an empty table
            // just shows nothing.
            this.TypePPKP = TypePPKP ?? new string[0];
            this.CodeContactID = CodeContactID ?? new string[0];
            this.ImagePPKP = ImagePPKP ?? new Image[0];
            this.Protocols = Protocols ?? new string[0];
            this.Dictionary = Dictionary ?? new string[0];
            // InitializeComponent overwrites this title, and Load then replaces it with the
            // translated AccessibleDescription.
            this.Text = "Dialog Window";
            // With no close box, the view is left through the Close button.
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            InitializeComponent();
        }

        public int GetIndexLenguage()
        {
            return _il;
        }

        private void ViewObject_Load(object sender, EventArgs e)
        {
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            label_ON.Text = FindDictionaryString(label_ON.AccessibleDescription, _il);
            label_Protocol.Text = FindDictionaryString(label_Protocol.AccessibleDescription, _il);
            label_Device.Text = FindDictionaryString(label_Device.AccessibleDescription, _il);
            groupBox1.Text = FindDictionaryString(groupBox1.AccessibleDescription, _il);
            label_Name.Text = FindDictionaryString(label_Name.AccessibleDescription, _il);
            label_address.Text = FindDictionaryString(label_address.AccessibleDescription, _il);
            label_Tel1.Text = FindDictionaryString(label_Tel1.AccessibleDescription, _il);
            label_Tel2.Text = FindDictionaryString(label_Tel2.AccessibleDescription, _il);
            label_OT.Text = FindDictionaryString(label_OT.AccessibleDescription, _il);
            label_Class.Text = FindDictionaryString(label_Class.AccessibleDescription, _il);
            label_Note.Text = FindDictionaryString(label_Note.AccessibleDescription, _il);
            label_Reserve.Text = FindDictionaryString(label_Reserve.AccessibleDescription, _il);
            toolTip1.SetToolTip(this.checkBox1, FindDictionaryString(checkBox1.AccessibleDescription, _il));
            toolTip1.SetToolTip(this.checkBox2, FindDictionaryString(checkBox2.AccessibleDescription, _il));
            groupBox2.Text = FindDictionaryString(groupBox2.AccessibleDescription, _il);
            label_Code.Text = FindDictionaryString(label_Code.AccessibleDescription, _il);
            label_Group.Text = FindDictionaryString(label_Group.AccessibleDescription, _il);
            label_Zone.Text = FindDictionaryString(label_Zone.AccessibleDescription, _il);
            label_Event.Text = FindDictionaryString(label_Event.AccessibleDescription, _il);
            button_Close.Text = FindDictionaryString(button_Close.AccessibleDescription, _il);

            if (_TypePPKP < ImagePPKP.Length) PPKP_pictureBox.BackgroundImage = ImagePPKP[_TypePPKP];
            if (_TypePPKP < TypePPKP.Length) textBox_TypePPKP.Text = FindDictionaryString(TypePPKP[_TypePPKP], _il);
            // Protocols holds names; ObjectProtocol is an index into it (0 = Contact ID).
            if (ObjectProtocol < Protocols.Length) textBox_Protocol.Text = Protocols[ObjectProtocol];
            textBox_NumberObject.Text = ObjectNumber;
            textBox_Name.Text = ObjectName;
            textBox_Address.Text = ObjectAddress;
            textBox_Fone1.Text = ObjectFone1;
            textBox_Fone2.Text = ObjectFone2;
            checkBox1.Checked = ObjectFone1SendSMS;
            checkBox2.Checked = ObjectFone2SendSMS;
            textBox_TypeObject.Text = TypeObject;
            textBox_Class.Text = ObjectClass;
            textBox_Note.Text = ObjectNote;
            textBox_Reserve.Text = ObjectReserve;
            textBox_Code.Text = _Code;
            textBox_Group.Text = _Group;
            textBox_Zone.Text = _Zone;
            textBox_Event.Text = EventText();
        }

        /// <summary>
        /// The text of _Code in the CodeContactID row "5|code|en|ru|uk|priority|group", in column
        /// 2, 3 or 4 for _il 0, 1 or 2 (any other _il takes column 2), as Form1.FindAlarmType
        /// reads it. A restore (R) is prefixed with "Restore". An unknown code gives no text.
        /// </summary>
        private string EventText()
        {
            string text = "";
            for (int i = 0; i < CodeContactID.Length; i++)
            {
                string[] buff = CodeContactID[i].Split('|');
                if (buff[0] == "5" && buff[1] == _Code)
                {
                    text = buff[2];
                    switch (_il)
                    {
                        case 1: text = buff[3]; break;
                        case 2: text = buff[4]; break;
                    }
                    break;
                }
            }
            if (_Event == "R") text = FindDictionaryString("Restore", _il) + " " + text;
            return text;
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

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
