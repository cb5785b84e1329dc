/*
 * Wraps one Modbus slave, reached over a serial port, as a set of register-group objects that each
 * know a block of register addresses and move values between that block and typed fields. The
 * RemoteMCU constructor opens a single Modbus object and hands it, with the slave address, to
 * every group, so all groups share one link and one slave. A group's Read asks for a block of
 * holding or input registers and parses each register as a 16-bit hex value into its fields. A
 * group's Write turns its fields back into four-hex-digit words and sends them in one
 * multiple-register write. Callers set fields before Write and call Read before using the fields.
 */
using System;
using System.IO.Ports;

namespace MODBUS
{
    public partial class RemoteMCU
    {
        /// <summary>
        /// The one Modbus link created in the constructor; every register group below holds the
        /// same reference.
        /// </summary>
        private Modbus objMB;
        private RegUserInfo _UserInfo;
        private RegUserParaments _UserParaments;
        private RegSysTimes_COF _SysTimes_COF;
        private RegAinData _AinData;
        private RegSMS _SMS;
        private RegUpDownData _UpDownData;
        private RegAlarmRecords _AlarmRecords;
        private RegRecordsStr _RecordsStr;
        private RegOperatingRecords _OperatingRecords;

        /// <summary>
        /// Created in the constructor with the same slave address and link as the groups above.
        /// </summary>
        private RegAINTRIGGER _AINTRIGGER;
        private RegAIN_ALARM _AIN_ALARM;
        private RegASSOCIATE _ASSOCIATE;
        private RegCALLCTRL _CALLCTRL;
        private RegCLK_TIMER _CLK_TIMER;
        private RegCOM_COF _COM_COF;
        private RegCOM_DEBUG _COM_DEBUG;
        private RegDEVICE_COF _DEVICE_COF;
        private RegDINTRIGGER _DINTRIGGER;
        private RegDIN_ALARM _DIN_ALARM;
        private RegDOUT_COF _DOUT_COF;
        private RegGPRS_COF _GPRS_COF;
        private RegNETCONFIG _NETCONFIG;
        private RegSEC_TIMER _SEC_TIMER;
        private RegTEL_COF _TEL_COF;
        private RegUSER _USER;
        private RegMASTER0 _MASTER0;
        private RegMASTER1 _MASTER1;
        private RegMASTER2 _MASTER2;
        private RegMASTER3 _MASTER3;

        /// <summary>
        /// Plain holder for one alarm entry; nothing in this class talks to the device.
        /// </summary>
        public class AlarmRecord
        {
            private ushort _ID;
            public ushort ID
            {
                get { return _ID; }
                set { _ID = value; }
            }
            private DateTime _AlarmTime;
            public DateTime AlarmTime
            {
                get { return _AlarmTime; }
                set { _AlarmTime = value; }
            }
            private ushort _AlarmType;
            public ushort AlarmType
            {
                get { return _AlarmType; }
                set { _AlarmType = value; }
            }
            private ushort _Avalue;
            public ushort Avalue
            {
                get { return _Avalue; }
                set { _Avalue = value; }
            }
        }
        /// <summary>
        /// Plain holder for one operating entry; values are decimal, unlike the ushort register
        /// fields elsewhere.
        /// </summary>
        public class OperatingRecord
        {
            private ushort _ID;
            public ushort ID
            {
                get { return _ID; }
                set { _ID = value; }
            }
            private decimal _OperatingToSet;
            public decimal OperatingToSet
            {
                get { return _OperatingToSet; }
                set { _OperatingToSet = value; }
            }
            private DateTime _OperatingTime;
            public DateTime OperatingTime
            {
                get { return _OperatingTime; }
                set { _OperatingTime = value; }
            }
            private decimal _OperatingTotal;
            public decimal OperatingTotal
            {
                get { return _OperatingTotal; }
                set { _OperatingTotal = value; }
            }
        }

