/*
 * Asks for a password and accepts the dialog only when the entry matches the
 * AdvancedSettingsPassword app setting; otherwise it warns and keeps the form open for another
 * try.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using SolveTix.Classes;

namespace SolveTix.Forms
{
    public partial class LogInForm : Form
    {
        public LogInForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // If the setting is absent, AppSettings gives null, which no TextBox text equals, so
            // every entry is then rejected.
            if (passwordTextBox.Text == ConfigurationManager.AppSettings["AdvancedSettingsPassword"])
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Wrong password.", Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Selecting the whole entry lets the user type over the wrong password at once.
                passwordTextBox.SelectAll();
                passwordTextBox.Focus();
            }
        }
    }
}
