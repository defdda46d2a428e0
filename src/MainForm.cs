/*
 * Windows Forms front end that finds a Modbus device on a serial port, connects to it, polls its
 * state and measurements on a timer, and sends settings and commands on button clicks. All traffic
 * goes through the single modbus object, and each read or write runs on a worker thread while the
 * UI thread pumps messages with Application.DoEvents until the object's InstructionExecutionState
 * leaves InProgress. Because of that pumping, a timer tick, a click or a close request can arrive
 * while a read is still running. The communicationInProgress and closeAfterCommunication flags,
 * and the visible progress bar, let such handlers either wait or defer themselves. Button handlers
 * stop the refresh timer and wait for any background read before using the port, then restart the
 * timer if still connected. The tick stores status flags during its reads, and its display part
 * turns them into text, colours and enabled buttons.
 */
using SolveTix.Classes;
using CircularProgressBar;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WinFormAnimation;

namespace SolveTix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The one connection object that every handler and background read shares; its port,
        /// device address and last read values persist between ticks.
        /// </summary>
        NModbus4Communication modbus = new NModbus4Communication();

        /// <summary>
        /// Stays empty until detectDevice finds a port that answers; connect and the button
        /// handlers reopen this port when it is closed.
        /// </summary>
        string serialPortName = "";
        int baudrate = 115200;
        Parity parity = Parity.None;
        StopBits stopbits = StopBits.One;
        /// <summary>
        /// The same timeout constant is used for reads and writes on every Open call.
        /// </summary>
        int readTimeout = Constants.timeout;
        int writeTimeout = Constants.timeout;

        Language language = Language.English;
        DeviceType deviceType = DeviceType.QuareDex;
        string deviceName = Constants.deviceQuareDex;
        byte deviceAddress = 1;
        string actualFwVersion = "";

        /// <summary>
        /// Counts state reads that got no answer; any successful read through the wrappers resets
        /// it, and the refresh tick disconnects once it passes 20.
        /// </summary>
        int errorSendingsCounter = 0;
        /// <summary>
        /// True while getDataFromDevice runs its chain of reads; a tick that fires during their
        /// DoEvents skips reading, and closing the window is deferred.
        /// </summary>
        bool communicationInProgress = false;
        bool isDeviceConnected = false;
        /// <summary>
        /// Set when a close request arrives during communication; enableControlButtons or the end
        /// of getDataFromDevice posts Close again later.
        /// </summary>
        bool closeAfterCommunication = false;

        /// <summary>
        /// Raised on connect and on every status change; the tick consumes it once to recolour the
        /// status and restart lumichStatusTimer.
        /// </summary>
        bool needToSetPrisaLinCHStatusColor = false;
        /// <summary>
        /// True from the first RFID read of an authorisation request until the tick shows its
        /// failure, so the RFID is read once per request.
        /// </summary>
        bool rfidAuthorisationInProgress = false;
        /// <summary>
        /// One-shot flag telling the tick to show the newly read RFID and enable the authorise and
        /// refuse buttons.
        /// </summary>
        bool showAuthorisationInProgress = false;
        bool showAuthorisationFailedTimeout = false;
        bool showAuthorisationFailedVehicleDisconnected = false;
        /// <summary>
        /// Reset on each tick that does not see CHARGING, so during charging it holds roughly the
        /// moment charging was first seen.
        /// </summary>
        DateTime chargingTimer = DateTime.Now;
        /// <summary>
        /// Remembers that the PP-missing text and red colour were shown, so the normal status
        /// colour is restored once when the condition clears.
        /// </summary>
        bool isPPmissing = false;
        /// <summary>
        /// Set by the status read when either leakage-current status is active; the tick shows the
        /// RCD panel and its retry counters from it.
        /// </summary>
        bool showRCDInfoPanel = false;
        bool colorType = false;
        bool isBlockedTextChangeCalibration = false;

        public MainForm()
        {
            InitializeComponent();

            // Items are boxed int, Parity and StopBits values, which is what the casts in
            // setCommunicationSettingsButton_Click expect.
            baudrateComboBox.Items.AddRange(new object[] { 9600, 19200, 38400, 57600, 115200 });
            parityComboBox.Items.AddRange(new object[] { Parity.None, Parity.Odd, Parity.Even });
            stopbitsComboBox.Items.AddRange(new object[] { StopBits.One, StopBits.Two });
            // Enum.GetValues returns an Array, so its values are cast to object to fit AddRange.
            languagePrisaLinCHcomboBox.Items.AddRange(Enum.GetValues(typeof(PrisaLinCHLanguage)).Cast<object>().ToArray());
            displayScreenPrisaLinCHcomboBox.Items.AddRange(Enum.GetValues(typeof(DisplayScreen)).Cast<object>().ToArray());
            // Selecting by value works because a boxed int equals the item that holds the same
            // number.
            baudrateComboBox.SelectedItem = baudrate;
            parityComboBox.SelectedItem = parity;
            stopbitsComboBox.SelectedItem = stopbits;
            languagePrisaLinCHcomboBox.SelectedIndex = 0;
            displayScreenPrisaLinCHcomboBox.SelectedIndex = 0;

            // The advanced settings page is taken off the tab strip at start-up.
            mainTabControl.TabPages.Remove(advancedSettingsTabPage);
            // Settings tabs stay disabled until a device is connected.
            disableMainTabControl();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Constants.applicationName + "\nVersion: " + Application.ProductVersion, Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// A close that arrives while a read or write is still running is cancelled and repeated
        /// after the communication ends; otherwise both timers stop and the port closes.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // under Mono a DoEvents of the refresh's reads would take the quit message of a window closed meanwhile;
            // an instruction would go on with the port closed and the controls disposed
            if (communicationInProgress || circularProgressBar.Visible)
            {
                closeAfterCommunication = true;
                e.Cancel = true;
                return;
            }

            refreshTimer.Stop();
            lumichStatusTimer.Stop();
            modbus.Close();
        }

        /// <summary>
        /// Runs a detection and connect as soon as the window is first shown, so a device that is
        /// already attached connects without a click.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            if (this.detectDevice() == true)
            {
                this.connect();
            }
        }

        /// <summary>
        /// Stops polling and closes the current connection first, because detectDevice opens every
        /// port in turn, including the one in use.
        /// </summary>
        private void detectDevicesButton_Click(object sender, EventArgs e)
        {
            this.blockBackroundCommunication();
            this.setNoDeviceConnected();

            if (this.detectDevice() == true)
            {
                this.connect();
            }
        }

        /// <summary>
        /// Looks for the device at deviceAddress on every serial port; the port that answers stays open and becomes serialPortName
        /// </summary>
        /// <returns>true when the device was found</returns>
        private bool detectDevice()
        {
            // Port names come from the system's list of serial ports; an empty list leads to the
            // repeat question below.
            string[] portNames = SerialPort.GetPortNames();

            // Asks again as long as no port exists and the user answers Yes; answering No leaves
            // the list empty, the loop below does nothing, and the method reports not found.
            while (portNames.Length == 0
                && MessageBox.Show(Translations.getTextForNoSerialCOMportDetectedDouYouWantRepeatDetection(language, deviceName), Constants.applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                portNames = SerialPort.GetPortNames();
            }

            // The address must be set before any port is probed, since each probe asks this
            // address.
            modbus.DeviceAddress = deviceAddress;

            foreach (string portName in portNames)
            {
                this.showDetectionText(Translations.getTextForOpeningSerialPort(language, portName));

                // A port that fails to open is reported and skipped; the remaining ports are still
                // tried.
                if (modbus.Open(portName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
                {
                    this.showDetectionText(Translations.getTextForDetectionOfDeviceWithAddressOnPort(language, deviceAddress.ToString(), portName));

                    // Synchronous state query on the UI thread; TIMEOUT or NONE mean nothing
                    // answered at this address.
                    DeviceState state = modbus.getState();
                    if (state != DeviceState.TIMEOUT && state != DeviceState.NONE)
                    {
                        // The answering port is left open, so connect can reuse it without
                        // reopening.
                        serialPortName = portName;
                        this.showDetectionText(Translations.getTextForDeviceWithAddressFoundOnPort(language, Constants.getDeviceName(modbus.ModulatorType), deviceAddress.ToString(), portName));
                        return true;
                    }

                    // A port with no answer is closed before the next one is tried, so at most one
                    // port stays open.
                    modbus.Close();
                    this.showDetectionText(Translations.getTextForDeviceNotFoundOnPort(language, portName));
                }
                else
                {
                    this.showDetectionText(Translations.getTextForSerialPortFailedToOpen(language, portName));
                }
            }

            this.showDetectionText(Translations.getTextForDeviceNotFound(language));
            return false;
        }

        /// <summary>
        /// Detection runs on the UI thread without returning to the message loop, so the strip is
        /// repainted at once to show progress.
        /// </summary>
        private void showDetectionText(string text)
        {
            deviceToolStripStatusLabel.Text = text;
            statusStrip1.Refresh();
        }

        /// <summary>
        /// One button toggles the connection: when connected it stops polling and disconnects,
        /// otherwise it connects to the remembered port.
        /// </summary>
        private void connectButton_Click(object sender, EventArgs e)
        {
            if (isDeviceConnected == true)
            {
                this.blockBackroundCommunication();
                this.setNoDeviceConnected();
            }
            else
            {
                this.connect();
            }
        }

        /// <summary>
        /// Opens or reuses the port, confirms that the device answers, reads its firmware version
        /// and parameters, fills the settings controls, and starts the refresh timer. Any failure
        /// leaves the form disconnected and shows an error.
        /// </summary>
        private void connect()
        {
            // Short-circuit: an already open port, such as the one kept by detectDevice, is
            // reused, and Open is called only when it is closed.
            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                // Disabling the controls also shows the progress bar, which makes a close request
                // wait until enableControlButtons runs.
                this.disableControlButtons();
                modbus.DeviceAddress = deviceAddress;

                DeviceState state = modbus.getState();
                // TIMEOUT and NONE both count as no device; the controls are enabled again before
                // the error box so the form is usable.
                if (state == DeviceState.TIMEOUT || state == DeviceState.NONE)
                {
                    this.enableControlButtons();
                    this.setNoDeviceConnected();
                    MessageBox.Show(Translations.getMessageForDeviceNotFoundOnPort(language, deviceName, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Device type and firmware version are stored here, and the refresh tick
                // reconnects when either one changes.
                deviceType = modbus.ModulatorType;
                deviceName = Constants.getDeviceName(deviceType);

                // Short-circuit: parameters are read only if the firmware version read succeeded,
                // and either failure aborts the connect.
                if (this.getDataBackground(modbus.getSoftwareVersion) == false || this.getParameters(false) == false)
                {
                    this.enableControlButtons();
                    this.setNoDeviceConnected();
                    MessageBox.Show(Translations.getMessageConnectionToPNTDeviceFailed(language, deviceName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                actualFwVersion = modbus.SoftwareVersion;
                deviceToolStripStatusLabel.Text = this.deviceName + " | Address: " + this.deviceAddress.ToString() + " | Firmware: " + this.modbus.SoftwareVersion + " |";
                deviceToolStripStatusLabel.ForeColor = Color.Black;

                // Parameter slots map to controls by index: 0 overall maximum current, 1 actual
                // charging current, 3 auto start, 4 RFID timeout, 5 current tolerance.
                overallMaximalCurrentNumericUpDown.Value = modbus.Parameters[0];
                actualChargingCurrentNumericUpDown.Value = modbus.Parameters[1];
                if (modbus.Parameters[3] == 0) controllerModeAutoStartDisabledRadioButton.Checked = true;
                else controllerModeAutoStartEnabledRadioButton.Checked = true;
                rfidAuthorisationTimeoutNumericUpDown.Value = modbus.Parameters[4];
                // The tolerance is held in tenths, so a raw 25 shows as 2.5.
                currentToleranceNumericUpDown.Value = (decimal)(modbus.Parameters[5] / 10.0);
                // Slot 12 is the cable capacity check flag; zero selects disabled, any other value
                // enabled.
                if (modbus.Parameters[12] == 0) cableCapacityCheckDisabledRadioButton.Checked = true;
                else cableCapacityCheckEnabledRadioButton.Checked = true;
                pulseCountNumericUpDown.Value = modbus.Parameters[13];
                periodForAveragingNumericUpDown.Value = modbus.Parameters[14];
                delayedChargingFinishedNumericUpDown.Value = modbus.Parameters[15];
                // Slots 16, 18 and 19 are read only when the firmware build is new enough to
                // provide them; older builds leave those radio buttons as they were.
                if (modbus.SoftwareBuildVersion >= Constants.minorVersionRFIDWhitelist)
                {
                    if (modbus.Parameters[16] == 0) disabledRFIDWhitelistRadioButton.Checked = true;
                    else enabledRFIDWhitelistRadioButton.Checked = true;
                }
                if (modbus.SoftwareBuildVersion >= Constants.minorVersionLockMode)
                {
                    // Slot 18 equal to the state lock mode selects state; any other value selects
                    // impulse.
                    if (modbus.Parameters[18] == (ushort)LockMode.state) lockModeStateRadioButton.Checked = true;
                    else lockModeImpulseRadioButton.Checked = true;
                    if (modbus.Parameters[19] == (ushort)LEDPolarity.commonAnode) ledPolarityAnodeRadioButton.Checked = true;
                    else ledPolarityCathodeRadioButton.Checked = true;
                }

                // The terminator checkbox is updated only when the terminator read succeeds; a
                // failed read does not stop the connect.
                if (this.getTerminatorSettings(0, true) == true)
                {
                    activatedTerminatorCheckBox.Checked = modbus.ActivatedTerminator == TerminatorDevice.Activated;
                }

                // Re-selects the serial settings that made this connection work, discarding any
                // edits not yet sent.
                baudrateComboBox.SelectedItem = baudrate;
                parityComboBox.SelectedItem = parity;
                stopbitsComboBox.SelectedItem = stopbits;
                newDeviceIdNumericUpDown.Value = deviceAddress;

                rfidWhitelistGroupBoxCustom.DisabledByFirmware = modbus.SoftwareBuildVersion < Constants.minorVersionRFIDWhitelist;

                // A fresh connection starts with no counted failures and forces the first tick to
                // colour the status.
                errorSendingsCounter = 0;
                needToSetPrisaLinCHStatusColor = true;
                isDeviceConnected = true;
                connectButton.Text = "Disconnect";
                this.enableControlButtons();
                // From here on the timer drives getDataFromDevice and the display update on each
                // tick.
                refreshTimer.Start();
            }
            else
            {
                this.setNoDeviceConnected();
                MessageBox.Show(Translations.getMessageForCOMPortFailedToOpen(language, serialPortName), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stops both timers before closing the port so no tick can start a read on a closed port;
        /// the form's device type and name are kept.
        /// </summary>
        private void setNoDeviceConnected()
        {
            refreshTimer.Stop();
            lumichStatusTimer.Stop();
            modbus.Close();

            isDeviceConnected = false;
            deviceToolStripStatusLabel.Text = "No device connected";
            deviceToolStripStatusLabel.ForeColor = Color.Red;
            deviceToolStripStatusLabel.ToolTipText = "";
            stateToolStripStatusLabel.Text = "";
            connectButton.Text = "Connect";
            this.disableMainTabControl();
        }

        /// <summary>
        /// Stopping the timer first keeps a new tick from starting while the loop waits for the
        /// current background read.
        /// </summary>
        private void blockBackroundCommunication()
        {
            refreshTimer.Stop();

            // a click handled inside a background read's DoEvents waits only for that read's thread
            while (communicationInProgress && modbus.InstructionExecutionState == InstructionExecutionState.InProgress)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Polling resumes only while connected; after a handler has disconnected, the timer stays
        /// stopped.
        /// </summary>
        private void unblockBackroundCommunication()
        {
            if (isDeviceConnected == true)
            {
                refreshTimer.Start();
            }
        }

        /// <summary>
        /// The visible progress bar is also the signal MainForm_FormClosing checks to defer a
        /// close.
        /// </summary>
        private void disableControlButtons()
        {
            mainTabControl.Enabled = false;
            menuStrip1.Enabled = false;
            connectButton.Enabled = false;
            circularProgressBar.Visible = true;
        }

        private void enableControlButtons()
        {
            mainTabControl.Enabled = true;
            menuStrip1.Enabled = true;
            connectButton.Enabled = true;
            circularProgressBar.Visible = false;

            // the window was closed during the instruction: close it now, outside its DoEvents
            if (closeAfterCommunication) this.BeginInvoke((MethodInvoker)this.Close);
        }

        private void disableMainTabControl()
        {
            mainTabControl.Enabled = false;
        }

        private void enableMainTabControl()
        {
            mainTabControl.Enabled = true;
        }

        /// <summary>
        /// Reads the total current on a worker thread and waits with DoEvents; the state is set to
        /// InProgress before the thread starts so the wait loop cannot exit before the worker has
        /// begun. A send failure triggers a state query that may raise errorSendingsCounter, while
        /// a plain failure is only logged.
        /// </summary>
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

        /// <summary>
        /// Same worker-and-wait pattern for the actual power input read; success resets the failure
        /// counter.
        /// </summary>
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

        /// <summary>
        /// Same worker-and-wait pattern for the total consumption read.
        /// </summary>
        private void getTotalConsumptionInputFromQuareDex()
        {
            modbus.InstructionExecutionState = InstructionExecutionState.InProgress;
            Thread getDataThread = new Thread(modbus.getTotalConsumptionFromQuareDex);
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

        /// <summary>
        /// Same worker-and-wait pattern for the parameter block read that the tick uses for the
        /// status fields and button rules.
        /// </summary>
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

        /// <summary>
        /// Runs a read or write of modbus on its own thread and waits for it, as the wrappers above do
        /// </summary>
        /// <returns>the state the read or write ended in</returns>
        internal static InstructionExecutionState runBackground(NModbus4Communication modbus, ThreadStart work)
        {
            modbus.InstructionExecutionState = InstructionExecutionState.InProgress;
            Thread workThread = new Thread(work);
            workThread.Start();

            while (modbus.InstructionExecutionState == InstructionExecutionState.InProgress)
            {
                Application.DoEvents();
            }
            return modbus.InstructionExecutionState;
        }

        /// <summary>
        /// Runs a read of modbus on its own thread, as the wrappers above do
        /// </summary>
        /// <returns>true when the read was successful</returns>
        private bool getDataBackground(ThreadStart read)
        {
            InstructionExecutionState result = runBackground(modbus, read);

            if (result == InstructionExecutionState.Successful)
            {
                errorSendingsCounter = 0;
                return true;
            }
            else if (result == InstructionExecutionState.FailedToSentData)
            {
                Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond + " - Timeout " + read.Method.Name + "()");
                this.getStateOfDevice();
            }
            else if (result == InstructionExecutionState.Failed)
            {
                Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond + " - Failed " + read.Method.Name + "()");
            }
            return false;
        }

        /// <summary>
        /// Reads everything one tick needs: state first, and only if that answers, the QuareDex
        /// status, actual current, parameters and uptime, plus the totals while charging. Results
        /// are kept in modbus and in the display flags for refreshTimer_Tick to show.
        /// </summary>
        private void getDataFromDevice()
        {
            communicationInProgress = true;

            if (this.getStateOfDevice() == true)
            {
                // Status and vehicle flag are kept from before the read so that changes between
                // two ticks can be detected below.
                StatusQuareDex previousStatus = modbus.QuaredexStatus;
                bool wasVehicleConnected = modbus.IsVehicleConnected;

                if (this.getDataBackground(modbus.getStatusFromQuareDex) == true)
                {
                    if (modbus.QuaredexStatus != previousStatus)
                        needToSetPrisaLinCHStatusColor = true;

                    // The RFID is read only on the first tick of an authorisation request; while
                    // rfidAuthorisationInProgress is set, later ticks do not read it again.
                    if (modbus.QuaredexStatus == StatusQuareDex.RFID_AUTHORISATION_IN_PROGRESS && rfidAuthorisationInProgress == false)
                    {
                        if (this.getDataBackground(modbus.getRFID) == true)
                        {
                            rfidAuthorisationInProgress = true;
                            showAuthorisationInProgress = true;
                        }
                    }
                    else if (rfidAuthorisationInProgress == true)
                    {
                        // An authorisation in progress ends when the device reports
                        // AUTORISATION_FAILED or when the vehicle goes from connected to
                        // disconnected; each case sets its own flag for the tick to log.
                        if (modbus.QuaredexStatus == StatusQuareDex.AUTORISATION_FAILED)
                            showAuthorisationFailedTimeout = true;
                        else if (wasVehicleConnected == true && modbus.IsVehicleConnected == false)
                            showAuthorisationFailedVehicleDisconnected = true;
                    }

                    showRCDInfoPanel = modbus.QuaredexStatus == StatusQuareDex.RCCB_LEAKAGE_CURRENT_DETECTED_ALERT
                        || modbus.QuaredexStatus == StatusQuareDex.RCCB_LEAKAGE_CURRENT_DETECTED_ERROR;
                }

                // These reads run even when the status read failed; each reports its own outcome
                // through getDataBackground.
                this.getDataBackground(modbus.getActualCurrentFromQuareDex);
                this.getParametersBackground();
                this.getDataBackground(modbus.getUptimeCounter);

                // Uses the status from this tick's read, or the previous one if that read failed.
                if (modbus.QuaredexStatus == StatusQuareDex.CHARGING)
                {
                    this.getTotalCurrentFromQuareDex();
                    this.getActualPowerInputFromQuareDex();
                    this.getTotalConsumptionInputFromQuareDex();
                }
            }

            communicationInProgress = false;

            // the window was closed during these reads: close it now, outside their DoEvents
            if (closeAfterCommunication) this.BeginInvoke((MethodInvoker)this.Close);
        }

        /// <summary>
        /// Asks the device state; a state read without answer counts in errorSendingsCounter
        /// </summary>
        /// <returns>true when the device answered</returns>
        private bool getStateOfDevice()
        {
            // The returned state is not used directly; the checks below read ModulatorState and
            // InstructionExecutionState from modbus instead.
            runBackground(modbus, modbus.getStateNoReturn);

            // a state read that failed otherwise (a garbled answer, a port gone) counts as no answer too
            if (modbus.ModulatorState == DeviceState.TIMEOUT || modbus.InstructionExecutionState == InstructionExecutionState.Failed)
            {
                errorSendingsCounter++;
                Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond + " - No answer getStateOfDevice(), " + errorSendingsCounter.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each tick polls the device if no earlier tick is still reading, then mirrors the results
        /// onto the form and enables or disables command buttons by status. More than 20 counted
        /// failures, meaning 21 or more, disconnect the form.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            if (errorSendingsCounter > 20)
            {
                refreshTimer.Stop();
                this.setNoDeviceConnected();
            }
            else
            {
                // A tick raised during the DoEvents of an earlier tick's reads skips reading and
                // only refreshes the display from the values already held.
                if (communicationInProgress == false)
                {
                    this.getDataFromDevice();
                }

                // getDataFromDevice can end with the device disconnected, so the display part
                // checks again.
                if (isDeviceConnected == true)
                {
                    try
                    {
                        Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond);
                        

                        // A different device type or firmware now answering on the port leads to a
                        // full disconnect, a warning, and a new connect; the rest of this tick
                        // then uses the new connection's values.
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

                        // The state text and colour come from the last state read, including
                        // TIMEOUT when the device did not answer.
                        stateToolStripStatusLabel.Text = Translations.getTextForStateForToolStip(language, Translations.getState(language, modbus.ModulatorState));
                        stateToolStripStatusLabel.ForeColor = Constants.getColorForState(modbus.ModulatorState);

                        // Everything below up to the tab control check applies only to QuareDex
                        // devices.
                        if (deviceType == DeviceType.QuareDex)
                        {
                            deviceToolStripStatusLabel.ToolTipText = "Uptime counter: " + modbus.getUptimeCounterString();
                            toolTip.SetToolTip(statusStrip1, deviceToolStripStatusLabel.ToolTipText);
                            if (modbus.QuaredexStatus != StatusQuareDex.NONE)
                                statusQuaredexTextBox.Text = Translations.getQuaredexState(language, modbus.QuaredexStatus);

                            // The flag is cleared before recolouring, so the colour is set once
                            // per status change.
                            if (needToSetPrisaLinCHStatusColor)
                            {
                                needToSetPrisaLinCHStatusColor = false;
                                this.setPrisaLinCHStatusColor();
                                lumichStatusTimer.Start();
                            }

                            if (rfidAuthorisationInProgress == true && showAuthorisationInProgress == true)
                            {
                                // The first four RFID bytes are shown as two-digit hex, for
                                // example bytes 0A, FF, 01, 2B give 0AFF012B.
                                rfidTextBox.Text = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}",
                                               modbus.Rfid_bytes[0],
                                               modbus.Rfid_bytes[1],
                                               modbus.Rfid_bytes[2],
                                               modbus.Rfid_bytes[3]);
                                // The label is right-aligned in a 22-character field so the log
                                // entries line up.
                                rfidReceivedDataRichTextBox.AppendText(string.Format("{0} - {1,22} RFID: {2}\n", DateTime.Now.ToLongTimeString(), "Received request <<<", rfidTextBox.Text));
                                authoriseButton.Enabled = true;
                                refuseButton.Enabled = true;
                                // Cleared so the RFID is logged and the buttons enabled once per
                                // authorisation request.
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

                            // Logs why the authorisation ended, then clears the RFID and disables
                            // authorise and refuse; clearing rfidAuthorisationInProgress lets the
                            // next request read a new RFID.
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

                            // Mode buttons are enabled in these statuses or when slot 7 is zero;
                            // the all-function menu item enables this and every other command
                            // button below regardless of status.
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

                            // Because && binds tighter than ||, the test is (slot 2 not 1 and an
                            // allowed status and capacity not exceeded) or all-function mode.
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

                            // The capacity-available command is enabled only while capacity is
                            // reported as exceeded, or in all-function mode.
                            if (modbus.IsCurrentCapacityExceeded == true
                                || allFunctionModeToolStripMenuItem.Checked == true)
                            {
                                currentCapacityAvailableButton.Enabled = true;
                            }
                            else
                            {
                                currentCapacityAvailableButton.Enabled = false;
                            }

                            // Setting the charging current needs one of these statuses and
                            // capacity not exceeded, unless all-function mode is on.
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

                            // Grouping is (READY_TO_CHARGE with capacity not exceeded) or
                            // CHARGING, so stop is allowed while charging even when capacity is
                            // exceeded.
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

                            // Authorising despite exceeded capacity is offered only while a
                            // vehicle is connected or authorisation is running and capacity is
                            // exceeded.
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
                                // Each phase field is filled only when all three values are
                                // present.
                                if (modbus.LumichActualCurrent.Count == 3)
                                {
                                    phase1ActCurrentTextBox.Text = modbus.LumichActualCurrent[0].ToString() + " A";
                                    phase2ActCurrentTextBox.Text = modbus.LumichActualCurrent[1].ToString() + " A";
                                    phase3ActCurrentTextBox.Text = modbus.LumichActualCurrent[2].ToString() + " A";
                                }

                                // ActualPowerInput is set to -1 when not charging, so the negative
                                // value leaves the field untouched until a real reading arrives;
                                // 7360 shows as 7.36 kW.
                                if (modbus.ActualPowerInput >= 0)
                                {
                                    emActualCurrentTextBox.Text = Math.Round(((double)modbus.ActualPowerInput / 1000), 2).ToString() + " kW";
                                }

                                // TotalConsumption is reset to 0.0 outside charging, so the field
                                // changes only after a positive reading.
                                if (modbus.TotalConsumption > 0.0)
                                    emTotalConsumptiontTextBox.Text = modbus.TotalConsumption.ToString() + " kWh";

                                // Per-phase totals are written only when positive, so a zero
                                // reading keeps the last shown value; without three values the
                                // clear button empties the fields.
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

                                // Uses only the Hours, Minutes and Seconds parts of the span since
                                // chargingTimer, for example 1 h 5 min 3 s.
                                toolTip.SetToolTip(statusQuaredexTextBox, "Charging time: " + (DateTime.Now - chargingTimer).Hours.ToString() + " h " + (DateTime.Now - chargingTimer).Minutes.ToString() + " min " + (DateTime.Now - chargingTimer).Seconds.ToString() + " s");

                                // Pulse count cannot be set while charging; it is enabled again in
                                // the branch below.
                                this.setPulseCountButton.Enabled = false;
                            }
                            else
                            {
                                // Outside charging the totals turn grey and the stored values are
                                // reset, so the next session starts from empty lists and the -1
                                // and 0.0 sentinels.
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

                                // In calibration mode the actual currents stay visible without
                                // charging; otherwise the fields and the stored list are cleared.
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

                            // Resume needs a finished or interrupted charge, an active session and
                            // capacity not exceeded, unless all-function mode is on.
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

                            // Ending the session is allowed in these statuses while a session is
                            // active, or in all-function mode.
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

                            // The parameter fields are filled only when the block holds at least
                            // the minimum number of values.
                            if (modbus.Parameters.Count >= Constants.parametersMinCount)
                            {
                                // Slot 6 is shown as the CP AD value, slot 10 as the PP AD value,
                                // and slot 11 as the PP current, with zero shown as no cable.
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
                                    // Slots 8 and 9 feed the RCD panel; slot 9 is divided by 100
                                    // in integer arithmetic, so 250 shows as 2 s.
                                    timeToNextTryLabel.Text = (modbus.Parameters[9] / 100).ToString() + " s";
                                }

                                // PP counts as missing when no status is reported, the CP value is
                                // below 1000, the PP current is zero and the cable capacity check
                                // in slot 12 is on.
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
                                    this.setPrisaLinCHStatusColor();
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

                            // Slot 20 is read only on firmware with lock mode support; zero there
                            // shows the AC power error label.
                            if (modbus.SoftwareBuildVersion >= Constants.minorVersionLockMode)
                            {
                                if (modbus.Parameters[20] == 0)
                                    acPowerNotDetectedErrorLabel.Visible = true;
                                else
                                    acPowerNotDetectedErrorLabel.Visible = false;
                            }
                        }

                        // A missed state answer disables the settings tabs until the next answered
                        // tick.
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

        /// <summary>
        /// Sends a new device address; on success the form disconnects, since the device needs a
        /// restart, and takes the address held by modbus for later connects.
        /// </summary>
        private void changeDeviceIDButton_Click(object sender, EventArgs e)
        {
            this.blockBackroundCommunication();

            if (modbus.SerialPort.IsOpen || modbus.Open(serialPortName, baudrate, 8, parity, stopbits, readTimeout, writeTimeout))
            {
                disableControlButtons();
                if (deviceIdChanging() == true)
                {
                    MessageBox.Show(string.Format("Change of device address was successful. To apply new settings, please restart {0} device.", Constants.getDeviceName(deviceType)), Constants.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Order matters: enableControlButtons turns the tab control back on, so
                    // disableMainTabControl must follow it to leave the settings disabled while
                    // disconnected.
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

            // Restarts polling only if the connection survived; after a successful change the form
            // is disconnected and the timer stays stopped.
            this.unblockBackroundCommunication();
        }

        /// <summary>
        /// Reads the terminator setting on demand and reports it; controls are enabled before the
        /// message box so the progress bar is gone while it shows.
        /// </summary>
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

        /// <summary>
        /// Writes the terminator setting with the controls locked; the result is reported by
        /// terminatorSetting itself.
        /// </summary>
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

        /// <summary>
        /// Sends new serial settings; on success the form disconnects and adopts the selected baud
        /// rate, parity and stop bits for the next Open.
        /// </summary>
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

                    // The casts match the item types added in the constructor; the new values are
                    // taken only after the device accepted them.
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

            this.unblockBackroundCommunication();
        }

        /// <summary>
        /// Clears only the text fields; the stored totals in modbus are left as they are.
        /// </summary>
        private void clearTotalCurrentButton_Click(object sender, EventArgs e)
        {
            this.phase1TotalCurrentTextBox.Text = "";
            this.phase2TotalCurrentTextBox.Text = "";
            this.phase3TotalCurrentTextBox.Text = "";
            emTotalConsumptiontTextBox.Text = "";
        }

        /// <summary>
        /// Sends the value of the actual charging current field; Convert.ToUInt16 rounds a decimal
        /// and throws OverflowException outside 0 to 65535.
        /// </summary>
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

        /// <summary>
        /// Copies the slider position into the numeric field, whose change handler sets the slider
        /// back to the same value; an unchanged value raises no further event, so the two handlers
        /// do not loop.
        /// </summary>
        private void setActualMaximalCurrentTrackBar_Scroll(object sender, EventArgs e)
        {
            actualChargingCurrentNumericUpDown.Value = setActualChargingCurrentTrackBar.Value;
        }

        /// <summary>
        /// Releasing the left mouse button on the slider sends the chosen current at once by
        /// clicking the set button.
        /// </summary>
        private void setActualMaximalCurrentTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                setActualChargingCurrentButton.PerformClick();
            }
        }

        /// <summary>
        /// Keeps the slider in step with the numeric field and moves focus to the set button, so
        /// pressing Space or Enter next sends the value.
        /// </summary>
        private void actualMaximalCurrentNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            setActualChargingCurrentTrackBar.Value = (int)actualChargingCurrentNumericUpDown.Value;
            setActualChargingCurrentButton.Focus();
        }
    }
}
