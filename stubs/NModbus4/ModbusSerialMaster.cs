// Stand-in for the NModbus4 library, which no registry here serves: the Modbus RTU master
// with the three functions NModbus4Communication uses (03 read holding registers,
// 06 write single register, 16 write multiple registers).
using System;
using Modbus.Serial;

namespace Modbus.Device
{
    /// <summary>
    /// A Modbus master on a serial line.
    /// </summary>
    public interface IModbusSerialMaster
    {
        ModbusRtuTransport Transport { get; }

        ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);

        void WriteSingleRegister(byte slaveAddress, ushort registerAddress, ushort value);

        void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data);
    }

    /// <summary>
    /// A Modbus RTU master.
    /// </summary>
    public class ModbusSerialMaster : IModbusSerialMaster
    {
        private ModbusSerialMaster(ModbusRtuTransport transport)
        {
            Transport = transport;
        }

        public ModbusRtuTransport Transport { get; }

        public static ModbusSerialMaster CreateRtu(SerialPortAdapter serialPortAdapter)
        {
            if (serialPortAdapter == null) throw new ArgumentNullException(nameof(serialPortAdapter));
            return new ModbusSerialMaster(new ModbusRtuTransport(serialPortAdapter));
        }

        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            if (numberOfPoints < 1 || numberOfPoints > 125)
                throw new ArgumentOutOfRangeException(nameof(numberOfPoints), "From 1 to 125 registers can be read at once.");
            byte[] answer = Transport.Exchange(new byte[]
            {
                slaveAddress, 3, high(startAddress), low(startAddress), high(numberOfPoints), low(numberOfPoints)
            }, numberOfPoints);
            ushort[] registers = new ushort[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
                registers[i] = (ushort)((answer[3 + 2 * i] << 8) | answer[4 + 2 * i]);
            return registers;
        }

        public void WriteSingleRegister(byte slaveAddress, ushort registerAddress, ushort value)
        {
            byte[] request = { slaveAddress, 6, high(registerAddress), low(registerAddress), high(value), low(value) };
            checkEcho(request, Transport.Exchange(request, 0));
        }

        public void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            if (data == null) throw new ArgumentNullException(nameof(data));
            if (data.Length < 1 || data.Length > 123)
                throw new ArgumentOutOfRangeException(nameof(data), "From 1 to 123 registers can be written at once.");
            byte[] request = new byte[7 + 2 * data.Length];
            request[0] = slaveAddress;
            request[1] = 16;
            request[2] = high(startAddress);
            request[3] = low(startAddress);
            request[4] = 0;
            request[5] = (byte)data.Length;
            request[6] = (byte)(2 * data.Length);
            for (int i = 0; i < data.Length; i++)
            {
                request[7 + 2 * i] = high(data[i]);
                request[8 + 2 * i] = low(data[i]);
            }
            checkEcho(request, Transport.Exchange(request, 0));
        }

        // The answer to 06 and 16 repeats the first six bytes of the request.
        private static void checkEcho(byte[] request, byte[] answer)
        {
            for (int i = 2; i < 6; i++)
            {
                if (answer[i] != request[i])
                    throw new System.IO.IOException("Response does not match the write request.");
            }
        }

        private static byte high(ushort value)
        {
            return (byte)(value >> 8);
        }

        private static byte low(ushort value)
        {
            return (byte)(value & 0xFF);
        }
    }
}
