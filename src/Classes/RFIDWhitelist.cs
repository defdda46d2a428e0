/*
 * Builds a list of RFIDs from register values, four registers per card, and checks a hex string
 * against it without regard to case.
 */
using System;
using System.Collections.Generic;

namespace SolveTix.Classes
{
    public class RFIDWhitelist
    {
        private List<RFID> whitelist = new List<RFID>();

        public RFIDWhitelist(ushort[] data)
        {
            // Integer division drops a partial group at the end, so 9 registers yield 2 cards. The
            // byte cast keeps only the low 8 bits of each register, so 0x0141 becomes 0x41.
            for(int i = 0; i < data.Length/4;i++)
            {
                //Each RFID is stored in four registers: {MB, UB, HB, LB}
                Whitelist.Add(new RFID((byte)data[(i*4)], (byte)data[(i*4)+1], (byte)data[(i * 4) + 2], (byte)data[(i * 4) + 3]));
            }
        }

        public bool contains(string rfid)
        {
            foreach(RFID r in whitelist)
            {
                // Both sides are lowercased, so "0a1b2c3d" matches a stored "0A1B2C3D". A null
                // rfid throws.
                if (r.ValueString.ToLower().Equals(rfid.ToLower())) return true;
            }
            return false;
        }

        public List<RFID> Whitelist { get => whitelist; set => whitelist = value; }
    }
}
