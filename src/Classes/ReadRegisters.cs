namespace SolveTix.Classes
{
    /// <summary>
    /// Read-only register addresses; a multi-word value spans consecutive registers from the listed
    /// address.
    /// </summary>
    public enum ReadRegisters
    {
        SOFTWARE_VERSION = 0x400, //Software version (WORD)

        UPTIME_COUNTER = 0x404, //Uptime counter (DWORD (LOW WORD, UP WORD))
        QUAREDEX_STATUS = 0x406, //Status QuareDex (WORD)

        /// <summary>
        /// Phases 1-3 take one word each (0x407-0x409), and neutral takes two (0x40A-0x40B).
        /// </summary>
        ACTUAL_CURRENT = 0x407, //Actual current (Phases: 1,2,3 in WORD) (Neutral in DWORD (LOW WORD, UP WORD))
        TOTAL_CURRENT = 0x40D, //Total current (DWORD (LOW WORD, UP WORD))

        TOTAL_CONSUMPTION_OF_CHARGING = 0x413, //Total consumption of charging (DWORD (LOW WORD, UP WORD))
        /// <summary>
        /// Word order is the reverse of the DWORDs above: high word first.
        /// </summary>
        GET_ACTUAL_POWER_INPUT_OF_CHARGING = 0x415, //Get actual power input of charging(float 32 (at first the HIGH WORD, then LOW WORD))

        GET_RFID = 0x416, //Registers for holding authentication data

        REAL_STATUS = 0x50E, //Device state shows not only during RFID authorisation
        CP_PWM_AMPLITUDE = 0x50F, //CP holding
        PP_PWM_AMPLITUDE = 0x510, //PP holding
        PP_CABLE_CURRENT_LIMIT = 0x511,

        RCD_NUMBER_OF_TRIES = 0x512,
        TIME_FOR_RCD_NEXT_TRY = 0x513,

        AC_POWER_DETECTED = 0x548,

        /// <summary>
        /// This address lies far below the others, at 100 decimal.
        /// </summary>
        DEVICE_STATE_AND_TYPE = 0x64,
    };
}