        /// <summary>
        /// Reads a single holding register at 0xE and keeps it as Version; the other fields are
        /// only ever set locally.
        /// </summary>
        public class RegUserInfo
        {
            private const int AddUserInfo = 0xE;
            private string _Company_Name;
            public string Company_Name
            {
                get { return _Company_Name; }
            }
            private string _Product_Code;
            public string Product_Code
            {
                get { return _Product_Code; }
            }
            private ushort _Version;
            public ushort Version
            {
                get { return _Version; }
            }
            private ushort _PswValid;
            public ushort PswValid
            {
                get { return _PswValid; }
            }

            /// <summary>
            /// Shared link and slave address, both fixed at construction; every group class below
            /// keeps the same pair.
            /// </summary>
            private Modbus objMB;
            private byte Addr;

            /// <summary>
            /// Starts all fields empty or zero so the getters return defined values before any
            /// Read.
            /// </summary>
            public RegUserInfo(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                _Company_Name = "";
                _Product_Code = "";
                _Version = 0;
                _PswValid = 0;
            }
            /// <summary>
            /// Returns the Modbus result as is on a failed transfer and leaves the fields
            /// unchanged; returns DataFormatError if the reply can't be parsed.
            /// </summary>
            public MODBUSRESULT Read()
            {
                string data = "";

                // Addr.ToString("X2") gives the slave address as two hex digits, so address 5 is
                // sent as "05".
                MODBUSRESULT ret = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, AddUserInfo, 0x1, out data);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        // GetRegValue's result is parsed as base 16, so a register holding 0x0102
                        // yields 258.
                        _Version = System.Convert.ToUInt16(Modbus.GetRegValue(data, 0, 1), 16);
                        // Product_Code is a fixed string set here, not a value taken from the
                        // reply.
                        _Product_Code = "S273-RTU";

                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {

                    return ret;
                }

            }
        }
        /// <summary>
        /// Maps two holding registers starting at address 0: NewPassWord in register 0 and PassWord
        /// in register 1.
        /// </summary>
        public class RegUserParaments
        {
            private const int AddNewPassWord = 0x0;
            private ushort _PassWord;
            public ushort PassWord
            {
                get { return _PassWord; }
                set { _PassWord = value; }
            }
            private ushort _NewPassWord;
            public ushort NewPassWord
            {
                get { return _NewPassWord; }
                set { _NewPassWord = value; }
            }

            private Modbus objMB;
            private byte Addr;

            public RegUserParaments(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                _PassWord = 0;

                _NewPassWord = 0;
            }

