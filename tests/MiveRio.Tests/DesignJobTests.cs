/*
 * Drives Form1's plan designer end to end through the shared harness: designer mode, plan images,
 * object markers, text labels and monitoring mode. Private members are reached by name with Get,
 * Set and Call. The Action<Form> callbacks passed to Answering answer any modal dialog a click
 * opens, and Answering returns the texts the tests then search. The helpers build on each other:
 * Designing enters designer mode, TwoPlans adds two one-pixel plans on top of that, and AddMarker
 * drops a marker and returns the last occupied slot of shmdet.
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
    public class DesignJobTests
    {
        const MouseButtons L = MouseButtons.Left, R = MouseButtons.Right;
        /// <summary>
        /// A single click at (x, y) with zero wheel delta.
        /// </summary>
        static MouseEventArgs Mouse(MouseButtons b, int x, int y) => new MouseEventArgs(b, 1, x, y, 0);
        /// <summary>
        /// Each plan is a one-pixel bitmap, so the colour of pixel (0, 0) shows which plan image is
        /// in use.
        /// </summary>
        static int Rgb(Image image) => ((Bitmap)image).GetPixel(0, 0).ToArgb();
        /// <summary>
        /// Matches controls by Name in the harness's control list; First throws
        /// InvalidOperationException when none matches.
        /// </summary>
        static T Find<T>(Control f, string name) where T : Control => Controls(f).OfType<T>().First(c => c.Name == name);

        // Plan panel shown, then Administration → Mode → Projectant with the default password.
        static Form1 Designing()
        {
            Form1 form = Start();
            Click(form, "toolStripButtonPlan");
            // Answers the password prompt the menu item opens by typing the default 0000.
            Answering(() => Click(form, "toolStripMenuItemProjectant"), Type("0000"));
            return form;
        }

        // Plans 1 (red) and 2 (lime) added with the Add plan button.
        static Form1 TwoPlans()
        {
            Form1 form = Designing();
            // Red is added first, so it lands at list index 1 and lime at index 2 after the plan
            // already at index 0.
            foreach (Color color in new[] { Color.Red, Color.Lime })
            {
                // The files are named by colour in the temp directory and overwritten on each run.
                string file = Path.Combine(Path.GetTempPath(), "design-" + color.Name + ".png");
                // The bitmap is disposed after saving, so the file is not held open when the
                // dialog loads it.
                using (var b = new Bitmap(1, 1)) { b.SetPixel(0, 0, color); b.Save(file); }
                // The open-file dialog is answered with the file path and its Open button.
                Answering(() => Click(form, "toolStripButton_AddPlan"), Choose(file, "Open"));
            }
            return form;
        }

        // Both properties dialogs call their name box textBox_Name.
        static Action<Form> Name(string name, string button) =>
            f => { Find<TextBox>(f, "textBox_Name").Text = name; Find<Button>(f, button).PerformClick(); };

        // A drag from the palette drops the panel's colour on the plan.
        static void Drop(Form1 form, Color color, params Action<Form>[] answers)
        {
            // The drag data is the colour itself, dropped at (0, 0), with Link both allowed and
            // chosen.
            var e = new DragEventArgs(new DataObject(color), 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link);
            // panelDragDrop is called directly with panelConteiner as sender, standing in for a
            // real drag; the answers handle any dialog the drop opens.
            Answering(() => Call(form, "panelDragDrop", Get<Panel>(form, "panelConteiner"), e), answers);
        }

        static Panel AddMarker(Form1 form, string name)
        {
            // A Tomato drop opens the marker properties dialog, which Name fills and confirms with
            // addDetectorbutton.
            Drop(form, Color.Tomato, Name(name, "addDetectorbutton"));
            return Get<Panel[]>(form, "shmdet").Last(m => m != null);
        }

        static void Drag(Control c, int dx, int dy)
        {
            // A left-button press at (5, 5) followed by a move with the button still held; the
            // control must move by the difference without any mouse-up.
            Call(c, "OnMouseDown", Mouse(L, 5, 5));
            Call(c, "OnMouseMove", Mouse(L, 5 + dx, 5 + dy));
        }

        static void RightClickPlan(Form1 form, int item, params Action<Form>[] answers)
        {
            var list = Get<ListBox>(form, "listBox1");
            // y = item * ItemHeight + 2 falls inside row item; for example, row 2 with 13-pixel
            // rows gives y = 28.
            Answering(() => Call(form, "listBox1_MouseDown", list, Mouse(R, 5, item * list.ItemHeight + 2)), answers);
        }

        [Fact]
        public void DesignModeShowsThePaletteAndLeavingAsksToSave()
        {
            using (Form1 form = Designing())
            {
                Assert.True(Get<Panel>(form, "panel1").Visible);
                Assert.True(Get<ToolStripButton>(form, "toolStripButton_AddPlan").Available);
                Set(form, "MyProjectName", "Site");
                // Answering No to the save prompt leaves designer mode without saving; the palette
                // panel1 must then hide.
                var seen = Answering(() => Click(form, "toolStripMenuItemMonitoring"), Press("No"));
                Assert.Contains(seen, s => s.Contains("To keep changes?"));
                Assert.False(Get<Panel>(form, "panel1").Visible);
            }
        }

        [Fact]
        public void AddedPlansAreListedAndSelectingOneShowsItsImage()
        {
            using (Form1 form = TwoPlans())
            {
                var list = Get<ListBox>(form, "listBox1");
                var panel = Get<Panel>(form, "panelConteiner");
                // Three items: the plan already at index 0 plus the two added.
                Assert.Equal(3, list.Items.Count);
                list.SelectedIndex = 1;
                Assert.Equal(Color.Red.ToArgb(), Rgb(panel.BackgroundImage));
                // The marker goes on plan 1 only, so the object list must show 0001 there and
                // nothing on plan 2.
                AddMarker(form, "Boiler");
                list.SelectedIndex = 2;
                Assert.Equal(Color.Lime.ToArgb(), Rgb(panel.BackgroundImage));
                // The object list shows the markers of the plan shown, and none on a plan without.
                var objects = Get<ListBox>(form, "listBox2");
                list.SelectedIndex = 1;
                Assert.Equal(new[] { "0001" }, objects.Items.Cast<string>());
                list.SelectedIndex = 2;
                Assert.Empty(objects.Items);
            }
        }

        [Fact]
        public void RightClickEditsThePlanUnderTheCursorNotTheSelectedOne()
        {
            using (Form1 form = TwoPlans())
            {
                var list = Get<ListBox>(form, "listBox1");
                // The asserts read this array again after each edit, so they rely on the form
                // changing its elements in place.
                Image[] plans = Get<Image[]>(form, "Plan");
                Image red = plans[1], lime = plans[2];
                list.SelectedIndex = 1;
                // Plan 1 is selected but row 2 is right-clicked: only row 2 is renamed, and
                // neither image moves.
                RightClickPlan(form, 2, Name("Hall B", "button_OK"));
                Assert.Equal(new object[] { "Hall B", red, lime }, new object[] { list.Items[2], plans[1], plans[2] });
                // Cancel must keep the name from the previous edit.
                RightClickPlan(form, 2, Name("Hall C", "button_Cancel"));
                Assert.Equal("Hall B", list.Items[2]);
                // PlanDialogsTests covers the image button; the caller reads imagePlan.
                RightClickPlan(form, 2, f => { Set(f, "imagePlan", red); Press("OK")(f); });
                Assert.Same(red, plans[2]);
                // Below the last item: nothing opens, nothing throws.
                Assert.Empty(Answering(() => RightClickPlan(form, 9)));
            }
        }

        [Fact]
        public void DeletingAPlanDropsItsMarkersAndMovesLaterOnesUpNotPlanZero()
        {
            using (Form1 form = TwoPlans())
            {
                var list = Get<ListBox>(form, "listBox1");
                list.SelectedIndex = 1;
                Panel onOne = AddMarker(form, "One");
                list.SelectedIndex = 2;
                Panel onTwo = AddMarker(form, "Two");
                Action<Form> delete = f => { Find<CheckBox>(f, "checkBox_Delete").Checked = true; Press("OK")(f); };
                // Deleting plan 1 removes marker One, lowers Two's _ZIndex from 2 to 1, and moves
                // the lime image down into slot 1.
                RightClickPlan(form, 1, delete);
                Assert.Equal(2, list.Items.Count);
                Assert.DoesNotContain(onOne, Get<Panel[]>(form, "shmdet"));
                Assert.Equal(1, Get<int>(onTwo, "_ZIndex"));
                Assert.Equal(Color.Lime.ToArgb(), Rgb(Get<Image[]>(form, "Plan")[1]));
                // The same delete request on row 0 must leave the count at two.
                RightClickPlan(form, 0, delete);
                Assert.Equal(2, list.Items.Count);
            }
        }

        [Fact]
        public void DroppedMarkersGetTheNextNumbersAndAreMovedEditedAndDeleted()
        {
            using (Form1 form = Designing())
            {
                Panel first = AddMarker(form, "Boiler");
                Panel second = AddMarker(form, "Pump");
                // Numbers are four digits, zero-padded, and start at 0001.
                Assert.Equal("0001", Get<string>(first, "ObjectNumber"));
                Assert.Equal("0002", Get<string>(second, "ObjectNumber"));
                Point at = first.Location;
                Drag(first, 20, 10);
                Assert.Equal(new Point(at.X + 20, at.Y + 10), first.Location);

                // Tooltips are indexed by the marker's _SequencelNumber, not by its object number.
                ToolTip tip = Get<ToolTip[]>(form, "ttppkp")[Get<int>(first, "_SequencelNumber")];
                string was = "Boiler";
                // Each edit picks the width from the dialog's list: 30 first, then 50.
                int width = 30;
                // Each edit shows the current values and puts the new ones, size too, in the tooltip and marker.
                foreach (string name in new[] { "Boiler room", "Boiler hall" })
                {
                    var seen = Answering(() => Call(first, "OnMouseClick", Mouse(R, 2, 2)),
                        f => { Find<ListBox>(f, "widhtPPKPlistBox").SelectedItem = width.ToString(); Name(name, "addDetectorbutton")(f); });
                    // The dialog's first text must show the previous name followed by a space.
                    Assert.Contains(was + " ", seen[0]);
                    Assert.Equal(name, Get<string>(first, "ObjectName"));
                    Assert.Equal(width, Call(first, "GetWidth"));
                    Assert.Contains(name + "\n", tip.GetToolTip(first));
                    Assert.Contains("Device=Elverel-1/2", tip.GetToolTip(first));
                    was = name;
                    width += 20;
                }
                Action<Form> delete = f => Find<Button>(f, "button_Delete").PerformClick();
                Answering(() => Call(second, "OnMouseClick", Mouse(R, 2, 2)), delete);
                Assert.DoesNotContain(second, Get<Panel[]>(form, "shmdet"));
                // The deleted number is free again.
                Panel fan = AddMarker(form, "Fan");
                // Deleting Pump freed 0002, so Fan gets 0002 rather than 0003.
                Assert.Equal("0002", Get<string>(fan, "ObjectNumber"));
                // The first one deleted, a new one takes its slot and the others are still found.
                Answering(() => Call(first, "OnMouseClick", Mouse(R, 2, 2)), delete);
                AddMarker(form, "Gate");
                Answering(() => Call(fan, "OnMouseClick", Mouse(R, 2, 2)), delete);
                // Boiler and Fan are deleted, so only Gate, placed in a reused slot, remains.
                Assert.Equal(new[] { "Gate" }, Get<Panel[]>(form, "shmdet").Where(m => m != null).Select(m => Get<string>(m, "ObjectName")));
            }
        }

        [Fact]
        public void InMonitoringAClickShowsDetailsAndTheObjectListFindsTheMarker()
        {
            using (Form1 form = Designing())
            {
                Panel marker = AddMarker(form, "Boiler");
                Click(form, "toolStripMenuItemMonitoring");
                // In monitoring mode a left click opens a details window, which the answer closes;
                // its text must include the name and the number.
                var seen = Answering(() => Call(marker, "OnMouseClick", Mouse(L, 2, 2)), f => f.Close());
                Assert.Contains(seen, s => s.Contains("Boiler") && s.Contains("0001") && s.Contains("Elverel-1/2"));
                Call(form, "SelectPlan", 0);
                var objects = Get<ListBox>(form, "listBox2");
                // With plan 0 shown, picking 0001 in the object list must highlight its marker in
                // BlueViolet.
                objects.SelectedIndex = objects.Items.IndexOf("0001");
                Assert.Equal(Color.BlueViolet, marker.BackColor);
            }
        }

        [Fact]
        public void ATextLabelIsDroppedTypedMovedAndDeletedByDoubleClick()
        {
            using (Form1 form = Designing())
            {
                // No plan selected in the list: the label goes on the plan shown.
                Get<ListBox>(form, "listBox1").SelectedIndex = -1;
                Set(form, "AddTextBox", true);
                Drop(form, Color.White);
                TextBox label = Get<TextBox[]>(form, "tb").Single(t => t != null);
                // _ZIndex 0 means the label belongs to plan 0, the plan being shown.
                Assert.Equal(0, Get<int>(label, "_ZIndex"));
                label.Text = "Hall";
                Point at = label.Location;
                Drag(label, 10, 20);
                Assert.Equal(new Point(at.X + 10, at.Y + 20), label.Location);
                // A right click picks its font: bold 16 in Mono's font dialog.
                Answering(() => Call(label, "OnMouseClick", Mouse(R, 5, 5)), f =>
                {
                    foreach (string item in new[] { "Bold", "16" })
                        Controls(f).OfType<ListBox>().First(l => l.Items.Contains(item)).SelectedItem = item;
                    Press("OK")(f);
                });
                // The font size prints as 16 and the style as Bold, giving "16 Bold".
                Assert.Equal("16 Bold", label.Font.Size + " " + label.Font.Style);
                // A second label; the first deleted, a third takes its slot, and the second is still found.
                Set(form, "AddTextBox", true);
                Drop(form, Color.White);
                // Slot 1, because the first label still holds slot 0.
                TextBox second = Get<TextBox[]>(form, "tb")[1];
                // The double-click asks for confirmation; Yes deletes the first label and frees
                // slot 0.
                Answering(() => Call(label, "OnMouseDoubleClick", Mouse(L, 5, 5)), Press("Yes"));
                Set(form, "AddTextBox", true);
                Drop(form, Color.White);
                // The third label reuses the freed slot 0.
                TextBox third = Get<TextBox[]>(form, "tb")[0];
                Answering(() => Call(second, "OnMouseDoubleClick", Mouse(L, 5, 5)), Press("Yes"));
                // After the second label is deleted only the third remains, so lookups must still
                // work across a reused slot.
                Assert.Equal(new[] { third }, Get<TextBox[]>(form, "tb").Where(t => t != null));
            }
        }
    }
}
