/*
 * Holds a four-byte RFID and its hex text, and the constructor builds that text once from the
 * bytes.
 */
namespace SolveTix.Classes
{
    public class RFID
    {
        private byte[] bytes = new byte[4];

        private string valueString = "";

        public RFID(byte MB, byte UB, byte HB, byte LB)
        {
            this.Bytes[0] = MB;
            this.Bytes[1] = UB;
            this.Bytes[2] = HB;
            this.Bytes[3] = LB;
            // Each byte becomes two uppercase hex digits, with Bytes[0] first, so
            // 0x0A,0x1B,0x2C,0x3D gives "0A1B2C3D". Later changes to Bytes do not update this
            // string.
            this.ValueString = string.Format("{0:X2}", Bytes[0]) + string.Format("{0:X2}", Bytes[1]) + string.Format("{0:X2}", Bytes[2]) + string.Format("{0:X2}", Bytes[3]);
        }

        public byte[] Bytes { get => bytes; set => bytes = value; }
        public string ValueString { get => valueString; set => valueString = value; }
    }
}