            /// <summary>
            /// Reads both registers in one request; the order of the two parse lines follows the
            /// register order, not the order the fields are declared.
            /// </summary>
            public MODBUSRESULT Read()
            {
                string data = "";

                MODBUSRESULT ret = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, AddNewPassWord, 0x2, out data);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        _NewPassWord = System.Convert.ToUInt16(Modbus.GetRegValue(data, 0, 1), 16);
                        _PassWord = System.Convert.ToUInt16(Modbus.GetRegValue(data, 0x1, 0x1), 16);

                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {

                    return ret;
                }

            }
            /// <summary>
            /// Builds the payload in the same order Read parses it, NewPassWord then PassWord, and
            /// sends both in one write starting at register 0.
            /// </summary>
            public MODBUSRESULT Write()
            {
                string data = "";
                uint ui16;
                ui16 = System.Convert.ToUInt16(this._NewPassWord);
                // X4 pads each value to four hex digits, one register per four characters; 258
                // becomes "0102", so the two words give eight characters.
                data += ui16.ToString("X4");
                ui16 = System.Convert.ToUInt16(this._PassWord);
                data += ui16.ToString("X4");
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, AddNewPassWord, data);
            }
        }

        /// <summary>
        /// Maps eight holding registers from 0x200: seven SysTimes values in 0x200 to 0x206, then
        /// WriteEn in 0x207.
        /// </summary>
        public class RegSysTimes_COF
        {
            private const int RTU_YEAR_address = 0x200;
            private ushort[] _SysTimes;
            public ushort[] SysTimes
            {
                get { return _SysTimes; }
                set { _SysTimes = value; }
            }
            private ushort _WriteEn;
            public ushort WriteEn
            {
                get { return _WriteEn; }
                set { _WriteEn = value; }
            }

            private Modbus objMB;
            private byte Addr;

            public RegSysTimes_COF(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                // The array length of seven must match the loops in Read and Write; a shorter
                // array set through the property would throw in either.
                _SysTimes = new ushort[7];
                _WriteEn = 0;
            }

            public MODBUSRESULT Read()
            {
                string data = "";

                // Eight registers are read in one request so the seven times and WriteEn come from
                // the same reply.
                MODBUSRESULT ret = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, RTU_YEAR_address, 0x8, out data);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 7; i++)
                        {
                            _SysTimes[i] = System.Convert.ToUInt16(Modbus.GetRegValue(data, i, 1), 16);
                        }
                        // WriteEn sits right after the seven times, at reply index 7, which is
                        // register 0x207.
                        _WriteEn = System.Convert.ToUInt16(Modbus.GetRegValue(data, 0x7, 0x1), 16);
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {

                    return ret;
                }
            }
            /// <summary>
            /// Sends all eight registers in one write, so the times and WriteEn always reach the
            /// device together, 32 hex characters in all.
            /// </summary>
            public MODBUSRESULT Write()
            {
                string data = "";
                uint ui16;
                for (int i = 0; i < 7; i++)
                {
                    ui16 = System.Convert.ToUInt16(this._SysTimes[i]);
                    data += ui16.ToString("X4");
                }
                ui16 = System.Convert.ToUInt16(this._WriteEn);
                data += ui16.ToString("X4");
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, RTU_YEAR_address, data);
            }
        }
        /// <summary>
        /// Maps forty holding registers from 0x510 one-to-one onto Event_Action; index i is
        /// register 0x510 + i, so index 10 is 0x51A.
        /// </summary>
        public class RegASSOCIATE
        {
            private const int Event_address = 0x510;
            private ushort[] _Event_Action;

            private Modbus objMB;
            private byte Addr;

            public ushort[] Event_Action
            {
                get { return _Event_Action; }
                set { _Event_Action = value; }
            }

            public RegASSOCIATE(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                // Length 40 matches both loops; an array of another size set through the property
                // makes Read or Write throw.
                _Event_Action = new ushort[40];
            }

            public MODBUSRESULT Read()
            {
                string data = "";

                // One request covers all forty registers, so any failure leaves the whole array as
                // it was.
                MODBUSRESULT ret = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Event_address, 40, out data);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 40; i++)
                        {
                            _Event_Action[i] = System.Convert.ToUInt16(Modbus.GetRegValue(data, i, 1), 16);
                        }
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return ret;
                }
            }
            /// <summary>
            /// Forty values at four hex digits each give a 160-character payload written in one
            /// request starting at 0x510.
            /// </summary>
            public MODBUSRESULT Write()
            {
                string data = "";
                uint ui16;
                for (int i = 0; i < 40; i++)
                {
                    ui16 = System.Convert.ToUInt16(this._Event_Action[i]);
                    data += ui16.ToString("X4");
                }
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Event_address, data);
            }
        }

        /// <summary>
        /// Holds only the shared link and slave address; no register traffic is done by the members
        /// shown here.
        /// </summary>
        public class RegOperatingRecords
        {
            private Modbus objMB;
            private byte Addr;

            public RegOperatingRecords(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
            }
        }

        public partial class RegDINTRIGGER
        {

            /// <summary>
            /// 0xD0 starts a 32-register block with four groups of eight, one register per input in
            /// each group.
            /// </summary>
            private const int DIN1_Status_address = 0xD0;
            /// <summary>
            /// Names of inputs 1 to 4 take 80 registers from 0x590, 20 per name, so the block ends
            /// at 0x5DF.
            /// </summary>
            private const int DIN1_NAME_address = 0x590;
            /// <summary>
            /// 0x590 + 80 is 0x5E0, so the names of inputs 5 to 8 follow right after those of
            /// inputs 1 to 4.
            /// </summary>
            private const int DIN5_NAME_address = 0x5E0;

            /// <summary>
            /// These eight addresses step by 4; only the first is used, as the base of one
            /// 40-register read, and the others mark where each four-register slot begins.
            /// </summary>
            private const int TEL1_DIN_Interval_send_time_address = 0xF0;
            private const int TEL2_DIN_Interval_send_time_address = 0xF4;
            private const int TEL3_DIN_Interval_send_time_address = 0xF8;
            private const int TEL4_DIN_Interval_send_time_address = 0xFC;
            private const int TEL5_DIN_Interval_send_time_address = 0x100;
            private const int TEL6_DIN_Interval_send_time_address = 0x104;
            private const int TEL7_DIN_Interval_send_time_address = 0x108;
            private const int TEL8_DIN_Interval_send_time_address = 0x10C;

            /// <summary>
            /// An input-register address, read with READ_INPUT_REGISTERS, not from the
            /// holding-register map.
            /// </summary>
            private const int DIN_current_value = 0x10;
            

            private ushort[] _TransTime;
            private ushort[] _DIN_current;
            private ushort[] _Trans_Times;

            private ushort[] _DIN_Status;
            private ushort[] _DIN_Confirm_Alarm_Time;
            private ushort[] _DIN_Two_intervals_Alarm_Time;
            private ushort[] _DIN_Counter;
            /// <summary>
            /// DIN_NAME keeps names as characters, one per register; DIN_NAME_UINT16 keeps the same
            /// registers as strings of four hex digits each.
            /// </summary>
            private string[] _DIN_NAME;
            private string[] _DIN_NAME_UINT16;




            private Modbus objMB;
            private byte Addr;

            public ushort[] TransTime
            {
                get { return _TransTime; }
                set { _TransTime = value; }
            }

            public ushort[] DIN_current
            {
                get { return _DIN_current; }
                set { _DIN_current = value; }
            }

            public ushort[] Trans_Times
            {
                get { return _Trans_Times; }
                set { _Trans_Times = value; }
            }

            public ushort[] DIN_Status
            {
                get { return _DIN_Status; }
                set { _DIN_Status = value; }
            }
            public ushort[] DIN_Confirm_Alarm_Time
            {
                get { return _DIN_Confirm_Alarm_Time; }
                set { _DIN_Confirm_Alarm_Time = value; }
            }
            public ushort[] DIN_Two_intervals_Alarm_Time
            {
                get { return _DIN_Two_intervals_Alarm_Time; }
                set { _DIN_Two_intervals_Alarm_Time = value; }
            }
            public ushort[] DIN_Counter
            {
                get { return _DIN_Counter; }
                set { _DIN_Counter = value; }
            }
            public string[] DIN_NAME
            {
                get { return _DIN_NAME; }
                set { _DIN_NAME = value; }
            }

            public string[] DIN_NAME_UINT16
            {
                get { return _DIN_NAME_UINT16; }
                set { _DIN_NAME_UINT16 = value; }
            }

          
            /// <summary>
            /// Every array has eight slots, one per input, matching all the index loops in Read and
            /// Export_Read.
            /// </summary>
            public RegDINTRIGGER(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                _DIN_Status = new ushort[8];
                _DIN_Confirm_Alarm_Time = new ushort[8];
                _DIN_Two_intervals_Alarm_Time = new ushort[8];
                _DIN_Counter = new ushort[8];
                _DIN_NAME = new string[8];
                _TransTime = new ushort[8];
                _Trans_Times = new ushort[8];
                _DIN_current = new ushort[8];
                _DIN_NAME_UINT16 = new string[8];
            }

            /// <summary>
            /// Runs five register reads in a fixed order and returns at the first failure; fields
            /// filled by earlier steps keep their new values and later ones keep their old values.
            /// OK is returned only after the last step.
            /// </summary>
            public MODBUSRESULT Read()
            {


                string data = "";
                // Reply offsets map as status i, confirm time i + 8, interval time i + 16 and
                // counter i + 24; the counter of input 3 (i = 2) is offset 26, register 0xEA.
                MODBUSRESULT ret = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DIN1_Status_address, 32, out data);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            _DIN_Status[i] = System.Convert.ToUInt16(Modbus.GetRegValue(data, i, 1), 16);
                            _DIN_Confirm_Alarm_Time[i] = System.Convert.ToUInt16(Modbus.GetRegValue(data, i + 8, 1), 16);
                            _DIN_Two_intervals_Alarm_Time[i] = System.Convert.ToUInt16(Modbus.GetRegValue(data, i + 16, 1), 16);
                            _DIN_Counter[i] = System.Convert.ToUInt16(Modbus.GetRegValue(data, i + 24, 1), 16);

                        }

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {

                    return ret;
                }
                // data is cleared before each request so a failed read can't leave the last reply
                // behind.
                data = "";
                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DIN1_NAME_address, 80, out data);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Each of the four names is built from 20 consecutive registers, name i
                        // starting at reply index i * 20; every register becomes one char,
                        // including any padding values it holds.
                        for (int i = 0; i < 4; i++)
                        {
                            string temp = "";
                            for (int j = 0; j < 20; j++)
                            {
                                temp += (char)System.Convert.ToUInt16(Modbus.GetRegValue(data, i * 20 + j, 1), 16);
                            }
                            _DIN_NAME[i] = temp;
                                
                        }

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {

                    return ret;
                }
                data = "";
                // Same layout as the block before, but results go to slots 4 to 7, so DIN_NAME[4]
                // is read from 0x5E0.
                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DIN5_NAME_address, 80, out data);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string temp = "";
                            for (int j = 0; j < 20; j++)
                            {
                                temp += (char)System.Convert.ToUInt16(Modbus.GetRegValue(data, i * 20 + j, 1), 16);
                            }
                            _DIN_NAME[i + 4] = temp;
                        }

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {

                    return ret;
                }

                data = "";

                // Eight input registers, one per input, read straight into DIN_current.
                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_INPUT_REGISTERS, DIN_current_value, 8, out data);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 8; i++)
                        {

                            _DIN_current[i] = System.Convert.ToUInt16(Modbus.GetRegValue(data, i, 1), 16);

                        }

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {

                    return ret;
                }

                data = "";

                // The reply is read in strides of four: TransTime of input i at offset i * 4 and
                // Trans_Times at i * 4 + 1; for i = 2 that is offsets 8 and 9, registers 0xF8 and
                // 0xF9, the slot starting at TEL3_DIN_Interval_send_time_address.
                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, TEL1_DIN_Interval_send_time_address, 40, out data);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            _TransTime[i] = System.Convert.ToUInt16(Modbus.GetRegValue(data, i * 4, 1), 16);
                            
                        }

                        for (int i = 0; i < 8; i++)
                        {
                            _Trans_Times[i] = System.Convert.ToUInt16(Modbus.GetRegValue(data, i * 4 + 1, 1), 16);
                        }
                        // The only path that returns OK, reached after all five reads have parsed.
                        return MODBUSRESULT.OK;
                        }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {

                    return ret;
                }

              

            }

            /// <summary>
            /// Same five reads in the same order as Read, with the same early return; the only
            /// difference is that names go to DIN_NAME_UINT16 as hex text and DIN_NAME is left
            /// untouched.
            /// </summary>
            public MODBUSRESULT Export_Read()
            {

                string data = "";
                MODBUSRESULT ret = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DIN1_Status_address, 32, out data);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            _DIN_Status[i] = System.Convert.ToUInt16(Modbus.GetRegValue(data, i, 1), 16);
                            _DIN_Confirm_Alarm_Time[i] = System.Convert.ToUInt16(Modbus.GetRegValue(data, i + 8, 1), 16);
                            _DIN_Two_intervals_Alarm_Time[i] = System.Convert.ToUInt16(Modbus.GetRegValue(data, i + 16, 1), 16);
                            _DIN_Counter[i] = System.Convert.ToUInt16(Modbus.GetRegValue(data, i + 24, 1), 16);

                        }

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {

                    return ret;
                }
                data = "";
                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DIN1_NAME_address, 80, out data);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string temp = "";
                            for (int j = 0; j < 20; j++)
                            {
                                // Each register becomes four hex digits, so a name is an
                                // 80-character string, and a register holding 0x41 adds "0041".
                                temp += System.Convert.ToUInt16(Modbus.GetRegValue(data, i * 20 + j, 1), 16).ToString("X4");
                            }
                            _DIN_NAME_UINT16[i] = temp;

                        }

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {

                    return ret;
                }
                data = "";
                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DIN5_NAME_address, 80, out data);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string temp = "";
                            for (int j = 0; j < 20; j++)
                            {
                                temp += System.Convert.ToUInt16(Modbus.GetRegValue(data, i * 20 + j, 1), 16).ToString("X4");
                            }
                            // Inputs 5 to 8 go to slots 4 to 7, matching the split in Read.
                            _DIN_NAME_UINT16[i + 4] = temp;
                        }

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {

                    return ret;
                }

                data = "";

                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_INPUT_REGISTERS, DIN_current_value, 8, out data);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 8; i++)
                        {

                            _DIN_current[i] = System.Convert.ToUInt16(Modbus.GetRegValue(data, i, 1), 16);

                        }

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {

                    return ret;
                }

                data = "";

                // Uses the same stride of four as Read, so TransTime and Trans_Times match what
                // Read would produce.
                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, TEL1_DIN_Interval_send_time_address, 40, out data);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            _TransTime[i] = System.Convert.ToUInt16(Modbus.GetRegValue(data, i * 4, 1), 16);

                        }

                        for (int i = 0; i < 8; i++)
                        {
                            _Trans_Times[i] = System.Convert.ToUInt16(Modbus.GetRegValue(data, i * 4 + 1, 1), 16);
                        }
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {

                    return ret;
                }



            }

           
        }
        /// <summary>
        /// Creates the one Modbus link from the port settings, then builds every register group on
        /// that link with the same slave address; the groups hold no state about the link of their
        /// own.
        /// </summary>
        public RemoteMCU(byte addr, string PName, int PBaud, Parity parity, int timeout)
        {
            objMB = new Modbus(PName, PBaud, parity, timeout);
            _UserInfo = new RegUserInfo(addr, objMB);
            _UserParaments = new RegUserParaments(addr, objMB);
            _SysTimes_COF = new RegSysTimes_COF(addr, objMB);
            _AinData = new RegAinData(addr, objMB);
            _UpDownData = new RegUpDownData(addr, objMB);
            _SMS = new RegSMS(addr, objMB);
            _AlarmRecords = new RegAlarmRecords(addr, objMB);
            _RecordsStr = new RegRecordsStr(addr, objMB);
            _OperatingRecords = new RegOperatingRecords(addr, objMB);
            _AINTRIGGER = new RegAINTRIGGER(addr, objMB);
            _AIN_ALARM = new RegAIN_ALARM(addr, objMB);
            _ASSOCIATE = new RegASSOCIATE(addr, objMB);
            _CALLCTRL = new RegCALLCTRL(addr, objMB);
            _CLK_TIMER = new RegCLK_TIMER(addr, objMB);
            _COM_COF = new RegCOM_COF(addr, objMB);
            _COM_DEBUG = new RegCOM_DEBUG(addr, objMB);
            _DEVICE_COF = new RegDEVICE_COF(addr, objMB);
            _DINTRIGGER = new RegDINTRIGGER(addr, objMB);
            _DIN_ALARM = new RegDIN_ALARM(addr, objMB);
            _DOUT_COF = new RegDOUT_COF(addr, objMB);
            _GPRS_COF = new RegGPRS_COF(addr, objMB);
            _NETCONFIG = new RegNETCONFIG(addr, objMB);
            _SEC_TIMER = new RegSEC_TIMER(addr, objMB);
            _TEL_COF = new RegTEL_COF(addr, objMB);
            _USER = new RegUSER(addr, objMB);
            _MASTER0 = new RegMASTER0(addr, objMB);
            _MASTER1 = new RegMASTER1(addr, objMB);
            _MASTER2 = new RegMASTER2(addr, objMB);
            _MASTER3 = new RegMASTER3(addr, objMB);
        }

        /// <summary>
        /// Get-only, so the UserInfo group always stays the one built in the constructor.
        /// </summary>
        public RegUserInfo UserInfo
        {
            get { return _UserInfo; }

        }

        /// <summary>
        /// The setter replaces the whole group; a replacement may carry its own link and slave
        /// address instead of the shared ones.
        /// </summary>
        public RegUserParaments UserParaments
        {
            get { return _UserParaments; }
            set { _UserParaments = value; }

        }

        public RegSysTimes_COF SysTimes_COF
        {
            get { return _SysTimes_COF; }
            set { _SysTimes_COF = value; }

        }
        /// <summary>
        /// Get-only like UserInfo, so this group can't be swapped out.
        /// </summary>
        public RegAinData AinData
        {
            get { return _AinData; }
        }
        public RegSMS SMS
        {
            get { return _SMS; }
            set { _SMS = value; }
        }

        public RegUpDownData UpDownData
        {
            get { return _UpDownData; }
        }

        public RegAlarmRecords AlarmRecords
        {
            get { return _AlarmRecords; }
            set { _AlarmRecords = value; }
        }


        public RegRecordsStr RecordsStr
        {
            get { return _RecordsStr; }
            set { _RecordsStr = value; }
        }



        /// <summary>
        /// Get-only, matching the group that holds only the link and address.
        /// </summary>
        public RegOperatingRecords OperatingRecords
        {
            get { return _OperatingRecords; }
        }



        public RegAINTRIGGER AINTRIGGER
        {
            get { return _AINTRIGGER; }
            set { _AINTRIGGER = value; }
        }

        public RegAIN_ALARM AIN_ALARM
        {
            get { return _AIN_ALARM; }
            set { _AIN_ALARM = value; }
        }

        public RegASSOCIATE ASSOCIATE
        {
            get { return _ASSOCIATE; }
            set { _ASSOCIATE = value; }
        }

        public RegCALLCTRL CALLCTRL
        {
            get { return _CALLCTRL; }
            set { _CALLCTRL = value; }
        }

        public RegCLK_TIMER CLK_TIMER
        {
            get { return _CLK_TIMER; }
            set { _CLK_TIMER = value; }
        }

        public RegCOM_COF COM_COF
        {
            get { return _COM_COF; }
            set { _COM_COF = value; }
        }

        public RegCOM_DEBUG COM_DEBUG
        {
            get { return _COM_DEBUG; }
            set { _COM_DEBUG = value; }
        }

        public RegDEVICE_COF DEVICE_COF
        {
            get { return _DEVICE_COF; }
            set { _DEVICE_COF = value; }
        }

        /// <summary>
        /// The setter swaps the whole object; arrays inside the current object can also be changed
        /// through its own properties without replacing it.
        /// </summary>
        public RegDINTRIGGER DINTRIGGER
        {
            get { return _DINTRIGGER; }
            set { _DINTRIGGER = value; }
        }

        public RegDIN_ALARM DIN_ALARM
        {
            get { return _DIN_ALARM; }
            set { _DIN_ALARM = value; }
        }

        public RegDOUT_COF DOUT_COF
        {
            get { return _DOUT_COF; }
            set { _DOUT_COF = value; }
        }

        public RegGPRS_COF GPRS_COF
        {
            get { return _GPRS_COF; }
            set { _GPRS_COF = value; }
        }

        public RegNETCONFIG NETCONFIG
        {
            get { return _NETCONFIG; }
            set { _NETCONFIG = value; }
        }

        public RegSEC_TIMER SEC_TIMER
        {
            get { return _SEC_TIMER; }
            set { _SEC_TIMER = value; }
        }

        public RegTEL_COF TEL_COF
        {
            get { return _TEL_COF; }
            set { _TEL_COF = value; }
        }

        public RegUSER USER
        {
            get { return _USER; }
            set { _USER = value; }
        }

        public RegMASTER0 MASTER0
        {
            get { return _MASTER0; }
            set { _MASTER0 = value; }
        }

        public RegMASTER1 MASTER1
        {
            get { return _MASTER1; }
            set { _MASTER1 = value; }
        }

        public RegMASTER2 MASTER2
        {
            get { return _MASTER2; }
            set { _MASTER2 = value; }
        }

        public RegMASTER3 MASTER3
        {
            get { return _MASTER3; }
            set { _MASTER3 = value; }
        }

       


    }
}
