/*
 * Exercises the MODBUS layer directly against the shared StandIn device. It covers register round
 * trips through RemoteMCU blocks and raw Modbus calls, the MODBUSRESULT each failure case maps to,
 * and the ReadDevice.exe example run as a separate process under mono.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.IO.Ports;
using MODBUS;
using Xunit;

namespace Tests
{
    [Collection("device")]
    public class ModbusTests
    {
        private readonly StandIn _dev;

        public ModbusTests(StandIn dev)
        {
            _dev = dev;
        }

        [Fact]
        public void AssociateWrittenIsReadBack()
        {
            var mcu = _dev.Connect();
            // Forty distinct values from 7 up to 39007, all within ushort range, are read back
            // over a new connection so that nothing comes from the writer's object.
            mcu.ASSOCIATE.Event_Action = Enumerable.Range(0, 40).Select(i => (ushort)(i * 1000 + 7)).ToArray();
            Assert.Equal(MODBUSRESULT.OK, mcu.ASSOCIATE.Write());

            var again = _dev.Connect();
            Assert.Equal(MODBUSRESULT.OK, again.ASSOCIATE.Read());
            Assert.Equal(mcu.ASSOCIATE.Event_Action, again.ASSOCIATE.Event_Action);
        }

        [Fact]
        public void InputRegistersReadWhatIsStored()
        {
            var mb = new Modbus(_dev.Port, 9600, Parity.None, 500);
            // Function 16 writes two registers at 0x300 from the hex text ABCD0102, and reading
            // them as input registers must return the same text.
            Assert.Equal(MODBUSRESULT.OK, mb.WriteMultiRegister("01", 16, 0x300, "ABCD0102"));
            string data;
            Assert.Equal(MODBUSRESULT.OK, mb.ReadMultiRegister("01", Modbus.READ_INPUT_REGISTERS, 0x300, 2, out data));
            Assert.Equal("ABCD0102", data);
            // GetRegValue(data, 1, 1) picks the second four-digit register.
            Assert.Equal("0102", Modbus.GetRegValue(data, 1, 1));
        }

        [Fact]
        public void ExceptionAnswerIsNonSpecFunctionError()
        {
            string data;
            var mb = new Modbus(_dev.Port, 9600, Parity.None, 500);
            // Ten registers from 65530 run past address 65535, so the device answers with an
            // exception.
            Assert.Equal(MODBUSRESULT.NONSPECFUNCTIONERR, mb.ReadMultiRegister("01", 3, 65530, 10, out data));
        }

        [Fact]
        public void OtherStationGivesNoResponse()
        {
            Assert.Equal(MODBUSRESULT.ERROR_NONE_RESPONSE, _dev.Connect(2).UserInfo.Read());
        }

        [Fact]
        public void NoDeviceGivesNoResponse()
        {
            using (var line = new StandIn(null))
                Assert.Equal(MODBUSRESULT.ERROR_NONE_RESPONSE, line.Connect().UserInfo.Read());
        }

        [Fact]
        public void MissingPortIsOtherError()
        {
            // A port that cannot be opened gives OTHER_ERR, not the no-response result of a silent
            // line.
            var mcu = new RemoteMCU(1, "/dev/no-such-port", 9600, Parity.None, 500);
            Assert.Equal(MODBUSRESULT.OTHER_ERR, mcu.ASSOCIATE.Read());
        }

        [Fact]
        public void ExamplePrintsTheDevicesInfoAndClock()
        {
            var mcu = _dev.Connect();
            mcu.SysTimes_COF.SysTimes = new ushort[] { 2027, 2, 3, 3, 4, 5, 6 };
            Assert.Equal(MODBUSRESULT.OK, mcu.SysTimes_COF.Write());
            // 0x0105 is 261, the version the example is expected to print.
            Assert.Equal(MODBUSRESULT.OK, new Modbus(_dev.Port, 9600, Parity.None, 500).WriteMultiRegister("01", 16, 0xE, "0105"));
            var run = Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReadDevice.exe") + " " + _dev.Port) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = run.StandardOutput.ReadToEnd();
            run.WaitForExit();
            Assert.Equal(0, run.ExitCode);
            Assert.Contains("Product: S273-RTU, version 261", output);
            Assert.Contains("Clock: 2027-02-03 04:05:06, day of week 3", output);
        }
    }
}
