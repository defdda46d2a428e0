using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace SolveTix.Tests
{
    public class DialogTests
    {
        const string password = "quaredex";     // the password of src/App.config

        [Fact]
        public void GetParametersShowsTheDeviceValues()
        {
            Ui.Connected((form, device) =>
            {
                // Read inside the callback, before the dialog is closed, and checked once the
                // click has returned.
                string text = null;
                using (new Ui(onForm: f => { text = Ui.Get<TextBox>(f, "dataTextBox").Text; f.Close(); }))
                    Ui.Click(form, "getParametersFromQuaredexButton");

                Assert.Contains("Overall maximal current: 32 A", text);
                Assert.Contains("RFID whitelist charging current: 16 A", text);
            });
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndShowsAdvancedSettingsForTheRightOne()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                bool openAfterWrongPassword = false;
                using (Ui ui = new Ui(onForm: f =>
                {
                    // A wrong password first: the dialog must stay visible, then the right one is
                    // entered in the same dialog.
                    Ui.Get<TextBox>(f, "passwordTextBox").Text = "wrong";
                    Ui.Click(f, "okButton");
                    openAfterWrongPassword = f.Visible;
                    Ui.Get<TextBox>(f, "passwordTextBox").Text = password;
                    Ui.Click(f, "okButton");
                }))
                {
                    Ui.Click(form, "showAdvancedSettingsToolStripMenuItem");
                    // Only the wrong password raised a message, exactly once.
                    Assert.Equal(new[] { "Wrong password." }, ui.Messages);
                }

                Assert.True(openAfterWrongPassword);
                // A right login adds the advanced tab and hides the menu item, so it cannot be
                // used again.
                Assert.Contains(Ui.Get<TabPage>(form, "advancedSettingsTabPage"), Ui.Get<TabControl>(form, "mainTabControl").TabPages.Cast<TabPage>());
                Assert.False(Ui.Get<ToolStripMenuItem>(form, "showAdvancedSettingsToolStripMenuItem").Visible);
            }
        }

        [Fact]
        public void WhitelistIsEnabledListsAddsAndRemovesCardsAndSetsTheCurrent()
        {
            Ui.Connected((form, device) =>
            {
                // Both lists are taken inside the dialog, before and after its edits, and checked
                // once it is closed.
                string[] before = null, after = null;
                showWhitelist(form, f =>
                {
                    before = list(f);
                    Ui.Get<TextBox>(f, "rfidTextBox").Text = "0A0B0C0D";
                    Ui.Click(f, "addButton");
                    Ui.Get<ListBox>(f, "rfidWhitelistListBox").SelectedIndex = 0;
                    Ui.Click(f, "removeButton");
                    Ui.Get<NumericUpDown>(f, "chargingCurrentNumericUpDown").Value = 20;
                    Ui.Click(f, "setChargingCurrentButton");
                    after = list(f);
                });

                Ui.Get<RadioButton>(form, "enabledRFIDWhitelistRadioButton").Checked = true;
                Ui.Click(form, "setEnableWhitelistButton");
                Assert.Equal(1, device.WaitForWrite(1300));

                // Slot 1 holds 1234ABCD and slot 2 is empty, so the added card must go to slot 2.
                Assert.Equal(new[] { " 1. 1234ABCD", " 2. empty" }, before.Take(2));
                // Slot 2 spans 1306 to 1309, one card byte per register.
                Assert.Equal(new[] { 0x0A, 0x0B, 0x0C, 0x0D }, new[] { 1306, 1307, 1308, 1309 }.Select(address => device.WaitForWrite(address)));
                // Removing index 0 marks its first register, 1302, with 0xFF.
                Assert.Equal(0xFF, device.WaitForWrite(1302));
                Assert.Equal(20, device.WaitForWrite(1301));
                // After the edits, slot 1 is empty and the new card stays in slot 2.
                Assert.Equal(new[] { " 1. empty", " 2. 0A0B0C0D" }, after.Take(2));
            });
        }

        [Fact]
        public void WhitelistRefusesAMalformedARepeatedAndASurplusCard()
        {
            // slot 0 holds 1234ABCD, slots 1 to 11 other cards: the list is full
            string data = Path.GetTempFileName();
            // Every line for 1306 to 1349 that reads 0xFF gets its address minus 1302, e.g. 1306
            // becomes 4 and 1349 becomes 47. This fills slots 1 to 11 with distinct cards.
            File.WriteAllText(data, Regex.Replace(File.ReadAllText(Path.Combine(QuareDexDevice.FindRepositoryRoot(), "stubs", "quaredex", "quaredex.txt")),
                                                  @"(?m)^(13(0[6-9]|[1-4]\d)) = 0xFF", match => match.Groups[1].Value + " = " + (int.Parse(match.Groups[1].Value) - 1302)));
            try
            {
                Ui.Connected((form, device) =>
                {
                    Form whitelist = null;
                    Ui ui = showWhitelist(form, f =>
                    {
                        whitelist = f;
                        // Seven digits, a non-hex G, a lower-case copy of 1234ABCD, and a valid
                        // card that finds no free slot.
                        foreach (string card in new[] { "1234ABC", "1234ABCG", "1234abcd", "CAFE0001" })
                        {
                            Ui.Get<TextBox>(f, "rfidTextBox").Text = card;
                            Ui.Click(f, "addButton");
                        }
                    });

                    Assert.Equal(new[]
                    {
                        "The card ID must be 8 hexadecimal digits (e.g. 1234ABCD).",
                        "The card ID must be 8 hexadecimal digits (e.g. 1234ABCD).",
                        "The card 1234ABCD is already in the whitelist.",
                        "The whitelist is full (12 cards). Remove a card first."
                    }, ui.Messages);
                    // disposed once closed: under Mono its finalizer with the message boxes it owns can end the program
                    Assert.True(whitelist.IsDisposed);
                }, data);
            }
            finally
            {
                // The temporary register file is removed even when the test fails.
                File.Delete(data);
            }
        }

        /// <summary>
        /// Logs in to the advanced settings, clicks Show list on their tab and runs the steps in the
        /// whitelist dialog, then closes it; returns the watcher that answered the dialog's message boxes.
        /// </summary>
        private static Ui showWhitelist(MainForm form, Action<Form> steps)
        {
            using (new Ui(onForm: f => { Ui.Get<TextBox>(f, "passwordTextBox").Text = password; Ui.Click(f, "okButton"); }))
                Ui.Click(form, "showAdvancedSettingsToolStripMenuItem");
            // The advanced tab is brought to the front before its button is clicked.
            Ui.Get<TabControl>(form, "mainTabControl").SelectedTab = Ui.Get<TabPage>(form, "advancedSettingsTabPage");

            using (Ui ui = new Ui(onForm: f => { steps(f); f.Close(); }))
            {
                Ui.Click(form, "showRFIDwhiteListButton");
                // Returned from inside the using block, so it is already disposed; callers only
                // read its Messages.
                return ui;
            }
        }

        private static string[] list(Form whitelist)
        {
            // Items are read as strings in list order, numbering included.
            return Ui.Get<ListBox>(whitelist, "rfidWhitelistListBox").Items.Cast<string>().ToArray();
        }
    }
}
