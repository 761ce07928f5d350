/*
 * Drives the main window's jobs end to end through its menu items and buttons. The harness starts
 * Form1, reads and sets its private fields by name, and answers each modal dialog a handler opens,
 * in the order the dialogs appear. The tests cover the exit prompt, the password that guards items
 * and its saving in a project file, the access toggle, the About box in two languages, the account
 * file loaded at start, and refusals outside design mode. Jobs that need development mode call
 * DesignMode first, which enters it with the starting password "0000".
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MiveRio.Tests.Form1Harness;

namespace MiveRio.Tests
{
    public class MainWindowJobTests
    {
        /// <summary>
        /// Takes pairs of control name and text: even entries are names and odd entries are texts.
        /// For example, Fill("a", "1", "b", "2") sets control a to "1" and b to "2" and then
        /// presses OK. The count must be even.
        /// </summary>
        static Action<Form> Fill(params string[] nameText)
        {
            return f =>
            {
                // Find searches nested controls as well, and [0] takes the first match, so a name
                // the form lacks throws here.
                for (int i = 0; i < nameText.Length; i += 2) f.Controls.Find(nameText[i], true)[0].Text = nameText[i + 1];
                // Accepts either a button whose DialogResult is OK or one named button_OK, so it
                // also works for forms whose OK button sets no DialogResult.
                Controls(f).OfType<Button>().First(b => b.DialogResult == DialogResult.OK || b.Name == "button_OK").PerformClick();
            };
        }

        /// <summary>
        /// Copies the matches to an array first, because closing a form removes it from
        /// Application.OpenForms while the loop would still be enumerating it.
        /// </summary>
        static void CloseAll(string name)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == name).ToArray()) f.Close();
        }

        /// <summary>
        /// Shows the plan before asking for the Projectant item, whose password prompt is then
        /// answered with the given password.
        /// </summary>
        static void DesignMode(Form1 form, string password)
        {
            Click(form, "toolStripButtonPlan");
            Answering(() => Click(form, "toolStripMenuItemProjectant"), Type(password));
            Assert.True(Get<bool>(form, "DevelopMode"));
        }

        [Fact]
        public void ExitPromptFromMenuAndCloseBoxKeepsTheWindowOnNoAndCancel()
        {
            using (Form1 form = Start())
            {
                // Both No and Cancel must refuse to leave. On each pass the menu item and the
                // close box must show the same prompt, and Single fails if any other form opens.
                foreach (string answer in new[] { "No", "Cancel" })
                {
                    string prompt = "Stop monitoring: You are sure, what want to leave from monitoring?";
                    Assert.StartsWith(prompt, Answering(() => Click(form, "Exit_toolStripMenuItem"), Press(answer)).Single());
                    Assert.StartsWith(prompt, Answering(() => form.Close(), Press(answer)).Single());
                    Assert.False(form.IsDisposed);
                    Assert.True(form.Visible);
                    Assert.False(Get<bool>(form, "pcnstop"));
                }
            }
        }

        [Fact]
        public void ChangedPasswordIsSavedWithTheProjectAndAskedAfterOpening()
        {
            // Save As stores the project in the Prog folder under the test's base directory, as
            // the existence check below confirms.
            string prog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prog");
            Directory.CreateDirectory(prog);
            // Lists what is already in Prog so that the finally block removes only what this test
            // created.
            var before = Directory.GetFileSystemEntries(prog);
            try
            {
                using (Form1 form = Start())
                {
                    DesignMode(form, "0000");
                    // The change dialog needs the current password and the new one typed twice,
                    // here 0000 and 4321 twice.
                    Answering(() => Click(form, "toolStripMenuItemPassvvord"),
                        Fill("textBox_Password", "0000", "textBox_PasswordNew", "4321", "textBox_PasswordNew2", "4321"));
                    Assert.Equal("4321", Get<string>(form, "Password"));
                    Answering(() => Click(form, "SaveAS_toolStripMenuItem"), Choose("pwjob.pcnv", "Save"));
                    Assert.True(File.Exists(Path.Combine(prog, "pwjob.pcnv")));
                }
                // A second, fresh window, so the password read after Open can only have come from
                // the saved file.
                using (Form1 form = Start())
                {
                    Answering(() => Click(form, "Open_toolStripMenuItem"), Choose("pwjob.pcnv", "Open"));
                    Assert.Equal("4321", Get<string>(form, "Password"));
                    // The first answer types the wrong password, and the second closes the error
                    // box it brings up. Both forms are recorded in seen.
                    var seen = Answering(() => Click(form, "toolStripMenuItem_Objects"), Type("0000"), Press("OK"));
                    Assert.Contains(seen, s => s.Contains("You have entered the wrong password"));
                    Answering(() => Click(form, "toolStripMenuItem_Objects"), Type("4321"));
                    Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Name == "ViewTableObjectsForm");
                    CloseAll("ViewTableObjectsForm");
                }
            }
            finally
            {
                // Except keeps entries that existed before the test. Directories are deleted
                // recursively and files one by one.
                foreach (string e in Directory.GetFileSystemEntries(prog).Except(before))
                    if (Directory.Exists(e)) Directory.Delete(e, true); else File.Delete(e);
            }
        }

        [Fact]
        public void AccessToggleColoursTheItemAndOpensGuardedItemsWithoutPassword()
        {
            using (Form1 form = Start())
            {
                DesignMode(form, "0000");
                var item = Get<ToolStripMenuItem>(form, "toolStripMenuItem_Access");
                // Yellow is the colour for restricted access. Toggling turns the item Lime and
                // changes its text to Full access.
                Assert.Equal(Color.Yellow, item.BackColor);
                // Two forms open in turn: the password prompt, then the confirmation box. seen[1]
                // is the confirmation, whose text names the access it will switch to.
                var seen = Answering(() => Click(form, "toolStripMenuItem_Access"), Type("0000"), Press("Yes"));
                Assert.Contains("Change of the access: To change of the access -  Full access", seen[1]);
                Assert.Equal(Color.Lime, item.BackColor);
                Assert.Equal("Full access", item.Text);
                // No answers are given here: with full access the Objects item must open its table
                // without a password prompt.
                seen = Answering(() => Click(form, "toolStripMenuItem_Objects"));
                Assert.DoesNotContain(seen, s => s.StartsWith("Input of the password"));
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Name == "ViewTableObjectsForm");
                CloseAll("ViewTableObjectsForm");

                var combo = Get<ToolStripComboBox>(form, "toolStripComboBox_Lenguage_1");
                // Setting index 1 and clicking the combo switches the texts to Russian. The toggle
                // below returns the item to restricted access, shown in Russian.
                combo.SelectedIndex = 1;
                combo.PerformClick();
                Answering(() => Click(form, "toolStripMenuItem_Access"), Type("0000"), Press("Yes"));
                Assert.Equal(Color.Yellow, item.BackColor);
                Assert.Equal("Ограниченный доступ", item.Text);
            }
        }

        [Fact]
        public void AboutShowsNameVersionAndSystemInTheSelectedLanguage()
        {
            using (Form1 form = Start())
            {
                try
                {
                    // The About form is shown without a modal loop, so it can be found among the
                    // open forms right after the click.
                    Click(form, "ToolStripMenuItemAboutProgramm");
                    Form about = Application.OpenForms.Cast<Form>().Single(f => f.Name == "AboutProgrammForm");
                    string texts = string.Join("|", Texts(about));
                    Assert.Contains("MiveRio", texts);
                    // The version is compared with the assembly version of Form1, and the system
                    // name with the window's own WindowsName field.
                    Assert.Contains(typeof(Form1).Assembly.GetName().Version.ToString(), texts);
                    Assert.Contains(Get<string>(form, "WindowsName"), texts);
                    about.Close();

                    var combo = Get<ToolStripComboBox>(form, "toolStripComboBox_Lenguage_1");
                    combo.SelectedIndex = 1;
                    combo.PerformClick();
                    Click(form, "ToolStripMenuItemAboutProgramm");
                    about = Application.OpenForms.Cast<Form>().Single(f => f.Name == "AboutProgrammForm");
                    Assert.Equal("О программе", about.Text);
                    Assert.Contains("Закрыть", Texts(about));
                }
                finally { CloseAll("AboutProgrammForm"); }
            }
        }

        [Fact]
        public void AccountFileLoadsPastALineOfSeparatorsOnly()
        {
            string fn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Accountpcn.obj");
            // The middle line holds only separators. The third line uses commas, and the expected
            // list shows it stored with pipes while the separator-only line is dropped.
            File.WriteAllLines(fn, new[] { "0005|Shop|1|2|c|t|addr", "|,;", "0007,Store,1,2,c,t,addr" });
            // Without a handler Mono answers an exception in Load by ending the program.
            Exception failed = null;
            // Records any exception raised while the window loads, so the test can fail on it
            // instead of the program ending.
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => failed = e.Exception;
            Application.ThreadException += caught;
            try
            {
                using (Form1 form = Start())
                {
                    Assert.Null(failed);
                    Assert.Equal(new[] { "0005|Shop|1|2|c|t|addr", "0007|Store|1|2|c|t|addr" }, Get<System.Collections.ArrayList>(form, "arrayAccount").Cast<string>());
                }
            }
            finally { Application.ThreadException -= caught; File.Delete(fn); }
        }

        [Fact]
        public void PasswordChangeAndAccessAreRefusedOutsideDesignModeAndOnAWrongPassword()
        {
            using (Form1 form = Start())
            {
                // Outside design mode each guarded item answers with one box only, which Press
                // closes.
                var seen = Answering(() => Click(form, "toolStripMenuItemPassvvord"), Press("OK"));
                Assert.Contains("only in a mode of development", seen.Single());
                seen = Answering(() => Click(form, "toolStripMenuItem_Access"), Press("OK"));
                Assert.Contains("only in a mode of development", seen.Single());

                DesignMode(form, "0000");
                seen = Answering(() => Click(form, "toolStripMenuItemPassvvord"),
                    Fill("textBox_Password", "1111", "textBox_PasswordNew", "4321", "textBox_PasswordNew2", "4321"), Press("OK"));
                Assert.Contains("You have entered the wrong password", seen[1]);
                Assert.Equal("0000", Get<string>(form, "Password"));
                // A wrong password for the access toggle must leave FullAccess false.
                seen = Answering(() => Click(form, "toolStripMenuItem_Access"), Type("1111"), Press("OK"));
                Assert.Contains("You have entered the wrong password", seen[1]);
                Assert.False(Get<bool>(form, "FullAccess"));
            }
        }
    }
}
