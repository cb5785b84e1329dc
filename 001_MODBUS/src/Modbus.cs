/*
 * Sends Modbus RTU requests over a serial port and returns register contents as hex text.
 * ReadMultiRegister and WriteMultiRegister build the request body as hex and pass it to Request.
 * Request turns the hex into bytes, appends a Crc16 checksum low byte first, writes the frame, and
 * then reads until the expected byte count arrives or the deadline passes. The port opens on the
 * first request and stays open.
 */
using System;
using System.IO.Ports;

namespace MODBUS
{
    public enum MODBUSRESULT
    {
        OK = 0,
        MR_OK_BLANK,
        DataFormatError,
        OTHER_ERR,
        NONSPECFUNCTIONERR,
        MR_ERROR_LENGTH,
        ERROR_NONE_RESPONSE
    }

    /// <summary>
    /// Modbus RTU master over a serial port (8 data bits, 1 stop bit).
    /// Register values travel as upper-case hex, four digits a register.
    /// </summary>
    public class Modbus
    {
        public const int READ_HOLDING_REGISTERS = 3;
        public const int READ_INPUT_REGISTERS = 4;
        public const int WRITE_MULTIPLE_REGISTERS = 16;

        private SerialPort _Port;
        private int _Timeout;

        public Modbus(string PName, int PBaud, Parity parity, int timeout)
        {
            _Port = new SerialPort(PName, PBaud, parity, 8, StopBits.One);
            _Timeout = timeout;
        }

        public MODBUSRESULT ReadMultiRegister(string addr, int func, int start, int count, out string data)
        {
            byte[] answer;
            data = "";
            // The expected reply is address, function, byte count, 2*count data bytes and 2 CRC
            // bytes; for 3 registers that is 11 bytes.
            MODBUSRESULT ret = Request(addr, func, start.ToString("X4") + count.ToString("X4"), 5 + 2 * count, out answer);
            if (ret != MODBUSRESULT.OK)
                return ret;
            if (answer[2] != 2 * count)
                return MODBUSRESULT.MR_ERROR_LENGTH;
            data = BitConverter.ToString(answer, 3, 2 * count).Replace("-", "");
            return MODBUSRESULT.OK;
        }

        public MODBUSRESULT WriteMultiRegister(string addr, int func, int start, string data)
        {
            byte[] answer;
            // Each register is four hex characters. "00010002" gives count 2 and byte count "04",
            // and any trailing partial register is dropped. The reply echoes start and count, so
            // it is 8 bytes.
            int count = data.Length / 4;
            return Request(addr, func, start.ToString("X4") + count.ToString("X4") + (2 * count).ToString("X2") + data.Substring(0, 4 * count), 8, out answer);
        }

        public static string GetRegValue(string data, int index, int count)
        {
            // index and count are in registers: index 2, count 1 takes characters 8 to 11.
            return data.Substring(index * 4, count * 4);
        }

        private MODBUSRESULT Request(string addr, int func, string body, int length, out byte[] answer)
        {
            answer = new byte[length];
            try
            {
                if (!_Port.IsOpen)
                    _Port.Open();
            }
            catch
            {
                return MODBUSRESULT.OTHER_ERR;
            }

            string hex = addr + func.ToString("X2") + body;
            byte[] frame = new byte[hex.Length / 2 + 2];
            for (int i = 0; i < frame.Length - 2; i++)
                frame[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            ushort crc = Crc16(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);

            // Clears stale bytes so an earlier late reply is not read as this one.
            _Port.DiscardInBuffer();
            _Port.Write(frame, 0, frame.Length);

            int got = 0;
            DateTime end = DateTime.Now.AddMilliseconds(_Timeout);
            try
            {
                while (got < length)
                {
                    // The timeout is recomputed on each pass, so all reads share one deadline.
                    // Once it passes, a 1 ms read raises TimeoutException.
                    _Port.ReadTimeout = Math.Max(1, (int)(end - DateTime.Now).TotalMilliseconds);
                    got += _Port.Read(answer, got, length - got);
                    // An exception reply sets the function's high bit (0x83 for function 3) and is
                    // only 5 bytes, so the loop stops waiting for more.
                    if (got >= 2 && answer[1] == (func | 0x80))
                        length = 5;
                }
            }
            catch (TimeoutException)
            {
                return MODBUSRESULT.ERROR_NONE_RESPONSE;
            }

            if (answer[0] != frame[0] || (answer[1] & 0x7F) != func)
                return MODBUSRESULT.ERROR_NONE_RESPONSE;
            // A CRC mismatch is reported as a length error.
            if (Crc16(answer, length - 2) != (answer[length - 2] | answer[length - 1] << 8))
                return MODBUSRESULT.MR_ERROR_LENGTH;
            if (answer[1] != func)
                return MODBUSRESULT.NONSPECFUNCTIONERR;
            return MODBUSRESULT.OK;
        }

        private static ushort Crc16(byte[] buf, int len)
        {
            // Modbus CRC-16: starts at 0xFFFF and uses the reflected polynomial 0xA001.
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= buf[i];
                for (int j = 0; j < 8; j++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }
    }
}
