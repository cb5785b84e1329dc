// Stand-in for the RTU controller, which is a device and is not here: a small Modbus RTU
// slave on one end of a serial line. Functions 3 and 4 read and 16 writes one map of 65536
// registers, all zero at start; another function or a range past the map gets an exception
// answer, and so does a write that touches a register of the READONLY list; a frame with a bad
// CRC or for another station gets no answer.
// Usage: mono RtuDevice.exe PORT [STATION] [READONLY: register,register,...]
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace RtuDevice
{
    static class Program
    {
        static ushort[] registers = new ushort[65536];
        static int[] readOnly = new int[0];

        static void Main(string[] args)
        {
            byte station = args.Length > 1 ? byte.Parse(args[1]) : (byte)1;
            if (args.Length > 2)
                readOnly = args[2].Split(',').Select(int.Parse).ToArray();
            SerialPort port = new SerialPort(args[0], 9600, Parity.None, 8, StopBits.One);
            port.Open();
            Console.WriteLine("ready");
            byte[] frame = new byte[1024];
            while (true)
            {
                port.ReadTimeout = SerialPort.InfiniteTimeout;
                int len = port.Read(frame, 0, frame.Length);
                port.ReadTimeout = 20;              // a frame ends with a pause on the line
                try
                {
                    while (len < frame.Length)
                        len += port.Read(frame, len, frame.Length - len);
                }
                catch (TimeoutException)
                {
                }
                byte[] answer = Answer(frame, len, station);
                if (answer != null)
                    port.Write(answer, 0, answer.Length);
            }
        }

        static byte[] Answer(byte[] req, int len, byte station)
        {
            if (len < 4 || req[0] != station || Crc16(req, len - 2) != (req[len - 2] | req[len - 1] << 8))
                return null;
            int func = req[1];
            int start = req[2] << 8 | req[3];
            int count = req[4] << 8 | req[5];
            List<byte> ans = new List<byte> { station, (byte)func };
            if ((func == 3 || func == 4) && len == 8 && start + count <= registers.Length)
            {
                ans.Add((byte)(2 * count));
                for (int i = 0; i < count; i++)
                {
                    ans.Add((byte)(registers[start + i] >> 8));
                    ans.Add((byte)registers[start + i]);
                }
            }
            else if (func == 16 && len == 9 + 2 * count && start + count <= registers.Length && !readOnly.Any(r => r >= start && r < start + count))
            {
                for (int i = 0; i < count; i++)
                    registers[start + i] = (ushort)(req[7 + 2 * i] << 8 | req[8 + 2 * i]);
                ans.AddRange(new byte[] { req[2], req[3], req[4], req[5] });
            }
            else
            {
                ans[1] = (byte)(func | 0x80);
                ans.Add((byte)(func == 3 || func == 4 || func == 16 ? 2 : 1));
            }
            ushort crc = Crc16(ans.ToArray(), ans.Count);
            ans.Add((byte)crc);
            ans.Add((byte)(crc >> 8));
            return ans.ToArray();
        }

        static ushort Crc16(byte[] buf, int len)
        {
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
