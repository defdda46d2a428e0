// Stand-in for the NModbus4 library, which no registry here serves: the RTU framing
// (CRC-16, request/answer exchange over the serial port, retries).
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace Modbus.Serial
{
    /// <summary>
    /// Sends Modbus RTU requests over a serial port and reads their answers.
    /// </summary>
    public class ModbusRtuTransport
    {
        private const int quietMilliseconds = 20;
        private readonly SerialPort port;
        private bool lastExchangeFailed;

        /// <summary>
        /// Retries stays 0 here unless set, so each request is sent once; NModbus4's own transport
        /// starts with 3 retries.
        /// </summary>
        internal ModbusRtuTransport(SerialPortAdapter adapter)
        {
            port = adapter.SerialPort;
        }

        /// <summary>Read timeout of the serial port, in milliseconds.</summary>
        public int ReadTimeout { get => port.ReadTimeout; set => port.ReadTimeout = value; }

        /// <summary>Write timeout of the serial port, in milliseconds.</summary>
        public int WriteTimeout { get => port.WriteTimeout; set => port.WriteTimeout = value; }

        /// <summary>How many times a failed request (timeout, corrupt or wrong answer) is repeated; 0 sends it once.</summary>
        public int Retries { get; set; }

        /// <summary>
        /// Sends the request (slave address, function code, data; the CRC is added here) and
        /// returns the checked answer without its CRC. Answers of a function other than 03
        /// are 8 bytes long; an answer to 03 holds 5 + 2 * registerCount bytes.
        /// </summary>
        internal byte[] Exchange(byte[] request, int registerCount)
        {
            byte[] frame = new byte[request.Length + 2];
            Array.Copy(request, frame, request.Length);
            ushort crc = Crc16(request, request.Length);
            frame[request.Length] = (byte)(crc & 0xFF);
            frame[request.Length + 1] = (byte)(crc >> 8);

            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    if (lastExchangeFailed) waitForQuietLine();
                    port.DiscardInBuffer();
                    port.Write(frame, 0, frame.Length);
                    lastExchangeFailed = true;
                    byte[] answer = readAnswer(request[0], request[1], registerCount);
                    lastExchangeFailed = false;
                    return answer;
                }
                catch (SlaveException)
                {
                    lastExchangeFailed = false;     // a complete answer: nothing left on the line
                    throw;
                }
                catch (Exception ex) when (attempt < Retries && (ex is TimeoutException || ex is IOException))
                {
                }
            }
        }

        // After a timeout or a broken answer, the (rest of the) answer may still be arriving:
        // drop input until the line has been quiet for a moment, so it cannot spoil the next answer.
        private void waitForQuietLine()
        {
            for (int i = 0; i < 10; i++)
            {
                Thread.Sleep(quietMilliseconds);
                if (port.BytesToRead == 0) break;
                port.DiscardInBuffer();
            }
            lastExchangeFailed = false;
        }

        private byte[] readAnswer(byte slaveAddress, byte functionCode, int registerCount)
        {
            byte[] head = new byte[2];
            readExactly(head, 0, 2);
            int length;
            if (head[1] == (functionCode | 0x80)) length = 5;
            else if (functionCode == 3) length = 5 + 2 * registerCount;
            else length = 8;

            byte[] answer = new byte[length];
            answer[0] = head[0];
            answer[1] = head[1];
            readExactly(answer, 2, length - 2);

            ushort crc = Crc16(answer, length - 2);
            if (answer[length - 2] != (byte)(crc & 0xFF) || answer[length - 1] != (byte)(crc >> 8))
                throw new IOException("Checksum (CRC) of the Modbus answer is wrong.");
            if (answer[0] != slaveAddress)
                throw new IOException(string.Format(
                    "Response slave address does not match request: expected {0}, received {1}.", slaveAddress, answer[0]));
            if (answer[1] == (functionCode | 0x80))
                throw new SlaveException(functionCode, answer[2]);
            if (answer[1] != functionCode)
                throw new IOException(string.Format(
                    "Response function code does not match request: expected {0}, received {1}.", functionCode, answer[1]));
            if (functionCode == 3 && answer[2] != 2 * registerCount)
                throw new IOException(string.Format(
                    "Response byte count does not match request: expected {0}, received {1}.", 2 * registerCount, answer[2]));

            byte[] result = new byte[length - 2];
            Array.Copy(answer, result, result.Length);
            return result;
        }

        // SerialPort.Read may return fewer bytes than asked; its TimeoutException passes through.
        private void readExactly(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int read = port.Read(buffer, offset, count);
                offset += read;
                count -= read;
            }
        }

        /// <summary>Modbus CRC-16 (polynomial 0xA001 reflected, start 0xFFFF); sent low byte first.</summary>
        internal static ushort Crc16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    bool lowBit = (crc & 1) != 0;
                    crc >>= 1;
                    if (lowBit) crc ^= 0xA001;
                }
            }
            return crc;
        }
    }
}
