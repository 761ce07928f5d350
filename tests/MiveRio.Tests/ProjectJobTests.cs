/*
 * Runs whole project jobs through Form1's toolbar: Save As, Open, Auto-start, New, and Save over
 * the Prog copy. The dialog answers come from Form1Harness helpers, and private state is reached
 * by member name. `MakeProject` builds one project: design mode behind the password, a plan from a
 * fresh JPEG, two markers and a label. The tests save that project, then start a fresh Form1 and
 * check what comes back. Every project, image and code file a run can leave in Prog or Saved.Dir
 * is deleted both before and after each test.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MiveRio.Tests.Form1Harness;

namespace MiveRio.Tests
{
    /// <summary>
    /// Project files: Save As, Open, Auto-start and New, driven through the toolbar. The folder of
    /// the tests ("MiveRio.Tests") holds a dot, as a user's folder may.
    /// </summary>
    public class ProjectJobTests : IDisposable
    {
        /// <summary>
        /// The folder of the test binaries, whose "MiveRio.Tests" name holds a dot.
        /// </summary>
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Prog = Path.Combine(Dir, "Prog");

        // A run stopped half-way must not leave a project the Save As dialog asks about.
        public ProjectJobTests() { Dispose(); }

        public void Dispose()
        {
            // These folders are removed with their contents, since a saved project keeps its plan
            // images in a folder named after it.
            foreach (string d in new[] { Path.Combine(Dir, "Saved.Dir"), Path.Combine(Prog, "Test"), Path.Combine(Prog, "Project_PCN-Elverel") })
                if (Directory.Exists(d)) Directory.Delete(d, true);
            foreach (string f in new[] { "Test.pcnv", "Broken.pcnv", "Project_PCN-Elverel.pcnv", "Contact-ID.dat", "plan.jpg" })
                File.Delete(Path.Combine(Prog, f));
        }

        /// <summary>Design mode, a plan from an image, two markers and a label on it.</summary>
        static void MakeProject(Form1 form)
        {
            Click(form, "toolStripButtonPlan");
            // Design mode is reached through the menu once the password prompt is answered with
            // "0000".
            Answering(() => Click(form, "toolStripMenuItemProjectant"), Type("0000"));
            string image = Path.Combine(Prog, "plan.jpg");
            // A blank 300×200 JPEG serves as the plan image added next.
            using (var bmp = new Bitmap(300, 200))
            using (FileStream fs = File.Create(image)) bmp.Save(fs, ImageFormat.Jpeg);
            Answering(() => Click(form, "toolStripButton_AddPlan"), Choose(image, "Open"));
            // Two markers go onto the same plan, each with an object number, x, y and a z-index of
            // 1. They are set as fields and then built, as Form1 builds them.
            foreach (var m in new[] { Tuple.Create("1234", 290, 111), Tuple.Create("1235", 560, 382) })
            {
                Set(form, "ObjectNumber", m.Item1); Set(form, "dx", m.Item2); Set(form, "dy", m.Item3); Set(form, "zindex", 1);
                Call(form, "build_PPKP");
            }
            // The label is set up the same way, through MytbText and its position.
            Set(form, "MytbText", "Room 1"); Set(form, "dx", 400); Set(form, "dy", 300);
            Call(form, "buildTextBox");
        }

        static void SaveAs(Form1 form, string file)
        {
            Answering(() => Click(form, "SaveAstoolStripButton"), Choose(file, "Save"));
        }

        [Fact]
        public void SaveAsWritesProjectPlanImagesAndTheCopiesInProg()
        {
            // The target folder is created first, so the Save As dialog receives a path inside a
            // folder whose name holds a dot.
            Directory.CreateDirectory(Path.Combine(Dir, "Saved.Dir"));
            using (Form1 form = Start())
            {
                MakeProject(form);
                SaveAs(form, Path.Combine(Dir, "Saved.Dir", "Test.pcnv"));
            }
            // The plan images go into a folder named as the project, beside it.
            foreach (string f in new[] { "Test.pcnv", "Test/0.JPEG", "Test/1.JPEG", "Contact-ID.dat" })
                Assert.True(File.Exists(Path.Combine(Dir, "Saved.Dir", f)), f);
            // The Prog copy is written under the fixed name, with the plan image in its own
            // folder.
            foreach (string f in new[] { "Project_PCN-Elverel.pcnv", "Project_PCN-Elverel/1.JPEG", "Contact-ID.dat" })
                Assert.True(File.Exists(Path.Combine(Prog, f)), f);
            // The code copy is written in code page 1251, as every reader reads it.
            Assert.Contains("|110|Fire|Пожар|", System.Text.Encoding.GetEncoding(1251).GetString(File.ReadAllBytes(Path.Combine(Prog, "Contact-ID.dat"))));
        }

        [Fact]
        public void OpenBringsBackPlansMarkersAndLabelAndCancelChangesNothing()
        {
            string file = Path.Combine(Prog, "Test.pcnv");
            using (Form1 form = Start())
            {
                MakeProject(form);
                SaveAs(form, file);
            }
            using (Form1 form = Start())
            {
                var plans = Get<ListBox>(form, "listBox1");
                // Cancel leaves the start state: one plan and an empty marker index.
                Answering(() => Click(form, "Open_toolStripMenuItem"), Press("Cancel"));
                Assert.Single(plans.Items);
                // The marker index ends at the first -1, so -1 at slot 0 means no markers.
                Assert.Equal(-1, Get<int[]>(form, "indexppkp")[0]);

                // `seen` collects the texts of the dialogs met. None may report a missing file.
                var seen = Answering(() => Click(form, "OpentoolStripButton"), Choose(file, "Open"));
                Assert.DoesNotContain(seen, s => s.Contains("not found"));
                // The opened project has the default plan plus the added plan, whose name has two
                // spaces before "1".
                Assert.Equal(new[] { "Plan", "The new plan  1" }, plans.Items.Cast<string>());
                var shmdet = Get<Control[]>(form, "shmdet");
                // Each marker comes back with its number, z-index and location, in build order.
                Assert.Equal(new[] { "1234|1|290|111", "1235|1|560|382" }, Get<int[]>(form, "indexppkp").TakeWhile(i => i >= 0)
                    .Select(i => Get<string>(shmdet[i], "ObjectNumber") + "|" + Get<int>(shmdet[i], "_ZIndex") + "|" + Get<int>(shmdet[i], "_LocationX") + "|" + Get<int>(shmdet[i], "_LocationY")));
                Control label = Get<Control[]>(form, "tb")[Get<int[]>(form, "indextb")[0]];
                Assert.Equal("Room 1|1|400|300", label.Text + "|" + Get<int>(label, "_ZIndex") + "|" + label.Location.X + "|" + label.Location.Y);
                // A new label starts with its own text, not the last one read.
                Assert.Equal("Enter the text", Get<TextBox[]>(form, "tb")[(int)Call(form, "buildTextBox")].Text);
                // The image of the second plan is loaded.
                Assert.NotNull(form.Plan[1]);
                // Neither the splash window nor the write window may still be open once the
                // project is loaded.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is ZastavkaForm || f is WriteProgectsForm);

                // An empty file is refused, and the open project stays and can be worked on.
                string broken = Path.Combine(Prog, "Broken.pcnv");
                // A zero-byte project file is what the open must refuse.
                File.WriteAllBytes(broken, new byte[0]);
                // The splash window opens before the message.
                seen = Answering(() => Click(form, "OpentoolStripButton"), Choose(broken, "Open"), f => { }, Press("OK"));
                Assert.Contains(seen, s => s.Contains("Error of opening of file"));
                // The refused file leaves the two plans and two markers from the earlier open.
                Assert.Equal(2, plans.Items.Count);
                Assert.Equal(2, Get<int[]>(form, "indexppkp").TakeWhile(i => i >= 0).Count());
                // The form is usable again and the splash window is gone.
                Assert.True(form.Enabled);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is ZastavkaForm);
            }
        }

        [Fact]
        public void AutoStartOpensTheProgCopyAndStartsMonitoring()
        {
            using (Form1 form = Start())
            {
                MakeProject(form);
                SaveAs(form, Path.Combine(Prog, "Test.pcnv"));
            }
            using (Form1 form = Start())
            {
                // Auto-start reads the Prog copy that the Save As just wrote and loads both plans.
                Click(form, "toolStripButton_autoStart");
                Assert.Equal(2, Get<ListBox>(form, "listBox1").Items.Count);
                Assert.True(Get<bool>(form, "MonitoringStart"));
                // Monitoring is stopped with "Yes", so the form does not close while monitoring.
                Answering(() => Click(form, "toolStripButtonPlayStop"), Press("Yes"));
            }
        }

        [Fact]
        public void NewAndOpenAreRefusedWhileMonitoring()
        {
            using (Form1 form = Start())
            {
                // The flag is set directly, so no port or project is needed to stand in for
                // monitoring.
                Set(form, "MonitoringStart", true);
                // Application.Restart would end this test run.
                var seen = Answering(() =>
                {
                    Click(form, "NewtoolStripButton");
                    Click(form, "New_toolStripMenuItem");
                    Click(form, "OpentoolStripButton");
                });
                // New and Open are refused without any dialog while monitoring.
                Assert.Empty(seen);
                // The flag is cleared before disposal, so closing the form meets no monitoring
                // prompt.
                Set(form, "MonitoringStart", false);
            }
        }

        [Fact]
        public void SaveAsAndSaveOverTheProgCopyItselfKeepItAndItsImages()
        {
            string file = Path.Combine(Prog, "Project_PCN-Elverel.pcnv");
            using (Form1 form = Start())
            {
                MakeProject(form);
                SaveAs(form, file);
                // Save then writes over the same file that is also the Prog copy.
                Click(form, "SavetoolStripButton");
            }
            Assert.True(File.Exists(Path.Combine(Prog, "Project_PCN-Elverel.pcnv")));
            // The image folder of the Prog copy must survive both writes.
            Assert.True(File.Exists(Path.Combine(Prog, "Project_PCN-Elverel", "1.JPEG")));
        }
    }
}
