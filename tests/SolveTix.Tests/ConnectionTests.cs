using System;
using System.Drawing;
using System.Windows.Forms;
using SolveTix.Classes;
using Xunit;

namespace SolveTix.Tests
{
    /// <summary>
    /// Detection, connect / disconnect, the live data and RFID authorisation, and the two Settings modes
    /// (actual current calibration, all functions enabled), through MainForm against the QuareDex stand-in.
    /// </summary>
    public class ConnectionTests
    {
        [Fact]
        public void StartUpFindsTheDeviceAndDetectionWithoutItFindsNothing()
        {
            MainForm form;
            using (QuareDexDevice device = new QuareDexDevice())
            {
                form = Ui.ShowConnected();
                Assert.Equal(device.Port, Ui.Get<string>(form, "serialPortName"));
            }
            try
            {
                Assert.True(Ui.WaitUntil(() => status(form) == "No device connected"), status(form));

                using (new Ui())
                {
                    // Device detection now runs while nothing answers on the port.
                    Ui.Click(form, "deviceDetectionToolStripMenuItem");
                }
                Assert.Equal("x device not found.", status(form));
            }
            finally
            {
                // Closed here even when an assertion fails, since this test opened the form
                // itself.
                form.Close();
            }
        }

        [Fact]
        public void ConnectReadsTheSettingsAndDisconnectUndoesIt()
        {
            Ui.Connected((form, device) =>
            {
                Assert.Equal("QuareDex RS485 | Address: 1 | Firmware: 2.14.10_P01 |", status(form));
                Assert.Equal(32, Ui.Get<NumericUpDown>(form, "overallMaximalCurrentNumericUpDown").Value);

                // Clicking the button while connected disconnects: status, button caption and a
                // disabled tab control all show it.
                Ui.Click(form, "connectButton");
                Assert.Equal("No device connected", status(form));
                Assert.Equal("Connect", Ui.Get<Button>(form, "connectButton").Text);
                Assert.False(Ui.Get<TabControl>(form, "mainTabControl").Enabled);

                // Changed while disconnected, so these only appear if the next connect reads them
                // again: 25 in 803 reads back as 2.5, in tenths.
                device.Set(800, 40);
                device.Set(803, 25);
                device.Set(806, (int)TerminatorDevice.Deactivated);
                Ui.Click(form, "connectButton");
                Assert.Equal("Disconnect", Ui.Get<Button>(form, "connectButton").Text);
                Assert.True(Ui.Get<TabControl>(form, "mainTabControl").Enabled);
                Assert.Equal(40, Ui.Get<NumericUpDown>(form, "overallMaximalCurrentNumericUpDown").Value);
                Assert.Equal(2.5m, Ui.Get<NumericUpDown>(form, "currentToleranceNumericUpDown").Value);
                Assert.False(Ui.Get<CheckBox>(form, "activatedTerminatorCheckBox").Checked);
            });
        }

        [Fact]
        public void LiveStatusFollowsTheDeviceUntilItFallsSilent()
        {
            Ui.Connected((form, device) =>
            {
                Assert.True(Ui.WaitUntil(() => Ui.Get<TextBox>(form, "statusQuaredexTextBox").ForeColor == Constants.Green));
                Assert.Equal("No vehicle connected", text(form, "statusQuaredexTextBox"));

                device.Set(1031, 16);
                device.Set(1032, 5);
                device.Set(1045, 3680);
                device.Set(1295, 2000);
                device.Set(1297, 32);
                // 3 | 32 | 128 = 163; it is set after the values so they are in place when the
                // status changes.
                device.Set(1030, 3 | 32 | 128);     // charging, vehicle connected, active session
                // Example: 16 in 1031 and 5 in 1032 give "16.5 A"; 3680 in 1045 gives "3.68 kW".
                // The assertions below do not wait, so they expect these values to be shown
                // together with the current.
                Assert.True(Ui.WaitUntil(() => text(form, "phase1ActCurrentTextBox") == "16.5 A"), text(form, "phase1ActCurrentTextBox"));
                Assert.Equal("Charging", text(form, "statusQuaredexTextBox"));
                Assert.Equal("3.68 kW", text(form, "emActualCurrentTextBox"));
                Assert.Equal("2000", text(form, "CPADValueTextBox"));
                Assert.Equal("32 A", text(form, "PPCurrentTextBox"));
                Assert.Equal(Constants.Green, Ui.Get<Label>(form, "chargingSessionLabel").ForeColor);
                Assert.Equal("Uptime counter: 1 h ", Ui.Get<ToolStripStatusLabel>(form, "deviceToolStripStatusLabel").ToolTipText);

                // Code 6 replaces 163 whole, so the vehicle and session flags are cleared too.
                device.Set(1030, 6);                // RCD leakage current alert
                Assert.True(Ui.WaitUntil(() => Ui.Get<Panel>(form, "rcdInfoPanel").Visible));

                device.Set(775, 2);                 // the device answers at another address only
                // The window keeps asking at address 1 and gets no answer, so it must drop the
                // connection; this wait is given 30000.
                Assert.True(Ui.WaitUntil(() => status(form) == "No device connected", 30000), status(form));
            });
        }

