/*
 * Checks that the project-record form takes its caption from the dictionary line chosen by _il.
 */
using System.Windows.Forms;
using Xunit;

namespace MiveRio.Tests
{
    public class WriteProgectsFormTests
    {
        [Fact]
        public void LoadTranslatesCaptionThroughTheDictionary()
        {
            var dictionary = new[] { "Record of project;Запись проекта;Запис проекту" };
            using (var form = new WriteProgectsForm(dictionary))
            {
                // 1 takes the second entry of each dictionary line.
                form._il = 1;
                form.Show();
                Application.DoEvents();
                Assert.Equal("Запись проекта", form.Text);
            }
        }
    }
}
