// Stand-in for the NModbus4 library, which no registry here serves: wraps the serial port
// that ModbusSerialMaster.CreateRtu talks through.
using System;
using System.IO.Ports;

namespace Modbus.Serial
{
    /// <summary>
    /// The serial port a Modbus master uses.
    /// </summary>
    public class SerialPortAdapter
    {
        public SerialPortAdapter(SerialPort serialPort)
        {
            if (serialPort == null) throw new ArgumentNullException(nameof(serialPort));
            SerialPort = serialPort;
        }

        internal SerialPort SerialPort { get; }
    }
}
