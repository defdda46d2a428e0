/*
 * Shared static helpers that map device, temperature and charger status enums to display colours
 * and names. They also convert between big-endian byte sequences and 16- or 32-bit integers,
 * checking the host byte order, split and pack the bits of a byte, and hold mutable
 * application-wide settings. The colour methods read the Green and Blue fields, so changing those
 * fields recolours every state that uses them. The byte helpers come in pairs: getBytes(uint)
 * emits three bytes that getUInt32FromThreeBytes reads back, and getUshorts splits a uint high
 * word first, which getUInt32FromTwoUInt16 rejoins on little-endian hosts.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;

namespace SolveTix.Classes
{
    public static class Constants
    {
        /// <summary>
        /// OK maps to the shared Green field, TIMEOUT and NONE both map to dark red, and any other
        /// DeviceState value falls through to black.
        /// </summary>
        public static Color getColorForState(DeviceState pntState)
        {
            switch (pntState)
            {
                case DeviceState.OK:
                    return Green;
                case DeviceState.TIMEOUT:
                    return Color.DarkRed;
                case DeviceState.NONE:
                    return Color.DarkRed;
            }
            return Color.Black;
        }

        public static Color getColorForTemperature(short temperature)
        {
            // Zero is tested first, so it shows black instead of falling into the green band.
            // After that the bands are: up to 44 green (including any negative value), 45 to 79
            // orange, 80 and up red.
            if (temperature == 0)
                return Color.Black;
            else if (temperature < 45)
                return Green;
            else if (temperature < 80)
                return Color.Orange;
            else
                return Color.Red;
        }

        /// <summary>
        /// colorType picks between two palettes for five states: authorisation in progress, ready
        /// to charge, vehicle connected, user logged out and finishing session. True gives green or
        /// silver, false gives blue, green or dim grey. Every other listed state has a single
        /// colour, and unlisted values return black.
        /// </summary>
        public static Color getColorForQuareDexStatus(StatusQuareDex status, bool colorType)
        {
            switch (status)
            {
                case StatusQuareDex.IDLE:
                    return Green;
                case StatusQuareDex.RFID_AUTHORISATION_IN_PROGRESS:
                    if (colorType)
                        return Green;
                    else
                        return Blue;
                case StatusQuareDex.READY_TO_CHARGE:
                    if (colorType)
                        return Color.Silver;
                    else
                        return Blue;
                case StatusQuareDex.CHARGING:
                    return Blue;
                case StatusQuareDex.DISABLED_CHARGING:
                    return Color.Red;
                case StatusQuareDex.OVERCURRENT:
                    return Color.Red;
                case StatusQuareDex.RCCB_LEAKAGE_CURRENT_DETECTED_ALERT:
                    return Color.Red;
                case StatusQuareDex.RCCB_LEAKAGE_CURRENT_DETECTED_ERROR:
                    return Color.Red;
                case StatusQuareDex.RFID_POWER_ERROR:
                    return Color.Red;
                case StatusQuareDex.RFID_CASE_ERROR:
                    return Color.Red;
                case StatusQuareDex.AUTORISATION_FAILED:
                    return Color.Orange;
                case StatusQuareDex.VEHICLE_CONNECTED:
                    if (colorType)
                        return Color.Silver;
                    else
                        return Green;
                case StatusQuareDex.CHARGING_FINISHED:
                    return Color.DimGray;
                case StatusQuareDex.RFID_USER_LOGGED_OUT:
                    if (colorType)
                        return Color.Silver;
                    else
                        return Color.DimGray;
                case StatusQuareDex.CURRENT_CAPACITY_EXCEEDED:
                    return Color.Magenta;
                case StatusQuareDex.CP_SHORT_CIRCUIT:
                    return Color.Red;
                case StatusQuareDex.CHARGING_INTERRUPTED:
                    return Color.DimGray;
                case StatusQuareDex.FINISHING_CHARGING_SESSION:
                    if (colorType)
                        return Color.Silver;
                    else
                        return Color.DimGray;
                case StatusQuareDex.AUTHORISATION_REFUSED:
                    return Color.Orange;
            }
            return Color.Black;
        }


        /// <summary>
        /// Only PNT and QuareDex get their own names, with the QuareDex name read from the
        /// deviceQuareDex field; every other DeviceType gets the fixed fallback string.
        /// </summary>
        public static string getDeviceName(DeviceType type)
        {
            switch (type)
            {
                case DeviceType.PNT:
                    return "PNT";
                case DeviceType.QuareDex:
                    return deviceQuareDex;
            }
            return "PrisaLinBOX SLM";
        }

        // Some helper functions to parse data to bytes and ushorts
        public static byte[] Combine(byte[] first, byte[] second)
        {
            // The result holds all of first followed by all of second, and both arrays must be
            // non-null.
            byte[] ret = new byte[first.Length + second.Length];
            Buffer.BlockCopy(first, 0, ret, 0, first.Length);
            Buffer.BlockCopy(second, 0, ret, first.Length, second.Length);
            return ret;
        }

        public static bool[] CombineBool(bool[] first, bool[] second)
        {
            bool[] ret = new bool[first.Length + second.Length];
            // Buffer.BlockCopy counts bytes, which works here because each bool element of a
            // primitive array takes one byte, so element counts equal byte counts.
            Buffer.BlockCopy(first, 0, ret, 0, first.Length);
            Buffer.BlockCopy(second, 0, ret, first.Length, second.Length);
            return ret;
        }

        public static ushort[] Combine(ushort[] first, ushort[] second)
        {
            return first.Concat(second)
                   .ToArray();
        }
        public static bool closeCommPortAfterSending = false;
        public static byte[] getBytes(ushort intValue)
        {
            // The result is always big-endian, so 0x1234 becomes {0x12, 0x34}. Big-endian hosts
            // already produce that order, so only little-endian ones reverse.
            var value = BitConverter.GetBytes(intValue);

            // IntelX CPU
            if (BitConverter.IsLittleEndian) Array.Reverse(value);
            return value;
        }
        public static byte[] getBytes(uint intValue)
        {
            var value = BitConverter.GetBytes(intValue);

            // IntelX CPU
            if (BitConverter.IsLittleEndian) Array.Reverse(value);

            // After reversing, value[0] is the most significant byte and is dropped, leaving a
            // 24-bit big-endian value. For example 0x01020304 gives {0x02, 0x03, 0x04}, so
            // anything above 0xFFFFFF loses its top byte.
            byte[] bytes3 = new byte[3];
            bytes3[0] = value[1];
            bytes3[1] = value[2];
            bytes3[2] = value[3];
            return bytes3;
        }
        public static byte[] getBytes(short intValue)
        {
            // Two's complement in big-endian order, so -2 becomes {0xFF, 0xFE}.
            var value = BitConverter.GetBytes(intValue);

            // IntelX CPU
            if (BitConverter.IsLittleEndian) Array.Reverse(value);
            return value;
        }
        public static ushort[] getUshorts(uint value)
        {
            var getBytes = BitConverter.GetBytes(value);
            var u1 = BitConverter.ToUInt16(getBytes, 0);
            var u2 = BitConverter.ToUInt16(getBytes, 2);

            // On little-endian hosts u1 is the low word and u2 the high word, so they are swapped;
            // on big-endian hosts GetBytes and ToUInt16 both read high first. Either way the high
            // word comes first, so 0x00010002 gives {0x0001, 0x0002}.
            if (BitConverter.IsLittleEndian) return new ushort[] { u2, u1 };
            else
                return new ushort[] { u1, u2 };
        }

        public static ushort getUShortFromTwoBytes(byte highByte, byte lowByte)
        {
            // Byte order is matched to the host so the result is always highByte * 256 + lowByte,
            // so 0x12 and 0x34 give 0x1234.
            if (BitConverter.IsLittleEndian)
                return BitConverter.ToUInt16(new byte[] { lowByte, highByte }, 0);
            else
                return BitConverter.ToUInt16(new byte[] { highByte, lowByte }, 0);
        }
        public static short getShortFromTwoBytes(byte highByte, byte lowByte)
        {
            // Same layout as the unsigned version but read as two's complement, so 0xFF and 0xFE
            // give -2.
            if (BitConverter.IsLittleEndian)
                return BitConverter.ToInt16(new byte[] { lowByte, highByte }, 0);
            else
                return BitConverter.ToInt16(new byte[] { highByte, lowByte }, 0);
        }

        public static uint getUInt32FromFourBytes(byte highByte, byte middleByteH, byte middleByteL, byte lowByte)
        {
            if (BitConverter.IsLittleEndian)
                return BitConverter.ToUInt32(new byte[] { lowByte, middleByteL, middleByteH, highByte }, 0);
            else
                return BitConverter.ToUInt32(new byte[] { highByte, middleByteH, middleByteL, lowByte }, 0);
        }

        public static uint getUInt32FromThreeBytes(byte highByte, byte middleByte, byte lowByte)
        {
            // The fourth byte is zero-filled as the most significant, so this reads a 24-bit
            // big-endian value and reverses getBytes(uint) for values up to 0xFFFFFF.
            if (BitConverter.IsLittleEndian)
                return BitConverter.ToUInt32(new byte[] { lowByte, middleByte, highByte, 0x00 }, 0);
            else
                return BitConverter.ToUInt32(new byte[] { 0x00, highByte, middleByte, lowByte }, 0);
        }

        public static uint getUInt32FromTwoUInt16(ushort high, ushort low)
        {
            // On little-endian hosts high fills the upper 16 bits: 0x0001 and 0x0002 give
            // 0x00010002, undoing getUshorts. On big-endian hosts this branch puts low in the
            // upper half instead.
            if (BitConverter.IsLittleEndian)
                return (uint)low + ((uint)high << 16);
            else
                return (uint)high + ((uint)low << 16);
        }

        public static byte[] getBoolByteArrayFromByte(byte b)
        {
            var list = new byte[8];
            // Bit i lands at index i, least significant first, as 0 or 1, so 0x05 gives
            // {1,0,1,0,0,0,0,0}.
            for (byte i = 0; i < 8; i++)
            {
                list[i] = Convert.ToByte((b >> i) & 1);
            }
            return list;
        }

        public static bool[] getBoolArrayFromByte(byte b)
        {
            var list = new bool[8];
            // Same bit order as getBoolByteArrayFromByte, but as bools, so 0x05 gives true at
            // indexes 0 and 2.
            for (byte i = 0; i < 8; i++)
            {
                list[i] = Convert.ToBoolean((b >> i) & 1);
            }
            return list;
        }

        public static byte encodebool(bool[] arr)
        {
            byte toReturn = 0;
            // Array.Reverse works in place, so the caller's array comes back reversed. The
            // original last element is shifted in first and ends highest, so arr[0] becomes bit 0:
            // {true,false,false} gives 1, the inverse of getBoolArrayFromByte. With more than
            // eight elements the shifts push the high-index ones out of the byte, and an empty
            // array gives 0.
            Array.Reverse(arr);
            foreach (var value in arr)
            {
                toReturn <<= 1;
                if (value)
                    toReturn |= 1;
            }
            return toReturn;
        }


        /// <summary>
        /// These settings are public and not readonly, so any code can change them at runtime and
        /// every later reader sees the new value.
        /// </summary>
        public static int failedToSentDataTimeout = 10;
        public static int timeout = 500;
        public static string applicationName = "SLM Control";
        public static string deviceQuareDex = "QuareDex RS485";
        public static byte minorVersionRFIDWhitelist = 8;
        public static byte minorVersionLockMode = 10;
        public static byte maxDataCountForSendingData = 16;
        public static byte maxDataCountForGettingData = 16;
        public static byte durationMotionDINTest = 1;
        /// <summary>
        /// The colour methods above read Green and Blue on every call, so reassigning them changes
        /// the colour of each state that returns them.
        /// </summary>
        public static Color Green = Color.FromArgb(0, 175, 0);
        public static Color Blue = Color.DodgerBlue;
        public static ushort parametersMinCount = 16;

        public static int maxCountRFIDWhitelist = 12;
    }
}
