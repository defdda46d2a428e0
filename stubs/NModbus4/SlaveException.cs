// Stand-in for the NModbus4 library, which no registry here serves: the exception a slave's
// exception answer (function code | 0x80) turns into.
using System;

namespace Modbus
{
    /// <summary>
    /// A Modbus exception answer from a slave.
    /// </summary>
    public class SlaveException : Exception
    {
        public SlaveException(byte functionCode, byte slaveExceptionCode)
            : base(string.Format("Modbus slave exception: function {0}, exception code {1} ({2}).",
                functionCode, slaveExceptionCode, describe(slaveExceptionCode)))
        {
            FunctionCode = functionCode;
            SlaveExceptionCode = slaveExceptionCode;
        }

        /// <summary>The function code of the request that failed (without the 0x80 flag).</summary>
        public byte FunctionCode { get; }

        /// <summary>The exception code the slave answered (1 illegal function, 2 illegal data address, ...).</summary>
        public byte SlaveExceptionCode { get; }

        private static string describe(byte code)
        {
            switch (code)
            {
                case 1: return "illegal function";
                case 2: return "illegal data address";
                case 3: return "illegal data value";
                case 4: return "slave device failure";
                case 5: return "acknowledge";
                case 6: return "slave device busy";
                default: return "unknown";
            }
        }
    }
}
