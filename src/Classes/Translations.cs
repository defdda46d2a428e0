/*
 * Turns device events, states and charging modes into text for the user. Every method is a
 * stateless static lookup. The text methods switch on the Language value and put the names,
 * addresses or port names they are given into a format string. getState, getQuaredexState and
 * getChargingMode switch on a device value instead. getState passes unknown states to
 * getTextForNONEPNTState, the only call from one method here to another. Nothing is cached or
 * shared between calls.
 */
using System.Linq;

namespace SolveTix.Classes
{
    /// <summary>
    /// Languages the text methods accept. No switch below has a case for English, so English uses
    /// the default branch, as does any integer cast to Language outside these six values.
    /// </summary>
    public enum Language{
            English,
            Slovak,
            Russian,
            French,
            Italian,
            Spanish
    };

    public static class Translations
    {
        /// <summary>
        /// Progress text shown before a port is opened, with the port name at {0}, so English with
        /// "COM3" gives "Opening serial port COM3...". C# tries default only after every case
        /// fails, so placing it first does not change which branch runs.
        /// </summary>
        public static string getTextForOpeningSerialPort(Language language, string serialPortName)
        {
            switch (language)
            {
                default:
                    return string.Format("Opening serial port {0}...", serialPortName);
                case Language.Slovak:
                    return string.Format("Otváranie sériového portu {0}...", serialPortName);
                case Language.Russian:
                    return "";
                case Language.French:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";

            }
        }

        /// <summary>
        /// Short failure text for a port that did not open, such as "Serial port COM3 failed to
        /// open." getMessageForCOMPortFailedToOpen gives the longer form that also states a cause.
        /// </summary>
        public static string getTextForSerialPortFailedToOpen(Language language, string serialPortName)
        {
            switch (language)
            {
                default:
                    return string.Format("Serial port {0} failed to open.", serialPortName);
                case Language.Slovak:
                    return string.Format("Sériový port {0} sa nepodarilo otvoriť.", serialPortName);
                case Language.Russian:
                    return "";
                case Language.French:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";

            }
        }

