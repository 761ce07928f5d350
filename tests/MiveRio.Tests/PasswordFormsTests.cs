/*
 * Drives the password, password-change, object-number and About dialogs as a user would, by
 * filling their boxes and clicking OK or Close, then reads back what each dialog returns. Each
 * dialog gets the same semicolon-separated dictionary, and `_il` picks the column its captions and
 * messages come from: 1 gives the second field and 2 the third. `Find` reaches any named control,
 * however deeply nested. Each form is shown and given one DoEvents pass before anything is
 * checked, so its load-time setup has run.
 */
using System.Windows.Forms;
using Xunit;

namespace MiveRio.Tests
{
    public class PasswordFormsTests
    {
        /// <summary>
        /// Each entry holds three fields separated by ';', and the first field is the key the forms
        /// look up. The tests expect the second or third field back, according to `_il`.
        /// </summary>
        private static readonly string[] Dictionary =
        {
            "Input of the password;Ввод пароля;Введення пароля",
            "Change of the password;Смена пароля;Зміна пароля",
            "Input of Number of Object;Ввод номера объекта;Введення номера об'єкта",
            "The new password is empty;Новый пароль пуст;Новий пароль порожній",
            "The new passwords do not match;Новые пароли не совпадают;Нові паролі не збігаються",
            "The password must not contain the sign '|';Пароль не должен содержать знак '|';Пароль не повинен містити знак '|'",
            "About the program;О программе;Про програму",
            "Operating system;Операционная система;Операційна система"
        };

        private static T Find<T>(Form form, string name) where T : Control
        {
            // `Find` with `true` searches nested containers as well. Index 0 throws if no control
            // has that name, so a renamed control fails the test at this line.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void PasswordFormReturnsTheTypedPasswordOnOk()
        {
            using (var form = new PasswordForm(4, Dictionary))
            {
                form._il = 1;
                form.Show();
                // The caption and MaxLength are asserted only after this pass, so the form's
                // load-time setup has run before they are read.
                Application.DoEvents();
                var box = Find<TextBox>(form, "textBox_Password");
                Assert.Equal("Ввод пароля", form.Text);
                // The 4 passed to the constructor becomes the box's length limit.
                Assert.Equal(4, box.MaxLength);
                box.Text = "0000";
                Find<Button>(form, "button_OK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // `Passvord` is the form's own property name. It returns the box text exactly as
                // typed.
                Assert.Equal("0000", form.Passvord);
            }
        }

        [Fact]
        public void PasswordChangeFormReturnsOldAndNewPasswordOnOk()
        {
            using (var form = new PasswordChangeForm(Dictionary))
            {
                form._il = 2;
                form.Show();
                Application.DoEvents();
                // `_il` = 2 selects the third field of "Change of the password".
                Assert.Equal("Зміна пароля", form.Text);
                Find<TextBox>(form, "textBox_Password").Text = "0000";
                Find<TextBox>(form, "textBox_PasswordNew").Text = "1234";
                Find<TextBox>(form, "textBox_PasswordNew2").Text = "1234";
                Find<Button>(form, "button_OK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The old password comes back unchanged, next to the new one that was typed twice.
                Assert.Equal("0000", form.Password);
                Assert.Equal("1234", form.PasswordNew);
            }
        }

        // The project file keeps the password as a '|' field with empty entries removed, so each
        // of these would corrupt it; the form stays open and says why.
        [Theory]
        [InlineData("", "", "Новый пароль пуст")]
        [InlineData("1234", "1235", "Новые пароли не совпадают")]
        [InlineData("12|4", "12|4", "Пароль не должен содержать знак '|'")]
        public void PasswordChangeFormRefusesABadNewPassword(string first, string second, string message)
        {
            using (var form = new PasswordChangeForm(Dictionary))
            {
                form._il = 1;
                form.Show();
                Application.DoEvents();
                Find<TextBox>(form, "textBox_Password").Text = "0000";
                Find<TextBox>(form, "textBox_PasswordNew").Text = first;
                Find<TextBox>(form, "textBox_PasswordNew2").Text = second;
                Find<Button>(form, "button_OK").PerformClick();
                // The extra pass lets the refusal message reach the label before it is asserted.
                Application.DoEvents();
                // A refused password must leave the result short of OK and the form still visible.
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.True(form.Visible);
                Assert.Equal(message, Find<Label>(form, "label_Result").Text);
            }
        }

        [Fact]
        public void InputObjectNumberReturnsTheNumberUnpadded()
        {
            using (var form = new InputObjectNumber(4, Dictionary))
            {
                form._il = 1;
                form.Show();
                Application.DoEvents();
                var box = Find<TextBox>(form, "textBox_NumObject");
                Assert.Equal("Ввод номера объекта", form.Text);
                box.Text = "7";
                Find<Button>(form, "button_OK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // "7" comes back without padding, although the form was built with 4.
                Assert.Equal("7", form.NumObject);
            }
        }

        [Fact]
        public void InputObjectNumberKeepsDigitsOnly()
        {
            using (var form = new InputObjectNumber(4, Dictionary))
            {
                // `_il` is never set and no DoEvents runs here, so the digit filter must act on
                // the text change itself: "1a2-" leaves "12".
                form.Show();
                var box = Find<TextBox>(form, "textBox_NumObject");
                box.Text = "1a2-";
                Assert.Equal("12", form.NumObject);
            }
        }

        [Fact]
        public void AboutProgrammFormShowsVersionAndWindowsName()
        {
            using (var form = new AboutProgrammForm(Dictionary))
            {
                form._il = 1;
                form.WindowsName = "Windows 7";
                form.Show();
                Application.DoEvents();
                Assert.Equal("О программе", form.Text);
                // Only containment is checked, because the label may add text around the assembly
                // version.
                Assert.Contains(typeof(AboutProgrammForm).Assembly.GetName().Version.ToString(), Find<Label>(form, "label_Version").Text);
                // The label joins the translated "Operating system" to WindowsName with ": ".
                Assert.Equal("Операционная система: Windows 7", Find<Label>(form, "label_Windows").Text);
                Find<Button>(form, "button_Close").PerformClick();
                // Close hides the form. The using block then disposes it.
                Assert.False(form.Visible);
            }
        }
    }
}
