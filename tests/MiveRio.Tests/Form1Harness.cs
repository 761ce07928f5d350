using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MiveRio.Tests
{
    /// <summary>
    /// Starts the main window as Program.Main does and answers the modal dialogs its handlers
    /// open, so a job can be driven through its menu item or button.
    /// </summary>
    static class Form1Harness
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static Form1 Start()
        {
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, All).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, All).SetValue(owner, value);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, All).Invoke(owner, args);
        }

        /// <summary>A port no socket holds now, for the program's UDP, TCP and client ports.</summary>
        public static int FreePort()
        {
            var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Any, 0);
            l.Start();
            int p = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        public static void Click(Form1 form, string item)
        {
            Get<ToolStripItem>(form, item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs action; each form that opens meanwhile is handed to the next answer in turn,
        /// which fills it in and closes it. Returns the captions and texts of the forms seen.
        /// </summary>
        public static List<string> Answering(Action action, params Action<Form>[] answers)
        {
            var seen = new List<string>();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (before.Contains(f) || !f.Visible) continue;
                    before.Add(f);
                    // Mono's message box paints its text instead of holding it in a control.
                    FieldInfo text = f.GetType().GetField("msgbox_text", All);
                    seen.Add(f.Text + ": " + (text != null ? text.GetValue(f) + " " : "") + string.Join(" ", Texts(f)));
                    if (next < answers.Length) answers[next++](f);
                }
            };
            timer.Start();
            try { action(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        public static IEnumerable<string> Texts(Control c)
        {
            foreach (Control child in c.Controls)
            {
                if (child.Text != "") yield return child.Text;
                foreach (string t in Texts(child)) yield return t;
            }
        }

        /// <summary>Clicks the button whose text holds word (a message box's Yes, No, OK).</summary>
        public static Action<Form> Press(string word)
        {
            return f => Controls(f).OfType<Button>().First(b => b.Text.Replace("&", "").Contains(word)).PerformClick();
        }

        /// <summary>Answers Mono's file dialog: types the file name into its combo and presses the button.</summary>
        public static Action<Form> Choose(string file, string button)
        {
            return f =>
            {
                Controls(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                Press(button)(f);
            };
        }

        /// <summary>Types text into the form's first text box and presses its OK button.</summary>
        public static Action<Form> Type(string text)
        {
            return f =>
            {
                Controls(f).OfType<TextBox>().First(t => t.Visible && !t.ReadOnly).Text = text;
                Controls(f).OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick();
            };
        }

        public static IEnumerable<Control> Controls(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in Controls(child)) yield return d;
            }
        }
    }
}