        /// <summary>
        /// Address and port are both strings and are inserted exactly as given, address at {0} and
        /// port at {1}. So ("5", "COM3") gives "Detection of device with address 5 on port COM3."
        /// Callers format the address, so they decide whether it is hex or decimal.
        /// </summary>
        public static string getTextForDetectionOfDeviceWithAddressOnPort(Language language, string address, string serialPortName)
        {
            switch (language)
            {
                default:
                    return string.Format("Detection of device with address {0} on port {1}.", address, serialPortName);
                case Language.Slovak:
                    return string.Format("Detekcia zariadenia s adresou {0} na porte {1}.", address, serialPortName);
                case Language.Russian:
                    return "";
                case Language.French:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Success line that starts with a check mark. Its three placeholders are device name,
        /// address and port, in that order. The Slovak sentence uses the same indexes, so callers
        /// pass arguments in the same order for both languages.
        /// </summary>
        public static string getTextForDeviceWithAddressFoundOnPort(Language language, string deviceName, string address, string serialPortName)
        {
            switch (language)
            {
                default:
                    return string.Format("√ {0} device with address {1} found on port {2}.", deviceName, address, serialPortName);
                case Language.Slovak:
                    return string.Format("√ Zariadenie {0} s adresou {1} nájdené na porte {2}.", deviceName, address, serialPortName);
                case Language.Russian:
                    return "";
                case Language.French:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Failure line that starts with "x", the counterpart to the check mark in
        /// getTextForDeviceWithAddressFoundOnPort. Only the port is named, as in "x device not
        /// found on port COM3."
        /// </summary>
        public static string getTextForDeviceNotFoundOnPort(Language language, string serialPortName)
        {
            switch (language)
            {
                default:
                    return string.Format("x device not found on port {0}.", serialPortName);
                case Language.Slovak:
                    return string.Format("x Zariadenie nenájdené na porte {0}.",  serialPortName);
                case Language.Russian:
                    return "";
                case Language.French:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Same as getTextForDeviceNotFoundOnPort but without a port.
        /// </summary>
        public static string getTextForDeviceNotFound(Language language)
        {
            switch (language)
            {
                default:
                    // string.Format with no arguments returns the text unchanged because it
                    // contains no braces. Adding a single literal brace here would make it throw
                    // FormatException.
                    return string.Format("x device not found.");
                case Language.Slovak:
                    return string.Format("x Zariadenie nenájdené.");
                case Language.Russian:
                    return "";
                case Language.French:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Text for a yes/no prompt. The last sentence tells the user that answering No continues
        /// without the device whose name fills {0}.
        /// </summary>
        public static string getTextForNoSerialCOMportDetectedDouYouWantRepeatDetection(Language language, string deviceName)
        {
            switch (language)
            {
                default:
                    return string.Format("No serial COM port detected. Do you want to repeate detection? To continue without connected {0} device, press No.", deviceName);
                case Language.Slovak:
                    return string.Format("Nepodarilo sa nájsť sériový COM port. Chcete zopakovať detekciu? Pre pokračovanie bez pripojeného zariadenia {0} stlačte nie.", deviceName);
                case Language.Russian:
                    return "";
                case Language.French:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Blames the failure on another device or application holding the port. Because it states
        /// that cause outright, it suits only cases where the port is known to be in use.
        /// </summary>
        public static string getMessageForCOMPortFailedToOpen(Language language, string portName)
        {
            switch (language)
            {
                default:
                    return string.Format("Serial port {0} could not be opened because it is currently used by another device or application.", portName);
                case Language.Slovak:
                    return string.Format("Sériový port {0} sa nepodarilo otvoriť, lebo ho aktuálne používa iné zariadenie alebo aplikácia.", portName);
                case Language.Russian:
                    return "";
                case Language.French:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Device name goes at {0} and port at {1}, so ("PNT", "COM4") gives "Device PNT on port
        /// COM4 not found."
        /// </summary>
        public static string getMessageForDeviceNotFoundOnPort(Language language, string deviceName, string portName)
        {
            switch (language)
            {
                default:
                    return string.Format("Device {0} on port {1} not found.", deviceName, portName);
                case Language.Slovak:
                    return string.Format("Zariadenie {0} na porte {1} nebolo nájdené.", deviceName, portName);
                case Language.Russian:
                    return "";
                case Language.French:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// state is inserted exactly as given, so text such as getState's "0x0007 - Other error"
        /// can be passed straight in after the device name.
        /// </summary>
        public static string getMessageForNotReadyPNTDevice(Language language, string deviceName, string state)
        {
            switch (language)
            {
                default:
                    return string.Format("{0} device is not ready for modulation. Device status: {1}", deviceName, state);
                case Language.Slovak:
                    return string.Format("Zariadenie {0} nie je pripravené na moduláciu. Stav zariadenia: {1}", deviceName, state);
                case Language.Russian:
                    return "";
                case Language.French:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Names only the device, with no port or status, as in "Connection to PNT device failed."
        /// </summary>
        public static string getMessageConnectionToPNTDeviceFailed(Language language, string deviceName)
        {
            switch (language)
            {
                default:
                    return string.Format("Connection to {0} device failed.", deviceName);
                case Language.Slovak:
                    return string.Format("Pripojenie k zariadeniu {0} zlyhalo", deviceName);
                case Language.Russian:
                    return "";
                case Language.French:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Failure text with only a status. Its one placeholder takes a state string like the ones
        /// getState returns, giving "Execution of instruction failed. Device status: Timeout."
        /// </summary>
        public static string getMessageForInstructionFailedToExecutePNTDevice(Language language, string state)
        {
            switch (language)
            {
                default:
                    return string.Format("Execution of instruction failed. Device status: {0}.", state);
                case Language.Slovak:
                    return string.Format("Vykonanie príkazu zlyhalo. Stav zariadenia: {0}.", state);
                case Language.Russian:
                    return "";
                case Language.French:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Read failure text that names the device, as in "Getting information from PNT device
        /// failed."
        /// </summary>
        public static string getMessageForFailedToReadData(Language language, string deviceName)
        {
            switch (language)
            {
                default:
                    return string.Format("Getting information from {0} device failed.", deviceName);
                case Language.Slovak:
                    return string.Format("Načítanie informácií zo zariadenia {0} zlyhalo.", deviceName);
                case Language.Russian:
                    return "";
                case Language.French:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Converts a DeviceState to text. language matters only on the default path, because the
        /// fixed strings for OK and OTHER_ERROR include the numeric code and are always English.
        /// </summary>
        public static string getState(Language language, DeviceState pntState)
        {
            switch (pntState)
            {
                case DeviceState.OK:
                    return "0x0001 - OK";
                case DeviceState.OTHER_ERROR:
                    return "0x0007 - Other error";
                case DeviceState.TIMEOUT:
                    // Unlike the two cases above, the timeout text includes no numeric code.
                    return "Timeout";
                default:
                    // NONE and any other value without a case, such as a cast 0x0002, become the
                    // translated "Failed to get status" text.
                    return getTextForNONEPNTState(language);
            }
        }

        /// <summary>
        /// Maps a StatusQuareDex value to English text. The language argument is never read, so
        /// every caller gets these English strings.
        /// </summary>
        public static string getQuaredexState(Language language, StatusQuareDex state)
        {
            switch (state)
            {
                case StatusQuareDex.IDLE:
                    return "No vehicle connected";
                case StatusQuareDex.RFID_AUTHORISATION_IN_PROGRESS:
                    return "Authorisation in progress";
                case StatusQuareDex.READY_TO_CHARGE:
                    return "Ready to charge";
                case StatusQuareDex.CHARGING:
                    return "Charging";
                case StatusQuareDex.DISABLED_CHARGING:
                    return "Charging disabled";
                case StatusQuareDex.OVERCURRENT:
                    return "ERROR - Overcurrent";
                case StatusQuareDex.RCCB_LEAKAGE_CURRENT_DETECTED_ALERT:
                    return "ALERT - leakage current detected";
                case StatusQuareDex.RCCB_LEAKAGE_CURRENT_DETECTED_ERROR:
                    return "ERROR - leakage current detected";
                case StatusQuareDex.RFID_POWER_ERROR:
                    return "ERROR - RFID power failure";
                case StatusQuareDex.RFID_CASE_ERROR:
                    return "ERROR - RFID case breached";
                case StatusQuareDex.AUTORISATION_FAILED:
                    return "Authorisation failed";
                case StatusQuareDex.VEHICLE_CONNECTED:
                    return "Vehicle connected";
                case StatusQuareDex.CHARGING_FINISHED:
                    return "Charging finished";
                case StatusQuareDex.RFID_USER_LOGGED_OUT:
                    return "User logged out";
                case StatusQuareDex.CURRENT_CAPACITY_EXCEEDED:
                    return "Current capacity exceeded";
                case StatusQuareDex.CP_SHORT_CIRCUIT:
                    return "ERROR - CP short circuit";
                case StatusQuareDex.CHARGING_INTERRUPTED:
                    return "Charging interrupted";
                case StatusQuareDex.FINISHING_CHARGING_SESSION:
                    return "Finishing charging session";
                case StatusQuareDex.AUTHORISATION_REFUSED:
                    return "Authorisation refused";
                default:
                    // A value with no case prints its enum member name, or the plain number if the
                    // value is not a defined member.
                    return state.ToString();
            }
        }

        /// <summary>
        /// Puts "Status: " in front of a state, so getQuaredexState's CHARGING text becomes
        /// "Status: Charging".
        /// </summary>
        public static string getTextForStateForToolStip(Language language, string state)
        {
            switch (language)
            {
                default:
                    return string.Format("Status: {0}", state);
                case Language.Slovak:
                    return "";
                case Language.Russian:
                    return "";
                case Language.French:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";

            }
        }

        /// <summary>
        /// getState's default branch also uses this text, so this wording appears wherever an
        /// unknown DeviceState is shown.
        /// </summary>
        public static string getTextForNONEPNTState(Language language)
        {
            switch (language)
            {
                default:
                    return string.Format("Failed to get status");
                case Language.Slovak:
                    return string.Format("Chyba pri získavaní stavu");
                case Language.Russian:
                    return "";
                case Language.French:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";

            }
        }

        /// <summary>
        /// Decodes the raw charging mode value. The auto-start value matters only in mode 0, where
        /// any nonzero value, such as 1 or 5, adds " (auto start)". language is not read.
        /// </summary>
        public static string getChargingMode(Language language, ushort chargingMode, ushort controllerModeAutoStart)
        {
            switch (chargingMode)
            {
                case 0x00:
                    if (controllerModeAutoStart == 0x0000) return "Controller mode";
                    else return "Controller mode (auto start)";
                case 0x01:
                    return "Stand-alone mode";
                case 0x02:
                    return "Authorisation controller mode";
                // Codes other than 0, 1 and 2 return an empty string instead of throwing, so an
                // unknown mode shows as blank text.
                default:
                    return "";
            }
        }

        public static string getTextFor(Language language)
        {
            switch (language)
            {
                default:
                    return "";
                case Language.Slovak:
                    return "";
                case Language.Russian:
                    return "";
                case Language.French:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }
    }
}
