// Example of the MODBUS library: connects to an RTU on the serial port given on the command
// line, reads its user info and clock, and prints them.
// Usage: mono ReadDevice.exe PORT [STATION]
using System;
using System.IO.Ports;
using MODBUS;

class ReadDevice
{
    static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.WriteLine("Usage: mono ReadDevice.exe PORT [STATION]");
            return 1;
        }
        // Station defaults to 1 when only the port is given; byte.Parse throws on a station above
        // 255.
        RemoteMCU mcu = new RemoteMCU(args.Length > 1 ? byte.Parse(args[1]) : (byte)1, args[0], 9600, Parity.None, 1000);
        MODBUSRESULT ret = mcu.UserInfo.Read();
        // Read the clock only after UserInfo succeeds, so ret holds the first failure.
        if (ret == MODBUSRESULT.OK)
            ret = mcu.SysTimes_COF.Read();
        if (ret != MODBUSRESULT.OK)
        {
            Console.WriteLine("Read failed: " + ret);
            return 1;
        }
        ushort[] t = mcu.SysTimes_COF.SysTimes;
        Console.WriteLine("Product: {0}, version {1}", mcu.UserInfo.Product_Code, mcu.UserInfo.Version);
        // SysTimes holds year, month, day, weekday, hour, minute, second, so t[3] is printed last.
        Console.WriteLine("Clock: {0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}, day of week {6}", t[0], t[1], t[2], t[4], t[5], t[6], t[3]);
        return 0;
    }
}
