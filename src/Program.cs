/*
 * Shows a small window where the user types a password and clicks Check. The click handler
 * compares the text with a fixed string, then writes either the flag in green or an error in red
 * into one label. Main runs the message loop with this form.
 */
using System;
using System.Windows.Forms;

namespace CTFPasswordChecker
{
    public class Program : Form
    {
        private TextBox passwordTextBox;
        private Button checkButton;
        private Label resultLabel;

        public Program()
        {
            this.Text = "CTF Password Checker";
            this.Width = 400;
            this.Height = 200;

            // UI Elements
            Label promptLabel = new Label() { Text = "Enter the password:", Left = 20, Top = 20, Width = 200 };
            this.Controls.Add(promptLabel);

            passwordTextBox = new TextBox() { Left = 20, Top = 50, Width = 200 };
            this.Controls.Add(passwordTextBox);

            checkButton = new Button() { Text = "Check", Left = 230, Top = 50, Width = 100 };
            checkButton.Click += CheckPassword;
            this.Controls.Add(checkButton);

            resultLabel = new Label() { Left = 20, Top = 100, Width = 350, ForeColor = System.Drawing.Color.Red };
            this.Controls.Add(resultLabel);
        }

        private void CheckPassword(object sender, EventArgs e)
        {
            string correctPassword = "fsmdfiwp392"; // Correct password
            string flag = "Locust St";  // Final CTF flag

            // The string comparison is ordinal and case-sensitive over the whole text, so an empty
            // box or added spaces never match.
            if (passwordTextBox.Text == correctPassword)
            {
                resultLabel.Text = flag;
                resultLabel.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                resultLabel.Text = "Incorrect password. Try again.";
                // The label must be set back to red because an earlier correct attempt leaves it
                // green.
                resultLabel.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Windows Forms needs its UI thread in a single-threaded apartment for features such as
        /// the clipboard and common dialogs.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Program());
        }
    }
}
