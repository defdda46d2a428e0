/*
 * Handles the form's device-control buttons and runs each write or read request to the charging
 * device over Modbus. Most click handlers follow one sequence: block background communication,
 * reuse the open serial port or open it with the stored settings, disable the control buttons, run
 * one instruction, re-enable the buttons, then unblock background communication. If the port
 * cannot be opened, the handler shows a translated error instead. Each instruction helper first
 * copies a value from a form control into a property on the shared `modbus` object, then passes a
 * register identifier to `executeWriteInstruction`, which runs the write through `runBackground`
 * and reports any failure. The calibration-constant text boxes use their own validation and
 * parsing so that hex bytes can be read from the device, edited, and written back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using WinFormAnimation;
using SolveTix.Classes;
using SolveTix.CustomizedControls;

namespace SolveTix
{
    public partial class MainForm : Form
    {
        #region events

        /// <summary>
        /// Copies the slider position into the numeric box. That raises the box's ValueChanged,
        /// which writes the same value back to the slider, so the two controls stay in step without
        /// looping.
        /// </summary>
        private void setOverallMaximalCurrentTrackBar_Scroll(object sender, EventArgs e)
        {
            overallMaximalCurrentNumericUpDown.Value = setOverallMaximalCurrentTrackBar.Value;
        }

        /// <summary>
        /// The setting is only committed when the left button is released, so dragging the slider
        /// does not send a request on every Scroll tick. The commit happens by firing the set
        /// button's own click handler.
        /// </summary>
        private void setOverallMaximalCurrentTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                setOverallMaximalCurrentButton.PerformClick();
            }
        }

        private void overallMaximalCurrentNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The cast truncates the decimal, and TrackBar.Value throws
            // ArgumentOutOfRangeException outside Minimum..Maximum, so the up-down's range must
            // stay inside the slider's range. Moving focus to the set button lets Enter commit the
            // value.
            setOverallMaximalCurrentTrackBar.Value = (int)overallMaximalCurrentNumericUpDown.Value;
            setOverallMaximalCurrentButton.Focus();
        }

        /// <summary>
        /// Shows the common handler sequence. Background communication is blocked before the port
        /// is touched and unblocked on both branches, so it resumes even when opening fails. The
        /// `||` skips Open when the port is already open; otherwise it opens with 8 data bits and
        /// the stored port, baud rate, parity, stop bits and timeouts.
        /// </summary>
        private void disableChargingButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                // The buttons stay disabled while the write runs, so a second click cannot start
                // another request on the same port.
                disableControlButtons();
                disableCharging();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        /// <summary>
        /// Switches the device to authorisation-controller mode; the enum value is handed to
        /// setVehicleChargingMode, which stores it on modbus before the write.
        /// </summary>
        private void authorisationControllerVehicleChargingModeButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                setVehicleChargingMode(VehicleChargingMode.authorisationController);
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void controllerVehicleChargingModeButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                setVehicleChargingMode(VehicleChargingMode.controller);
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void standaloneVehicleChargingModeButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                setVehicleChargingMode(VehicleChargingMode.standalone);
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        /// <summary>
        /// Reads the whole parameter block and builds a multi-line report for a modal dialog.
        /// Nothing is shown if the read fails; getParameters(true) has already shown the error.
        /// </summary>
        private void getParametersFromQuaredexButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                // Passing true makes getParameters show its own failure message, so this branch
                // only needs to re-enable the buttons.
                if (getParameters(true))
                {
                    string data = "";
                    // Each label is right-aligned to 33 characters by "{0,33}", so the values
                    // start in the same column in the dialog's text.
                    data += string.Format("{0,33}", "Overall maximal current: ") + modbus.Parameters[0].ToString() + " A\n";
                    data += string.Format("{0,33}", "Actual charging current: ") + modbus.Parameters[1].ToString() + " A\n";

                    data += string.Format("{0,33}", "Charging mode: ");
                    // Mode codes 0, 1 and 2 map to controller, stand-alone and authorisation
                    // controller. Any other code adds no text, leaving "Charging mode: " followed
                    // by just the newline.
                    if (modbus.Parameters[2] == 0) data += "Controller mode";
                    else if (modbus.Parameters[2] == 1) data += "Stand-alone mode";
                    else if (modbus.Parameters[2] == 2) data += "Authorisation controller mode";
                    data += "\n";

                    // Zero means disabled; any non-zero value is reported as enabled.
                    if (modbus.Parameters[3] == 0) data += string.Format("{0,33}", "Controller mode auto start: ") + "Disabled\n";
                    else data += string.Format("{0,33}", "Controller mode auto start: ") + "Enabled\n";
                    data += string.Format("{0,33}", "RFID authorisation timeout: ") + modbus.Parameters[4].ToString() + " s\n";
                    // The tolerance register holds tenths of an ampere. For example, a raw 15
                    // becomes 15 / 10.0 = 1.5 A. setCurrentTolerance applies the matching ×10 when
                    // writing.
                    data += string.Format("{0,33}", "Current tolerance: ") + (modbus.Parameters[5] / 10.0).ToString() + " A\n";


                    // Index 6 is skipped and index 7 is cast to StatusQuareDex for translation;
                    // indices 8 to 11 are not part of this report.
                    data += string.Format("{0,33}", "QuareDex real status: ") + Translations.getQuaredexState(language, (StatusQuareDex)modbus.Parameters[7]) + "\n";
                    if (modbus.Parameters[12] == 0) data += string.Format("{0,33}", "Cable capacity check: ") + "Disabled\n";
                    else data += string.Format("{0,33}", "Cable capacity check: ") + "Enabled\n";
                    data += string.Format("{0,33}", "Pulse count per 1kWh: ") + modbus.Parameters[13].ToString() + "\n";
                    data += string.Format("{0,33}", "Period for averaging: ") + modbus.Parameters[14].ToString() + " s\n";
                    data += string.Format("{0,33}", "Delayed charging finished: ") + modbus.Parameters[15].ToString() + " s\n";
                    // Capacity is taken from the IsCurrentCapacityExceeded flag rather than from a
                    // Parameters slot, and is printed as the enum member name.
                    if (modbus.IsCurrentCapacityExceeded) data += string.Format("{0,33}", "Current capacity: ") + CurrentCapacity.exceeded.ToString() + "\n";
                    else data += string.Format("{0,33}", "Current capacity: ") + CurrentCapacity.available.ToString() + "\n";
                    // Indices 16 and 17 (whitelist flag and whitelist current) are only reported
                    // when the device's build version is at least
                    // Constants.minorVersionRFIDWhitelist.
                    if (modbus.SoftwareBuildVersion >= Constants.minorVersionRFIDWhitelist)
                    {
                        if (modbus.Parameters[16] == 0) data += string.Format("{0,33}", "RFID whitelist: ") + "Disabled\n";
                        else data += string.Format("{0,33}", "RFID whitelist: ") + "Enabled\n";
                        data += string.Format("{0,33}", "RFID whitelist charging current: ") + modbus.Parameters[17].ToString() + " A\n";
                    }

                    // The dialog width follows the longest line, with a floor of 50 characters.
                    // Splitting on both '\r' and '\n' yields empty items between and after lines,
                    // which never exceed the floor.
                    int maxLength = 50;
                    string[] splittedData = data.Split(new char[] { '\r', '\n' });
                    foreach (string item in splittedData)
                    {
                        if (item.Length > maxLength) maxLength = item.Length;
                    }

                    enableControlButtons();
                    // The width is about 8 pixels per character. For example, the 50-character
                    // floor gives 400, and a 60-character line gives 480.
                    ShowReceivedDataForm srd = new ShowReceivedDataForm(data, maxLength * 8);
                    srd.ShowDialog();
                    srd.Dispose();
                    enableControlButtons();
                }
                else enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void currentCapacityExceededButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                currentCapacityExceeded();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void authoriseInCurrentCapacityExceededButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                bool authorised = authoriseInCurrentCapacityExceeded();
                enableControlButtons();
                // A log line is added only when the write succeeded and an RFID was typed. It
                // shows the long time, the label right-aligned to 22 characters, and the RFID
                // text.
                if(authorised && rfidTextBox.Text.Length > 0) rfidReceivedDataRichTextBox.AppendText(string.Format("{0} - {1,22} RFID: {2}\n", DateTime.Now.ToLongTimeString(), "Authorised >>>", rfidTextBox.Text));
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void currentCapacityAvailableButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();                
                currentCapacityAvailable();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void stopChargingButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                stopChargingVehicle();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void resumeCharging_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                resumeChargingVehicle();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void endSessionButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                endChargingSession();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        /// <summary>
        /// Recolouring is skipped until the status box holds text, so an empty box does not blink.
        /// </summary>
        private void lumichStatusTimer_Tick(object sender, EventArgs e)
        {
            if (statusQuaredexTextBox.Text.Length > 0)
            {
                setPrisaLinCHStatusColor();
            }
        }

        /// <summary>
        /// Each call flips colorType, so successive timer ticks alternate between the two colours
        /// for the current status and the text blinks. While isPPmissing is set, the colour is
        /// fixed red and colorType is not flipped.
        /// </summary>
        private void setPrisaLinCHStatusColor()
        {
            if (!isPPmissing)
            {
                colorType = !colorType;
                statusQuaredexTextBox.ForeColor = Constants.getColorForQuareDexStatus(modbus.QuaredexStatus, colorType);
            }
            else statusQuaredexTextBox.ForeColor = Color.Red;
        }

        private void calibratePrisaLinCHButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                calibrateQuareDex();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        /// <summary>
        /// Reads the device's 12 calibration bytes into three text boxes of 4 bytes each.
        /// Unchecking the edit-mode box first makes the boxes read-only again. Clearing the boxes
        /// before the read means a failed read leaves them empty rather than showing stale values.
        /// </summary>
        private void getCalibrationConstPrisaLinCHbutton_Click(object sender, EventArgs e)
        {
            isSetCalibrationConstantsModeCheckBox.Checked = false;
            blockBackroundCommunication();
            calibConst1PrisaLinCHtextBox.Text = "";
            calibConst2PrisaLinCHtextBox.Text = "";
            calibConst3PrisaLinCHtextBox.Text = "";
            TextBox[] calibTb = new TextBox[3] { calibConst1PrisaLinCHtextBox, calibConst2PrisaLinCHtextBox, calibConst3PrisaLinCHtextBox };
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                if (getCalibrationConstants())
                {
                    enableControlButtons();
                    // The flag stops the TextChanged handler from validating and toggling the set
                    // button while the boxes are filled in code.
                    isBlockedTextChangeCalibration = true;
                    for (int i = 0; i < 3; i++)
                    {
                        // Box i holds bytes i*4 to i*4+3 as uppercase two-digit hex separated by
                        // spaces. For example, the second box (i = 1) gets indices 4 to 7, and
                        // bytes 10, 27, 44, 61 appear as "0A 1B 2C 3D".
                        // getListCalibrationConstants reads them back in the same order.
                        calibTb[i].Text = modbus.CalibrationConstants[0 + i * 4].ToString("X2") + " " + modbus.CalibrationConstants[1 + i * 4].ToString("X2") + " "
                            + modbus.CalibrationConstants[2 + i * 4].ToString("X2") + " " + modbus.CalibrationConstants[3 + i * 4].ToString("X2");
                        // Black matches the colour testCalibrationConstantsFormat gives a valid
                        // entry.
                        calibTb[i].ForeColor = Color.Black;
                    }
                    isBlockedTextChangeCalibration = false;
                }
                else enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        /// <summary>
        /// Outside edit mode, the keystroke is marked handled and its character is discarded, so
        /// the box cannot be typed into. In edit mode the empty branch lets keys through unchanged.
        /// </summary>
        private void calibConst1PrisaLinCHtextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (isSetCalibrationConstantsModeCheckBox.Checked)
            {

            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A valid entry is exactly 11 characters: four uppercase hex pairs at offsets 0, 3, 6 and
        /// 9, separated by spaces at offsets 2, 5 and 8. For example, "0A 1B 2C 3D" passes, while
        /// "0a 1b 2c 3d" and "0A1B 2C 3D" fail. As a side effect, the box text is coloured black
        /// when valid and red otherwise.
        /// </summary>
        private bool testCalibrationConstantsFormat(TextBox tb)
        {
            string text = tb.Text;
            bool isGood = true;
            if (text.Length == 11)
            {
                if (text[2] == ' ' && text[5] == ' ' && text[8] == ' ')
                {
                    // Every pair is checked even after one fails; isGood only moves from true to
                    // false.
                    for (int i = 0; i < 4; i++)
                    {
                        string substr = text.Substring(i * 3, 2);
                        if (!IsHexString(substr)) isGood = false;
                    }
                }
                else isGood = false;
            }
            else isGood = false;

            if (isGood) tb.ForeColor = Color.Black;
            else tb.ForeColor = Color.Red;
            return isGood;
        }

        /// <summary>
        /// Only uppercase digits 0-9 and A-F are accepted, so lowercase input fails. An empty
        /// string returns true because the loop never runs.
        /// </summary>
        public bool IsHexString(string value)
        {
            string hexAlphabet = "0123456789ABCDEF";

            foreach (char character in value)
            {
                // The Contains(char) call here resolves to the LINQ extension on the string's
                // characters.
                if (!hexAlphabet.Contains(character)) return false;
            }
            return true;
        }

        /// <summary>
        /// Re-checks all three boxes on each edit and enables the set button only when all three
        /// are valid.
        /// </summary>
        private void calibConst1PrisaLinCHtextBox_TextChanged(object sender, EventArgs e)
        {
            if (!isBlockedTextChangeCalibration)
            {
                if (checkIfIsPossibleToSetCalibConstForPrisaLinCH()) setCalibrationConstPrisaLinCHbutton.Enabled = true;
                else setCalibrationConstPrisaLinCHbutton.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the three edited boxes to the device as 12 calibration bytes.
        /// </summary>
        private void setCalibrationConstPrisaLinCHbutton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                setCalibrationConstantsForQuareDex();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        /// <summary>
        /// Turns the three boxes back into 12 values in box order, four per box, matching the
        /// layout used when they were filled. Each pair at offset j*3 is parsed as a base-16 byte,
        /// so "0A" gives 10. The text must already have passed the format check; otherwise
        /// Substring or Convert.ToByte throws.
        /// </summary>
        private List<ushort> getListCalibrationConstants()
        {
            List<ushort> returnVal = new List<ushort>();
            TextBox[] calibTb = new TextBox[3] { calibConst1PrisaLinCHtextBox, calibConst2PrisaLinCHtextBox, calibConst3PrisaLinCHtextBox };
            for (int i = 0; i < 3; i++)
            {
                string text = calibTb[i].Text;
                for (int j = 0; j < 4; j++)
                {
                    ushort val = Convert.ToByte(text.Substring(j * 3, 2), 16);
                    returnVal.Add(val);
                }
            }
            return returnVal;
        }

        /// <summary>
        /// Entering edit mode gives the boxes a normal editing background and enables the set
        /// button only if the current text is valid. Leaving it greys the boxes, disables the
        /// button, and clears their tooltips.
        /// </summary>
        private void isSetCalibrationConstantsModeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (isSetCalibrationConstantsModeCheckBox.Checked)
            {
                setCalibrationConstPrisaLinCHbutton.Enabled = checkIfIsPossibleToSetCalibConstForPrisaLinCH();
                calibConst1PrisaLinCHtextBox.BackColor = SystemColors.Window;
                calibConst2PrisaLinCHtextBox.BackColor = SystemColors.Window;
                calibConst3PrisaLinCHtextBox.BackColor = SystemColors.Window;
            }
            else
            {
                setCalibrationConstPrisaLinCHbutton.Enabled = false;
                calibConst1PrisaLinCHtextBox.BackColor = SystemColors.Control;
                calibConst2PrisaLinCHtextBox.BackColor = SystemColors.Control;
                calibConst3PrisaLinCHtextBox.BackColor = SystemColors.Control;
                toolTip.SetToolTip(calibConst1PrisaLinCHtextBox, "");
                toolTip.SetToolTip(calibConst2PrisaLinCHtextBox, "");
                toolTip.SetToolTip(calibConst3PrisaLinCHtextBox, "");
            }
        }
        

        /// <summary>
        /// Each box is tested even after a failure, so all three get their red or black colour
        /// updated in the same pass.
        /// </summary>
        private bool checkIfIsPossibleToSetCalibConstForPrisaLinCH()
        {
            TextBox[] calibTb = new TextBox[3] { calibConst1PrisaLinCHtextBox, calibConst2PrisaLinCHtextBox, calibConst3PrisaLinCHtextBox };
            bool isGood = true;
            for (int i = 0; i < 3; i++)
            {
                if (!testCalibrationConstantsFormat(calibTb[i])) isGood = false;
            }
            return isGood;
        }

        /// <summary>
        /// Pairs with the KeyPress handler. Outside edit mode it marks the key as handled; in edit
        /// mode the empty branch leaves the key alone.
        /// </summary>
        private void calibConst1PrisaLinCHtextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (isSetCalibrationConstantsModeCheckBox.Checked)
            {

            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Joins the three boxes with tab characters before copying them to the clipboard.
        /// </summary>
        private void copybutton_Click(object sender, EventArgs e)
        {
            string text = calibConst1PrisaLinCHtextBox.Text + "\t" + calibConst2PrisaLinCHtextBox.Text + "\t" + calibConst3PrisaLinCHtextBox.Text;
            Clipboard.SetText(text);
        }

        private void setControllerModeAutoStartButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                setControllerModeAutoStart();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void setCableCapacityCheckButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                setCableCapacityCheck();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void setCurrentToleranceButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                setCurrentTolerance();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void rcdTestFunctionPrisaLinCHButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                setTestFunctions(TestingFunctions.testFunctionForRCD);
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void overcurrentTestFunctionPrisaLinCHButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                setTestFunctions(TestingFunctions.testFunctionForOvercurrent);
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void SetDelayedChargingFinishedButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                setDelayedChargingFinishedValue();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void setPulseCountButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                setPulseCountPerKWh();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void setPeriodForAveragingButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                setPeriodForAveraging();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void setLanguagePrisaLinCHbutton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                setLanguagePrisaLinCH();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void setDisplayScreenPrisaLinCHbutton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                setDisplayScreen();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void unlockConnectorButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                unlockConnector();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        /// <summary>
        /// The whitelist dialog receives the shared modbus object and the timeouts. Background
        /// communication stays blocked until the modal dialog closes, but this handler neither
        /// opens the port nor disables the control buttons.
        /// </summary>
        private void showRFIDwhiteListButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();       
            RFIDWhiteListForm rfidForm = new RFIDWhiteListForm(language, modbus, readTimeout, writeTimeout);
            rfidForm.ShowDialog();
            rfidForm.Dispose();
            unblockBackroundCommunication();

        }

        /// <summary>
        /// The value sent comes from the whitelist radio buttons; see enableDisableWhitelist.
        /// </summary>
        private void setEnableWhitelistButton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                enableDisableWhitelist();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }

        private void setLockModebutton_Click(object sender, EventArgs e)
        {
            blockBackroundCommunication();
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                setLockMode();
                enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            unblockBackroundCommunication();
        }
        #endregion

        #region instructions

        /// <summary>
        /// Runs one write whose payload is already stored on the modbus object; callers must set
        /// that property before calling. The register id is stored as WriteInstructionType, and
        /// executeWriteInstructionForDeviceSetting runs through runBackground.
        /// </summary>
        private bool executeWriteInstruction(ReadWriteRegisters instruction)
        {
            modbus.WriteInstructionType = instruction;
            InstructionExecutionState result = runBackground(modbus, modbus.executeWriteInstructionForDeviceSetting);

            // Success resets errorSendingsCounter and returns true. Both failure kinds show a
            // message and return false.
            if (result == InstructionExecutionState.Successful)
            {
                errorSendingsCounter = 0;
                return true;
            }
            else if (result == InstructionExecutionState.FailedToSentData)
            {
                // When the data could not be sent, the device state is read first so the error
                // message can include the translated ModulatorState.
                getStateOfDevice();
                MessageBox.Show(Translations.getMessageForInstructionFailedToExecutePNTDevice(language, Translations.getState(language, modbus.ModulatorState)), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Any other result is reported with the slave exception code from the modbus
                // object.
                MessageBox.Show(Translations.getMessageForInstructionFailedToExecutePNTDevice(language, modbus.SlaveExceptionCode.ToString()), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Returns the write result so callers can react to a failed current change.
        /// </summary>
        private bool setActualMaximalCurrent(ushort current)
        {
            modbus.ActualMaxCurrent = current;
            return executeWriteInstruction(ReadWriteRegisters.ACTUAL_MAXIMAL_CURRENT);
        }

        private void setOverallMaximalCurrent()
        {
            // Convert.ToUInt16 on a decimal rounds to the nearest integer, with halves going to
            // the even value (16.5 becomes 16). It throws OverflowException outside 0 to 65535.
            modbus.OverallMaxCurrent = Convert.ToUInt16(overallMaximalCurrentNumericUpDown.Value);
            executeWriteInstruction(ReadWriteRegisters.OVERALL_MAXIMAL_CURRENT);
        }

        private void setVehicleChargingMode(VehicleChargingMode mode)
        {
            // Stores the mode for executeWriteInstruction to send. The result is not returned to
            // the caller.
            modbus.VehicleChargingMode = mode;
            executeWriteInstruction(ReadWriteRegisters.CHARGING_MODE);
        }

        private void disableCharging()
        {
            executeWriteInstruction(ReadWriteRegisters.DISABLE_CHARGING);
        }

        /// <summary>
        /// Returns the write result, unlike most helpers here, which discard it.
        /// </summary>
        private bool refuseAuthorisationRFID()
        {
            return executeWriteInstruction(ReadWriteRegisters.REFUSE_AUTHORISATION_RFID);
        }

        private void currentCapacityExceeded()
        {
            // Exceeded and available share one register; only the CurrentCapacity value stored
            // beforehand differs (see currentCapacityAvailable below).
            modbus.CurrentCapacity = CurrentCapacity.exceeded;
            executeWriteInstruction(ReadWriteRegisters.SET_CURRENT_CAPACITY_EXCEEDED_AVAILABLE);
        }

        private void currentCapacityAvailable()
        {
            modbus.CurrentCapacity = CurrentCapacity.available;
            executeWriteInstruction(ReadWriteRegisters.SET_CURRENT_CAPACITY_EXCEEDED_AVAILABLE);
        }

        /// <summary>
        /// Its boolean result decides whether the click handler logs the RFID authorisation line.
        /// </summary>
        private bool authoriseInCurrentCapacityExceeded()
        {
            return executeWriteInstruction(ReadWriteRegisters.AUTHORISE_USER_IN_CAPACITY_EXCEEDED);
        }

        private void stopChargingVehicle()
        {
            executeWriteInstruction(ReadWriteRegisters.STOP_CHARGING);
        }

        private void resumeChargingVehicle()
        {
            // Resuming also sends a current: the value from the actual charging current box is
            // stored as ActualMaxCurrent before the RESUME_CHARGING write.
            modbus.ActualMaxCurrent = Convert.ToUInt16(actualChargingCurrentNumericUpDown.Value);
            executeWriteInstruction(ReadWriteRegisters.RESUME_CHARGING);
        }

        private void endChargingSession()
        {
            executeWriteInstruction(ReadWriteRegisters.END_CHARGING_SESSION);
        }

        private void unlockConnector()
        {
            executeWriteInstruction(ReadWriteRegisters.UNLOCK_CONNECTOR);
        }

        private void setRFIDAuthorisationTimeout()
        {
            // The timeout is taken from its numeric box; the report in
            // getParametersFromQuaredexButton_Click shows this value in seconds.
            modbus.RfidAuthorisationTimeout = Convert.ToUInt16(rfidAuthorisationTimeoutNumericUpDown.Value);
            executeWriteInstruction(ReadWriteRegisters.RFID_AUTHORISATION_TIMEOUT);
        }

        private void setControllerModeAutoStart()
        {
            // The radio button's state is encoded as 1 for enabled and 0 for disabled, which is
            // how the report reads index 3.
            modbus.IsEnabledControllerModeAutoStart = (ushort)(controllerModeAutoStartEnabledRadioButton.Checked ? 1 : 0);
            executeWriteInstruction(ReadWriteRegisters.CONTROLLER_MODE_AUTO_START);
        }

        private void setCableCapacityCheck()
        {
            // Uses the same 1/0 encoding as above; the report reads it back from index 12.
            modbus.IsEnabledCableCapacityCheck = (ushort)(cableCapacityCheckEnabledRadioButton.Checked ? 1 : 0);
            executeWriteInstruction(ReadWriteRegisters.CABLE_CAPACITY_CHECK);
        }

        private void setCurrentTolerance()
        {
            // Amperes are scaled to tenths before conversion. For example, 1.5 A becomes 15, and
            // the report divides by 10.0 to get 1.5 back.
            modbus.CurrentTolerance = Convert.ToUInt16(currentToleranceNumericUpDown.Value * 10);
            executeWriteInstruction(ReadWriteRegisters.CURRENT_TOLERANCE);
        }

        private void setDelayedChargingFinishedValue()
        {
            // The value is sent as whole seconds, matching the "s" unit in the parameter report.
            modbus.DelayedChargingFinishedValue = Convert.ToUInt16(delayedChargingFinishedNumericUpDown.Value);
            executeWriteInstruction(ReadWriteRegisters.DELAYED_CHARGING_FINISHED_VALUE);
        }

        private void setPulseCountPerKWh()
        {
            // The pulse count is sent as entered and reported back from index 13.
            modbus.PulseCountPerKwh = Convert.ToUInt16(pulseCountNumericUpDown.Value);
            executeWriteInstruction(ReadWriteRegisters.EM_PULSE_COUNT);
        }

        private void setPeriodForAveraging()
        {
            // The averaging period is sent in seconds and reported back from index 14.
            modbus.PeriodForAveraging = Convert.ToUInt16(periodForAveragingNumericUpDown.Value);
            executeWriteInstruction(ReadWriteRegisters.EM_PERIOD_FOR_AVERAGING);
        }

        private void setLanguagePrisaLinCH()
        {
            // SelectedItem is unboxed to the enum, so an item must be selected; a null selection
            // throws here before any write.
            modbus.LanguagePrisaLinCH = (PrisaLinCHLanguage)languagePrisaLinCHcomboBox.SelectedItem;
            executeWriteInstruction(ReadWriteRegisters.SET_LANGUAGE);
        }

        private void setDisplayScreen()
        {
            // Needs a selected item, as with the language combo box.
            modbus.DisplayScreen = (DisplayScreen)displayScreenPrisaLinCHcomboBox.SelectedItem;
            executeWriteInstruction(ReadWriteRegisters.SHOW_DIAGNOSTIC_DISPLAY_SCREEN);
        }

        private void enableDisableWhitelist()
        {
            // The whitelist flag is a bool here, not the 1/0 ushort used by the other enable
            // settings.
            modbus.IsEnabledRFIDWhitelist = enabledRFIDWhitelistRadioButton.Checked;
            executeWriteInstruction(ReadWriteRegisters.RFID_WHITELIST_ENABLED);
        }

        private void setLockMode()
        {
            // Impulse is sent when its radio button is checked; every other case sends state mode.
            modbus.LockMode = lockModeImpulseRadioButton.Checked ? LockMode.impulse : LockMode.state;
            executeWriteInstruction(ReadWriteRegisters.LOCK_MODE);
        }

        private void setLEDPolarity()
        {
            // Checked selects common cathode; otherwise common anode is sent.
            modbus.LedPolarity = ledPolarityCathodeRadioButton.Checked ? LEDPolarity.commonCathode : LEDPolarity.commonAnode;
            executeWriteInstruction(ReadWriteRegisters.LED_POLARITY);
        }

        private void setTestFunctions(TestingFunctions function)
        {
            // Both test buttons pass their TestingFunctions value through here to the
            // TEST_FUNCTIONS register.
            modbus.TestingFunctions = function;
            executeWriteInstruction(ReadWriteRegisters.TEST_FUNCTIONS);
        }

        private void calibrateQuareDex()
        {
            // The radio buttons are checked in order phase 1, 2, 3. If none of them is checked,
            // all three phases are calibrated.
            if (phase1PrisaLinCHcalibrationRadioButton.Checked) modbus.LumichCalibrationMode = PrisaLinCHCalibrationMode.phase1;
            else if (phase2PrisaLinCHcalibrationRadioButton.Checked) modbus.LumichCalibrationMode = PrisaLinCHCalibrationMode.phase2;
            else if (phase3PrisaLinCHcalibrationRadioButton.Checked) modbus.LumichCalibrationMode = PrisaLinCHCalibrationMode.phase3;
            else modbus.LumichCalibrationMode = PrisaLinCHCalibrationMode.all3Phases;
            executeWriteInstruction(ReadWriteRegisters.CALIBRATE);
        }

        private void setCalibrationConstantsForQuareDex()
        {
            // Requires all three boxes to be valid, which the set button's enabled state enforces
            // through the validation handlers.
            modbus.CalibrationConstants = getListCalibrationConstants();
            executeWriteInstruction(ReadWriteRegisters.CALIBRATION_CONSTANTS);
        }

        private void terminatorSetting()
        {
            // The check box maps directly to the Activated or Deactivated terminator value.
            modbus.ActivatedTerminator = activatedTerminatorCheckBox.Checked ? TerminatorDevice.Activated : TerminatorDevice.Deactivated;
            executeWriteInstruction(ReadWriteRegisters.RS485_TERMINATOR);
        }

        private bool deviceIdChanging()
        {
            // Convert.ToByte throws if the up-down value is outside 0 to 255.
            modbus.NewDeviceId = Convert.ToByte(newDeviceIdNumericUpDown.Value);
            if (executeWriteInstruction(ReadWriteRegisters.MODULATOR_ADDRESS_SETUP))
            {
                // The stored address is switched only after a successful write, so later requests
                // go to the device's new address. A failed write leaves the old address in place.
                modbus.DeviceAddress = modbus.NewDeviceId;
                return true;
            }
            return false;
        }

        private bool communicationSettings()
        {
            // The combo boxes' selected indices are sent as the device's codes, so their item
            // order must match those codes. All three settings travel with the RS485_BAUDRATE
            // instruction.
            modbus.BaudrateType = (byte)baudrateComboBox.SelectedIndex;
            modbus.Parity = (byte)parityComboBox.SelectedIndex;
            modbus.Stopbits = (byte)stopbitsComboBox.SelectedIndex;
            return executeWriteInstruction(ReadWriteRegisters.RS485_BAUDRATE);
        }

        private bool getParameters(bool showFailure)
        {
            // getDataBackground runs the read and reports success as a bool; the message is only
            // shown when the caller asks for it.
            if (getDataBackground(modbus.getParameters)) return true;

            if (showFailure) MessageBox.Show(Translations.getMessageForFailedToReadData(language, Constants.getDeviceName(deviceType)), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Reads the terminator settings without showing any message. A FailedToSentData result is
        /// retried only when retryAfterTimeout is set and tries is below 1, so a call starting at 0
        /// makes at most two attempts.
        /// </summary>
        private bool getTerminatorSettings(int tries, bool retryAfterTimeout)
        {
            InstructionExecutionState result = runBackground(modbus, modbus.getTerminatorSettings);

            if (result == InstructionExecutionState.Successful)
            {
                errorSendingsCounter = 0;
                return true;
            }
            else if (result == InstructionExecutionState.FailedToSentData && retryAfterTimeout && tries < 1)
            {
                // The recursive call passes tries + 1, which fails the tries < 1 test next time
                // and ends the retries.
                return getTerminatorSettings(tries + 1, retryAfterTimeout);
            }
            return false;
        }

        private bool getCalibrationConstants()
        {
            // Unlike getParameters, a failed read always shows the error message.
            if (getDataBackground(modbus.getCalibrationConstants)) return true;

            MessageBox.Show(Translations.getMessageForFailedToReadData(language, Constants.getDeviceName(deviceType)), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        #endregion

    }
}
