/*
 * Tests round-trip each register block of RemoteMCU against a device on a serial line. Values are
 * written through one connection and read back through a fresh one from _dev.Connect(), so a
 * passing assertion shows the device holds the value, not just the writer's memory. Raw() opens a
 * bare Modbus session that seeds registers by address with function 16 or checks them with
 * function 3, without going through any block. All tests share one device through the xUnit
 * collection "device", whose tests run one at a time. The last two tests use reflection to call
 * Write, Read, Export_Read and Import_Write by name over lists of block property names.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using MODBUS;
using Xunit;

namespace Tests
{
    /// <summary>One round trip a register block: written through one RemoteMCU, read back through a new one.</summary>
    [Collection("device")]
    public class BlockTests
    {
        private readonly StandIn _dev;

        public BlockTests(StandIn dev)
        {
            _dev = dev;
        }

        /// <summary>
        /// Runs the given read on a new connection, asserts it returned OK, and hands back that
        /// connection so the test's assertions read the fields the device sent.
        /// </summary>
        private RemoteMCU Back(Func<RemoteMCU, MODBUSRESULT> read)
        {
            var mcu = _dev.Connect();
            Assert.Equal(MODBUSRESULT.OK, read(mcu));
            return mcu;
        }

        private Modbus Raw()
        {
            // A new Modbus object is made for each raw call; it uses the same port name as the
            // RemoteMCU connections, at 9600 baud with no parity.
            return new Modbus(_dev.Port, 9600, Parity.None, 500);
        }

        private string Registers(int start, int count)
        {
            string data;
            // Station "01" and function 3 read holding registers; the assertions elsewhere compare
            // the result with strings like "0001", so each register comes back as four hex digits.
            Assert.Equal(MODBUSRESULT.OK, Raw().ReadMultiRegister("01", 3, start, count, out data));
            return data;
        }

        [Fact]
        public void UserInfo()
        {
            // Seeds register 0xE with 0x0203 directly; UserInfo.Read must then report Version
            // 0x0203, which ties Version to that register.
            Assert.Equal(MODBUSRESULT.OK, Raw().WriteMultiRegister("01", 16, 0xE, "0203"));
            var back = Back(m => m.UserInfo.Read());
            Assert.Equal(0x0203, back.UserInfo.Version);
            Assert.Equal("S273-RTU", back.UserInfo.Product_Code);
        }

        [Fact]
        public void UserParaments()
        {
            var mcu = _dev.Connect();
            // Both fields are set on one connection and written together, then checked on a second
            // connection.
            mcu.UserParaments.NewPassWord = 1111;
            mcu.UserParaments.PassWord = 2222;
            Assert.Equal(MODBUSRESULT.OK, mcu.UserParaments.Write());
            var back = Back(m => m.UserParaments.Read());
            Assert.Equal(1111, back.UserParaments.NewPassWord);
            Assert.Equal(2222, back.UserParaments.PassWord);
        }

        [Fact]
        public void SysTimes()
        {
            var mcu = _dev.Connect();
            // Seven values: year, month, day, day of week, hour, minute, second, the same order
            // the example program prints them in, so this is 2029-12-31 23:59:58 on day of week 1.
            mcu.SysTimes_COF.SysTimes = new ushort[] { 2029, 12, 31, 1, 23, 59, 58 };
            // WriteEn is set and later expected back as 1, so it is stored on the device along
            // with the clock.
            mcu.SysTimes_COF.WriteEn = 1;
            Assert.Equal(MODBUSRESULT.OK, mcu.SysTimes_COF.Write());
            var back = Back(m => m.SysTimes_COF.Read());
            Assert.Equal(new ushort[] { 2029, 12, 31, 1, 23, 59, 58 }, back.SysTimes_COF.SysTimes);
            Assert.Equal(1, back.SysTimes_COF.WriteEn);
        }

        [Fact]
        public void AinDataAndUpDownDataReadInputRegisters()
        {
            // Fourteen registers from address 0 get 0x0001 to 0x0009 and then 0x0010 to 0x0014;
            // each group of four hex digits is one register.
            Assert.Equal(MODBUSRESULT.OK, Raw().WriteMultiRegister("01", 16, 0, "00010002000300040005000600070008000900100011001200130014"));
            // The device answers functions 3 and 4 from one register map, so values written here
            // with function 16 are what AinData and UpDownData read as input registers.
            Assert.Equal(MODBUSRESULT.OK, Raw().WriteMultiRegister("01", 16, 32, "00550050"));
            Assert.Equal(MODBUSRESULT.OK, Raw().WriteMultiRegister("01", 16, 96, "0044004E"));
            var back = Back(m => m.AinData.Read());
            // The first twelve registers pair up per channel: even addresses feed AIN_H_address
            // and odd ones AIN_L_address, e.g. register 8 = 9 goes to AIN_H_address[4] and
            // register 9 = 0x10 to AIN_L_address[4].
            Assert.Equal(new ushort[] { 1, 3, 5, 7, 9, 0x11 }, back.AinData.AIN_H_address);
            Assert.Equal(new ushort[] { 2, 4, 6, 8, 0x10, 0x12 }, back.AinData.AIN_L_address);
            // UpDownData is read on the same connection right after AinData, so two reads in a row
            // on one RemoteMCU must both succeed.
            Assert.Equal(MODBUSRESULT.OK, back.UpDownData.Read());
            // With 0x0055 and 0x0050 at registers 32 and 33, UpState must come out as "UP" once
            // trailing NULs are trimmed.
            Assert.Equal("UP", back.UpDownData.UpState.TrimEnd('\0'));
            Assert.Equal("DN", back.UpDownData.DownState.TrimEnd('\0'));
        }

        [Fact]
        public void Sms()
        {
            var mcu = _dev.Connect();
            mcu.SMS.AddrSMS = 0x3000;
            mcu.SMS.Note = "Door open";
            Assert.Equal(MODBUSRESULT.OK, mcu.SMS.Write());
            var back = _dev.Connect();
            // The reading connection needs the same AddrSMS as the writer before Read; without it
            // the note would not be read from 0x3000.
            back.SMS.AddrSMS = 0x3000;
            Assert.Equal(MODBUSRESULT.OK, back.SMS.Read());
            Assert.Equal("Door open", back.SMS.Note.TrimEnd('\0'));
        }

        [Fact]
        public void AlarmRecords()
        {
            // Two registers at 0x2B0 hold 0x0001 and 0x0002; RecordNum must combine them with the
            // first as the high word, giving 0x00010002.
            Assert.Equal(MODBUSRESULT.OK, Raw().WriteMultiRegister("01", 16, 0x2B0, "00010002"));
            var mcu = _dev.Connect();
            mcu.AlarmRecords.History_Inquiry = 0x00030004;
            // WriteInquiry sends only History_Inquiry; the value 0x00030004 must come back as a
            // 32-bit value in the same word order.
            Assert.Equal(MODBUSRESULT.OK, mcu.AlarmRecords.WriteInquiry());
            var back = Back(m => m.AlarmRecords.Read());
            Assert.Equal(0x00010002u, back.AlarmRecords.RecordNum);
            Assert.Equal(0x00030004u, back.AlarmRecords.History_Inquiry);
        }

        [Fact]
        public void AinTrigger()
        {
            var mcu = _dev.Connect();
            // Single elements at differing indexes are set, so a wrong offset inside the block
            // would put a value in another slot and the readback at that index would fail.
            mcu.AINTRIGGER.AIN_Status[5] = 1;
            mcu.AINTRIGGER.AIN_Confirm_Alarm_Time[0] = 30;
            mcu.AINTRIGGER.High_limitL[2] = 900;
            mcu.AINTRIGGER.Low_limitH[3] = 7;
            mcu.AINTRIGGER.AIN_NAME[7] = "Tank";
            mcu.AINTRIGGER.TransTime[1] = 15;
            Assert.Equal(MODBUSRESULT.OK, mcu.AINTRIGGER.Write());
            var back = Back(m => m.AINTRIGGER.Read());
            Assert.Equal(1, back.AINTRIGGER.AIN_Status[5]);
            Assert.Equal(30, back.AINTRIGGER.AIN_Confirm_Alarm_Time[0]);
            Assert.Equal(900, back.AINTRIGGER.High_limitL[2]);
            Assert.Equal(7, back.AINTRIGGER.Low_limitH[3]);
            Assert.Equal("Tank", back.AINTRIGGER.AIN_NAME[7].TrimEnd('\0'));
            Assert.Equal(15, back.AINTRIGGER.TransTime[1]);
        }

        [Fact]
        public void AinAlarm()
        {
            var mcu = _dev.Connect();
            mcu.AIN_ALARM.AlarmSMS[0] = 0x11;
            mcu.AIN_ALARM.AINDialing[9] = 0x22;
            Assert.Equal(MODBUSRESULT.OK, mcu.AIN_ALARM.Write());
            var back = Back(m => m.AIN_ALARM.Read());
            Assert.Equal(0x11, back.AIN_ALARM.AlarmSMS[0]);
            Assert.Equal(0x22, back.AIN_ALARM.AINDialing[9]);
        }

        [Fact]
        public void CallControl()
        {
            var mcu = _dev.Connect();
            mcu.CALLCTRL.TEL1_SMS_CALL[9] = 1;
            // The end year at index 4 and the start value 0x0815 at index 7 sit in different
            // arrays of one block, so both arrays' positions are exercised by one write.
            mcu.CALLCTRL.TEL_SMS_CALL_end_year[4] = 2040;
            mcu.CALLCTRL.TEL_SMS_CALL_start_HorB[7] = 0x0815;
            Assert.Equal(MODBUSRESULT.OK, mcu.CALLCTRL.Write());
            var back = Back(m => m.CALLCTRL.Read());
            Assert.Equal(1, back.CALLCTRL.TEL1_SMS_CALL[9]);
            Assert.Equal(2040, back.CALLCTRL.TEL_SMS_CALL_end_year[4]);
            Assert.Equal(0x0815, back.CALLCTRL.TEL_SMS_CALL_start_HorB[7]);
        }

        [Fact]
        public void ClockAndSecondTimers()
        {
            var mcu = _dev.Connect();
            mcu.CLK_TIMER.Clock_Timer_TEL_WEEK[2] = 0x7F;
            mcu.CLK_TIMER.Clock_Timer_TEL_HOUR_Minute[2] = 0x0630;
            mcu.CLK_TIMER.Clock_Timer_TEL_doing[2] = 3;
            // CLK_TIMER is written before SEC_TIMER is changed, and both are read back afterwards,
            // so the second write must not disturb registers of the first block.
            Assert.Equal(MODBUSRESULT.OK, mcu.CLK_TIMER.Write());
            mcu.SEC_TIMER.Second_Timer_TEL_WEEK[1] = 0x41;
            mcu.SEC_TIMER.Second_Timer_TEL_Second[1] = 45;
            mcu.SEC_TIMER.Second_Timer_TEL_doing[1] = 2;
            Assert.Equal(MODBUSRESULT.OK, mcu.SEC_TIMER.Write());
            var back = Back(m => m.CLK_TIMER.Read());
            Assert.Equal(0x7F, back.CLK_TIMER.Clock_Timer_TEL_WEEK[2]);
            Assert.Equal(0x0630, back.CLK_TIMER.Clock_Timer_TEL_HOUR_Minute[2]);
            Assert.Equal(3, back.CLK_TIMER.Clock_Timer_TEL_doing[2]);
            Assert.Equal(MODBUSRESULT.OK, back.SEC_TIMER.Read());
            Assert.Equal(0x41, back.SEC_TIMER.Second_Timer_TEL_WEEK[1]);
            Assert.Equal(45, back.SEC_TIMER.Second_Timer_TEL_Second[1]);
            Assert.Equal(2, back.SEC_TIMER.Second_Timer_TEL_doing[1]);
        }

        [Fact]
        public void SerialPorts()
        {
            var mcu = _dev.Connect();
            mcu.COM_COF.RS232_Baud_RateL = 19200;
            mcu.COM_COF.RS485_Stop_bits = 2;
            mcu.COM_COF.RS485_Check_bits = 1;
            Assert.Equal(MODBUSRESULT.OK, mcu.COM_COF.Write());
            var back = Back(m => m.COM_COF.Read());
            Assert.Equal(19200, back.COM_COF.RS232_Baud_RateL);
            Assert.Equal(2, back.COM_COF.RS485_Stop_bits);
            Assert.Equal(1, back.COM_COF.RS485_Check_bits);
        }

        [Fact]
        public void DebugAndUserConfig()
        {
            var mcu = _dev.Connect();
            // COM_DEBUG and USER each hold eight registers; the reversed order for USER makes a
            // swap between the two blocks visible.
            mcu.COM_DEBUG.Config = new ushort[] { 1, 2, 3, 4, 5, 6, 7, 8 };
            Assert.Equal(MODBUSRESULT.OK, mcu.COM_DEBUG.Write());
            Assert.Equal(new ushort[] { 1, 2, 3, 4, 5, 6, 7, 8 }, Back(m => m.COM_DEBUG.Read()).COM_DEBUG.Config);
            mcu.USER.Config = new ushort[] { 8, 7, 6, 5, 4, 3, 2, 1 };
            Assert.Equal(MODBUSRESULT.OK, mcu.USER.Write());
            Assert.Equal(new ushort[] { 8, 7, 6, 5, 4, 3, 2, 1 }, Back(m => m.USER.Read()).USER.Config);
        }

        [Fact]
        public void DeviceConfig()
        {
            var mcu = _dev.Connect();
            mcu.DEVICE_COF.Reporting_DIN_Settings = 0x81;
            mcu.DEVICE_COF.Cloth_removal = 9;
            mcu.DEVICE_COF.Equipment_DES = "Station 12";
            mcu.DEVICE_COF.HostTEL_Number = "+4412345";
            Assert.Equal(MODBUSRESULT.OK, mcu.DEVICE_COF.Write());
            var back = Back(m => m.DEVICE_COF.Read());
            Assert.Equal(0x81, back.DEVICE_COF.Reporting_DIN_Settings);
            Assert.Equal(9, back.DEVICE_COF.Cloth_removal);
            Assert.Equal("Station 12", back.DEVICE_COF.Equipment_DES.TrimEnd('\0'));
            Assert.Equal("+4412345", back.DEVICE_COF.HostTEL_Number.TrimEnd('\0'));
        }

        [Fact]
        public void DeviceCommands()
        {
            // Each command write is checked by reading its flag register raw: Write_Save sets
            // 0x4F, WriteEmpty_History 0x2031, WriteInitialization 0x79, and WriteArm and
            // Writedisarm set 0x2033 to 1 and then back to 0.
            var dev = _dev.Connect().DEVICE_COF;
            Assert.Equal(MODBUSRESULT.OK, dev.Write_Save());
            Assert.Equal("0001", Registers(0x4F, 1));
            Assert.Equal(MODBUSRESULT.OK, dev.WriteEmpty_History());
            Assert.Equal("0001", Registers(0x2031, 1));
            Assert.Equal(MODBUSRESULT.OK, dev.WriteInitialization());
            Assert.Equal("0001", Registers(0x79, 1));
            Assert.Equal(MODBUSRESULT.OK, dev.WriteArm());
            Assert.Equal("0001", Registers(0x2033, 1));
            Assert.Equal(MODBUSRESULT.OK, dev.Writedisarm());
            Assert.Equal("0000", Registers(0x2033, 1));
        }

        [Fact]
        public void DinTrigger()
        {
            var mcu = _dev.Connect();
            mcu.DINTRIGGER.DIN_Status[7] = 1;
            mcu.DINTRIGGER.DIN_Counter[0] = 500;
            mcu.DINTRIGGER.DIN_NAME[4] = "Gate";
            mcu.DINTRIGGER.Trans_Times[6] = 3;
            Assert.Equal(MODBUSRESULT.OK, mcu.DINTRIGGER.Write());
            var back = Back(m => m.DINTRIGGER.Read());
            Assert.Equal(1, back.DINTRIGGER.DIN_Status[7]);
            Assert.Equal(500, back.DINTRIGGER.DIN_Counter[0]);
            Assert.Equal("Gate", back.DINTRIGGER.DIN_NAME[4].TrimEnd('\0'));
            Assert.Equal(3, back.DINTRIGGER.Trans_Times[6]);
        }

        [Fact]
        public void DinAlarm()
        {
            var mcu = _dev.Connect();
            mcu.DIN_ALARM.AlarmSMS[4] = 0x0F;
            mcu.DIN_ALARM.DINDialing[8] = 0xF0;
            Assert.Equal(MODBUSRESULT.OK, mcu.DIN_ALARM.Write());
            var back = Back(m => m.DIN_ALARM.Read());
            Assert.Equal(0x0F, back.DIN_ALARM.AlarmSMS[4]);
            Assert.Equal(0xF0, back.DIN_ALARM.DINDialing[8]);
        }

        [Fact]
        public void DigitalOutputs()
        {
            var mcu = _dev.Connect();
            mcu.DOUT_COF.DOUT_Settings[3] = 2;
            mcu.DOUT_COF.DOUT_Close_time[0] = 60;
            mcu.DOUT_COF.DOUT_NAME[1] = "Pump";
            mcu.DOUT_COF.DOUT_OPEN_DIS_NAME[2] = "Pump off";
            Assert.Equal(MODBUSRESULT.OK, mcu.DOUT_COF.Write());
            var back = Back(m => m.DOUT_COF.Read());
            Assert.Equal(2, back.DOUT_COF.DOUT_Settings[3]);
            Assert.Equal(60, back.DOUT_COF.DOUT_Close_time[0]);
            Assert.Equal("Pump", back.DOUT_COF.DOUT_NAME[1].TrimEnd('\0'));
            Assert.Equal("Pump off", back.DOUT_COF.DOUT_OPEN_DIS_NAME[2].TrimEnd('\0'));
        }

        [Fact]
        public void Gprs()
        {
            var mcu = _dev.Connect();
            // An IP address is four registers, one per octet.
            mcu.GPRS_COF.TCP1_IP = new ushort[] { 203, 0, 113, 1 };
            mcu.GPRS_COF.Heartbeat_Times1 = 5;
            mcu.GPRS_COF.Reboot_Times2 = 12;
            mcu.GPRS_COF.APN_Password = "secret";
            mcu.GPRS_COF.Domain = "rtu.example";
            Assert.Equal(MODBUSRESULT.OK, mcu.GPRS_COF.Write());
            var back = Back(m => m.GPRS_COF.Read());
            Assert.Equal(new ushort[] { 203, 0, 113, 1 }, back.GPRS_COF.TCP1_IP);
            Assert.Equal(5, back.GPRS_COF.Heartbeat_Times1);
            Assert.Equal(12, back.GPRS_COF.Reboot_Times2);
            Assert.Equal("secret", back.GPRS_COF.APN_Password.TrimEnd('\0'));
            Assert.Equal("rtu.example", back.GPRS_COF.Domain.TrimEnd('\0'));
        }

        [Fact]
        public void Network()
        {
            var mcu = _dev.Connect();
            mcu.NETCONFIG.TCP2_IP = new ushort[] { 198, 51, 100, 2 };
            mcu.NETCONFIG.Replay_Interval = 10;
            mcu.NETCONFIG.Break_Idle_Times2 = 30;
            Assert.Equal(MODBUSRESULT.OK, mcu.NETCONFIG.Write());
            var back = Back(m => m.NETCONFIG.Read());
            Assert.Equal(new ushort[] { 198, 51, 100, 2 }, back.NETCONFIG.TCP2_IP);
            Assert.Equal(10, back.NETCONFIG.Replay_Interval);
            Assert.Equal(30, back.NETCONFIG.Break_Idle_Times2);
        }

        [Fact]
        public void Telephones()
        {
            var mcu = _dev.Connect();
            mcu.TEL_COF.TEL_Number[9] = "13800138000";
            mcu.TEL_COF.TEL_Number_Settings[2] = 3;
            Assert.Equal(MODBUSRESULT.OK, mcu.TEL_COF.Write());
            var back = Back(m => m.TEL_COF.Read());
            Assert.Equal("13800138000", back.TEL_COF.TEL_Number[9].TrimEnd('\0'));
            Assert.Equal(3, back.TEL_COF.TEL_Number_Settings[2]);
        }

        [Fact]
        public void ExpansionMasters()
        {
            var mcu = _dev.Connect();
            // All four master blocks are written before any is read, with different fields and
            // indexes in each, so a block writing into another's registers would change a value
            // read back.
            mcu.MASTER0.Expand_Register_ID[15] = 10;
            mcu.MASTER0.Expand_Register_NAME[3] = "T1";
            mcu.MASTER1.Function_code[11] = 3;
            mcu.MASTER1.Expand_Register_NAME[0] = "P2";
            mcu.MASTER2.Expand_Register_High_limitL[6] = 400;
            mcu.MASTER2.Expand_Register_NAME[15] = "F3";
            mcu.MASTER3.Expand_Register_Interval_time[9] = 20;
            mcu.MASTER3.Expand_Register_NAME[8] = "L4";
            Assert.Equal(MODBUSRESULT.OK, mcu.MASTER0.Write());
            Assert.Equal(MODBUSRESULT.OK, mcu.MASTER1.Write());
            Assert.Equal(MODBUSRESULT.OK, mcu.MASTER2.Write());
            Assert.Equal(MODBUSRESULT.OK, mcu.MASTER3.Write());
            var back = Back(m => m.MASTER0.Read());
            Assert.Equal(MODBUSRESULT.OK, back.MASTER1.Read());
            Assert.Equal(MODBUSRESULT.OK, back.MASTER2.Read());
            Assert.Equal(MODBUSRESULT.OK, back.MASTER3.Read());
            Assert.Equal(10, back.MASTER0.Expand_Register_ID[15]);
            Assert.Equal("T1", back.MASTER0.Expand_Register_NAME[3].TrimEnd('\0'));
            Assert.Equal(3, back.MASTER1.Function_code[11]);
            Assert.Equal("P2", back.MASTER1.Expand_Register_NAME[0].TrimEnd('\0'));
            Assert.Equal(400, back.MASTER2.Expand_Register_High_limitL[6]);
            Assert.Equal("F3", back.MASTER2.Expand_Register_NAME[15].TrimEnd('\0'));
            Assert.Equal(20, back.MASTER3.Expand_Register_Interval_time[9]);
            Assert.Equal("L4", back.MASTER3.Expand_Register_NAME[8].TrimEnd('\0'));
        }

        /// <summary>Each block's writes against a device that refuses one register of an early write (of the names for MASTER2).</summary>
        [Fact]
        public void WritesReportAnEarlyBlockTheDeviceRefused()
        {
            // Thirteen block names, each a property of RemoteMCU; a misspelt name makes
            // GetProperty return null and GetValue throw.
            string[] blocks = { "DINTRIGGER", "DIN_ALARM", "AINTRIGGER", "AIN_ALARM", "DOUT_COF", "TEL_COF", "DEVICE_COF", "SEC_TIMER", "GPRS_COF", "MASTER0", "MASTER1", "MASTER2", "MASTER3" };
            // StandIn takes station 1 and a comma-separated register list in the same form as the
            // READONLY argument of the device program; it is disposed when the using block ends.
            using (var line = new StandIn(1, "208,242,280,370,96,800,2,472,535,1856,2112,3520,2624"))
            {
                var mcu = line.Connect();
                // Mismatches are collected as "Block.Method" instead of asserted one by one, so a
                // single failure lists every call that came back wrong.
                var unreported = new List<string>();
                foreach (var b in blocks)
                {
                    object reg = typeof(RemoteMCU).GetProperty(b).GetValue(mcu);
                    foreach (var m in new[] { "Write", "Export_Read", "Import_Write" })
                    {
                        // Blocks that lack one of the three methods get null here and that method
                        // is skipped; the methods are invoked with no arguments.
                        var method = reg.GetType().GetMethod(m);
                        // Write and Import_Write are expected to return NONSPECFUNCTIONERR, while
                        // Export_Read, which only reads, must still return OK.
                        if (method != null && (MODBUSRESULT)method.Invoke(reg, null) != (m == "Export_Read" ? MODBUSRESULT.OK : MODBUSRESULT.NONSPECFUNCTIONERR))
                            unreported.Add(b + "." + m);
                    }
                }
                Assert.Empty(unreported);
                string flag;
                // After all those refused writes, register 0x1D7 must still read 0.
                Assert.Equal(MODBUSRESULT.OK, new Modbus(line.Port, 9600, Parity.None, 500).ReadMultiRegister("01", 3, 0x1D7, 1, out flag));
                Assert.Equal("0000", flag);
            }
        }

        /// <summary>
        /// The nine blocks that ExportReadThenImportWriteRestoresTheDevice saves and restores.
        /// </summary>
        private static readonly string[] Exported = { "AINTRIGGER", "DEVICE_COF", "DINTRIGGER", "DOUT_COF", "TEL_COF", "MASTER0", "MASTER1", "MASTER2", "MASTER3" };

        /// <summary>
        /// Fills registers from address 0 in requests of 120, which keeps each request under the
        /// 123-register limit Modbus sets for function 16; starts run 0, 120, …, 5040, so the last
        /// request reaches 5159, past 0x13FF.
        /// </summary>
        private void Fill(Func<int, int> value)
        {
            // Each value is masked to 16 bits and printed as four hex digits, e.g. with a * 7 + 3,
            // address 10 gives 73, written as "0049".
            for (int start = 0; start < 0x1400; start += 120)
                Assert.Equal(MODBUSRESULT.OK, Raw().WriteMultiRegister("01", 16, start, string.Concat(Enumerable.Range(start, 120).Select(a => (value(a) & 0xFFFF).ToString("X4")))));
        }

        private static object Call(RemoteMCU mcu, string block, string method)
        {
            object reg = typeof(RemoteMCU).GetProperty(block).GetValue(mcu);
            // The call must return OK; the block object is returned so the caller can read the
            // fields the call filled in.
            Assert.Equal(MODBUSRESULT.OK, reg.GetType().GetMethod(method).Invoke(reg, null));
            return reg;
        }

        /// <summary>The block's fields as read; Expand_Register holds live values (MASTER0 reads them), not settings.</summary>
        private static string Show(object reg)
        {
            // Array properties are flattened into comma-separated values; both sides of each
            // comparison come from the same block type, so their strings line up field by field.
            return string.Join(";", reg.GetType().GetProperties().Where(p => p.Name != "Expand_Register").Select(p => p.GetValue(reg)).Select(v => v is Array a ? string.Join(",", a.Cast<object>()) : v));
        }

        [Fact]
        public void ExportReadThenImportWriteRestoresTheDevice()
        {
            // a * 7 + 3 gives each register up to 5159 a distinct value, so a register restored to
            // the wrong address shows up as a changed field.
            Fill(a => a * 7 + 3);
            var expected = Exported.Select(b => Show(Call(_dev.Connect(), b, "Read"))).ToArray();
            // The exported data lives in this one connection's block objects, so the same saved
            // RemoteMCU must be used for the Import_Write calls later.
            var saved = _dev.Connect();
            foreach (var b in Exported)
                Call(saved, b, "Export_Read");
            // Zeroing the registers makes sure the final reads can only match if Import_Write
            // wrote every field back.
            Fill(a => 0);
            foreach (var b in Exported)
                Call(saved, b, "Import_Write");
            // Fresh connections read each block again, and the results must equal the strings
            // recorded before the export.
            Assert.Equal(expected, Exported.Select(b => Show(Call(_dev.Connect(), b, "Read"))));
        }
    }
}
