/*
 * Keeps one RS-485 Modbus RTU link to a QuareDex device and mirrors the device's registers in
 * fields that the UI reads and sets. Open configures the serial port, opens it on a helper thread
 * while the caller keeps pumping window messages, and then builds the NModbus4 RTU master that
 * every later request goes through. Each get... method reads holding registers from DeviceAddress
 * and decodes them into fields. Writes work in two steps: the caller sets WriteInstructionType and
 * the matching value property, then calls executeWriteInstructionForDeviceSetting. Apart from
 * getState and Close, these methods return nothing and report their outcome only through
 * InstructionExecutionState, so a caller has to read that property after each call.
 */
using Modbus;
using Modbus.Device;
using Modbus.Serial;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace SolveTix.Classes
{
    /// <summary>
    /// Class managing communication with QuareDex via NModbus4
    /// </summary>
    public class NModbus4Communication
    {
        /// <summary>
        /// Created by each successful Open and null until then. No method except getState checks
        /// the port first, so calling a reader or a write before Open throws inside the try block
        /// and ends as Failed.
        /// </summary>
        IModbusSerialMaster modbusMaster;

#pragma warning disable IDE1006 // Naming Styles
        Language language = Language.English;
#pragma warning restore IDE1006 // Naming Styles

        /// <summary>
        /// Created with default settings. Open fills in its settings, and getState passes those
        /// same settings back to Open when it has to reopen the port.
        /// </summary>
        private SerialPort serialPort = new SerialPort();       //port serial

        /// <summary>
        /// List of received states from QuareDex
        /// </summary>
        List<DeviceState> states = new List<DeviceState>();

        /// <summary>
        /// Slave id sent as the first argument of every Modbus request, both reads and writes. The
        /// default is 1.
        /// </summary>
        byte deviceAddress = 1;                         //device address

        /// <summary>
        /// Gets and sets the COM port
        /// </summary>
        public SerialPort SerialPort { get => serialPort; set => serialPort = value; }

        /// <summary>
        /// Gets and sets the Modbus' device address
        /// </summary>
        public byte DeviceAddress { get => deviceAddress; set => deviceAddress = value; }

        /// <summary>
        /// Overwritten by getState and getStateNoReturn with the byte at index 0 of the
        /// DEVICE_STATE_AND_TYPE register.
        /// </summary>
        DeviceType modulatorType = DeviceType.SLM;

        /// <summary>
        /// Gets and sets the device type (SL = Smart QuareDex, SLM = Smart QuareDex Measurement, SPLM = Smart Phase QuareDex Measurement)
        /// </summary>
        public DeviceType ModulatorType { get => modulatorType; set => modulatorType = value; }

        /// <summary>
        /// Defaults until Open stores the caller's values. getState reuses both timeouts when it
        /// reopens a closed port.
        /// </summary>
        int readTimeoutModbus = 100;                    //SerialPort read timeout
        int writeTimeoutModbus = 100;                   //SerialPort write timeout

        /// <summary>
        /// Stored for callers through PntStateAfterSending. No request in this class reads or
        /// changes it.
        /// </summary>
        DeviceState pntStateAfterSending = DeviceState.NONE;        //temporal state of QuareDex during executing a instruction to the QuareDex

        /// <summary>
        /// Gets and sets expected state when mouse pointer goes from instruction's button
        /// </summary>
        public DeviceState PntStateAfterSending { get => pntStateAfterSending; set => pntStateAfterSending = value; }

        /// <summary>
        /// Set by getState and getStateNoReturn from the byte at index 1 of the
        /// DEVICE_STATE_AND_TYPE register. On a timeout, getStateNoReturn sets it to TIMEOUT.
        /// </summary>
        DeviceState modulatorState = DeviceState.NONE;              //current QuareDex state

        /// <summary>
        /// Represents current device state
        /// </summary>
        public DeviceState ModulatorState { get => modulatorState; set => modulatorState = value; }

        /// <summary>
        /// Result channel for every void reader and for executeWriteInstructionForDeviceSetting.
        /// The only values these methods write are Successful, Failed and FailedToSentData. Nothing
        /// here puts it back to InProgress, so a caller that polls it for a new result has to reset
        /// it through the property before starting the call.
        /// </summary>
        InstructionExecutionState instructionExecutionState = InstructionExecutionState.InProgress;             //State of executed instruction

        /// <summary>
        /// Represents state of executed instructions
        /// </summary>
        public InstructionExecutionState InstructionExecutionState { get => instructionExecutionState; set => instructionExecutionState = value; }

        /// <summary>
        /// Selects the branch in executeWriteInstructionForDeviceSetting. If the value matches no
        /// case, nothing is sent, yet the outcome is still reported as Successful.
        /// </summary>
        ReadWriteRegisters writeInstructionType = new ReadWriteRegisters();         //type of write instruntion

        /// <summary>
        /// Gets and sets type of write instruntion
        /// </summary>
        public ReadWriteRegisters WriteInstructionType { get => writeInstructionType; set => writeInstructionType = value; }

        /// <summary>
        /// Payload of the MODULATOR_ADDRESS_SETUP write. That request still goes to the current
        /// DeviceAddress, and this class does not copy the new id into DeviceAddress afterwards.
        /// </summary>
        byte newDeviceId = 1;                       //new device's address

        /// <summary>
        /// Gets and sets a new device address. 
        /// </summary>
        /// <remarks> Used in the instruction setting device address.</remarks>
        public byte NewDeviceId { get => newDeviceId; set => newDeviceId = value; }

        /// <summary>
        /// Filled by getTerminatorSettings from the RS485_TERMINATOR register and sent back by the
        /// RS485_TERMINATOR write case as a ushort.
        /// </summary>
        TerminatorDevice activatedTerminator = TerminatorDevice.Activated;          //device's termination state

        /// <summary>
        /// Gets and sets the value determining the state of internal termination QuareDex device
        /// </summary>        
        public TerminatorDevice ActivatedTerminator { get => activatedTerminator; set => activatedTerminator = value; }

        /// <summary>
        /// Built by getSoftwareVersion. For example, registers {1, 2, 3, 4} become "1.02.03_P04".
        /// </summary>
        string softwareVersion = "";                    //text string [v.0.0.0_P00]

        /// <summary>
        /// Gets and sets device's software version
        /// </summary>
        public string SoftwareVersion { get => softwareVersion; set => softwareVersion = value; }

        /// <summary>
        /// Each of the four version bytes is the register value cast to byte, so only its low 8
        /// bits are kept.
        /// </summary>
        byte softwareMajorVersion = 0;                  //main software version

        /// <summary>
        /// Gets and sets device's major software version
        /// </summary>
        public byte SoftwareMajorVersion { get => softwareMajorVersion; set => softwareMajorVersion = value; }

        byte softwareMinorVersion = 0;                  //minor software version

        /// <summary>
        /// Gets and sets device's minor software version
        /// </summary>
        public byte SoftwareMinorVersion { get => softwareMinorVersion; set => softwareMinorVersion = value; }

        /// <summary>
        /// getParameters compares this value with Constants.minorVersionRFIDWhitelist and
        /// Constants.minorVersionLockMode to decide how many registers to read. getSoftwareVersion
        /// should therefore succeed before getParameters is called, or the zero default will select
        /// the shortest layout.
        /// </summary>
        byte softwareBuildVersion = 0;                  //software built version

        public byte SoftwareBuildVersion { get => softwareBuildVersion; set => softwareBuildVersion = value; }

        byte softwareTableVersion = 0;                  //software table version

        public byte SoftwareTableVersion { get => softwareTableVersion; set => softwareTableVersion = value; }

        /// <summary>
        /// Filled from two registers by getUptimeCounter and turned into text by
        /// getUptimeCounterString.
        /// </summary>
        uint uptimeCounter = 0;                         //uptime counter in seconds

        /// <summary>
        /// Represents device uptime counter in seconds, since the last restart
        /// </summary>
        public uint UptimeCounter { get => uptimeCounter; set => uptimeCounter = value; }

        /// <summary>
        /// Set only when a write fails with a slave exception code from 1 to 4. A later successful
        /// write does not clear it, so it can still hold the code of an earlier failure.
        /// </summary>
        ModbusSlaveErrorCode slaveExceptionCode = 0;    //Modbus slave's exception code by executing instruction

        public ModbusSlaveErrorCode SlaveExceptionCode { get => slaveExceptionCode; set => slaveExceptionCode = value; }

        /// <summary>
        /// Sent as the first of three consecutive registers by the RS485_BAUDRATE write, followed
        /// by parity and stopbits. These are device codes and have no link to the SerialPort
        /// settings given to Open.
        /// </summary>
        byte baudrateType = 4;                          //communication's speed ( 4 = 115200 bps)

        /// <summary>
        /// Gets and sets the communication speed
        /// </summary>        
        public byte BaudrateType { get => baudrateType; set => baudrateType = value; }

        /// <summary>
        /// Second register of the RS485_BAUDRATE write. It has the same name as the Parity
        /// parameter of Open but is not used there.
        /// </summary>
        byte parity = 0;                                //communication parity(0 = NONE)

        public byte Parity { get => parity; set => parity = value; }

        /// <summary>
        /// Third register of the RS485_BAUDRATE write.
        /// </summary>
        byte stopbits = 0;                              //communication stopbits (0 = 1)

        public byte Stopbits { get => stopbits; set => stopbits = value; }

        /// <summary>
        /// Sent by the ACTUAL_MAXIMAL_CURRENT write and also as the payload of RESUME_CHARGING. The
        /// value is not checked against any range here before it is sent.
        /// </summary>
        ushort actualMaxCurrent = 100;                  //actual maximal charging current

        /// <summary>
        /// Gets and sets the actual maximal charging current between 6 A to 63 A
        /// </summary>
        public ushort ActualMaxCurrent { get => actualMaxCurrent; set => actualMaxCurrent = value; }

        /// <summary>
        /// Sent unchecked by the OVERALL_MAXIMAL_CURRENT write.
        /// </summary>
        ushort overallMaxCurrent = 100;                 //overral maximal charging current

        /// <summary>
        /// Gets and sets the overral maximal charging current between 6 A to 63 A
        /// </summary>
        public ushort OverallMaxCurrent { get => overallMaxCurrent; set => overallMaxCurrent = value; }

        /// <summary>
        /// Set by getStatusFromQuareDex from the low five bits of the status byte.
        /// </summary>
        StatusQuareDex quaredexStatus = StatusQuareDex.IDLE;

        public StatusQuareDex QuaredexStatus { get => quaredexStatus; set => quaredexStatus = value; }

        /// <summary>
        /// Sent as a ushort by the CALIBRATE write case.
        /// </summary>
        PrisaLinCHCalibrationMode lumichCalibrationMode = PrisaLinCHCalibrationMode.all3Phases;

        public PrisaLinCHCalibrationMode LumichCalibrationMode { get => lumichCalibrationMode; set => lumichCalibrationMode = value; }

        /// <summary>
        /// Cleared and refilled in place with three values by getActualCurrentFromQuareDex, so a
        /// caller that keeps a reference to this list sees each update.
        /// </summary>
        List<double> lumichActualCurrent = new List<double>();

        public List<double> LumichActualCurrent { get => lumichActualCurrent; set => lumichActualCurrent = value; }

        /// <summary>
        /// Cleared and refilled in place with three values by getTotalCurrentFromQuareDex.
        /// </summary>
        List<double> lumichTotalCurrent = new List<double>();

        public List<double> LumichTotalCurrent { get => lumichTotalCurrent; set => lumichTotalCurrent = value; }

        /// <summary>
        /// Filled in place by getRFID, one byte from each of four registers. The array keeps its
        /// last value when a read fails.
        /// </summary>
        byte[] rfid_bytes = new byte[4];

        public byte[] Rfid_bytes { get => rfid_bytes; set => rfid_bytes = value; }

        /// <summary>
        /// Four bytes that the ADD_TO_RFID_WHITELIST write widens into four registers, one byte per
        /// register.
        /// </summary>
        byte[] rfidToAdd_bytes = new byte[4];

        public byte[] RfidToAdd_bytes { get => rfidToAdd_bytes; set => rfidToAdd_bytes = value; }

        /// <summary>
        /// getRFID sets this to quaredex after a successful read. No method here sets it back.
        /// </summary>
        AsynchroMode asynchroMode = AsynchroMode.no_data_ready;

        public AsynchroMode AsynchroMode { get => asynchroMode; set => asynchroMode = value; }

        /// <summary>
        /// Sent as a ushort by the SET_CURRENT_CAPACITY_EXCEEDED_AVAILABLE write.
        /// </summary>
        CurrentCapacity currentCapacity = CurrentCapacity.exceeded;

        public CurrentCapacity CurrentCapacity { get => currentCapacity; set => currentCapacity = value; }

        List<ushort> quaredexData = new List<ushort>();

        /// <summary>
        /// getCalibrationConstants replaces this with a new list, so references taken before the
        /// read keep the old values. The CALIBRATION_CONSTANTS write sends the whole list as
        /// consecutive registers.
        /// </summary>
        List<ushort> calibrationConstants = new List<ushort>();

        /// <summary>
        /// Gets and sets the calibration constants of the QuareDex
        /// </summary>
        public List<ushort> CalibrationConstants { get => calibrationConstants; set => calibrationConstants = value; }

        /// <summary>
        /// getParameters replaces this with a new, reordered list after a successful read.
        /// </summary>
        List<ushort> parameters = new List<ushort>();

        /// <summary>
        /// Gets and sets the parameters read from the QuareDex
        /// </summary>
        public List<ushort> Parameters { get => parameters; set => parameters = value; }

        /// <summary>
        /// ID address of the QuareDex from which the RFID was received
        /// </summary>
        ushort quaredexID;

        /// <summary>
        /// Set by getRFID to the DeviceAddress that was current when the RFID was read.
        /// </summary>
        public ushort QuaredexID { get => quaredexID; set => quaredexID = value; }

        /// <summary>
        /// Sent as a ushort by the CHARGING_MODE write case.
        /// </summary>
        VehicleChargingMode vehicleChargingMode = VehicleChargingMode.controller;

        public VehicleChargingMode VehicleChargingMode { get => vehicleChargingMode; set => vehicleChargingMode = value; }

        /// <summary>
        /// Sent by the RFID_AUTHORISATION_TIMEOUT write. The default is 15.
        /// </summary>
        ushort rfidAuthorisationTimeout = 15;

        public ushort RfidAuthorisationTimeout { get => rfidAuthorisationTimeout; set => rfidAuthorisationTimeout = value; }

        /// <summary>
        /// Filled from the first of the 49 registers read by getRFIDWhitelist and sent alone by the
        /// RFID_WHITELIST_CHARGING_CURRENT write.
        /// </summary>
        ushort chargingCurrentWhitelist = 0;        

        public ushort ChargingCurrentWhitelist { get => chargingCurrentWhitelist; set => chargingCurrentWhitelist = value; }

        /// <summary>
        /// Slot selector for whitelist writes. The target register is RFID_WHITELIST_LIST + index *
        /// 4, so index 2 writes the four registers starting at base + 8.
        /// </summary>
        ushort rfidWhitelistIndex = 0;

        public ushort RFIDWhitelistIndex { get => rfidWhitelistIndex; set => rfidWhitelistIndex = value; }

        /// <summary>
        /// Sent as-is by the CONTROLLER_MODE_AUTO_START write.
        /// </summary>
        ushort isEnabledControllerModeAutoStart = 0;

        public ushort IsEnabledControllerModeAutoStart { get => isEnabledControllerModeAutoStart; set => isEnabledControllerModeAutoStart = value; }

        TestingFunctions testingFunctions = TestingFunctions.testFunctionForRCD;

        public TestingFunctions TestingFunctions { get => testingFunctions; set => testingFunctions = value; }

        /// <summary>
        /// Sent as-is by the CURRENT_TOLERANCE write. The default is 10.
        /// </summary>
        ushort currentTolerance = 10;

        public ushort CurrentTolerance { get => currentTolerance; set => currentTolerance = value; }

        /// <summary>
        /// Sent as-is by the CABLE_CAPACITY_CHECK write.
        /// </summary>
        ushort isEnabledCableCapacityCheck = 0;

        public ushort IsEnabledCableCapacityCheck { get => isEnabledCableCapacityCheck; set => isEnabledCableCapacityCheck = value; }

        /// <summary>
        /// QuareDex's actual input power in W
        /// </summary>
        int actualPowerInput = 0;

        /// <summary>
        /// Filled by getActualPowerInputFromQuareDex from one unsigned register, so its value is
        /// between 0 and 65535.
        /// </summary>
        public int ActualPowerInput { get => actualPowerInput; set => actualPowerInput = value; }

        /// <summary>
        /// Whole part plus the next register divided by 10. For example, {123, 4} becomes 123.4.
        /// </summary>
        double totalConsumption = 0;

        /// <summary>
        /// QuareDex's total consumption in kWh since last reset
        /// </summary>
        public double TotalConsumption { get => totalConsumption; set => totalConsumption = value; }

        /// <summary>
        /// Sent unchecked by the EM_PULSE_COUNT write. getParameters reads the same register back
        /// as part of its EM_PULSE_COUNT block.
        /// </summary>
        ushort pulseCountPerKwh = 0;

        /// <summary>
        /// Pulse count per kWh from smart meter - by default is 1000
        /// </summary>
        public ushort PulseCountPerKwh { get => pulseCountPerKwh; set => pulseCountPerKwh = value; }

        /// <summary>
        /// Sent unchecked by the EM_PERIOD_FOR_AVERAGING write.
        /// </summary>
        ushort periodForAveraging = 0;

        /// <summary>
        /// Period of averaging: 1 s, 3 s, 5 s, 15 s
        /// </summary>
        public ushort PeriodForAveraging { get => periodForAveraging; set => periodForAveraging = value; }

        /// <summary>
        /// Sent unchecked by the DELAYED_CHARGING_FINISHED_VALUE write.
        /// </summary>
        ushort delayedChargingFinishedValue = 0;

        /// <summary>
        /// After how many seconds after the end of charging (charging current lower than 6A) is charging considered as finished.
        /// </summary>
        /// <remarks>
        /// Expected min value is 0 s
        /// </remarks>
        public ushort DelayedChargingFinishedValue { get => delayedChargingFinishedValue; set => delayedChargingFinishedValue = value; }

        /// <summary>
        /// Sent as a ushort by the SET_LANGUAGE write.
        /// </summary>
        PrisaLinCHLanguage languagePrisaLinCH = PrisaLinCHLanguage.English;

        /// <summary>
        /// Language setup of the QuareDex
        /// </summary>
        public PrisaLinCHLanguage LanguagePrisaLinCH { get => languagePrisaLinCH; set => languagePrisaLinCH = value; }

        /// <summary>
        /// Sent as a ushort by the SHOW_DIAGNOSTIC_DISPLAY_SCREEN write.
        /// </summary>
        DisplayScreen displayScreen = DisplayScreen.ReturnToNormalMode;

        public DisplayScreen DisplayScreen { get => displayScreen; set => displayScreen = value; }

        /// <summary>
        /// Bit 6 (mask 64) of the status byte, set by getStatusFromQuareDex.
        /// </summary>
        bool isCurrentCapacityExceeded = false;

        /// <summary>
        /// Get the state of the QuareDex regarding the current utilization of the connected cable or input line.
        /// </summary>
        public bool IsCurrentCapacityExceeded { get => isCurrentCapacityExceeded; set => isCurrentCapacityExceeded = value; }

        /// <summary>
        /// Bit 5 (mask 32) of the status byte, set by getStatusFromQuareDex.
        /// </summary>
        bool isVehicleConnected = false;

        public bool IsVehicleConnected { get => isVehicleConnected; set => isVehicleConnected = value; }

        /// <summary>
        /// Bit 7 (mask 128) of the status byte, set by getStatusFromQuareDex.
        /// </summary>
        bool isActiveChargingSession = false;

        public bool IsActiveChargingSession { get => isActiveChargingSession; set => isActiveChargingSession = value; }

        /// <summary>
        /// Null until getRFIDWhitelist succeeds for the first time. After that, each successful
        /// read replaces it with a new instance.
        /// </summary>
        RFIDWhitelist rfidWhitelist;

        public RFIDWhitelist RfidWhitelist { get => rfidWhitelist; set => rfidWhitelist = value; }

        /// <summary>
        /// Converted to a single register holding 0 or 1 by the RFID_WHITELIST_ENABLED write.
        /// </summary>
        bool isEnabledRFIDWhitelist = false;

        public bool IsEnabledRFIDWhitelist { get => isEnabledRFIDWhitelist; set => isEnabledRFIDWhitelist = value; }

        /// <summary>
        /// Sent as a ushort by the LOCK_MODE write case.
        /// </summary>
        LockMode lockMode = LockMode.state;

        public LockMode LockMode { get => lockMode; set => lockMode = value; }

        /// <summary>
        /// Sent as a ushort by the LED_POLARITY write case.
        /// </summary>
        LEDPolarity ledPolarity = LEDPolarity.commonAnode;

        public LEDPolarity LedPolarity { get => ledPolarity; set => ledPolarity = value; }

        /// <summary>
        /// Creates a SerialPort with defined port name
        /// </summary>
        /// <param name="portName">Name of the COM port</param>
        /// <param name="baudRate">Baudrate</param>
        /// <param name="databits">Databit</param>
        /// <param name="parity">Parity type</param>
        /// <param name="stopBits">Stopbits type</param>
        /// <param name="readTimeout">Timeout in ms</param>
        /// <param name="writeTimeout">Timeout in ms</param>
        /// <returns>Success of the communication startup</returns>
        public bool Open(string portName, int baudRate, int databits, Parity parity, StopBits stopBits, int readTimeoutModbus, int writeTimeoutModbus)
        {
            // An already open port is left as it is and the call returns false, so to change any
            // setting the caller has to Close first.
            if (!serialPort.IsOpen)
            {
                // A null or empty name is rejected before any port setting is touched.
                if (portName == null || portName.Equals("")) return false;

                //actual parameters assignment
                serialPort.PortName = portName;
                // All settings are applied while the port is still closed, which SerialPort
                // requires for PortName and which is why the open check comes first.
                serialPort.BaudRate = baudRate;
                serialPort.DataBits = databits;
                // Here parity is the Parity parameter of this method, which hides the byte field
                // of the same name, so the field plays no part.
                serialPort.Parity = parity;
                serialPort.StopBits = stopBits;
                serialPort.WriteTimeout = writeTimeoutModbus;
                serialPort.ReadTimeout = readTimeoutModbus;
                // Remembered so that getState can call Open again with the same timeouts.
                this.writeTimeoutModbus = writeTimeoutModbus;
                this.readTimeoutModbus = readTimeoutModbus;

                //opening communication via serial port
                try
                {
                    // Opening gets a 500 ms deadline measured from this point.
                    DateTime unlockTime = DateTime.Now.AddMilliseconds(500);
                    // The open call runs on its own thread so that a blocking SerialPort.Open does
                    // not hold up the caller. openSerialPort swallows its errors, so a failed open
                    // shows only as IsOpen staying false until the deadline.
                    new Thread(openSerialPort).Start();

                    // Busy-waits on IsOpen, which the other thread sets once the open succeeds.
                    while (!serialPort.IsOpen)
                    {
                        // Keeps the Windows Forms message queue served while the calling thread
                        // waits.
                        Application.DoEvents();

                        // Once the deadline passes, the exception below is caught by this method's
                        // own handler and turned into false.
                        if (unlockTime < DateTime.Now)
                        {
                            throw (new Exception("Timeout during opening COM PORT"));                         
                        }
                    }
                        

                    // Wraps the open SerialPort for NModbus4. A new RTU master is built on every
                    // successful Open and replaces the previous one.
                    SerialPortAdapter serialPortAdapter = new SerialPortAdapter(serialPort);
                    modbusMaster = ModbusSerialMaster.CreateRtu(serialPortAdapter);

                    //nastaveni ReceiveTimeout pro kanal SerialPort pro instanci IModbusSerialMaster
                    modbusMaster.Transport.ReadTimeout = this.readTimeoutModbus;
                    //nastaveni SendTimeout pro kanal SerialPort pro instanci IModbusSerialMaster
                    modbusMaster.Transport.WriteTimeout = this.writeTimeoutModbus;
                    //nastaveni poctu opakovani pro instanci IModbusSerialMaster.. vzdy protocol Error Response
                    modbusMaster.Transport.Retries = 0;
                }
                catch (Exception)
                {
                    // Any failure, including the open timeout, is reported only as false.
                    return false;
                }
                // Reached only when the port is open and the master has been created with its
                // timeouts and retry count set.
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Tries to open a SerialPort
        /// </summary>
        private void openSerialPort()
        {
            // Errors from Open are swallowed here on purpose, because Open detects failure only by
            // IsOpen never becoming true.
            try
            {
                serialPort.Open();
            }
            catch (Exception)
            {
                
                
            }
            return;
        }

        /// <summary>
        /// Close the COM port
        /// </summary>
        /// <returns>success of a closing the port</returns>
        public bool Close()
        {
            // Returns false when the port is already closed, so false does not always mean an
            // error. modbusMaster is kept, and only getState reopens the port later.
            if (serialPort.IsOpen)
            {
                try
                {
                    // An exception while closing is reported as false, and the port state is left
                    // to SerialPort.
                    serialPort.Close();
                }
                catch (Exception)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets device state
        /// </summary>
        /// <returns>A DeviceState</returns>
        /// <pre>A device address must be init</pre>
        /// <pre>A response must have 1 value</pre>
        public DeviceState getState()
        {
            // Unlike the other readers, this one checks the port first and reopens it if it is
            // closed.
            if (serialPort.IsOpen)
            {
                try
                {
                    // One register holds both the state, at byte index 1 of Constants.getBytes,
                    // and the device type, at byte index 0.
                    ushort[] response = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadRegisters.DEVICE_STATE_AND_TYPE, 1);
                    if (response != null)
                    {
                        if (response.Length > 0)
                        {
                            // The byte is cast to DeviceState without checking that it is a
                            // defined member, so an unknown value passes through as a bare number.
                            DeviceState state = (DeviceState)Constants.getBytes(response[0])[1];
                            modulatorState = state;
                            ModulatorType = (DeviceType)Constants.getBytes(response[0])[0];
                            // The state history gains one entry on each successful read, in call
                            // order.
                            states.Add(state);
                            // Debug trace with the wall-clock time and milliseconds of each state
                            // read.
                            Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond.ToString() + " - " + state.ToString());
                            return state;
                        }
                        else return DeviceState.NONE;
                    }
                    else return DeviceState.NONE;
                }
                catch (Exception ex)
                {
                    // A timeout returns TIMEOUT so callers can tell a silent device apart from
                    // other errors, which return NONE.
                    if (ex is TimeoutException)
                    {
                        Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond.ToString() + " - " + DeviceState.TIMEOUT.ToString());
                        return DeviceState.TIMEOUT;
                    }
                    else return DeviceState.NONE;
                }
            }
            else
            {
                // Reopens with the port's current settings and the stored timeouts. After a
                // successful Open the port is open, so the recursive call goes straight to the
                // read branch. If Open fails, the result is NONE.
                if (Open(serialPort.PortName, serialPort.BaudRate, serialPort.DataBits, serialPort.Parity, serialPort.StopBits, readTimeoutModbus, writeTimeoutModbus)) return getState();
                else return DeviceState.NONE;
            }
        }

        /// <summary>
        /// Gets device state from quaredex
        /// </summary>
        /// <remarks>
        /// Does not return a value, must be fetched via instructionExecutionState
        /// </remarks>
        /// <pre>A device address must be init</pre>
        /// <pre>A response must have 1 value</pre>
        public void getStateNoReturn()
        {
            // No IsOpen check or reopen here, so a closed port ends in the catch block with
            // Failed.
            try
            {
                ushort[] response = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadRegisters.DEVICE_STATE_AND_TYPE, 1);
                if (response != null)
                {
                    if (response.Length > 0)
                    {
                        DeviceState state = (DeviceState)Constants.getBytes(response[0])[1];
                        modulatorState = state;
                        ModulatorType = (DeviceType)Constants.getBytes(response[0])[0];
                        states.Add(state);
                        // A read with a state counts as Successful. The state itself is in
                        // ModulatorState.
                        instructionExecutionState = InstructionExecutionState.Successful;
                    }
                    else instructionExecutionState = InstructionExecutionState.Failed;
                }
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
            catch (Exception ex)
            {
                // A timeout is recorded as the TIMEOUT state and reported as Successful, unlike
                // the other readers, which report FailedToSentData. A caller checking only
                // InstructionExecutionState must also look at ModulatorState.
                if (ex is TimeoutException)
                {
                    modulatorState = DeviceState.TIMEOUT;
                    instructionExecutionState = InstructionExecutionState.Successful;
                }
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
        }

        /// <summary>
        /// Reads two registers into a 32-bit count of seconds stored in UptimeCounter.
        /// </summary>
        public void getUptimeCounter()
        {
            try
            {
                ushort[] response = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadRegisters.UPTIME_COUNTER, 2);
                if (response != null)
                {
                    // At least two registers are needed, because both are split into bytes below.
                    if (response.Length > 1)
                    {
                        // The four bytes are passed in order: register 0 index 0, register 0 index
                        // 1, register 1 index 0, register 1 index 1. Which byte is most
                        // significant is decided by the Constants helpers.
                        UptimeCounter = Constants.getUInt32FromFourBytes(Constants.getBytes(response[0])[0], Constants.getBytes(response[0])[1], Constants.getBytes(response[1])[0], Constants.getBytes(response[1])[1]);
                        instructionExecutionState = InstructionExecutionState.Successful;
                    }
                    else instructionExecutionState = InstructionExecutionState.Failed;
                }
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
            catch (Exception ex)
            {
                // Same outcome rule as the readers below: a timeout gives FailedToSentData, and
                // any other exception gives Failed.
                if (ex is TimeoutException)//pokud se nedostane odpoved v rozmezi nastaveneho timeout
                    instructionExecutionState = InstructionExecutionState.FailedToSentData;
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
        }

        /// <summary>
        /// Gets device software version from device
        /// </summary>
        /// <remarks>
        /// Updates values of variables softwareVersion, softwareMajorVersion, softwareMinorVersion, softwareBuildVersion and
        /// softwareTableVersion
        /// </remarks>
        /// <pre>A response must have 1 value</pre>
        /// <pre>A device address must be init</pre>
        public void getSoftwareVersion()
        {
            try
            {
                // Four registers in the order major, minor, build, table.
                ushort[] response = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadRegisters.SOFTWARE_VERSION, 4);
                if (response != null)
                {
                    if (response.Length > 0)
                    {
                        // The "00" format pads each of the last three parts to at least two
                        // digits. For example, 7 prints as "07" and 123 as "123". The major part
                        // has no padding.
                        softwareVersion = response[0].ToString() + "." + response[1].ToString("00") + "." + response[2].ToString("00") + "_P" + response[3].ToString("00");
                        // The cast keeps only the low byte, so a register value of 300 is stored
                        // as 44.
                        softwareMajorVersion = (byte)response[0];
                        softwareMinorVersion = (byte)response[1];
                        softwareBuildVersion = (byte)response[2];
                        softwareTableVersion = (byte)response[3];
                        instructionExecutionState = InstructionExecutionState.Successful;
                    }
                    else instructionExecutionState = InstructionExecutionState.Failed;
                }
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
            catch (Exception ex)
            {
                if (ex is TimeoutException)//pokud se nedostane odpoved v rozmezi nastaveneho timeout
                    instructionExecutionState = InstructionExecutionState.FailedToSentData;
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
        }

        /// <summary>
        /// Reads the single RS485_TERMINATOR register into activatedTerminator.
        /// </summary>
        public void getTerminatorSettings()
        {
            try
            {
                ushort[] response = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadWriteRegisters.RS485_TERMINATOR, 1);
                if (response != null)
                {
                    if (response.Length > 0)
                    {
                        // The register is cast to TerminatorDevice as it is, with no check against
                        // the defined members.
                        activatedTerminator = (TerminatorDevice)response[0];
                        instructionExecutionState = InstructionExecutionState.Successful;
                    }
                    else instructionExecutionState = InstructionExecutionState.Failed;
                }
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
            catch (Exception ex)
            {
                if (ex is TimeoutException)//pokud se nedostane odpoved v rozmezi nastaveneho timeout
                    instructionExecutionState = InstructionExecutionState.FailedToSentData;
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
        }

        /// <summary>
        /// Splits one status byte into the status code and three flags.
        /// </summary>
        public void getStatusFromQuareDex()
        {
            try
            {
                ushort[] response = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadRegisters.QUAREDEX_STATUS, 1);
                if (response != null)
                {
                    if (response.Length > 0)
                    {
                        // Only the byte at index 1 of the register is used, and the byte at index
                        // 0 is ignored.
                        byte statusByte = Constants.getBytes(response[0])[1];
                        // Mask 31 keeps bits 0 to 4. For example, status byte 163 (128 + 32 + 3)
                        // gives status 3, vehicle connected, capacity not exceeded and an active
                        // charging session.
                        StatusQuareDex status = (StatusQuareDex)(statusByte & 31);
                        if ((statusByte & 32) == 0) isVehicleConnected = false;
                        else isVehicleConnected = true;
                        if ((statusByte & 64) == 0) isCurrentCapacityExceeded = false;
                        else isCurrentCapacityExceeded = true;
                        if ((statusByte & 128) == 0) isActiveChargingSession = false;
                        else isActiveChargingSession = true;
                        quaredexStatus = status;
                        instructionExecutionState = InstructionExecutionState.Successful;
                    }
                    else instructionExecutionState = InstructionExecutionState.Failed;
                }
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
            catch (Exception ex)
            {
                if (ex is TimeoutException)//pokud se nedostane odpoved v rozmezi nastaveneho timeout
                    instructionExecutionState = InstructionExecutionState.FailedToSentData;
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
        }

        /// <summary>
        /// Reads three values, each stored as two registers: a whole part and then tenths.
        /// </summary>
        public void getActualCurrentFromQuareDex()
        {
            try
            {
                // Three values, so six registers are requested.
                ushort sizeOfPointers = 3;

                ushort[] response = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadRegisters.ACTUAL_CURRENT, (ushort)(sizeOfPointers * 2));
                if (response != null)
                {
                    // The reply must have exactly six registers, or nothing is changed and the
                    // result is Failed.
                    if (response.Length == (sizeOfPointers * 2))
                    {
                        // The list is cleared and refilled in place, so it is never left with a
                        // partial update.
                        lumichActualCurrent.Clear();
                        for (ushort i = 0; i < sizeOfPointers; i++)
                        {
                            // Value i comes from registers 2i and 2i + 1. For example, {16, 5}
                            // becomes 16 + 5 / 10 = 16.5. Because the second register is divided
                            // without a limit, 12 would add 1.2.
                            lumichActualCurrent.Add((double)response[i * 2] + ((double)response[(i * 2) + 1]) / 10);
                        }

                        instructionExecutionState = InstructionExecutionState.Successful;
                    }
                    else instructionExecutionState = InstructionExecutionState.Failed;
                }
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
            catch (Exception ex)
            {
                if (ex is TimeoutException)//pokud se nedostane odpoved v rozmezi nastaveneho timeout
                    instructionExecutionState = InstructionExecutionState.FailedToSentData;
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
        }

        /// <summary>
        /// Same decoding as getActualCurrentFromQuareDex, applied to the TOTAL_CURRENT block.
        /// </summary>
        public void getTotalCurrentFromQuareDex()
        {
            try
            {
                ushort sizeOfPointers = 3;

                ushort[] response = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadRegisters.TOTAL_CURRENT, (ushort)(sizeOfPointers * 2));
                if (response != null)
                {
                    if (response.Length == (sizeOfPointers * 2))
                    {
                        lumichTotalCurrent.Clear();
                        for (ushort i = 0; i < sizeOfPointers; i++)
                        {
                            // Whole part plus the next register divided by 10. For example, {32,
                            // 0} becomes 32.0.
                            lumichTotalCurrent.Add((double)response[i * 2] + ((double)response[(i * 2) + 1]) / 10);
                        }

                        instructionExecutionState = InstructionExecutionState.Successful;
                    }
                    else instructionExecutionState = InstructionExecutionState.Failed;
                }
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
            catch (Exception ex)
            {
                if (ex is TimeoutException)//pokud se nedostane odpoved v rozmezi nastaveneho timeout
                    instructionExecutionState = InstructionExecutionState.FailedToSentData;
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
        }

        /// <summary>
        /// Reads the single power register into ActualPowerInput.
        /// </summary>
        public void getActualPowerInputFromQuareDex()
        {
            try
            {
                ushort[] response = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadRegisters.GET_ACTUAL_POWER_INPUT_OF_CHARGING, 1);
                if (response != null)
                {
                    // Exactly one register is required.
                    if (response.Length == 1)
                    {
                        ActualPowerInput = response[0];
                        instructionExecutionState = InstructionExecutionState.Successful;
                    }
                    else instructionExecutionState = InstructionExecutionState.Failed;
                }
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
            catch (Exception ex)
            {
                if (ex is TimeoutException)//pokud se nedostane odpoved v rozmezi nastaveneho timeout
                    instructionExecutionState = InstructionExecutionState.FailedToSentData;
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
        }

        /// <summary>
        /// Reads the two consumption registers: a whole part and then tenths.
        /// </summary>
        public void getTotalConsumptionFromQuareDex()
        {
            try
            {
                ushort[] response = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadRegisters.TOTAL_CONSUMPTION_OF_CHARGING, 2);
                if (response != null)
                {
                    if (response.Length == 2)
                    {
                        // For example, registers {1520, 7} become 1520.7.
                        totalConsumption = (double)response[0] + ((double)response[1]) / 10;
                        instructionExecutionState = InstructionExecutionState.Successful;
                    }
                    else instructionExecutionState = InstructionExecutionState.Failed;
                }
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
            catch (Exception ex)
            {
                if (ex is TimeoutException)//pokud se nedostane odpoved v rozmezi nastaveneho timeout
                    instructionExecutionState = InstructionExecutionState.FailedToSentData;
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
        }

        /// <summary>
        ///  get RFID code from PrisaLinCHARGE
        /// </summary>
        public void getRFID()
        {
            try
            {
                // Four registers, each carrying one RFID byte.
                ushort[] response = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadRegisters.GET_RFID, 4);
                if (response != null)
                {
                    // Exactly four registers are required. Otherwise rfid_bytes, QuaredexID and
                    // asynchroMode stay unchanged.
                    if (response.Length == 4)
                    {
                        asynchroMode = AsynchroMode.quaredex;
                        // Records which device address this RFID came from.
                        QuaredexID = deviceAddress;
                        // Each register is cast to byte, so only its low 8 bits are kept.
                        rfid_bytes[0] = (byte)response[0];
                        rfid_bytes[1] = (byte)response[1];
                        rfid_bytes[2] = (byte)response[2];
                        rfid_bytes[3] = (byte)response[3];
                        instructionExecutionState = InstructionExecutionState.Successful;
                    }
                    else instructionExecutionState = InstructionExecutionState.Failed;
                }
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
            catch (Exception ex)
            {
                if (ex is TimeoutException)//pokud se nedostane odpoved v rozmezi nastaveneho timeout
                    instructionExecutionState = InstructionExecutionState.FailedToSentData;
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
        }

        /// <summary>
        /// Reads the 12 calibration registers into calibrationConstants.
        /// </summary>
        public void getCalibrationConstants()
        {
            try
            {
                //12 pointers are reading from QuareDex's device: starting address and 12 pointers
                ushort[] response = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadWriteRegisters.CALIBRATION_CONSTANTS, 12);
                if (response != null)
                {
                    // Exactly 12 registers are required. Otherwise the old list stays in place.
                    if (response.Length == 12)
                    {
                        calibrationConstants.Clear();
                        // The reply is copied into a new list, so the Clear just before it affects
                        // only the list being replaced.
                        calibrationConstants = response.ToList();
                        instructionExecutionState = InstructionExecutionState.Successful;
                    }
                    else instructionExecutionState = InstructionExecutionState.Failed;
                }
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
            catch (Exception ex)
            {
                if (ex is TimeoutException)//pokud se nedostane odpoved v rozmezi nastaveneho timeout
                    instructionExecutionState = InstructionExecutionState.FailedToSentData;
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
        }

        /// <summary>
        /// Collects several register blocks into one array and stores it, reordered, in Parameters.
        /// </summary>
        public void getParameters()
        {
            try
            {
                //reading charging current mode, vehicle charging mode, maximal and actual charging current
                ushort[] response1 = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadWriteRegisters.CHARGING_MODE, 2);
                // The combined array starts as 2 CHARGING_MODE registers (indices 0 to 1), then 6
                // OVERALL_MAXIMAL_CURRENT registers (indices 2 to 7).
                ushort[] response2 = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadWriteRegisters.OVERALL_MAXIMAL_CURRENT, 6);
                response1 = Constants.Combine(response1, response2);
                // Next come 2 EM_PULSE_COUNT registers at indices 8 to 9.
                response2 = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadWriteRegisters.EM_PULSE_COUNT, 2);
                response1 = Constants.Combine(response1, response2);
                // REAL_STATUS adds 8 registers on newer builds and 6 on older ones, starting at
                // index 10.
                if (softwareBuildVersion >= Constants.minorVersionRFIDWhitelist)
                    response2 = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadRegisters.REAL_STATUS, 8);
                else response2 = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadRegisters.REAL_STATUS, 6);
                response1 = Constants.Combine(response1, response2);
                // The 3 LOCK_MODE registers are added only on builds that reach
                // minorVersionLockMode.
                if (softwareBuildVersion >= Constants.minorVersionLockMode)
                {
                    // Each of these reads throws on a timeout, so one silent block ends the whole
                    // call with FailedToSentData and leaves Parameters unchanged.
                    response2 = modbusMaster.ReadHoldingRegisters(DeviceAddress, (ushort)ReadWriteRegisters.LOCK_MODE, 3);
                    response1 = Constants.Combine(response1, response2);
                }
                if (response1 != null)
                {
                    // Constants.parametersMinCount is the shortest combined array accepted before
                    // the reordering below.
                    if (response1.Length >= Constants.parametersMinCount)
                    {
                        // The reordered array has the same length as the combined one.
                        response2 = new ushort[response1.Length];

                        // Positions 0 to 15 of Parameters are a fixed permutation of the first 16
                        // combined registers. For example, parameters[0] is the first
                        // OVERALL_MAXIMAL_CURRENT register (combined index 2), and the two
                        // CHARGING_MODE registers land at positions 2 and 1. Code that reads
                        // Parameters depends on this order, so changing a read block means
                        // changing this map too.
                        response2[0] = response1[2];
                        response2[1] = response1[1];
                        response2[2] = response1[0];
                        response2[3] = response1[4];
                        response2[4] = response1[3];
                        response2[5] = response1[5];
                        response2[6] = response1[11];
                        response2[7] = response1[10];
                        response2[8] = response1[14];
                        response2[9] = response1[15];
                        response2[10] = response1[12];
                        response2[11] = response1[13];
                        response2[12] = response1[7];
                        response2[13] = response1[8];
                        response2[14] = response1[9];
                        response2[15] = response1[6];
                        // The two extra REAL_STATUS registers keep their positions, 16 and 17.
                        if (softwareBuildVersion >= Constants.minorVersionRFIDWhitelist)
                        {
                            response2[16] = response1[16];
                            response2[17] = response1[17];
                        }
                        // The lock-mode registers keep their positions, 18 to 20.
                        if (softwareBuildVersion >= Constants.minorVersionLockMode)
                        {
                            response2[18] = response1[18];
                            response2[19] = response1[19];
                            response2[20] = response1[20];
                        }

                        parameters.Clear();
                        // A new list replaces the old one, so earlier references keep the old
                        // values.
                        parameters = response2.ToList();
                        instructionExecutionState = InstructionExecutionState.Successful;
                    }
                    else instructionExecutionState = InstructionExecutionState.Failed;
                }
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
            catch (Exception ex)
            {
                if (ex is TimeoutException)//pokud se nedostane odpoved v rozmezi nastaveneho timeout
                    instructionExecutionState = InstructionExecutionState.FailedToSentData;
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
        }

        /// <summary>
        /// Reads the whitelist charging current and the whitelist entries in one 49-register
        /// request.
        /// </summary>
        public void getRFIDWhitelist()
        {
            try
            {
                //starting address - 1301
                //49 pointers
                ushort[] response = modbusMaster.ReadHoldingRegisters(deviceAddress, (ushort)ReadWriteRegisters.RFID_WHITELIST_CHARGING_CURRENT, 49);

                if (response != null)
                {
                    // Exactly 49 registers are required. Otherwise both chargingCurrentWhitelist
                    // and RfidWhitelist stay unchanged.
                    if (response.Length == 49)
                    {
                        // Register 0 is the charging current used for whitelisted cards.
                        chargingCurrentWhitelist = response[0];
                        // GetRange(1, 48) skips the current register and passes the remaining 48
                        // registers to a new RFIDWhitelist.
                        RfidWhitelist = new RFIDWhitelist(response.ToList().GetRange(1, 48).ToArray());
                        instructionExecutionState = InstructionExecutionState.Successful;
                    }
                    else instructionExecutionState = InstructionExecutionState.Failed;
                }
                else instructionExecutionState = InstructionExecutionState.Failed;

            }
            catch (Exception ex)
            {
                if (ex is TimeoutException)//pokud se nedostane odpoved v rozmezi nastaveneho timeout
                    instructionExecutionState = InstructionExecutionState.FailedToSentData;
                else instructionExecutionState = InstructionExecutionState.Failed;
            }
        }

        /// <summary>
        /// Sends the single write chosen by writeInstructionType, using the value held in the
        /// matching field, and reports the outcome in InstructionExecutionState.
        /// </summary>
        public void executeWriteInstructionForDeviceSetting()
        {
            try
            {
                switch (writeInstructionType)
                {
                    // Sent to the current DeviceAddress, with the new id as the register value.
                    case ReadWriteRegisters.MODULATOR_ADDRESS_SETUP:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.MODULATOR_ADDRESS_SETUP, newDeviceId);
                        break;

                    case ReadWriteRegisters.RS485_BAUDRATE:
                        // One multi-register write sets speed, parity and stop bits together at
                        // RS485_BAUDRATE, RS485_BAUDRATE + 1 and RS485_BAUDRATE + 2.
                        modbusMaster.WriteMultipleRegisters(DeviceAddress, (ushort)ReadWriteRegisters.RS485_BAUDRATE, new ushort[] { baudrateType, parity, stopbits });
                        break;

                    case ReadWriteRegisters.RS485_TERMINATOR:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.RS485_TERMINATOR, (ushort)activatedTerminator);
                        break;

                    case ReadWriteRegisters.ACTUAL_MAXIMAL_CURRENT:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.ACTUAL_MAXIMAL_CURRENT, actualMaxCurrent);
                        break;

                    case ReadWriteRegisters.OVERALL_MAXIMAL_CURRENT:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.OVERALL_MAXIMAL_CURRENT, overallMaxCurrent);
                        break;

                    case ReadWriteRegisters.CHARGING_MODE:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.CHARGING_MODE, (ushort)VehicleChargingMode);
                        break;

                    case ReadWriteRegisters.DISABLE_CHARGING:
                        // Command registers such as this one are triggered by writing 0, and the
                        // same applies to REFUSE_AUTHORISATION_RFID,
                        // AUTHORISE_USER_IN_CAPACITY_EXCEEDED, STOP_CHARGING, END_CHARGING_SESSION
                        // and UNLOCK_CONNECTOR.
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.DISABLE_CHARGING, 0);
                        break;

                    case ReadWriteRegisters.REFUSE_AUTHORISATION_RFID:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.REFUSE_AUTHORISATION_RFID, 0);
                        break;

                    case ReadWriteRegisters.SET_CURRENT_CAPACITY_EXCEEDED_AVAILABLE:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.SET_CURRENT_CAPACITY_EXCEEDED_AVAILABLE, (ushort)currentCapacity);
                        break;

                    case ReadWriteRegisters.AUTHORISE_USER_IN_CAPACITY_EXCEEDED:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.AUTHORISE_USER_IN_CAPACITY_EXCEEDED, 0);
                        break;

                    case ReadWriteRegisters.STOP_CHARGING:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.STOP_CHARGING, 0);
                        break;

                    case ReadWriteRegisters.RESUME_CHARGING:
                        // Resuming sends the current actualMaxCurrent rather than 0.
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.RESUME_CHARGING, actualMaxCurrent);
                        break;

                    case ReadWriteRegisters.END_CHARGING_SESSION:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.END_CHARGING_SESSION, 0);
                        break;

                    case ReadWriteRegisters.UNLOCK_CONNECTOR:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.UNLOCK_CONNECTOR, 0);
                        break;

                    case ReadWriteRegisters.CALIBRATE:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.CALIBRATE, (ushort)lumichCalibrationMode);
                        break;

                    case ReadWriteRegisters.CALIBRATION_CONSTANTS:
                        // Sends the whole list, so its length sets how many registers are written
                        // from CALIBRATION_CONSTANTS onward.
                        modbusMaster.WriteMultipleRegisters(DeviceAddress, (ushort)ReadWriteRegisters.CALIBRATION_CONSTANTS, CalibrationConstants.ToArray());
                        break;

                    case ReadWriteRegisters.RFID_AUTHORISATION_TIMEOUT:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.RFID_AUTHORISATION_TIMEOUT, rfidAuthorisationTimeout);
                        break;

                    case ReadWriteRegisters.CONTROLLER_MODE_AUTO_START:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.CONTROLLER_MODE_AUTO_START, IsEnabledControllerModeAutoStart);
                        break;

                    case ReadWriteRegisters.CURRENT_TOLERANCE:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.CURRENT_TOLERANCE, currentTolerance);
                        break;

                    case ReadWriteRegisters.TEST_FUNCTIONS:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.TEST_FUNCTIONS, (ushort)TestingFunctions);
                        break;

                    case ReadWriteRegisters.CABLE_CAPACITY_CHECK:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.CABLE_CAPACITY_CHECK, IsEnabledCableCapacityCheck);
                        break;

                    case ReadWriteRegisters.EM_PULSE_COUNT:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.EM_PULSE_COUNT, PulseCountPerKwh);
                        break;

                    case ReadWriteRegisters.EM_PERIOD_FOR_AVERAGING:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.EM_PERIOD_FOR_AVERAGING, PeriodForAveraging);
                        break;

                    case ReadWriteRegisters.DELAYED_CHARGING_FINISHED_VALUE:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.DELAYED_CHARGING_FINISHED_VALUE, DelayedChargingFinishedValue);
                        break;

                    case ReadWriteRegisters.SET_LANGUAGE:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.SET_LANGUAGE, (ushort)languagePrisaLinCH);
                        break;

                    case ReadWriteRegisters.SHOW_DIAGNOSTIC_DISPLAY_SCREEN:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.SHOW_DIAGNOSTIC_DISPLAY_SCREEN, (ushort)displayScreen);
                        break;

                    case ReadWriteRegisters.RFID_WHITELIST_ENABLED:
                        // A one-element multi-register write carries 0 or 1 from the bool.
                        modbusMaster.WriteMultipleRegisters(DeviceAddress, (ushort)ReadWriteRegisters.RFID_WHITELIST_ENABLED, new ushort[] { Convert.ToUInt16(isEnabledRFIDWhitelist) });
                        break;

                    case ReadWriteRegisters.RFID_WHITELIST_CHARGING_CURRENT:
                        modbusMaster.WriteMultipleRegisters(DeviceAddress, (ushort)ReadWriteRegisters.RFID_WHITELIST_CHARGING_CURRENT, new ushort[] { chargingCurrentWhitelist });
                        break;

                    case ReadWriteRegisters.ADD_TO_RFID_WHITELIST:
                        // The slot address is the list base plus index times 4. For example, index
                        // 3 writes the four registers starting at base + 12, one byte widened into
                        // each register.
                        modbusMaster.WriteMultipleRegisters(DeviceAddress, (ushort)(ReadWriteRegisters.RFID_WHITELIST_LIST + (rfidWhitelistIndex * 4)), new ushort[] { rfidToAdd_bytes[0], rfidToAdd_bytes[1], rfidToAdd_bytes[2], rfidToAdd_bytes[3] });
                        break;

                    case ReadWriteRegisters.REMOVE_RFID_FROM_WHITELIST:
                        // Removal overwrites all four registers of the chosen slot with 0xFF.
                        modbusMaster.WriteMultipleRegisters(DeviceAddress, (ushort)(ReadWriteRegisters.RFID_WHITELIST_LIST + (rfidWhitelistIndex * 4)), new ushort[] { 0xFF, 0xFF, 0xFF, 0xFF });
                        break;

                    case ReadWriteRegisters.LOCK_MODE:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.LOCK_MODE, (ushort)lockMode);
                        break;

                    case ReadWriteRegisters.LED_POLARITY:
                        modbusMaster.WriteSingleRegister(DeviceAddress, (ushort)ReadWriteRegisters.LED_POLARITY, (ushort)LedPolarity);
                        break;
                }
            }
            catch (Modbus.SlaveException ex)
            {
                // Slave exception codes 1 to 4 are stored in SlaveExceptionCode and reported as
                // Failed.
                if (ex.SlaveExceptionCode > 0 && ex.SlaveExceptionCode < 5)
                {
                    instructionExecutionState = InstructionExecutionState.Failed;
                    this.slaveExceptionCode = (ModbusSlaveErrorCode)ex.SlaveExceptionCode;
                }
                else if(ex.Message.Equals("The operation has timed out.")) instructionExecutionState = InstructionExecutionState.FailedToSentData;
                else instructionExecutionState = InstructionExecutionState.Failed;
                // Return early so the Successful assignment at the end is skipped.
                return;
            }
            catch (Exception ex)
            {
                // For an address change, a reply whose slave address differs from the request is
                // counted as success, since the device may already be answering from its new
                // address. The check matches the NModbus4 message text.
                if (writeInstructionType == ReadWriteRegisters.MODULATOR_ADDRESS_SETUP && ex.Message.Contains("Response slave address does not match request"))
                {
                    instructionExecutionState = InstructionExecutionState.Successful;
                    return;
                }                
                // A timeout gives FailedToSentData, and any other exception gives Failed.
                if (ex is TimeoutException)
                    instructionExecutionState = InstructionExecutionState.FailedToSentData;
                else instructionExecutionState = InstructionExecutionState.Failed;
                return;
            }
            // Reached only when no exception was thrown, including when writeInstructionType
            // matched no case and nothing was sent.
            instructionExecutionState = InstructionExecutionState.Successful;
        }

        /// <summary>
        /// Formats UptimeCounter as days, hours, minutes and seconds, leaving out zero parts. For
        /// example, 90061 gives "1 d 1 h 1 min 1 s ", 3600 gives "1 h ", and 0 gives an empty
        /// string.
        /// </summary>
        public string getUptimeCounterString()
        {
            string text = "";
            // 24 * 3600 is 86400 seconds per day, so 90061 gives 1 day with 3661 seconds left
            // over.
            uint uptimeCounterDays = uptimeCounter / (24 * 3600);
            // The remainder after whole days divided by 3600 gives the hours. For example, 3661
            // gives 1.
            uint uptimeCounterHours = (uptimeCounter % (24 * 3600)) / 3600;
            // The seconds left after whole hours, divided by 60, give the minutes. For example, 61
            // gives 1.
            uint uptimeCounterMinutes = ((uptimeCounter % (24 * 3600)) % 3600) / 60;
            uint uptimeCounterSeconds = ((uptimeCounter % (24 * 3600)) % 3600) % 60;
            // Every part that is added ends with a trailing space, so non-empty text always ends
            // with a space.
            if (uptimeCounterDays != 0) text = uptimeCounterDays.ToString() + " d ";
            if (uptimeCounterHours != 0) text = text + uptimeCounterHours.ToString() + " h ";
            if (uptimeCounterMinutes != 0) text = text + uptimeCounterMinutes.ToString() + " min ";
            if (uptimeCounterSeconds != 0)
                text = text + uptimeCounterSeconds.ToString() + " s ";
            return text;
        }
    }
}
