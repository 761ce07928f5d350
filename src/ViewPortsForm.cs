using System;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MiveRio
{
    public partial class ViewPortsForm : Form
    {
        public string[] Dictionary;
        public int _il;
        // Set by the caller before ShowDialog and read back after OK.
        public string _IPAdrress;
        public string _TCPPort;
        public string _UDPPort;
        public string _ClientPort;
        public string _COMPort;
        public string _COMPortSMS;
        public string _BaundRate;
        public string _BaundRateSMS;
        public string _ResiverType;

        // The same strings as the AutoCompleteCustomSource of Form1's comboBox_BaundRate,
        // comboBox_BaundRateSMS and comboBox_ResiverType: Form1 selects the returned values there
        // by exact match.
        private string[] BaundRates = new string[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
        private string[] ResiverTypes = new string[] { "LIPR + SOS112", "Contact ID", "SOS Access V3" };

        // Form1's patternIP (set in Form1's constructor).
        private string patternIP = "^([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\." +
                                   "([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\." +
                                   "([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\." +
                                   "([01]?\\d\\d?|2[0-4]\\d|25[0-5])$";

        public ViewPortsForm(string[] Dictionary)
        {
            this.Dictionary = Dictionary;
            // With no close box, the dialog is left through OK (DialogResult.OK) or Cancel.
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            InitializeComponent();
        }

        private void ViewPortsForm_Load(object sender, EventArgs e)
        {
            // Captions are looked up by AccessibleDescription, so _il must be set before the
            // form is shown.
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            label_IP.Text = FindDictionaryString(label_IP.AccessibleDescription, _il);
            label_TCPPort.Text = FindDictionaryString(label_TCPPort.AccessibleDescription, _il);
            label_UDPPort.Text = FindDictionaryString(label_UDPPort.AccessibleDescription, _il);
            label_ClientPort.Text = FindDictionaryString(label_ClientPort.AccessibleDescription, _il);
            label_COMPort.Text = FindDictionaryString(label_COMPort.AccessibleDescription, _il);
            label_BaundRate.Text = FindDictionaryString(label_BaundRate.AccessibleDescription, _il);
            label_COMPortSMS.Text = FindDictionaryString(label_COMPortSMS.AccessibleDescription, _il);
            label_BaundRateSMS.Text = FindDictionaryString(label_BaundRateSMS.AccessibleDescription, _il);
            label_ResiverType.Text = FindDictionaryString(label_ResiverType.AccessibleDescription, _il);
            button_OK.Text = FindDictionaryString(button_OK.AccessibleDescription, _il);
            button_Cancel.Text = FindDictionaryString(button_Cancel.AccessibleDescription, _il);
            label_Result.Text = "";

            textBox_IP.Text = _IPAdrress;
            textBox_TCPPort.Text = _TCPPort;
            textBox_UDPPort.Text = _UDPPort;
            textBox_ClientPort.Text = _ClientPort;
            string[] allPorts = SerialPort.GetPortNames();
            comboBox_COMPort.Items.AddRange(allPorts);
            comboBox_COMPortSMS.Items.AddRange(allPorts);
            comboBox_BaundRate.Items.AddRange(BaundRates);
            comboBox_BaundRateSMS.Items.AddRange(BaundRates);
            comboBox_ResiverType.Items.AddRange(ResiverTypes);
            // A value missing from a list leaves that combo unselected; OK then returns it unchanged.
            comboBox_COMPort.SelectedIndex = comboBox_COMPort.Items.IndexOf(_COMPort);
            comboBox_COMPortSMS.SelectedIndex = comboBox_COMPortSMS.Items.IndexOf(_COMPortSMS);
            comboBox_BaundRate.SelectedIndex = comboBox_BaundRate.Items.IndexOf(_BaundRate);
            comboBox_BaundRateSMS.SelectedIndex = comboBox_BaundRateSMS.Items.IndexOf(_BaundRateSMS);
            comboBox_ResiverType.SelectedIndex = comboBox_ResiverType.Items.IndexOf(_ResiverType);
        }

        /// <summary>
        /// OK closes the dialog only when the IP and the ports are valid; otherwise it stays open
        /// and shows why. (Mono closes a modal form as soon as a button with a DialogResult is
        /// clicked, so button_OK has none and the result is set here.)
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            if (!Regex.IsMatch(textBox_IP.Text, patternIP))
            {
                label_Result.Text = FindDictionaryString("Not valid IP Address", _il);
                textBox_IP.Focus();
                return;
            }
            TextBox[] ports = new TextBox[] { textBox_TCPPort, textBox_UDPPort, textBox_ClientPort };
            for (int i = 0; i < ports.Length; i++)
            {
                int port;
                if (!int.TryParse(ports[i].Text, out port) || port < 1 || port > 65535)
                {
                    label_Result.Text = FindDictionaryString("Not valid port", _il);
                    ports[i].Focus();
                    return;
                }
            }
            _IPAdrress = textBox_IP.Text;
            _TCPPort = textBox_TCPPort.Text;
            _UDPPort = textBox_UDPPort.Text;
            _ClientPort = textBox_ClientPort.Text;
            if (comboBox_COMPort.SelectedIndex >= 0) _COMPort = comboBox_COMPort.SelectedItem.ToString();
            if (comboBox_COMPortSMS.SelectedIndex >= 0) _COMPortSMS = comboBox_COMPortSMS.SelectedItem.ToString();
            if (comboBox_BaundRate.SelectedIndex >= 0) _BaundRate = comboBox_BaundRate.SelectedItem.ToString();
            if (comboBox_BaundRateSMS.SelectedIndex >= 0) _BaundRateSMS = comboBox_BaundRateSMS.SelectedItem.ToString();
            if (comboBox_ResiverType.SelectedIndex >= 0) _ResiverType = comboBox_ResiverType.SelectedItem.ToString();
            this.DialogResult = DialogResult.OK;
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
