using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiveRio
{
    /// <summary>
    /// The journal of objects that missed their periodic test. Form1 finds it by Name, feeds it
    /// through the static ArrayMessage and switches it through CallBackMyAllarmJornalState; the
    /// Hide button asks Form1 (OpenWindowJornal) to hide it for the chosen time.
    /// </summary>
    public partial class WindowJornalForm : Form
    {
        public string[] Dictionary;
        public int _il;
        // ArrayMessage is static (MyDelegateArrayMessage), so it reaches the open window here.
        private static WindowJornalForm openWindow;
        // Object numbers already listed.
        private List<string> listedObjects = new List<string>();

        public WindowJornalForm(string[] rows, string[] Dictionary)
        {
            this.Dictionary = Dictionary;
            InitializeComponent();
            openWindow = this;
            // Form1 sends true for new overdue entries and false when none are new, when the fire
            // window takes priority or when the window is to be hidden. A new window gets no call:
            // it starts shown and TopMost, which is the alarm state.
            CallBackMyAllarmJornalState.callbackEventHandlerAllarmJornalState = new CallBackMyAllarmJornalState.callbackEvent(this.AllarmJornalState);
            AddRows(rows);
        }

        /// <summary>
        /// Adds overdue objects to the open window. Form1 calls it only while a form named
        /// "WindowJornalForm" is open.
        /// </summary>
        public static void ArrayMessage(string[] rows)
        {
            openWindow.AddRows(rows);
        }

        private void WindowJornalForm_Load(object sender, EventArgs e)
        {
            // Headers and tool tips hold their English keys, like AccessibleDescription elsewhere.
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            button_Hide.Text = FindDictionaryString(button_Hide.AccessibleDescription, _il);
            foreach (DataGridViewColumn column in dataGridView_Jornal.Columns)
            {
                column.HeaderText = FindDictionaryString(column.HeaderText, _il);
                column.ToolTipText = FindDictionaryString(column.ToolTipText, _il);
            }
            AlarmWindow.FillHideTimes(comboBox_HideTime, FindDictionaryString("minute", _il), FindDictionaryString("minutes", _il));
        }

        private void AllarmJornalState(bool state)
        {
            AlarmWindow.SetState(this, state);
        }

        private void button_Hide_Click(object sender, EventArgs e)
        {
            // Form1.OpenWindowJornal starts its hide timer and answers with AllarmJornalState(false).
            CallBackMyHideAllarmJornalWindow.callbackEventHandlerHideAllarmJornalWindow(AlarmWindow.HideTime(comboBox_HideTime));
        }

        /// <summary>
        /// Rows are "date time|object number|object name|text|period (min)" (Form1.ObjectPeriodicControl). Form1
        /// logs every overdue object again on each timer_Refresh tick, so a batch repeats the
        /// objects of the last one and may hold one object several times. An object is listed
        /// once, with the time it was first reported; new ones go on top.
        /// </summary>
        private void AddRows(string[] rows)
        {
            for (int i = 0; i < rows.Length; i++)
            {
                string[] strArray = rows[i].Split('|');
                if (strArray.Length == 5 && !listedObjects.Contains(strArray[1]))
                {
                    listedObjects.Add(strArray[1]);
                    dataGridView_Jornal.Rows.Insert(0, new object[] { strArray[0], strArray[1], strArray[2], strArray[3], strArray[4] });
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
