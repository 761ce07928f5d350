/*
 * Exercises the marker dialogs directly, without the main window. PropertiesPPKPForm adds, edits
 * and deletes a marker, and ViewObject shows a marker's last event. The static arrays supply
 * device types, protocols, a three-language dictionary and event codes in the shapes the
 * constructors take, and Param is one marker's record as the main window sends it. Warns tells
 * whether a dialog raised a message box by polling the open forms on a timer while the action
 * runs. The _il field picks the language column: 1 gives Russian and 2 gives Ukrainian in the
 * assertions below.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MiveRio.Tests
{
    public class MarkerDialogsTests
    {
        /// <summary>
        /// Eight device type names. Images makes one bitmap per name, so the type indices and
        /// picture indices line up.
        /// </summary>
        static readonly string[] TypePPKP = { "Elverel-1/2", "Elverel-1/4", "Elverel-1/8", "Elverel-1/832",
                                              "Elverel-Address", "Elverel-1/8-U1", "Elverel-1/832-U8", "Another" };
        static readonly string[] Protocols = { "Contact ID", "SOS Access V3" };
        /// <summary>
        /// Each entry holds English;Russian;Ukrainian. ViewObject translates a device type name and
        /// the Restore word through it.
        /// </summary>
        static readonly string[] Dictionary = { "Delete;Удалить;Видалити", "Restore;Восстановление;Відновлення",
                                                "Elverel-1/8;Эльверель-1/8;Ельверель-1/8" };
        /// <summary>
        /// Pipe fields, where the second is the event code and the third to fifth are its English,
        /// Russian and Ukrainian names, as the ViewObject assertions show.
        /// </summary>
        static readonly string[] Codes = { "5|130|Burglary|Проникновение|Проникнення|4|2",
                                           "5|110|Fire|Пожар|Пожежа|1|2" };
        // The 16 fields ppkp.OnMouseClick sends for a marker.
        const string Param = "2|0007|30|Colibri|12 Main St|+380441|+380502|Shop|Residential|night guard|spare key|60|30|True|False|1";

        static Image[] Images()
        {
            // Blank 4×4 bitmaps, one per device type.
            return TypePPKP.Select(t => (Image)new Bitmap(4, 4)).ToArray();
        }

        static PropertiesPPKPForm NewProperties(string[] numbers)
        {
            return new PropertiesPPKPForm(TypePPKP, numbers, Images(), Protocols, new[] { "Shop" },
                new[] { "Residential|Жилой|Житловий" }, new string[0], Dictionary);
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws if no control has the name or more than one does.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the action and reports whether a message box opened meanwhile (the box is closed).
        /// </summary>
        static bool Warns(System.Action action)
        {
            bool warned = false;
            // Forms other tests left open are not counted.
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The timer fires only while messages are pumped, that is during a message box's
                // modal loop or the DoEvents below. Every new form except the properties dialog
                // counts as a warning and is closed, which ends the modal box.
                foreach (Form f in Application.OpenForms.Cast<Form>().Except(before).Where(f => !(f is PropertiesPPKPForm)).ToArray())
                {
                    warned = true;
                    f.Close();
                }
            };
            timer.Start();
            action();
            Application.DoEvents();
            timer.Stop();
            timer.Dispose();
            return warned;
        }

        [Fact]
        public void EditDialogShowsTheMarkerAndReturnsItsValuesOnOk()
        {
            using (var form = NewProperties(new[] { "0003", "0007", "0012", "", "" }))
            {
                // Language index 0 gives the English column.
                form._il = 0;
                form.paramObject = Param;
                // Show runs the dialog's Load, which fills the controls from paramObject and must
                // raise no warning.
                Assert.False(Warns(() => form.Show()));
                Assert.Equal("Colibri", Find<TextBox>(form, "textBox_Name").Text);
                Assert.Equal("0007", Find<TextBox>(form, "textBox_NumberObject").Text);
                // The first Param field, 2, selects the third device type, Elverel-1/8.
                Assert.Equal(2, Find<ComboBox>(form, "selectTypePPKPcomboBox").SelectedIndex);
                Assert.True(Find<CheckBox>(form, "checkBox1").Checked);

                Find<TextBox>(form, "textBox_Name").Text = "Colibri 2";
                // addDetectorbutton is the dialog's accept button: it copies the controls into the
                // public fields and closes with OK.
                Find<Button>(form, "addDetectorbutton").PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.False(form.DelPPKP);
                // Parsed back in Param's order, with numbers as int and the two SMS flags as bool.
                // Only the name differs from Param.
                Assert.Equal(new object[] { 2, "0007", 30, "Colibri 2", "12 Main St", "+380441", "+380502", "Shop",
                                            "Residential", "night guard", "spare key", 60, 30, true, false, 1 },
                    new object[] { form.typePPKPIndex, form.ObjectNumber, form.TaskTimePeriodic, form.ObjectName,
                                   form.ObjectAddress, form.ObjectFone1, form.ObjectFone2, form.TypeObject,
                                   form.ObjectClass, form.ObjectNote, form.ObjectReserve, form.widthppkp,
                                   form.heightppkp, form.ObjectFone1SendSMS, form.ObjectFone2SendSMS,
                                   form.ObjectProtocol });
            }
        }

        [Fact]
        public void EditDialogWarnsOnlyForAnotherObjectsNumberAndKeepsTheCallersList()
        {
            var numbers = new[] { "0003", "0007", "0012", "", "" };
            using (var form = NewProperties(numbers))
            {
                form.paramObject = Param;
                Assert.False(Warns(() => form.Show()));
                var number = Find<TextBox>(form, "textBox_NumberObject");
                // 0012 belongs to another marker in the list, so it warns. 0007 is this marker's
                // own number from Param, so it does not.
                Assert.True(Warns(() => number.Text = "0012"));
                Assert.False(Warns(() => number.Text = "0007"));
                // The caller's number array must come back unchanged after these edits.
                Assert.Equal(new[] { "0003", "0007", "0012", "", "" }, numbers);
            }
        }

        [Fact]
        public void DeleteSetsDelPPKPWithOkAndOnlyTheEditDialogOffersIt()
        {
            using (var edit = NewProperties(new[] { "0007", "" }))
            using (var add = NewProperties(new[] { "0007", "" }))
            {
                edit._il = 1;
                edit.paramObject = Param;
                Assert.False(Warns(() => edit.Show()));
                var delete = Find<Button>(edit, "button_Delete");
                // With _il = 1 the delete button shows its Russian text from the dictionary.
                Assert.Equal("Удалить", delete.Text);
                delete.PerformClick();
                Assert.Equal(DialogResult.OK, edit.DialogResult);
                Assert.True(edit.DelPPKP);

                // The add path sets no paramObject: defaults, the next free number, no delete.
                add.Show();
                Assert.Empty(add.Controls.Find("button_Delete", true));
                // With numbers {"0007", ""}, the first free number suggested is 0008, and the
                // device type defaults to index 0.
                Assert.Equal("0008", add.ObjectNumber);
                Assert.Equal(0, add.typePPKPIndex);
            }
        }

        static ViewObject NewView(string[] codes, string[] dictionary, int il, string qualifier, string code)
        {
            // Builds a viewer for marker 0007 with protocol 1 (SOS Access V3) and device type 2.
            // The event is given as a qualifier, E or R, plus a code, with group 01 and zone 005.
            var view = new ViewObject(TypePPKP, codes, Images(), Protocols, dictionary);
            view._il = il;
            view.ObjectNumber = "0007";
            view.ObjectName = "Colibri";
            view.ObjectProtocol = 1;
            view._TypePPKP = 2;
            view._Event = qualifier;
            view._Code = code;
            view._Group = "01";
            view._Zone = "005";
            return view;
        }

        [Fact]
        public void ViewObjectDecodesTheLastEventInTheChosenLanguage()
        {
            using (var alarm = NewView(Codes, Dictionary, 1, "E", "130"))
            using (var restore = NewView(Codes, Dictionary, 2, "R", "110"))
            using (var unknown = NewView(Codes, Dictionary, 0, "E", "999"))
            {
                alarm.Show();
                restore.Show();
                unknown.Show();
                Assert.Equal("ViewObject", alarm.Name);
                // il 1, qualifier E and code 130 give the Russian name of code 130 from Codes. The
                // device type name is translated through Dictionary.
                Assert.Equal("Проникновение", Find<TextBox>(alarm, "textBox_Event").Text);
                Assert.Equal("Эльверель-1/8", Find<TextBox>(alarm, "textBox_TypePPKP").Text);
                Assert.Equal("SOS Access V3", Find<TextBox>(alarm, "textBox_Protocol").Text);
                // Device type 2 picks the third bitmap from Images as the picture's background.
                Assert.NotNull(Find<PictureBox>(alarm, "PPKP_pictureBox").BackgroundImage);
                // Qualifier R prefixes the Ukrainian Restore word, then the Ukrainian name of code
                // 110, separated by a space.
                Assert.Equal("Відновлення Пожежа", Find<TextBox>(restore, "textBox_Event").Text);
                // Code 999 is not in Codes, so with qualifier E the event box stays empty.
                Assert.Equal("", Find<TextBox>(unknown, "textBox_Event").Text);
            }
        }

        [Fact]
        public void ViewObjectSurvivesNullArraysAndCloses()
        {
            var view = new ViewObject(null, null, null, null, null);
            view.ObjectName = "Colibri";
            view._Event = "R";
            view._Code = "130";
            view.Show();
            Assert.Equal("Colibri", Find<TextBox>(view, "textBox_Name").Text);
            // With no code table, the Restore word comes in English followed by its space and an
            // empty name. The type box stays empty because there are no device types.
            Assert.Equal("Restore ", Find<TextBox>(view, "textBox_Event").Text);
            Assert.Equal("", Find<TextBox>(view, "textBox_TypePPKP").Text);
            Find<Button>(view, "button_Close").PerformClick();
            Assert.True(view.IsDisposed);
        }
    }
}
