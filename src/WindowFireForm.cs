using System;
using System.Windows.Forms;

namespace MiveRio
{
    /// <summary>
    /// The fire alert window. Form1 finds it by Name, feeds it through the static ArrayMessage and
    /// switches it through CallBackMyFireState; the Hide button asks Form1 (OpenWindowFire) to
    /// hide it for the chosen time.
    /// </summary>
    public partial class WindowFireForm : Form
    {
        public string[] Dictionary;
        public int _il;
        // ArrayMessage is static (MyDelegateArrayMessageFire), so it reaches the open window here.
        private static WindowFireForm openWindow;

        public WindowFireForm(string[] rows, string[] Dictionary)
        {
            this.Dictionary = Dictionary;
            InitializeComponent();
            openWindow = this;
            // Form1 sends true for new fires and false when the window is to be hidden. A new
            // window gets no call: it starts shown and TopMost, which is the alarm state.
            CallBackMyFireState.callbackEventHandlerFireState = new CallBackMyFireState.callbackEvent(this.FireState);
            AddRows(rows);
        }

        /// <summary>
        /// Adds new fires to the open window. Form1 calls it only while a form named
        /// "WindowFireForm" is open.
        /// </summary>
        public static void ArrayMessage(string[] rows)
        {
            openWindow.AddRows(rows);
        }

        private void WindowFireForm_Load(object sender, EventArgs e)
        {
            // Headers and tool tips hold their English keys, like AccessibleDescription elsewhere.
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            button_Hide.Text = FindDictionaryString(button_Hide.AccessibleDescription, _il);
            foreach (DataGridViewColumn column in dataGridView_Fire.Columns)
            {
                column.HeaderText = FindDictionaryString(column.HeaderText, _il);
                column.ToolTipText = FindDictionaryString(column.ToolTipText, _il);
            }
            AlarmWindow.FillHideTimes(comboBox_HideTime, FindDictionaryString("minute", _il), FindDictionaryString("minutes", _il));
        }

        private void FireState(bool state)
        {
            AlarmWindow.SetState(this, state);
        }

        private void button_Hide_Click(object sender, EventArgs e)
        {
            // Form1.OpenWindowFire starts its hide timer and answers with FireState(false).
            CallBackMyHideFireWindow.callbackEventHandlerHideFireWindow(AlarmWindow.HideTime(comboBox_HideTime));
        }

        /// <summary>
        /// Rows are the 13 fields of a fire record (Form1.FillingListReporter), to which New_masFire adds "R"
        /// (object under repair) or "N"; it leaves null for an object it cannot find. Each row
        /// goes on top, in the columns of Form1's dataGridView_F, so the newest comes first.
        /// </summary>
        private void AddRows(string[] rows)
        {
            for (int i = 0; i < rows.Length; i++)
            {
                if (rows[i] == null)
                {
                    continue;
                }
                string[] strArray = rows[i].Split('|');
                if (strArray.Length == 13 || strArray.Length == 14)
                {
                    string repair = "";
                    if (strArray.Length == 14 && strArray[13] == "R")
                    {
                        repair = "R";
                    }
                    dataGridView_Fire.Rows.Insert(0, new object[] { strArray[0], strArray[2], strArray[3], strArray[4] + strArray[5], strArray[6], strArray[7], strArray[8], strArray[9], strArray[1], strArray[10], strArray[11], strArray[12], repair });
                }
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
