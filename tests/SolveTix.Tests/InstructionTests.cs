// The device instructions: each action clicked through MainForm's own
// handler against the QuareDex stand-in, checking the register it wrote or what the window shows.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolveTix.Tests
{
    /// <summary>
    /// Each test starts from run, a connected window with every action button enabled. The click
    /// helper selects a tab page, presses a button and reads the register written. Writes are
    /// cleared before each press, so a register written several times in one test yields the latest
    /// click's value.
    /// </summary>
    public class InstructionTests
    {
        /// <summary>
        /// Names of the tab pages passed to click; deviceTab holds the device settings.
        /// </summary>
        const string quaredex = "quaredexTabPage", service = "quaredexServiceTabPage", deviceTab = "lumiboxSettingsTabPage";

        [Fact]
        public void ChargingCurrentWritesActualAndMaximalCurrent()
        {
            run((form, device) =>
            {
                Ui.Get<NumericUpDown>(form, "actualChargingCurrentNumericUpDown").Value = 20;
                // The spin box value goes to 769 unchanged.
                Assert.Equal(20, click(form, device, quaredex, "setActualChargingCurrentButton", 769));
                Ui.Get<NumericUpDown>(form, "overallMaximalCurrentNumericUpDown").Value = 40;
                // 800 is the register the connect in ConnectionTests reads back as the overall
                // maximal current.
                Assert.Equal(40, click(form, device, quaredex, "setOverallMaximalCurrentButton", 800));
            });
        }

        [Fact]
        public void ChargingModeButtonsWriteModeAndDisable()
        {
            run((form, device) =>
            {
                // The three mode buttons all write 768: 2, 0 and 1. Only the ClearWrites inside
                // click keeps each result from returning the previous mode.
                Assert.Equal(2, click(form, device, quaredex, "authorisationControllerModeButton", 768));
                Assert.Equal(0, click(form, device, quaredex, "controllerVehicleChargingModeButton", 768));
                Assert.Equal(1, click(form, device, quaredex, "standaloneVehicleChargingModeButton", 768));
                // Disabling charging writes 0 to its own register, 770.
                Assert.Equal(0, click(form, device, quaredex, "disableVehicleChargingButton", 770));
            });
        }

        [Fact]
        public void CurrentCapacityButtonsWriteExceededAvailableAndAuthorise()
        {
            run((form, device) =>
            {
                // Exceeded and available share 772 as 1 and 2; authorising despite exceeded
                // capacity writes 0 to 777.
                Assert.Equal(1, click(form, device, quaredex, "currentCapacityExceededButton", 772));
                Assert.Equal(2, click(form, device, quaredex, "currentCapacityAvailableButton", 772));
                Assert.Equal(0, click(form, device, quaredex, "authoriseInCurrentCapacityExceededButton", 777));
            });
        }

        [Fact]
        public void ControlFunctionsWriteStopResumeEndAndUnlock()
        {
            run((form, device) =>
            {
                // Stop writes 0 to 773.
                Assert.Equal(0, click(form, device, quaredex, "stopChargingButton", 773));
                Ui.Get<NumericUpDown>(form, "actualChargingCurrentNumericUpDown").Value = 12;
                // Resume writes the actual charging current from its spin box, 12, to 776.
                Assert.Equal(12, click(form, device, quaredex, "resumeChargingButton", 776));
                Assert.Equal(0, click(form, device, quaredex, "endChargingSessionButton", 778));
                // Ending the session and unlocking write 0 to 778 and 774.
                Assert.Equal(0, click(form, device, quaredex, "unlockConnectorButton", 774));
            });
        }

        [Fact]
        public void AdvancedSettingsWriteTheirRegisters()
        {
            run((form, device) =>
            {
                // Logging in with the configured password is needed first, as it is what adds the
                // advanced tab.
                using (new Ui(onForm: login =>
                {
                    Ui.Get<TextBox>(login, "passwordTextBox").Text = "quaredex";     // the password of src/App.config
                    Ui.Click(login, "okButton");
                }))
                    Ui.Click(form, "showAdvancedSettingsToolStripMenuItem");
                const string advanced = "advancedSettingsTabPage";

                Ui.Get<NumericUpDown>(form, "pulseCountNumericUpDown").Value = 1200;
                // Pulse count 1200 goes to 848 unchanged.
                Assert.Equal(1200, click(form, device, advanced, "setPulseCountButton", 848));
                Ui.Get<NumericUpDown>(form, "rfidAuthorisationTimeoutNumericUpDown").Value = 30;
                Assert.Equal(30, click(form, device, advanced, "setRFIDAuthorisationTimeoutButton", 801));
                Ui.Get<RadioButton>(form, "lockModeImpulseRadioButton").Checked = true;
                // The radio buttons write 1 for impulse lock mode to 1350 and 1 for cathode LED
                // polarity to 1351.
                Assert.Equal(1, click(form, device, advanced, "setLockModebutton", 1350));
                Ui.Get<NumericUpDown>(form, "periodForAveragingNumericUpDown").Value = 5;
                Assert.Equal(5, click(form, device, advanced, "setPeriodForAveragingButton", 849));
                Ui.Get<RadioButton>(form, "ledPolarityCathodeRadioButton").Checked = true;
                Assert.Equal(1, click(form, device, advanced, "setLEDPolarityButton", 1351));
            });
        }

        [Fact]
        public void ServiceSettingsWriteTheirRegisters()
        {
            run((form, device) =>
            {
                Ui.Get<RadioButton>(form, "controllerModeAutoStartEnabledRadioButton").Checked = true;
                Assert.Equal(1, click(form, device, service, "setControllerModeAutoStartButton", 802));
                Ui.Get<RadioButton>(form, "cableCapacityCheckEnabledRadioButton").Checked = true;
                Assert.Equal(1, click(form, device, service, "setCableCapacityCheckButton", 805));
                Ui.Get<NumericUpDown>(form, "currentToleranceNumericUpDown").Value = 2.5m;
                // The tolerance is written in tenths: 2.5 becomes 25, the same scale the connect
                // reads.
                Assert.Equal(25, click(form, device, service, "setCurrentToleranceButton", 803));
                Ui.Get<NumericUpDown>(form, "delayedChargingFinishedNumericUpDown").Value = 20;
                Assert.Equal(20, click(form, device, service, "setDelayedChargingFinishedButton", 804));
                Ui.Get<ComboBox>(form, "languagePrisaLinCHcomboBox").SelectedIndex = 1;
                // Both combo boxes write their selected index as the value: 1 to 1104, 3 to 1360.
                Assert.Equal(1, click(form, device, service, "setLanguagePrisaLinCHbutton", 1104));
                Ui.Get<ComboBox>(form, "displayScreenPrisaLinCHcomboBox").SelectedIndex = 3;
                Assert.Equal(3, click(form, device, service, "setDisplayScreenPrisaLinCHbutton", 1360));
            });
        }

        [Fact]
        public void TestFunctionsWriteRcdAndOvercurrent()
        {
            run((form, device) =>
            {
                // Both test functions share 1280: 0 for RCD, 1 for overcurrent.
                Assert.Equal(0, click(form, device, service, "rcdTestFunctionPrisaLinCHButton", 1280));
                Assert.Equal(1, click(form, device, service, "overcurrentTestFunctionPrisaLinCHButton", 1280));
            });
        }

        [Fact]
        public void CalibrationCalibratesReadsWritesAndCopiesConstants()
        {
            run((form, device) =>
            {
                Ui.Get<RadioButton>(form, "phase2PrisaLinCHcalibrationRadioButton").Checked = true;
                // The selected phase number, 2, goes to 1281.
                Assert.Equal(2, click(form, device, service, "calibratePrisaLinCHButton", 1281));

                // 1282 to 1293 get 0x10 to 0x1B, four bytes per constant.
                for (int i = 0; i < 12; i++) device.Set(1282 + i, 0x10 + i);
                click(form, device, service, "getCalibrationConstPrisaLinCHbutton");
                TextBox[] boxes = new[] { "calibConst1PrisaLinCHtextBox", "calibConst2PrisaLinCHtextBox", "calibConst3PrisaLinCHtextBox" }
                    .Select(name => Ui.Get<TextBox>(form, name)).ToArray();
                // Each box shows its four registers as two-digit hex, e.g. 0x10 to 0x13 as "10 11
                // 12 13".
                Assert.Equal(new[] { "10 11 12 13", "14 15 16 17", "18 19 1A 1B" }, boxes.Select(box => box.Text));

                Ui.Get<CheckBox>(form, "isSetCalibrationConstantsModeCheckBox").Checked = true;
                // "1" is not two digits, so the box turns red and the set button stays disabled.
                boxes[1].Text = "AB CD EF 1";
                Assert.Equal(System.Drawing.Color.Red, boxes[1].ForeColor);
                Assert.False(Ui.Get<Button>(form, "setCalibrationConstPrisaLinCHbutton").Enabled);
                boxes[1].Text = "AB CD EF 01";
                // The second constant spans 1286 to 1289, so its fourth byte 0x01 lands in 1289.
                Assert.Equal(0x01, click(form, device, service, "setCalibrationConstPrisaLinCHbutton", 1289));
                Assert.Equal(0xAB, device.WaitForWrite(1286));
                // 1293 holds the unedited third constant's last byte. Since writes were cleared
                // before the click, this shows all twelve registers are written, not only the
                // edited ones.
                Assert.Equal(0x1B, device.WaitForWrite(1293));

                click(form, device, service, "copyCalibConstantsToClipboardButton");
                // The copy joins the three boxes with tabs, the edited second one included.
                Assert.Equal("10 11 12 13\tAB CD EF 01\t18 19 1A 1B", Clipboard.GetText());
            });
        }

        [Fact]
        public void DeviceSettingsSetTerminatorAddressAndCommunication()
        {
            run((form, device) =>
            {
                Ui.Get<CheckBox>(form, "activatedTerminatorCheckBox").Checked = false;
                Assert.Equal(1, click(form, device, deviceTab, "setTerminatorButton", 806));    // TerminatorDevice.Deactivated

                device.Set(806, 0);
                // With 806 reset to 0, reading back must report an activated resistor and tick the
                // box again.
                Assert.Equal("Termination resistor is activated.", click(form, device, deviceTab, "getTerminatorButton").Single());
                Assert.True(Ui.Get<CheckBox>(form, "activatedTerminatorCheckBox").Checked);

                Ui.Get<NumericUpDown>(form, "newDeviceIdNumericUpDown").Value = 5;
                Assert.StartsWith("Change of device address was successful.", click(form, device, deviceTab, "changeDeviceIDButton").Single());
                // The new address, 5, goes to 775, and the status label then shows it.
                Assert.Equal(5, device.WaitForWrite(775));
                Assert.Contains("Address: 5", Ui.Get<ToolStripStatusLabel>(form, "deviceToolStripStatusLabel").Text);

                Ui.Click(form, "connectButton");        // the device restarted at its new address
                // The wait ends once the tab control is enabled again, i.e. connected at the new
                // address.
                Assert.True(Ui.WaitUntil(() => Ui.Get<TabControl>(form, "mainTabControl").Enabled));
                Ui.Get<ComboBox>(form, "baudrateComboBox").SelectedIndex = 4;
                Ui.Get<ComboBox>(form, "parityComboBox").SelectedIndex = 2;
                Ui.Get<ComboBox>(form, "stopbitsComboBox").SelectedIndex = 0;
                Assert.StartsWith("Communication setting was changed.", click(form, device, deviceTab, "setCommunicationSettingsButton").Single());
                // Each combo box index goes unchanged to its register: baud rate 4 to 807, parity
                // 2 to 808, stop bits 0 to 809.
                Assert.Equal(new[] { 4, 2, 0 }, new[] { 807, 808, 809 }.Select(register => device.WaitForWrite(register)));

                // Even parity alone (115200, One as before), which a pty does not keep
                using (new Ui(messageBoxAnswer: DialogResult.OK))
                    Ui.Click(form, "connectButton");
                // The reconnect must succeed with the new settings; any message box shown is
                // answered with OK.
                Assert.True(Ui.WaitUntil(() => Ui.Get<TabControl>(form, "mainTabControl").Enabled));
            });
        }

        [Fact]
        public void FailuresShowTheirMessageAndLeaveWindowUsable()
        {
            // A temporary register file keeps the shared quaredex.txt unchanged.
            string dataFile = Path.GetTempFileName();
            try
            {
                string original = Path.Combine(QuareDexDevice.FindRepositoryRoot(), "stubs", "quaredex", "quaredex.txt");
                File.WriteAllLines(dataFile, File.ReadAllLines(original).Where(line => !line.StartsWith("770 ") && !line.StartsWith("807 ")));
                run((form, device) =>
                {
                    Action assertUsable = () =>
                    {
                        Assert.True(Ui.Get<TabControl>(form, "mainTabControl").Enabled);
                        // After each failure the tab control, menu and connect button must all
                        // still be enabled.
                        Assert.True(Ui.Get<MenuStrip>(form, "menuStrip1").Enabled);
                        Assert.True(Ui.Get<Button>(form, "connectButton").Enabled);
                    };
                    // an exception answer (02: the stand-in lacks register 770)
                    Assert.Equal(new[] { "Execution of instruction failed. Device status: Illegal_data_address." },
                                 click(form, device, quaredex, "disableVehicleChargingButton"));
                    assertUsable();

                    // a refused communication Set (the stand-in lacks 807) leaves the live refresh running
                    Assert.Equal(new[] { "Execution of instruction failed. Device status: Illegal_data_address." },
                                 click(form, device, deviceTab, "setCommunicationSettingsButton"));
                    device.Set(1030, 32 | 11);      // vehicle connected
                    // 32 | 11 = 43; the status text changing shows the live refresh still runs
                    // after the refused Set.
                    Assert.True(Ui.WaitUntil(() => Ui.Get<TextBox>(form, "statusQuaredexTextBox").Text == "Vehicle connected"));

                    // no answer: the stand-in moves to address 7
                    device.Set(775, 7);
                    Assert.Equal(new[] { "Getting information from QuareDex RS485 device failed." },
                                 click(form, device, quaredex, "getParametersFromQuaredexButton"));
                    assertUsable();

                    // an address change without answer leaves the live refresh running too
                    Assert.StartsWith("Execution of instruction failed.", click(form, device, deviceTab, "changeDeviceIDButton").Single());
                    device.Set(775, 1);
                    device.Set(1030, 0);            // no vehicle
                    Assert.True(Ui.WaitUntil(() => Ui.Get<TextBox>(form, "statusQuaredexTextBox").Text == "No vehicle connected"));
                }, dataFile);
            }
            finally
            {
                File.Delete(dataFile);
            }
        }

        /// <summary>
        /// Starts the stand-in, opens the connected main window with Settings → All function enabled
        /// checked (so the refresh timer enables every action button), runs the test and closes the window.
        /// </summary>
        static void run(Action<MainForm, QuareDexDevice> test, string dataFile = null)
        {
            Ui.Connected((form, device) =>
            {
                Ui.Click(form, "allFunctionModeToolStripMenuItem");
                // The wait ends once stopChargingButton, normally disabled while idle, is enabled.
                Assert.True(Ui.WaitUntil(() => Ui.Get<Button>(form, "stopChargingButton").Enabled));
                test(form, device);
            }, dataFile);
        }

        /// <summary>Clicks a button on its tab page, which shows no message, and returns the value written to <paramref name="register"/>.</summary>
        static int click(MainForm form, QuareDexDevice device, string tabPage, string button, int register)
        {
            // A write-only button must show no message at all; only then is the register read.
            Assert.Empty(click(form, device, tabPage, button));
            // WaitForWrite starts from the ClearWrites the other overload ran, so only this
            // click's write counts.
            return device.WaitForWrite(register);
        }

        /// <summary>Clicks a button on its tab page and returns the messages shown meanwhile.</summary>
        static string[] click(MainForm form, QuareDexDevice device, string tabPage, string button)
        {
            // Cleared before the click, so writes from earlier steps to the same register cannot
            // be mistaken for this one.
            device.ClearWrites();
            // The button's tab page is brought to the front before it is pressed.
            Ui.Get<TabControl>(form, "mainTabControl").SelectedTab = Ui.Get<TabPage>(form, tabPage);
            using (Ui ui = new Ui(messageBoxAnswer: DialogResult.OK))
            {
                Ui.Click(form, button);
                // Copied to an array before the using block ends.
                return ui.Messages.ToArray();
            }
        }
    }
}
