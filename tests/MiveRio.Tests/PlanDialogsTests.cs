/*
 * Checks the plan-properties dialog, the two progress windows and the splash window. The plan
 * dialog takes `paramPlan` as "index.name.extended" and splits it only on the first two dots. On
 * OK it returns the edited names and the delete flag, and it hands back the image it was given.
 * The progress windows translate the English caption and label the caller sets, through the
 * dictionary column `_il` selects. The splash window shows whatever image was last set and keeps
 * the bounds the caller gave it.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MiveRio.Tests
{
    public class PlanDialogsTests
    {
        private static readonly string[] Dictionary =
        {
            "Properties of the plan;Свойства плана;Властивості плану",
            "Loading of the project;Загрузка проекта;Завантаження проекту",
            "Wait please. There is a loading of the project;Подождите. Идёт загрузка проекта;Зачекайте. Йде завантаження проекту",
            "Wait please. There is a record of the project;Подождите. Идёт запись проекта;Зачекайте. Йде запис проекту"
        };

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void PropertiesPlanReturnsEditedNamesTheSameImageAndTheDeleteFlag()
        {
            using (var image = new Bitmap(8, 8))
            using (var form = new PropertiesPlanForm(Dictionary))
            {
                form._il = 1;
                // Parsed as index "2", name "Floor 1" and extended name "Wing A.v2".
                form.paramPlan = "2.Floor 1.Wing A.v2";
                form.imagePlan = image;
                form.Show();
                Application.DoEvents();

                Assert.Equal("Свойства плана", form.Text);
                // Only the first two dots split: the extended name keeps its own dot.
                Assert.Equal("Floor 1", Find<TextBox>(form, "textBox_Name").Text);
                Assert.Equal("Wing A.v2", Find<TextBox>(form, "textBox_NameExt").Text);

                Find<TextBox>(form, "textBox_Name").Text = "Basement";
                Find<TextBox>(form, "textBox_NameExt").Text = "Store";
                // Checking the box is what makes deletePlan true after OK.
                Find<CheckBox>(form, "checkBox_Delete").Checked = true;
                Find<Button>(form, "button_OK").PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("Basement", form.namePlan);
                Assert.Equal("Store", form.nameextPlan);
                Assert.True(form.deletePlan);
                // No file was chosen, so Form1 gets back the image it passed in.
                Assert.Same(image, form.imagePlan);
            }
        }

        [Theory]
        [InlineData("", "", "")]           // no item under the cursor (listBox1_MouseDown)
        [InlineData("0.Plan", "Plan", "")]
        [InlineData("3..", "", "")]
        public void PropertiesPlanFillsOnlyThePartsParamPlanHas(string paramPlan, string name, string ext)
        {
            using (var form = new PropertiesPlanForm(Dictionary))
            {
                form.paramPlan = paramPlan;
                form.Show();
                Application.DoEvents();
                // Cancel must still leave namePlan and nameextPlan holding the parsed values, and
                // must leave deletePlan false.
                Find<Button>(form, "button_Cancel").PerformClick();

                Assert.Equal(DialogResult.Cancel, form.DialogResult);
                Assert.Equal(name, form.namePlan);
                Assert.Equal(ext, form.nameextPlan);
                Assert.False(form.deletePlan);
            }
        }

        [Fact]
        public void DownloadProgectsTranslatesTheCallersCaptionAndLabelAndCountsUp()
        {
            using (var form = new DownloadProgectsForm(Dictionary))
            {
                form._il = 2;
                // NameForm and NameText take first-field keys. With `_il` = 2, the third fields
                // are shown.
                form.NameForm = "Loading of the project";
                form.NameText = "Wait please. There is a loading of the project";
                form.Show();
                // ProgressMax is set before any value, so the five steps of 1 reach 5 without
                // going past the maximum.
                form.ProgressMax = 5;
                form.ProgressValue = 0;
                for (int i = 0; i < 5; i++)
                    form.ProgressValue += 1;

                Assert.Equal("Завантаження проекту", form.Text);
                Assert.Equal("Зачекайте. Йде завантаження проекту", Find<Label>(form, "label1").Text);
                Assert.Equal(5, form.ProgressValue);
            }
        }

        [Fact]
        public void WriteProgectsKeepsItsOwnLabelWhenNoNamesAreSet()
        {
            // WriteProgectsForm's own label text is translated even though NameForm and NameText
            // are never set.
            using (var form = new WriteProgectsForm(Dictionary))
            {
                form._il = 1;
                form.Show();
                Application.DoEvents();
                Assert.Equal("Подождите. Идёт запись проекта", Find<Label>(form, "label1").Text);
            }
        }

        [Fact]
        public void ZastavkaShowsTheLastPlanSetAndKeepsTheCallersBounds()
        {
            using (var image = new Bitmap(8, 8))
            using (var form = new ZastavkaForm(null))
            {
                form.plan = image;
                // SetBounds comes before Show, and the form must keep the location (130, 70)
                // instead of placing itself.
                form.SetBounds(130, 70, 400, 300);
                form.Show();
                Application.DoEvents();

                // BackgroundImage is the very object assigned to plan, which the assertion checks
                // by reference.
                Assert.Same(image, form.BackgroundImage);
                Assert.Equal(new Point(130, 70), form.Location);
            }
        }
    }
}
