using SolveTix.Classes;
using CircularProgressBar;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using WinFormAnimation;

namespace SolveTix
{
    public partial class MainForm : Form
    {
        private void getTotalCurrentFromQuareDex()
        {
            modbus.InstructionExecutionState = InstructionExecutionState.InProgress;
            Thread getDataThread = new Thread(modbus.getTotalCurrentFromQuareDex);
            getDataThread.Start();

            while (modbus.InstructionExecutionState == InstructionExecutionState.InProgress)
            {
                Application.DoEvents();
            }

            if (modbus.InstructionExecutionState == InstructionExecutionState.Successful)
            {
                errorSendingsCounter = 0;
            }
            else if (modbus.InstructionExecutionState == InstructionExecutionState.FailedToSentData)
            {
                Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond + " - Timeout getCurrentFromQuareDex()");
                this.getStateOfDevice();
            }
            else if (modbus.InstructionExecutionState == InstructionExecutionState.Failed)
            {
                Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond + " - Failed to get current");
            }
        }

        private void getActualPowerInputFromQuareDex()
        {
            modbus.InstructionExecutionState = InstructionExecutionState.InProgress;
            Thread getDataThread = new Thread(modbus.getActualPowerInputFromQuareDex);
            getDataThread.Start();

            while (modbus.InstructionExecutionState == InstructionExecutionState.InProgress)
            {
                Application.DoEvents();
            }

            if (modbus.InstructionExecutionState == InstructionExecutionState.Successful)
            {
                errorSendingsCounter = 0;
            }
            else if (modbus.InstructionExecutionState == InstructionExecutionState.FailedToSentData)
            {
                Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond + " - Timeout getCurrentFromQuareDex()");
                this.getStateOfDevice();
            }
            else if (modbus.InstructionExecutionState == InstructionExecutionState.Failed)
            {
                Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond + " - Failed to get current");
            }
        }

        private void getTotalConsumptionInputFromQuareDex()
        {
            modbus.InstructionExecutionState = InstructionExecutionState.InProgress;
            Thread getDataThread = new Thread(modbus.geTotalConsumptionFromQuareDex);
            getDataThread.Start();

            while (modbus.InstructionExecutionState == InstructionExecutionState.InProgress)
            {
                Application.DoEvents();
            }

            if (modbus.InstructionExecutionState == InstructionExecutionState.Successful)
            {
                errorSendingsCounter = 0;
            }
            else if (modbus.InstructionExecutionState == InstructionExecutionState.FailedToSentData)
            {
                Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond + " - Timeout getCurrentFromQuareDex()");
                this.getStateOfDevice();
            }
            else if (modbus.InstructionExecutionState == InstructionExecutionState.Failed)
            {
                Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond + " - Failed to get current");
            }
        }

        private void getParametersBackground()
        {
            modbus.InstructionExecutionState = InstructionExecutionState.InProgress;
            Thread getBytesThread = new Thread(modbus.getParameters);
            getBytesThread.Start();

            while (modbus.InstructionExecutionState == InstructionExecutionState.InProgress)
            {
                Application.DoEvents();
            }

            if (modbus.InstructionExecutionState == InstructionExecutionState.Successful)
            {
                errorSendingsCounter = 0;
            }
            else if (modbus.InstructionExecutionState == InstructionExecutionState.FailedToSentData)
            {
                Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond + " - Timeout getParameters()");
                this.getStateOfDevice();
            }
            else if (modbus.InstructionExecutionState == InstructionExecutionState.Failed)
            {
                Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond + " - Failed to get parameters");
            }
        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            if (errorSendingsCounter > 20)
            {
                refreshTimer.Stop();
                this.setNoDeviceConnected();
            }
            else
            {
                if (communicationInProgress == false)
                {
                    this.getDataFromDevice();
                }

                if (isDeviceConnected == true)
                {
                    try
                    {
                        Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond);
                        

                        if (deviceType != modbus.ModulatorType)
                        {
                            blockBackroundCommunication();
                            this.setNoDeviceConnected();
                            deviceType = modbus.ModulatorType;
                            MessageBox.Show(Constants.getDeviceName(deviceType) + " device was connected.", Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.connect();
                        }
                        else if (actualFwVersion != modbus.SoftwareVersion)
                        {
                            blockBackroundCommunication();
                            this.setNoDeviceConnected();
                            deviceType = modbus.ModulatorType;
                            MessageBox.Show(Constants.getDeviceName(deviceType) + " device with different firmware version (" + modbus.SoftwareVersion + ") was connected.", Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.connect();
                        }

                        stateToolStripStatusLabel.Text = Translations.getTextForStateForToolStip(language, Translations.getState(language, modbus.ModulatorState));
                        stateToolStripStatusLabel.ForeColor = Constants.getColorForState(modbus.ModulatorState);

                        if (deviceType == DeviceType.SolveTix)
                        {
                            deviceToolStripStatusLabel.ToolTipText = "Uptime counter: " + modbus.getUptimeCounterString();
                            toolTip.SetToolTip(statusStrip1, deviceToolStripStatusLabel.ToolTipText);
                            if (modbus.QuaredexStatus != StatusQuareDex.NONE)
                                statusQuaredexTextBox.Text = Translations.getQuaredexState(language, modbus.QuaredexStatus);

                            if (needToSetPrisaLinCHStatusColor)
                            {
                                needToSetPrisaLinCHStatusColor = false;
                                this.setPrisaLinCHATARGERStatusColor();
                                lumichStatusTimer.Start();
                            }

                            if (rfidAuthorisationInProgress == true && showAuthorisationInProgress == true)
                            {
                                rfidTextBox.Text = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}",
                                               modbus.Rfid_bytes[0],
                                               modbus.Rfid_bytes[1],
                                               modbus.Rfid_bytes[2],
                                               modbus.Rfid_bytes[3]);
                                rfidReceivedDataRichTextBox.AppendText(string.Format("{0} - {1,22} RFID: {2}\n", DateTime.Now.ToLongTimeString(), "Received request <<<", rfidTextBox.Text));
                                authoriseButton.Enabled = true;
                                refuseButton.Enabled = true;
                                showAuthorisationInProgress = false;
                            }

                            if (modbus.IsCurrentCapacityExceeded == true)
                            {
                                capacityExceededLabel.ForeColor = Color.Magenta;
                            }
                            else
                            {
                                capacityExceededLabel.ForeColor = Color.Silver;
                            }

                            if (modbus.IsVehicleConnected == true)
                            {
                                vehicleConnectedLabel.ForeColor = Color.Black;
                            }
                            else
                            {
                                vehicleConnectedLabel.ForeColor = Color.Silver;
                            }

                            if (modbus.IsActiveChargingSession == true)
                            {
                                chargingSessionLabel.ForeColor = Constants.Green;
                            }
                            else
                            {
                                chargingSessionLabel.ForeColor = Color.Silver;
                            }

                            if (showAuthorisationFailedTimeout == true || showAuthorisationFailedVehicleDisconnected == true)
                            {
                                if (showAuthorisationFailedTimeout == true)
                                {
                                    rfidReceivedDataRichTextBox.AppendText(string.Format("{0} - {1,22} RFID: {2}\n", DateTime.Now.ToLongTimeString(), "Timeout ∙∙∙", rfidTextBox.Text));
                                    showAuthorisationFailedTimeout = false;
                                }

                                if (showAuthorisationFailedVehicleDisconnected == true)
                                {
                                    rfidReceivedDataRichTextBox.AppendText(string.Format("{0} - {1,22} RFID: {2}\n", DateTime.Now.ToLongTimeString(), "Vehicle unplugged ↓↓↓", rfidTextBox.Text));
                                    showAuthorisationFailedVehicleDisconnected = false;
                                }

                                authoriseButton.Enabled = false;
                                refuseButton.Enabled = false;
                                rfidTextBox.Text = "";
                                rfidAuthorisationInProgress = false;
                                showAuthorisationFailedTimeout = false;                                
                            }

                            if (modbus.QuaredexStatus == StatusQuareDex.NONE
                                || modbus.QuaredexStatus == StatusQuareDex.DISABLED_CHARGING
                                || modbus.QuaredexStatus == StatusQuareDex.RCCB_LEAKAGE_CURRENT_DETECTED_ALERT
                                || modbus.QuaredexStatus == StatusQuareDex.RCCB_LEAKAGE_CURRENT_DETECTED_ERROR
                                || modbus.QuaredexStatus == StatusQuareDex.OVERCURRENT
                                || modbus.Parameters[7] == 0
                                || allFunctionModeToolStripMenuItem.Checked == true)
                            {
                                authorisationControllerModeButton.Enabled = true;
                                controllerVehicleChargingModeButton.Enabled = true;
                                standaloneVehicleChargingModeButton.Enabled = true;
                            }
                            else
                            {
                                authorisationControllerModeButton.Enabled = false;
                                controllerVehicleChargingModeButton.Enabled = false;
                                standaloneVehicleChargingModeButton.Enabled = false;
                                
                            }

                            if (modbus.Parameters[2] != 1
                                && (modbus.QuaredexStatus == StatusQuareDex.NONE
                                || modbus.QuaredexStatus == StatusQuareDex.VEHICLE_CONNECTED
                                || modbus.QuaredexStatus == StatusQuareDex.RFID_AUTHORISATION_IN_PROGRESS
                                || modbus.QuaredexStatus == StatusQuareDex.CHARGING_FINISHED
                                || modbus.QuaredexStatus == StatusQuareDex.CHARGING_INTERRUPTED
                                || modbus.QuaredexStatus == StatusQuareDex.RFID_USER_LOGGED_OUT
                                || modbus.QuaredexStatus == StatusQuareDex.FINISHING_CHARGING_SESSION)
                                && modbus.IsCurrentCapacityExceeded == false
                                || allFunctionModeToolStripMenuItem.Checked == true)
                            {
                                currentCapacityExceededButton.Enabled = true;
                            }
                            else
                            {
                                currentCapacityExceededButton.Enabled = false;
                            }

                            if (modbus.IsCurrentCapacityExceeded == true
                                || allFunctionModeToolStripMenuItem.Checked == true)
                            {
                                currentCapacityAvailableButton.Enabled = true;
                            }
                            else
                            {
                                currentCapacityAvailableButton.Enabled = false;
                            }

                            if ((modbus.QuaredexStatus == StatusQuareDex.CHARGING
                                || modbus.QuaredexStatus == StatusQuareDex.READY_TO_CHARGE
                                || modbus.QuaredexStatus == StatusQuareDex.AUTORISATION_FAILED
                                || modbus.QuaredexStatus == StatusQuareDex.AUTHORISATION_REFUSED
                                || modbus.QuaredexStatus == StatusQuareDex.VEHICLE_CONNECTED)
                                && modbus.IsCurrentCapacityExceeded == false
                                || allFunctionModeToolStripMenuItem.Checked == true)
                            {
                                setActualChargingCurrentButton.Enabled = true;
                                setActualChargingCurrentTrackBar.Enabled = true;
                            }
                            else
                            {
                                setActualChargingCurrentButton.Enabled = false;
                                setActualChargingCurrentTrackBar.Enabled = false;
                            }

                            if ((modbus.QuaredexStatus == StatusQuareDex.READY_TO_CHARGE
                                && modbus.IsCurrentCapacityExceeded == false
                                || modbus.QuaredexStatus == StatusQuareDex.CHARGING)
                                || allFunctionModeToolStripMenuItem.Checked == true)
                            {
                                stopChargingButton.Enabled = true;
                            }
                            else
                            {
                                stopChargingButton.Enabled = false;
                            }

                            if ((modbus.QuaredexStatus == StatusQuareDex.VEHICLE_CONNECTED
                                && modbus.IsCurrentCapacityExceeded == true)
                                || (modbus.QuaredexStatus == StatusQuareDex.RFID_AUTHORISATION_IN_PROGRESS
                                && modbus.IsCurrentCapacityExceeded == true)
                                || allFunctionModeToolStripMenuItem.Checked == true)
                            {
                                authoriseInCurrentCapacityExceededButton.Enabled = true;
                            }
                            else
                            {
                                authoriseInCurrentCapacityExceededButton.Enabled = false;
                            }

                            if (modbus.QuaredexStatus == StatusQuareDex.CHARGING)
                            {
                                if (modbus.LumichActualCurrent.Count == 3)
                                {
                                    phase1ActCurrentTextBox.Text = modbus.LumichActualCurrent[0].ToString() + " A";
                                    phase2ActCurrentTextBox.Text = modbus.LumichActualCurrent[1].ToString() + " A";
                                    phase3ActCurrentTextBox.Text = modbus.LumichActualCurrent[2].ToString() + " A";
                                }

                                if (modbus.ActualPowerInput >= 0)
                                {
                                    emActualCurrentTextBox.Text = Math.Round(((double)modbus.ActualPowerInput / 1000), 2).ToString() + " kW";
                                }

                                if (modbus.TotalConsumption > 0.0)
                                    emTotalConsumptiontTextBox.Text = modbus.TotalConsumption.ToString() + " kWh";

                                if (modbus.LumichTotalCurrent.Count == 3)
                                {
                                    if (modbus.LumichTotalCurrent[0] > 0)
                                        phase1TotalCurrentTextBox.Text = modbus.LumichTotalCurrent[0].ToString() + " Ah";
                                    if (modbus.LumichTotalCurrent[1] > 0)
                                        phase2TotalCurrentTextBox.Text = modbus.LumichTotalCurrent[1].ToString() + " Ah";
                                    if (modbus.LumichTotalCurrent[2] > 0)
                                        phase3TotalCurrentTextBox.Text = modbus.LumichTotalCurrent[2].ToString() + " Ah";

                                    phase1TotalCurrentTextBox.ForeColor = Color.Black;
                                    phase2TotalCurrentTextBox.ForeColor = Color.Black;
                                    phase3TotalCurrentTextBox.ForeColor = Color.Black;
                                    emTotalConsumptiontTextBox.ForeColor = Color.Black;
                                }
                                else
                                {
                                    this.clearTotalCurrentButton.PerformClick();
                                }

                                toolTip.SetToolTip(statusQuaredexTextBox, "Charging time: " + (DateTime.Now - chargingTimer).Hours.ToString() + " h " + (DateTime.Now - chargingTimer).Minutes.ToString() + " min " + (DateTime.Now - chargingTimer).Seconds.ToString() + " s");

                                this.setPulseCountButton.Enabled = false;
                            }
                            else
                            {
                                phase1TotalCurrentTextBox.ForeColor = Color.DimGray;
                                phase2TotalCurrentTextBox.ForeColor = Color.DimGray;
                                phase3TotalCurrentTextBox.ForeColor = Color.DimGray;
                                emTotalConsumptiontTextBox.ForeColor = Color.DimGray;

                                modbus.LumichTotalCurrent = new List<double>();

                                emActualCurrentTextBox.Text = "";
                                modbus.ActualPowerInput = -1;
                                modbus.TotalConsumption = 0.0;

                                chargingTimer = DateTime.Now;

                                toolTip.SetToolTip(statusQuaredexTextBox, ""); 

                                if (modbus.LumichActualCurrent.Count == 3 && actualCurrentCalibModeToolStripMenuItem.Checked==true)
                                {
                                    phase1ActCurrentTextBox.Text = modbus.LumichActualCurrent[0].ToString() + " A";
                                    phase2ActCurrentTextBox.Text = modbus.LumichActualCurrent[1].ToString() + " A";
                                    phase3ActCurrentTextBox.Text = modbus.LumichActualCurrent[2].ToString() + " A";
                                }
                                else
                                {
                                    phase1ActCurrentTextBox.Text = "";
                                    phase2ActCurrentTextBox.Text = "";
                                    phase3ActCurrentTextBox.Text = "";

                                    modbus.LumichActualCurrent = new List<double>();
                                }

                                this.setPulseCountButton.Enabled = true;
                            }

                            if ((modbus.QuaredexStatus == StatusQuareDex.CHARGING_FINISHED
                                || modbus.QuaredexStatus == StatusQuareDex.CHARGING_INTERRUPTED)
                                && modbus.IsActiveChargingSession == true && modbus.IsCurrentCapacityExceeded == false 
                                || allFunctionModeToolStripMenuItem.Checked == true)
                            {
                                resumeChargingButton.Enabled = true;
                            }
                            else
                            {
                                resumeChargingButton.Enabled = false;
                            }

                            if ((modbus.QuaredexStatus == StatusQuareDex.FINISHING_CHARGING_SESSION
                                || modbus.QuaredexStatus == StatusQuareDex.CHARGING_FINISHED
                                || modbus.QuaredexStatus == StatusQuareDex.CHARGING_INTERRUPTED
                                || modbus.QuaredexStatus == StatusQuareDex.RFID_USER_LOGGED_OUT
                                || modbus.QuaredexStatus == StatusQuareDex.OVERCURRENT
                                || modbus.QuaredexStatus == StatusQuareDex.RCCB_LEAKAGE_CURRENT_DETECTED_ERROR
                                || modbus.QuaredexStatus == StatusQuareDex.CP_SHORT_CIRCUIT)
                                && modbus.IsActiveChargingSession == true 
                                || allFunctionModeToolStripMenuItem.Checked == true)
                            {
                                endChargingSessionButton.Enabled = true;
                            }
                            else
                            {
                                endChargingSessionButton.Enabled = false;
                            }

                            if (modbus.Parameters.Count >= Constants.parametersMinCount)
                            {
                                chargingModeTextBox.Text = Translations.getChargingMode(language, modbus.Parameters[2], modbus.Parameters[3]);
                                CPADValueTextBox.Text = modbus.Parameters[6].ToString();
                                PPADValueTextBox.Text = modbus.Parameters[10].ToString();
                                if (modbus.Parameters[11] > 0)
                                    PPCurrentTextBox.Text = modbus.Parameters[11].ToString() + " A";
                                else
                                    PPCurrentTextBox.Text = "no cable";

                                if (showRCDInfoPanel)
                                {
                                    numberOfTriesLabel.Text = modbus.Parameters[8].ToString();
                                    timeToNextTryLabel.Text = (modbus.Parameters[9] / 100).ToString() + " s";
                                }

                                if (modbus.QuaredexStatus == StatusQuareDex.NONE
                                    && modbus.Parameters[6] < 1000
                                    && modbus.Parameters[11] == 0
                                    && modbus.Parameters[12] > 0)
                                {
                                    statusQuaredexTextBox.Text = Translations.getQuaredexState(language, modbus.QuaredexStatus) + " - PP missing";
                                    statusQuaredexTextBox.ForeColor = Color.Red;
                                    isPPmissing = true;
                                }
                                else if (isPPmissing == true)
                                {
                                    isPPmissing = false;
                                    this.setPrisaLinCHATARGERStatusColor();
                                }
                            }

                            if (showRCDInfoPanel)
                            {
                                rcdInfoPanel.Visible = true;
                            }
                            else
                            {
                                rcdInfoPanel.Visible = false;
                            }

                            if (modbus.SoftwareBuildVersion >= Constants.minorVersionLockMode)
                            {
                                if (modbus.Parameters[20] == 0)
                                    acPowerNotDetectedErrorLabel.Visible = true;
                                else
                                    acPowerNotDetectedErrorLabel.Visible = false;
                            }
                        }

                        if (modbus.ModulatorState == DeviceState.TIMEOUT)
                        {
                            this.disableMainTabControl();
                        }
                        else
                        {
                            enableMainTabControl();
                        }
                    }
                    catch (Exception excep)
                    {
                        Debug.WriteLine("Showing data error: " + excep.Message);
                    }
                }
                else
                {
                    deviceToolStripStatusLabel.ToolTipText = "";
                }
            }
        }

        private void changeDeviceIDButton_Click(object sender, EventArgs e)
        {
            this.blockBackroundCommunication();

            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                if (deviceIdChanging() == true)
                {
                    MessageBox.Show(string.Format("Change of device address was successful. To apply new settings, please restart {0} device.", Constants.getDeviceName(deviceType)), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.setNoDeviceConnected();
                    this.enableControlButtons();
                    this.disableMainTabControl();

                    this.deviceAddress = modbus.DeviceAddress;
                    deviceToolStripStatusLabel.Text = this.deviceName + " | Address: " + this.deviceAddress.ToString() + " | Firmware: " + this.modbus.SoftwareVersion + " |";
                }
                else
                {
                    this.enableControlButtons();
                }
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(this.language, this.serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void getTerminatorButton_Click(object sender, EventArgs e)
        {
            this.blockBackroundCommunication();

            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {

                this.disableControlButtons();
                if (this.getTerminatorSettings(0, true) == true)
                {
                    this.enableControlButtons();

                    if (this.modbus.ActivatedTerminator == TerminatorDevice.Activated)
                    {
                        activatedTerminatorCheckBox.Checked = true;
                        MessageBox.Show("Termination resistor is activated.", Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        activatedTerminatorCheckBox.Checked = false;
                        MessageBox.Show("Termination resistor is not activated.", Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    this.enableControlButtons();
                    MessageBox.Show(Translations.getMessageForFailedToReadData(this.language, Constants.getDeviceName(this.deviceType)), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(this.language, this.serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.unblockBackroundCommunication();
        }

        private void setTerminatorButton_Click(object sender, EventArgs e)
        {
            this.blockBackroundCommunication();

            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                this.disableControlButtons();
                this.terminatorSetting();
                this.enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(this.language, this.serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.unblockBackroundCommunication();
        }

        private void setCommunicationSettingsButton_Click(object sender, EventArgs e)
        {
            this.blockBackroundCommunication();

            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                if (this.communicationSettings() == true)
                {
                    MessageBox.Show(string.Format("Communication setting was changed. To apply new settings, please restart {0} device.", Constants.getDeviceName(deviceType)), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.setNoDeviceConnected();

                    this.baudrate = (int)baudrateComboBox.SelectedItem;
                    this.parity = (Parity)parityComboBox.SelectedItem;
                    this.stopbits = (StopBits)stopbitsComboBox.SelectedItem;

                    this.enableControlButtons();
                    this.disableMainTabControl();
                }
                else
                {
                    this.enableControlButtons();
                }
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(this.language, this.serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void clearTotalCurrentButton_Click(object sender, EventArgs e)
        {
            this.phase1TotalCurrentTextBox.Text = "";
            this.phase2TotalCurrentTextBox.Text = "";
            this.phase3TotalCurrentTextBox.Text = "";
            emTotalConsumptiontTextBox.Text = "";
        }

        private void setActualMaximalCurrentButton_Click(object sender, EventArgs e)
        {
            this.blockBackroundCommunication();

            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                this.disableControlButtons();
                this.setActualMaximalCurrent(Convert.ToUInt16(actualChargingCurrentNumericUpDown.Value));
                this.enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(this.language, this.serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.unblockBackroundCommunication();
        }

        private void setOverallMaximalCurrentButton_Click(object sender, EventArgs e)
        {
            this.blockBackroundCommunication();

            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                this.disableControlButtons();
                this.setOverallMaximalCurrent();
                this.enableControlButtons();
            }
            else
            {
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(this.language, this.serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.unblockBackroundCommunication();
        }

        private void setActualMaximalCurrentTrackBar_Scroll(object sender, EventArgs e)
        {
            actualChargingCurrentNumericUpDown.Value = setActualChargingCurrentTrackBar.Value;
        }

        private void setActualMaximalCurrentTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                setActualChargingCurrentButton.PerformClick();
            }
        }

        private void actualMaximalCurrentNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            setActualChargingCurrentTrackBar.Value = (int)actualChargingCurrentNumericUpDown.Value;
            setActualChargingCurrentButton.Focus();
        }
    }
}
