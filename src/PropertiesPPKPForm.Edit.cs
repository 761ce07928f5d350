using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiveRio
{
    /// <summary>
    /// Edit mode, used by a marker's right click (ppkp.OnMouseClick). The add path leaves
    /// paramObject null and sees the form unchanged.
    /// </summary>
    public partial class PropertiesPPKPForm
    {
        /// <summary>
        /// The marker's fields joined with '|': type|number|period (minutes)|name|address|
        /// telephone 1|telephone 2|object type|class|note|reserve|width|height|SMS 1|SMS 2|protocol.
        /// Set it before Show.
        /// </summary>
        public string paramObject;
        private Button button_Delete;
        /// <summary>
        /// Minutes of each comboBox_PeriodicControl entry, in the order of FormationTimePeridControl.
        /// </summary>
        private int[] PeriodMinutes = { 1, 5, 15, 30, 60, 120, 180, 240, 300, 720, 1440 };

        /// <summary>
        /// The Load handler resets every field to the add-object defaults, so the marker's values
        /// are put in after it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (paramObject == null) return;
            string[] mas = paramObject.Split('|');
            // The marker's own number is listed already. One copy is dropped (the caller's array
            // stays as it is), so the duplicate warning fires only for another object's number.
            List<string> numbers = new List<string>(ArrayObjectNumber);
            numbers.Remove(mas[1]);
            ArrayObjectNumber = numbers.ToArray();
            selectTypePPKPcomboBox.SelectedIndex = Convert.ToInt32(mas[0]);
            textBox_NumberObject.Text = mas[1];
            comboBox_PeriodicControl.SelectedIndex = Array.IndexOf(PeriodMinutes, Convert.ToInt32(mas[2]));
            textBox_Name.Text = mas[3];
            textBox_Address.Text = mas[4];
            textBox_Fone1.Text = mas[5];
            textBox_Fone2.Text = mas[6];
            textBox_TypeObject.Text = mas[7];
            textBox_Class.Text = mas[8];
            textBox_Note.Text = mas[9];
            textBox_Reserve.Text = mas[10];
            // List index i holds the value 100 - i (see preparation).
            widhtPPKPlistBox.SelectedIndex = 100 - Convert.ToInt32(mas[11]);
            heightPPKPlistBox.SelectedIndex = 100 - Convert.ToInt32(mas[12]);
            checkBox1.Checked = Convert.ToBoolean(mas[13]);
            checkBox2.Checked = Convert.ToBoolean(mas[14]);
            comboBox_Protocol.SelectedIndex = Convert.ToInt32(mas[15]);

            // Above the Add button, clear of the reference lists.
            button_Delete = new Button();
            button_Delete.AccessibleDescription = "Delete";
            button_Delete.DialogResult = DialogResult.OK;
            button_Delete.FlatStyle = FlatStyle.System;
            button_Delete.Font = addDetectorbutton.Font;
            button_Delete.Location = new System.Drawing.Point(282, 459);
            button_Delete.Name = "button_Delete";
            button_Delete.Size = new System.Drawing.Size(80, 22);
            button_Delete.Text = FindDictionaryString(button_Delete.AccessibleDescription, _il);
            button_Delete.Click += new EventHandler(button_Delete_Click);
            Controls.Add(button_Delete);
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // The button's DialogResult closes the dialog with OK; the caller then removes the
            // marker.
            DelPPKP = true;
        }
    }
}
