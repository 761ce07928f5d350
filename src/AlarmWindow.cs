using System;
using System.Windows.Forms;

namespace MiveRio
{
    /// <summary>
    /// What WindowFireForm and WindowJornalForm share: the alarm state that Form1 switches through
    /// their state hooks, and the hide periods the operator picks before pressing Hide.
    /// </summary>
    internal static class AlarmWindow
    {
        // Hide periods offered in the combo, in minutes.
        private static readonly int[] HideMinutes = { 1, 5, 10, 15, 30, 60 };

        /// <summary>
        /// true is the alarm state: the window is shown, restored and activated (it is TopMost
        /// from its designer). false hides it; a hidden form stays in Application.OpenForms, so
        /// Form1 keeps feeding it by name.
        /// </summary>
        internal static void SetState(Form form, bool state)
        {
            if (state)
            {
                form.Show();
                if (form.WindowState == FormWindowState.Minimized)
                {
                    form.WindowState = FormWindowState.Normal;
                }
                form.Activate();
            }
            else
            {
                form.Hide();
            }
        }

        // minute and minutes are the translated words. Five minutes is preselected.
        internal static void FillHideTimes(ComboBox comboBox, string minute, string minutes)
        {
            comboBox.Items.Clear();
            for (int i = 0; i < HideMinutes.Length; i++)
            {
                comboBox.Items.Add(HideMinutes[i].ToString() + " " + (HideMinutes[i] == 1 ? minute : minutes));
            }
            comboBox.SelectedIndex = 1;
        }

        // The selected period in milliseconds, as Form1.OpenWindowFire and OpenWindowJornal take it.
        internal static int HideTime(ComboBox comboBox)
        {
            return HideMinutes[comboBox.SelectedIndex] * 60000;
        }
    }
}
