/*
 * Drives the Program form as a user would: each test types a password into its only text box,
 * clicks its only button, and checks the text and colour of the result label.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CTFPasswordChecker
{
    public class CheckTests
    {
        /// <summary>
        /// Single throws unless exactly one text box and one button exist, and the result label is
        /// assumed to be the last label in Controls order.
        /// </summary>
        private static Label Check(Program form, string password)
        {
            form.Controls.OfType<TextBox>().Single().Text = password;
            form.Controls.OfType<Button>().Single().PerformClick();
            return form.Controls.OfType<Label>().Last();
        }

        [Fact]
        public void RightPasswordShowsFlagInGreen()
        {
            using (var form = new Program())
            {
                // Shown first so the form's controls exist before use.
                form.Show();
                var result = Check(form, "fsmdfiwp392");
                Assert.Equal("Locust St", result.Text);
                Assert.Equal(Color.Green, result.ForeColor);
            }
        }

        [Fact]
        public void WrongPasswordAfterRightOneTurnsRedAgain()
        {
            using (var form = new Program())
            {
                form.Show();
                Check(form, "fsmdfiwp392");
                // A trailing space must fail, so matching is exact and a correct entry's green
                // state does not persist.
                var result = Check(form, "fsmdfiwp392 ");
                Assert.Equal("Incorrect password. Try again.", result.Text);
                Assert.Equal(Color.Red, result.ForeColor);
            }
        }
    }
}