        [Fact]
        public void RfidRequestIsAuthorisedOrRefused()
        {
            Ui.Connected((form, device) =>
            {
                device.Set(1046, 0x12);
                device.Set(1047, 0x34);
                device.Set(1048, 0xAB);
                device.Set(1049, 0xCD);
                // 0x12, 0x34, 0xAB and 0xCD in 1046 to 1049 read in that order as the card
                // "1234ABCD".
                device.Set(1030, 1 | 32);           // authorisation in progress, vehicle connected
                waitForRequest(form);
                Assert.Equal("1234ABCD", text(form, "rfidTextBox"));
                Ui.Click(form, "authoriseButton");
                Assert.Equal(6, device.WaitForWrite(769));

                // 1030 is left unchanged, so the same card request comes in again.
                waitForRequest(form);               // the stand-in still asks
                Ui.Click(form, "refuseButton");
                device.WaitForWrite(771);

                // Flag 64 marks the label magenta, and authorising then writes to 777 instead of
                // 769.
                device.Set(1030, 1 | 32 | 64);      // the same with the current capacity exceeded
                Assert.True(Ui.WaitUntil(() => Ui.Get<Label>(form, "capacityExceededLabel").ForeColor == Color.Magenta));
                waitForRequest(form);
                Ui.Click(form, "authoriseButton");
                device.WaitForWrite(777);
                Assert.Contains("Refused xxx", log(form).Text);

                // Clearing must empty the log entirely.
                Ui.Click(form, "clearAsynchroRichTextBoxButton");
                Assert.Equal("", log(form).Text);
            });
        }

        [Fact]
        public void RfidAuthorisationEndedByTheDeviceIsLogged()
        {
            Ui.Connected((form, device) =>
            {
                device.Set(1030, 1 | 32);
                waitForRequest(form);
                // Code 10 with the vehicle flag: the pending request must end with a timeout entry
                // and a disabled authorise button.
                device.Set(1030, 10 | 32);          // authorisation failed: nobody answered in time
                Assert.True(Ui.WaitUntil(() => log(form).Text.Contains("Timeout ∙∙∙")), log(form).Text);
                Assert.False(Ui.Get<Button>(form, "authoriseButton").Enabled);

                device.Set(1030, 1 | 32);
                waitForRequest(form);
                // 0 clears every flag, which must end the pending request with an unplugged entry.
                device.Set(1030, 0);                // vehicle unplugged
                Assert.True(Ui.WaitUntil(() => log(form).Text.Contains("Vehicle unplugged ↓↓↓")), log(form).Text);
            });
        }

        [Fact]
        public void AllFunctionEnabledEnablesEveryActionButton()
        {
            // These six buttons must be disabled while the device is idle.
            string[] idleDisabled = { "setActualChargingCurrentButton", "currentCapacityAvailableButton", "authoriseInCurrentCapacityExceededButton",
                                      "stopChargingButton", "resumeChargingButton", "endChargingSessionButton" };
            Ui.Connected((form, device) =>
            {
                foreach (string name in idleDisabled)
                    Assert.True(Ui.WaitUntil(() => !Ui.Get<Button>(form, name).Enabled), name);

                // After this menu item the same six buttons must all become enabled.
                Ui.Click(form, "allFunctionModeToolStripMenuItem");
                foreach (string name in idleDisabled)
                    Assert.True(Ui.WaitUntil(() => Ui.Get<Button>(form, name).Enabled), name);
            });
        }

        [Fact]
        public void CalibrationModeShowsTheCurrentsWhenNotCharging()
        {
            Ui.Connected((form, device) =>
            {
                device.Set(1031, 7);
                device.Set(1032, 3);
                Ui.Pump(300);
                // No charging flag is set in 1030, so outside calibration mode the phase current
                // box stays empty.
                Assert.Equal("", text(form, "phase1ActCurrentTextBox"));

                Ui.Click(form, "actualCurrentCalibModeToolStripMenuItem");
                // Calibration mode shows 7 and 3 as "7.3 A" even without charging.
                Assert.True(Ui.WaitUntil(() => text(form, "phase1ActCurrentTextBox") == "7.3 A"), text(form, "phase1ActCurrentTextBox"));
            });
        }

        static void waitForRequest(MainForm form)
        {
            // The failure message is the log, which shows what did arrive.
            Assert.True(Ui.WaitUntil(() => Ui.Get<Button>(form, "authoriseButton").Enabled && text(form, "rfidTextBox").Length > 0), log(form).Text);
            // The log's last line must name exactly the card shown in rfidTextBox, ending with
            // "\n".
            Assert.EndsWith("Received request <<< RFID: " + text(form, "rfidTextBox") + "\n", log(form).Text);
        }

        static string status(MainForm form)
        {
            return Ui.Get<ToolStripStatusLabel>(form, "deviceToolStripStatusLabel").Text;
        }

        static string text(MainForm form, string textBox)
        {
            return Ui.Get<TextBox>(form, textBox).Text;
        }

        static RichTextBox log(MainForm form)
        {
            // The RFID log shared by the authorisation tests.
            return Ui.Get<RichTextBox>(form, "rfidReceivedDataRichTextBox");
        }
    }
}
