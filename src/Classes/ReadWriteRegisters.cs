namespace SolveTix.Classes
{
    /// <summary>
    /// Writable register addresses share one address space with ReadRegisters, e.g. 0x512-0x513 are
    /// read-only and 0x514 starts here, so values must not overlap.
    /// </summary>
    public enum ReadWriteRegisters
    {
        CHARGING_MODE = 0x300, //Preferred Charging Mode of QuareDex (controller mode, stand-alone mode, authorisation controller mode)
        ACTUAL_MAXIMAL_CURRENT = 0x301, //Actual Maximal Current that can be drawn under existing conditions
        DISABLE_CHARGING = 0x302, //Manual Disable of Charging

        REFUSE_AUTHORISATION_RFID = 0x303, //Manual Refuse of Authorisation RFID Card
        SET_CURRENT_CAPACITY_EXCEEDED_AVAILABLE = 0x304, //Manipulate with current capacity 

        /// <summary>
        /// Commands sit at 0x300-0x30A, one register each.
        /// </summary>
        STOP_CHARGING = 0x305, //Manual Stop Charging

        UNLOCK_CONNECTOR = 0x306, //Automatic Unlocker

        MODULATOR_ADDRESS_SETUP = 0x307, //Modulator Address

        RESUME_CHARGING = 0x308, //Resume Charging after Disable

        AUTHORISE_USER_IN_CAPACITY_EXCEEDED = 0x309, //Authorise User in Capacity Exceeded mode

        END_CHARGING_SESSION = 0x30A, //End charging session after finished charging

        /// <summary>
        /// Settings start at 0x320, leaving 0x30B-0x31F unassigned here.
        /// </summary>
        OVERALL_MAXIMAL_CURRENT = 0x320, //Overall Maximal Current
        RFID_AUTHORISATION_TIMEOUT = 0x321, //RFID Authorisation Timeout
        CONTROLLER_MODE_AUTO_START = 0x322, //Controller Mode - Auto Start
        CURRENT_TOLERANCE = 0x323, //Current Tolerance

        DELAYED_CHARGING_FINISHED_VALUE = 0x324, //Delayed Charging Finished Value (in seconds)
        CABLE_CAPACITY_CHECK = 0x325, //Cable Capacity Check

        /// <summary>
        /// The RS485 line settings occupy four consecutive registers, 0x326-0x329.
        /// </summary>
        RS485_TERMINATOR = 0x326,
        RS485_BAUDRATE = 0x327,
        RS485_PARITY = 0x328,
        RS485_STOPBIT = 0x329,

        EM_PULSE_COUNT = 0x350,
        EM_PERIOD_FOR_AVERAGING = 0x351,

        SET_LANGUAGE = 0x450, //Language

        TEST_FUNCTIONS = 0x500,
        CALIBRATE = 0x501,
        CALIBRATION_CONSTANTS = 0x502, //Calibration constants

        RFID_WHITELIST_ENABLED = 0x514,
        RFID_WHITELIST_CHARGING_CURRENT = 0x515,
        RFID_WHITELIST_LIST = 0x516,

        ADD_TO_RFID_WHITELIST = 0x517,
        REMOVE_RFID_FROM_WHITELIST = 0x518,

        /// <summary>
        /// These interleave with ReadRegisters, where AC_POWER_DETECTED is 0x548, right after
        /// LED_POLARITY.
        /// </summary>
        LOCK_MODE = 0x546,
        LED_POLARITY = 0x547,
        SHOW_DIAGNOSTIC_DISPLAY_SCREEN = 0x550
    };
}
