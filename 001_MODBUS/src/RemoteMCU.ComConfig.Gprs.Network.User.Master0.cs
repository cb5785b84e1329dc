/*
 * Keeps a remote unit's configuration in memory and moves it to and from Modbus holding registers,
 * with one nested class for each area: serial ports, an 8-word debug block, GPRS, network, user,
 * and RS-485 master extension entries. Each class is built from a slave address and a Modbus
 * object and stores both for its requests. Read methods call ReadMultiRegister with
 * READ_HOLDING_REGISTERS and parse each register of the reply text as a hexadecimal number into
 * private fields. Write methods format the fields as four-digit hex words, concatenate them in
 * register order and send them with WriteMultiRegister, so the properties set between the two
 * calls are what reaches the device. Results come back as MODBUSRESULT values: any exception while
 * parsing becomes DataFormatError, and methods that touch several blocks stop at the first one
 * that fails.
 */
using System;
using System.Text;

namespace MODBUS
{
    /// <summary>
    /// 远程设备控制类
    /// </summary>
    public partial class RemoteMCU
    {
        /// <summary>
        /// 串口参数类
        /// </summary>
        public partial class RegCOM_COF
        {
            #region 构造函数，配置参数
            /// <summary>
            /// Read loads this enable word from offset 5 of the serial block, and Write sends it
            /// back to the same offset.
            /// </summary>
            public ushort RS232_setting { get => _RS232_setting; set => _RS232_setting = value; }
            /// <summary>
            /// 波特率高位
            /// 范围 0 至 255
            /// 0-255
            /// </summary>
            public ushort RS485_Baud_RateH { get => _RS485_Baud_RateH; set => _RS485_Baud_RateH = value; }
            /// <summary>
            /// 波特率低位
            /// 范围 256 至 57600
            /// 3,6,9,19.2,57.6
            /// </summary>
            public ushort RS485_Baud_RateL { get => _RS485_Baud_RateL; set => _RS485_Baud_RateL = value; }
            /// <summary>
            /// 数据位 
            /// 4，8
            /// </summary> 
            public ushort RS485_Data_bits { get => _RS485_Data_bits; set => _RS485_Data_bits = value; }

            /// <summary>
            /// 停止位
            /// 范围 1 至 2
            /// 1，2
            /// </summary>
            public ushort RS485_Stop_bits { get => _RS485_Stop_bits; set => _RS485_Stop_bits = value; }

            /// <summary>
            /// 校正位
            /// 范围 0 至 2
            /// 0-无 1-奇校验 2-偶校验
            /// </summary>
            public ushort RS485_Check_bits { get => _RS485_Check_bits; set => _RS485_Check_bits = value; }

            /// <summary>
            /// RS-485 使能参数
            /// 范围 0 至 65535
            /// 0-禁用 1-启用
            /// </summary>
            public ushort RS485_setting { get => _RS485_setting; set => _RS485_setting = value; }


            /// <summary>
            /// 构造函数
            /// </summary>
            public RegCOM_COF(byte _Addr, Modbus mb)
            {
                // The Modbus object passed in carries every Read and Write of this instance. Addr
                // is formatted as two hex digits on each call, so 1 becomes "01" and 200 becomes
                // "C8".
                objMB = mb;
                Addr = _Addr;
                // The values set here start at zero, so a Write before any Read or property set
                // sends zero words for them.
                _RS232_Baud_RateH = 0;
                _RS232_Baud_RateL = 0;
                _RS232_Data_bits = 0;
                _RS232_Stop_bits = 0;
                _RS232_Check_bits = 0;
                _RS232_setting = 0;

                _RS485_Baud_RateH = 0;
                _RS485_Baud_RateL = 0;
                _RS485_Data_bits = 0;
                _RS485_Stop_bits = 0;
                _RS485_Check_bits = 0;
                _RS485_setting = 0;
                _RS232_Baud_RateH = 0;
            }
            #endregion

            #region 读取

            /// <summary>
            /// 利用remotemcu类的构造类和基于modbus的软件构造类调用了串口参数类读取方法，即完成从下位机读取串口参数信息的功能
            /// </summary>
            public MODBUSRESULT Read()
            {
                string ret = "";
                MODBUSRESULT result;
                // Reads 16 consecutive holding registers from RS232_Baud_RateH_address. The reply
                // text comes back through ret and is then sliced one register at a time.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, RS232_Baud_RateH_address, 16, out ret);

                // Any status other than OK is passed straight through by the else branch, and no
                // field is touched.
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Each GetRegValue result is parsed as a base-16 string, so a register
                        // returned as "2580" becomes 9600. Offsets 0 to 6 fill the RS-232 values
                        // in register order.
                        _RS232_Baud_RateH = Convert.ToUInt16(Modbus.GetRegValue(ret, 0, 1), 16);
                        _RS232_Baud_RateL = Convert.ToUInt16(Modbus.GetRegValue(ret, 1, 1), 16);
                        _RS232_Data_bits = Convert.ToUInt16(Modbus.GetRegValue(ret, 2, 1), 16);
                        _RS232_Stop_bits = Convert.ToUInt16(Modbus.GetRegValue(ret, 3, 1), 16);
                        _RS232_Check_bits = Convert.ToUInt16(Modbus.GetRegValue(ret, 4, 1), 16);
                        _RS232_setting = Convert.ToUInt16(Modbus.GetRegValue(ret, 5, 1), 16);
                        _RS232_RS485_Time = Convert.ToUInt16(Modbus.GetRegValue(ret, 6, 1), 16);

                        // Offset 7 is skipped, and the RS-485 values start at offset 8. Offsets 14
                        // and 15 of the 16 registers read are not parsed.
                        _RS485_Baud_RateH = Convert.ToUInt16(Modbus.GetRegValue(ret, 8, 1), 16);
                        _RS485_Baud_RateL = Convert.ToUInt16(Modbus.GetRegValue(ret, 9, 1), 16);
                        _RS485_Data_bits = Convert.ToUInt16(Modbus.GetRegValue(ret, 10, 1), 16);
                        _RS485_Stop_bits = Convert.ToUInt16(Modbus.GetRegValue(ret, 11, 1), 16);
                        _RS485_Check_bits = Convert.ToUInt16(Modbus.GetRegValue(ret, 12, 1), 16);
                        _RS485_setting = Convert.ToUInt16(Modbus.GetRegValue(ret, 13, 1), 16);

                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        // Any exception while slicing or parsing lands here. Fields assigned
                        // before the failing line keep their new values, so DataFormatError can
                        // leave the object partly updated.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return result;
                }
            }
            #endregion
            #region 写入
            /// <summary>
            /// 完成向下位机写入串口参数信息的功能
            /// </summary>
            public MODBUSRESULT Write()
            {
                // Builds one hex string of 14 words in the layout Read parses: offsets 0 to 6 for
                // RS-232, a zero word at offset 7, and offsets 8 to 13 for RS-485.
                string str = "";
                ushort tmp;

                // X4 always gives four upper-case hex digits with zero padding, so 9600 becomes
                // "2580" and 1 becomes "0001". Every register therefore takes exactly four
                // characters, which keeps string positions in step with register offsets.
                tmp = Convert.ToUInt16(_RS232_Baud_RateH);
                str += tmp.ToString("X4");

                tmp = Convert.ToUInt16(_RS232_Baud_RateL);
                str += tmp.ToString("X4");

                tmp = Convert.ToUInt16(_RS232_Data_bits);
                str += tmp.ToString("X4");

                tmp = Convert.ToUInt16(_RS232_Stop_bits);
                str += tmp.ToString("X4");

                tmp = Convert.ToUInt16(_RS232_Check_bits);
                str += tmp.ToString("X4");

                tmp = Convert.ToUInt16(_RS232_setting);
                str += tmp.ToString("X4");

                tmp = Convert.ToUInt16(_RS232_RS485_Time);
                str += tmp.ToString("X4");

                // Fills offset 7 with zero so the RS-485 values land at offsets 8 and up, where
                // Read expects them. Whatever the device held at offset 7 is overwritten.
                str += "0000";


                tmp = Convert.ToUInt16(_RS485_Baud_RateH);
                str += tmp.ToString("X4");

                tmp = Convert.ToUInt16(_RS485_Baud_RateL);
                str += tmp.ToString("X4");

                tmp = Convert.ToUInt16(_RS485_Data_bits);
                str += tmp.ToString("X4");

                tmp = Convert.ToUInt16(_RS485_Stop_bits);
                str += tmp.ToString("X4");

                tmp = Convert.ToUInt16(_RS485_Check_bits);
                str += tmp.ToString("X4");

                tmp = Convert.ToUInt16(_RS485_setting);
                str += tmp.ToString("X4");

                // Writes the 14 words from the same base address Read uses and returns the
                // transport's status unchanged.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, RS232_Baud_RateH_address, str);
            }
            #endregion
        }
        /// <summary>
        /// 调试参数类
        /// </summary>
        public class RegCOM_DEBUG
        {
            /// <summary>
            /// Holding-register address of the 8-word block. RegUSER uses the same address.
            /// </summary>
            private const int AddAlarmConfig = 144;
            /// <summary>
            /// The constructor sets this to 8 entries, but the setter accepts any array. Read and
            /// Write index entries 0 to 7, so with a shorter array Read returns DataFormatError and
            /// Write throws IndexOutOfRangeException.
            /// </summary>
            private ushort[] _Config;
            public ushort[] Config { get => _Config; set => _Config = value; }

            Modbus objMB;
            byte Addr;

            public RegCOM_DEBUG(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                _Config = new ushort[8];
            }

            public MODBUSRESULT Read()
            {
                string ret = "";
                MODBUSRESULT result;
                // Reads all 8 registers at address 144 in one request.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, AddAlarmConfig, 8, out ret);

                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Fills the existing array in place, so any holder of the same array
                        // reference sees the new values. RegUSER depends on this.
                        for (int i = 0; i < 8; i++)
                        {
                            _Config[i] = Convert.ToUInt16(Modbus.GetRegValue(ret, i, 1), 16);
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
                    return result;
                }
            }
            /// <summary>
            /// Sends the 8 entries as 32 hex characters, with entry i going to register 144 + i.
            /// </summary>
            public MODBUSRESULT Write()
            {
                string str = "";

                for (int i = 0; i < 8; i++)
                {
                    ushort tmp = Convert.ToUInt16(_Config[i]);
                    str += tmp.ToString("X4");
                }

                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, AddAlarmConfig, str);
            }
        }
        /// <summary>
        /// GPRS参数类
        /// </summary>
        public class RegGPRS_COF
        {
            /// <summary>
            /// Allocates the two 4-word IP arrays that Read fills element by element. The APN
            /// strings are set to empty, so Write pads those areas with zeros until values are
            /// assigned. _Domain is left null, and Write treats that as empty too.
            /// </summary>
            public RegGPRS_COF(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;

                _TCP1_IP = new ushort[4];
                _TCP1_Port = 0;
                _TCP1_UDP = 0;
                _Heartbeat_Times1 = 0;
                _Reboot_Times1 = 0;

                _TCP2_IP = new ushort[4];
                _TCP2_Port = 0;
                _TCP2_UDP = 0;
                _Heartbeat_Times2 = 0;
                _Reboot_Times2 = 0;


                _APN_Connect = "";
                _APN_ID = "";
                _APN_Password = "";
            }

            /// <summary>
            /// Base addresses of the five blocks Read and Write visit: the TCP block at 535, the
            /// APN text block at 704, the APN enable word at 120, the heartbeat word at 551 and the
            /// domain block at 1744. 551 is 535 + 16, the register just past the 16 that Write
            /// sends in the TCP block.
            /// </summary>
            private const int TCP1_IP1_address = 535;
            private const int APN_address = 704;
            private const int APN_set = 120;
            private const int Heartbeat = 551;
            private const int DomainName = 1744;

            /// <summary>
            /// GPRS参数使能
            /// </summary>
            public ushort GPRS_Enable { get => _GPRS_Enable; set => _GPRS_Enable = value; }
            /// <summary>
            /// 域名参数使能参数
            /// </summary>
            public ushort Domain_Enable { get => _Domain_Enable; set => _Domain_Enable = value; }
            /// <summary>
            /// 域名地址
            /// </summary>
            public string Domain { get => _Domain; set => _Domain = value; }
            /// <summary>
            /// 心跳包设置
            /// 0-充电期间发送，1-充电前10s发送，2-充电前20s发送
            /// </summary>
            public ushort heartbeat { get => _heartbeat; set => _heartbeat = value; }
            /// <summary>
            /// APN连接类型
            /// </summary>
            public string APN_Connect { get => _APN_Connect; set => _APN_Connect = value; }
            /// <summary>
            /// APN账号
            /// </summary>
            public string APN_ID { get => _APN_ID; set => _APN_ID = value; }
            /// <summary>
            /// APN密码
            /// </summary>
            public string APN_Password { get => _APN_Password; set => _APN_Password = value; }


            /// <summary>
            /// TCP1 IP
            /// </summary>
            public ushort[] TCP1_IP { get => _TCP1_IP; set => _TCP1_IP = value; }
            /// <summary>
            /// TCP1端口
            /// </summary>
            public ushort TCP1_Port { get => _TCP1_Port; set => _TCP1_Port = value; }
            /// <summary>
            /// TCP1 UDP
            /// 0-TCP 1-UDP 
            /// </summary>
            public ushort TCP1_UDP { get => _TCP1_UDP; set => _TCP1_UDP = value; }
            /// <summary>
            /// 心跳包间隔
            /// 范围0 至65535 分钟
            /// 设置多少分钟，连接一次工作服务器
            /// </summary>
            public ushort Heartbeat_Times1 { get => _Heartbeat_Times1; set => _Heartbeat_Times1 = value; }
            /// <summary>
            /// 重连间隔
            /// 范围0 至65535 分钟
            /// 设置多少分钟，当连接失败后重新连接
            /// </summary>
            public ushort Reboot_Times1 { get => _Reboot_Times1; set => _Reboot_Times1 = value; }

            /// <summary>
            /// TCP2 IP
            /// </summary>
            public ushort[] TCP2_IP { get => _TCP2_IP; set => _TCP2_IP = value; }
            /// <summary>
            /// TCP2端口
            /// </summary>
            public ushort TCP2_Port { get => _TCP2_Port; set => _TCP2_Port = value; }
            /// <summary>
            /// TCP2 UDP
            /// 0-TCP 1-UDP 
            /// </summary>
            public ushort TCP2_UDP { get => _TCP2_UDP; set => _TCP2_UDP = value; }
            /// <summary>
            /// 心跳包间隔
            /// 范围0 至65535 分钟
            /// 设置多少分钟，连接一次工作服务器
            /// </summary>
            public ushort Heartbeat_Times2 { get => _Heartbeat_Times2; set => _Heartbeat_Times2 = value; }
            /// <summary>
            /// 重连间隔
            /// 范围0 至65535 分钟
            /// 设置多少分钟，当连接失败后重新连接
            /// </summary>
            public ushort Reboot_Times2 { get => _Reboot_Times2; set => _Reboot_Times2 = value; }

            /// <summary>
            /// APN设置配置
            /// 0-未启用 1-启用
            /// </summary>
            public ushort APN_SET { get => _APN_SET; set => _APN_SET = value; }

            /// <summary>
            /// Backing fields that Read fills and Write serializes. The two IP arrays need at least
            /// 4 entries, because both methods index 0 to 3.
            /// </summary>
            ushort _GPRS_Enable;
            ushort _Domain_Enable;
            string _Domain;
            ushort _heartbeat;
            string _APN_Connect;
            string _APN_ID;
            string _APN_Password;

            ushort[] _TCP1_IP;
            ushort _TCP1_Port;
            ushort _TCP1_UDP;
            ushort _Heartbeat_Times1;
            ushort _Reboot_Times1;

            ushort[] _TCP2_IP;
            ushort _TCP2_Port;
            ushort _TCP2_UDP;
            ushort _Heartbeat_Times2;
            ushort _Reboot_Times2;
            ushort _APN_SET;


            Modbus objMB;
            byte Addr;

            public MODBUSRESULT Read()
            {
                string ret = "";
                MODBUSRESULT result;
                // The first block is 18 registers from 535. Offset 0 is GPRS_Enable, 1 to 4 the
                // TCP1 IP, 5 the port, 6 the UDP flag, 7 Reboot_Times1 and 8 Heartbeat_Times1.
                // Offsets 9 to 12 are the TCP2 IP, 13 the port, 14 the UDP flag and 15
                // Reboot_Times2, while offsets 16 and 17 are not parsed.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, TCP1_IP1_address, 18, out ret);

                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        _GPRS_Enable = Convert.ToUInt16(Modbus.GetRegValue(ret, 0, 1), 16);

                        for (int i = 0; i < 4; i++)
                        {
                            _TCP1_IP[i] = Convert.ToUInt16(Modbus.GetRegValue(ret, i + 1, 1), 16);
                        }

                        _TCP1_Port = Convert.ToUInt16(Modbus.GetRegValue(ret, 5, 1), 16);
                        _TCP1_UDP = Convert.ToUInt16(Modbus.GetRegValue(ret, 6, 1), 16);
                        // Heartbeat_Times1 comes from offset 8 and Reboot_Times1 from offset 7,
                        // the reverse of their property order. Write uses the same offsets.
                        _Heartbeat_Times1 = Convert.ToUInt16(Modbus.GetRegValue(ret, 8, 1), 16);
                        _Reboot_Times1 = Convert.ToUInt16(Modbus.GetRegValue(ret, 7, 1), 16);

                        for (int i = 0; i < 4; i++)
                        {
                            _TCP2_IP[i] = Convert.ToUInt16(Modbus.GetRegValue(ret, i + 9, 1), 16);
                        }

                        _TCP2_Port = Convert.ToUInt16(Modbus.GetRegValue(ret, 13, 1), 16);
                        _TCP2_UDP = Convert.ToUInt16(Modbus.GetRegValue(ret, 14, 1), 16);
                        // Read makes no assignment to Heartbeat_Times2, so it keeps whatever value
                        // it held.
                        _Reboot_Times2 = Convert.ToUInt16(Modbus.GetRegValue(ret, 15, 1), 16);
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return result;
                }
                // Each block below runs only when the one before it succeeded. A failure returns
                // at once and leaves the fields of earlier blocks updated.
                ret = "";
                // The APN block is 90 registers from 704, each register holding one UTF-16 code
                // unit.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, APN_address, 90, out ret);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        //APN连接类型，占80字节
                        string strapn = "";
                        // Registers 0 to 39 become 40 characters by casting each 16-bit value to
                        // char. Zero padding stays in the string as '\0' characters, so a
                        // successful parse always gives 40 characters, whatever the length of the
                        // text entered.
                        for (int i = 0; i < 40; i++)
                        {
                            strapn += (char)Convert.ToUInt16(Modbus.GetRegValue(ret, i, 1), 16);
                        }

                        _APN_Connect = strapn;

                        //APN账号，占42个字节
                        strapn = "";
                        for (int i = 0; i < 21; i++)
                        {
                            // APN_ID takes registers 40 to 60. Registers 61 to 63 are the gap that
                            // Write fills with zeros.
                            strapn += (char)Convert.ToUInt16(Modbus.GetRegValue(ret, i + 40, 1), 16);
                        }
                        _APN_ID = strapn;

                        //APN密码，占42个字节
                        strapn = "";
                        for (int i = 0; i < 21; i++)
                        {
                            // The password takes registers 64 to 84. Registers 85 to 89 of the 90
                            // read are not used.
                            strapn += (char)Convert.ToUInt16(Modbus.GetRegValue(ret, i + 64, 1), 16);
                        }
                        _APN_Password = strapn;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return result;
                }

                ret = "";
                // 48 registers are requested from 120, but only the first is parsed into APN_SET.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, APN_set, 48, out ret);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        _APN_SET = Convert.ToUInt16(Modbus.GetRegValue(ret, 0, 1), 16);
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return result;
                }


                ret = "";
                // Reads the single register at 551, just after the 16 registers that Write puts in
                // the TCP block.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Heartbeat, 1, out ret);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        _heartbeat = Convert.ToUInt16(Modbus.GetRegValue(ret, 0, 1), 16);
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return result;
                }


                ret = "";
                // The domain block is 32 registers from 1744. Offset 0 is Domain_Enable, offsets 1
                // to 30 hold 30 characters, and offset 31 is not parsed.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DomainName, 32, out ret);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        _Domain_Enable = Convert.ToUInt16(Modbus.GetRegValue(ret, 0, 1), 16);
                        //域名，占60字节
                        string strapn = "";
                        // As with the APN strings, zero registers stay in the string as '\0',
                        // which gives a 30-character string.
                        for (int i = 1; i < 31; i++)
                        {
                            strapn += (char)Convert.ToUInt16(Modbus.GetRegValue(ret, i, 1), 16);
                        }

                        _Domain = strapn;

                        // The only OK return in Read, reached once all five blocks have parsed.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return result;
                }

            }
            /// <summary>
            /// Sends five separate writes in this order: TCP block, APN block, heartbeat, APN
            /// enable and domain. Any failure returns immediately, so the device may already hold
            /// the new values of earlier blocks.
            /// </summary>
            public MODBUSRESULT Write()
            {
                string str = "";


                // The TCP block is 16 words at 535, laid out as Read parses offsets 0 to 15.
                // Reboot_Times1 goes before Heartbeat_Times1 so that they land at offsets 7 and 8.
                ushort tmp = Convert.ToUInt16(_GPRS_Enable);
                str += tmp.ToString("X4");

                for (int i = 0; i < 4; i++)
                {
                    tmp = Convert.ToUInt16(_TCP1_IP[i]);
                    str += tmp.ToString("X4");
                }

                tmp = Convert.ToUInt16(_TCP1_Port);
                str += tmp.ToString("X4");

                tmp = Convert.ToUInt16(_TCP1_UDP);
                str += tmp.ToString("X4");

                tmp = Convert.ToUInt16(_Reboot_Times1);
                str += tmp.ToString("X4");

                tmp = Convert.ToUInt16(_Heartbeat_Times1);
                str += tmp.ToString("X4");

                for (int i = 0; i < 4; i++)
                {
                    tmp = Convert.ToUInt16(_TCP2_IP[i]);
                    str += tmp.ToString("X4");
                }

                tmp = Convert.ToUInt16(_TCP2_Port);
                str += tmp.ToString("X4");

                tmp = Convert.ToUInt16(_TCP2_UDP);
                str += tmp.ToString("X4");

                // The block ends with Reboot_Times2 at offset 15 and contains no Heartbeat_Times2
                // word, so register 551 is left for the separate heartbeat write below.
                tmp = Convert.ToUInt16(_Reboot_Times2);
                str += tmp.ToString("X4");

                MODBUSRESULT result = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TCP1_IP1_address, str);
                if (result != MODBUSRESULT.OK) return result;









                int cnt;

                // The APN text is built as bytes, two hex digits per byte. BigEndianUnicode puts
                // each character's high byte first, so every byte pair forms one register and
                // matches the char cast in Read. For example, "cmnet" gives the 10 bytes
                // "0063006D006E00650074" followed by 70 "00" bytes.
                str = "";
                cnt = 0;
                if (!string.IsNullOrEmpty(_APN_Connect))
                {
                    byte[] values = Encoding.BigEndianUnicode.GetBytes(_APN_Connect);
                    cnt = values.Length;
                    // The cap is 80 bytes, which is 40 characters, so a longer APN is cut off.
                    // Because the cap is even, the cut always falls between 2-byte units.
                    if (cnt > 80) cnt = 80;

                    for (int i = 0; i < cnt; i++)
                    {
                        str += values[i].ToString("X2");
                    }
                }

                // Pads to exactly 80 bytes so the account always starts at register 40. A null or
                // empty APN gives 80 zero bytes.
                for (int i = cnt; i < 80; i++)
                {
                    str += "00";
                }


                cnt = 0;
                if (!string.IsNullOrEmpty(_APN_ID))
                {
                    byte[] values = Encoding.BigEndianUnicode.GetBytes(_APN_ID);
                    cnt = values.Length;
                    // 42 bytes are 21 characters, matching the 21 registers Read takes for the
                    // account.
                    if (cnt > 42) cnt = 42;

                    for (int i = 0; i < cnt; i++)
                    {
                        str += values[i].ToString("X2");
                    }
                }

                for (int i = cnt; i < 42; i++)
                {
                    str += "00";
                }
                // Six zero bytes, or three registers (61 to 63), so the password starts at
                // register 64 as Read expects.
                str += "000000000000";

                cnt = 0;
                if (!string.IsNullOrEmpty(_APN_Password))
                {
                    byte[] values = Encoding.BigEndianUnicode.GetBytes(_APN_Password);
                    cnt = values.Length;
                    if (cnt > 42) cnt = 42;

                    for (int i = 0; i < cnt; i++)
                    {
                        str += values[i].ToString("X2");
                    }
                }
                // After this padding the string is 80 + 42 + 6 + 42 = 170 bytes, which is 85
                // registers from 704. Read fetches 90, and the last five are not written.
                for (int i = cnt; i < 42; i++)
                {
                    str += "00";
                }
                result = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, APN_address, str);
                if (result != MODBUSRESULT.OK) return result;


                str = "";
                // The heartbeat mode is written alone to register 551.
                tmp = Convert.ToUInt16(_heartbeat);
                str += tmp.ToString("X4");
                result = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Heartbeat, str);
                if (result != MODBUSRESULT.OK) return result;

                str = "";
                // The APN enable word is written alone to 120. The other 47 registers that Read
                // requests there are not written.
                tmp = Convert.ToUInt16(_APN_SET);
                str += tmp.ToString("X4");
                result = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, APN_set, str);
                if (result != MODBUSRESULT.OK) return result;


                // The domain block starts with the enable word, followed by up to 60 bytes (30
                // characters) of the domain padded with zeros, 31 registers in all. A null or
                // empty domain sends all zero characters.
                str = "";//域名 
                tmp = Convert.ToUInt16(_Domain_Enable);
                str += tmp.ToString("X4");

                cnt = 0;
                if (!string.IsNullOrEmpty(_Domain))
                {
                    byte[] values = Encoding.BigEndianUnicode.GetBytes(_Domain);
                    cnt = values.Length;
                    if (cnt > 60) cnt = 60;

                    for (int i = 0; i < cnt; i++)
                    {
                        str += values[i].ToString("X2");
                    }
                }

                for (int i = cnt; i < 60; i++)
                {
                    str += "00";
                }

                // Its status becomes the result of Write once every earlier block has succeeded.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DomainName, str);
            }
        }
        /// <summary>
        /// 网络设置类
        /// </summary>
        public class RegNETCONFIG
        {
            /// <summary>
            /// Base of the 16-register network block, which Read and Write lay out the same way.
            /// Offsets 0 to 3 are the TCP1 IP, 4 TCP1_Port, 5 Dial_setting, 6 Replay_break and 7
            /// Master_slave_network. Offsets 8 to 11 are the TCP2 IP, 12 TCP2_Port, 13
            /// Replay_Frequency, 14 Replay_Interval and 15 Break_Idle_Times2.
            /// </summary>
            private const int TCP1_IP1_address = 944;
            /// <summary>
            /// Each IP array holds four words, one per register. The setters accept any array, but
            /// Read and Write index 0 to 3.
            /// </summary>
            private ushort[] _TCP1_IP;
            public ushort[] TCP2_IP { get => _TCP2_IP; set => _TCP2_IP = value; }
            public ushort[] TCP1_IP { get => _TCP1_IP; set => _TCP1_IP = value; }

            private ushort _TCP1_Port;
            public ushort TCP1_Port { get => _TCP1_Port; set => _TCP1_Port = value; }

            private ushort _Dial_setting;
            /// <summary>
            /// 拨号设定  0-关闭  1-打开 
            /// </summary>
            public ushort Dial_setting { get => _Dial_setting; set => _Dial_setting = value; }

            private ushort _Replay_break;
            /// <summary>
            /// 掉线后尝试重新连接
            /// </summary>
            public ushort Replay_break { get => _Replay_break; set => _Replay_break = value; }

            private ushort _Master_slave_network;
            /// <summary>
            /// 模式设定 0-客户机   1-服务器 
            /// </summary>
            public ushort Master_slave_network { get => _Master_slave_network; set => _Master_slave_network = value; }
            private ushort[] _TCP2_IP;
            private ushort _TCP2_Port;
            /// <summary>
            /// 端口号2
            /// </summary>
            public ushort TCP2_Port { get => _TCP2_Port; set => _TCP2_Port = value; }

            private ushort _Replay_Frequency;
            /// <summary>
            /// 尝试重连次数
            /// 单位 个,范围 0到 65535
            /// </summary>
            public ushort Replay_Frequency { get => _Replay_Frequency; set => _Replay_Frequency = value; }

            private ushort _Replay_Interval;
            /// <summary>
            /// 重连时间间隔 设置多少分钟，当连接失败后重新连接
            /// 单位 分钟,范围 0 到65535
            /// </summary>
            public ushort Replay_Interval { get => _Replay_Interval; set => _Replay_Interval = value; }

            private ushort _Break_Idle_Times2;
            Modbus objMB;
            byte Addr;
            /// <summary>
            /// 断开链接的时间间隔 ,掉线后经过多长时间判断为断开
            /// 单位 秒,范围 2 至 60
            /// </summary>
            public ushort Break_Idle_Times2 { get => _Break_Idle_Times2; set => _Break_Idle_Times2 = value; }


            /// <summary>
            /// Sets every value to zero and allocates both 4-word IP arrays, so a Write before any
            /// Read sends 16 zero words.
            /// </summary>
            public RegNETCONFIG(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;

                _TCP1_IP = new ushort[4];
                _TCP1_Port = 0;
                _Dial_setting = 0;
                _Replay_break = 0;
                _Master_slave_network = 0;

                _TCP2_IP = new ushort[4];
                _TCP2_Port = 0;

                _Replay_Frequency = 0;
                _Replay_Interval = 0;
                _Break_Idle_Times2 = 0;
            }
            public MODBUSRESULT Read()
            {
                string ret = "";
                MODBUSRESULT result;
                // A single read of 16 registers covers every field of the class.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, TCP1_IP1_address, 16, out ret);

                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            _TCP1_IP[i] = Convert.ToUInt16(Modbus.GetRegValue(ret, i, 1), 16);
                        }

                        _TCP1_Port = Convert.ToUInt16(Modbus.GetRegValue(ret, 4, 1), 16);
                        _Dial_setting = Convert.ToUInt16(Modbus.GetRegValue(ret, 5, 1), 16);
                        _Replay_break = Convert.ToUInt16(Modbus.GetRegValue(ret, 6, 1), 16);
                        _Master_slave_network = Convert.ToUInt16(Modbus.GetRegValue(ret, 7, 1), 16);

                        for (int i = 0; i < 4; i++)
                        {
                            _TCP2_IP[i] = Convert.ToUInt16(Modbus.GetRegValue(ret, i + 8, 1), 16);
                        }

                        _TCP2_Port = Convert.ToUInt16(Modbus.GetRegValue(ret, 12, 1), 16);
                        _Replay_Frequency = Convert.ToUInt16(Modbus.GetRegValue(ret, 13, 1), 16);
                        _Replay_Interval = Convert.ToUInt16(Modbus.GetRegValue(ret, 14, 1), 16);
                        _Break_Idle_Times2 = Convert.ToUInt16(Modbus.GetRegValue(ret, 15, 1), 16);

                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        // Fields assigned before a parse failure keep their new values, as in the
                        // other Read methods.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return result;
                }
            }
            /// <summary>
            /// Serializes the same 16 fields in the order Read parses them, so a Read followed by a
            /// Write sends the values back unchanged.
            /// </summary>
            public MODBUSRESULT Write()
            {
                string str = "";


                for (int i = 0; i < 4; i++)
                {
                    ushort tmp = Convert.ToUInt16(_TCP1_IP[i]);
                    str += tmp.ToString("X4");
                }
                ushort tmpL = Convert.ToUInt16(_TCP1_Port);
                str += tmpL.ToString("X4");


                tmpL = Convert.ToUInt16(_Dial_setting);
                str += tmpL.ToString("X4");
                tmpL = Convert.ToUInt16(_Replay_break);
                str += tmpL.ToString("X4");
                tmpL = Convert.ToUInt16(_Master_slave_network);
                str += tmpL.ToString("X4");
                for (int i = 0; i < 4; i++)
                {
                    ushort tmp = Convert.ToUInt16(_TCP2_IP[i]);
                    str += tmp.ToString("X4");
                }

                tmpL = Convert.ToUInt16(_TCP2_Port);
                str += tmpL.ToString("X4");
                tmpL = Convert.ToUInt16(_Replay_Frequency);
                str += tmpL.ToString("X4");
                tmpL = Convert.ToUInt16(_Replay_Interval);
                str += tmpL.ToString("X4");
                tmpL = Convert.ToUInt16(_Break_Idle_Times2);
                str += tmpL.ToString("X4");

                // One write of 64 hex characters to address 944.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TCP1_IP1_address, str);
            }
        }
        /// <summary>
        /// 用户类
        /// </summary>
        public class RegUSER
        {
            /// <summary>
            /// Same register address as in RegCOM_DEBUG, the class that Read and Write below send
            /// their requests through.
            /// </summary>
            private const int AddAlarmConfig = 144;
            private ushort[] _Config;
            public ushort[] Config { get => _Config; set => _Config = value; }

            Modbus objMB;
            byte Addr;
            public RegUSER(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                // Allocated once here and handed to a temporary RegCOM_DEBUG on every call.
                _Config = new ushort[8];
            }

            // the same 8 registers at AddAlarmConfig as RegCOM_DEBUG, read and written by it
            public MODBUSRESULT Read()
            {
                // The object initializer replaces the temporary's own 8-word array with this
                // instance's array, so its Read fills _Config in place before the temporary is
                // discarded. If Config has been replaced, the new array is the one that gets
                // filled.
                return new RegCOM_DEBUG(Addr, objMB) { Config = _Config }.Read();
            }
            public MODBUSRESULT Write()
            {
                // Sends this instance's current Config entries through the same 8-register write.
                return new RegCOM_DEBUG(Addr, objMB) { Config = _Config }.Write();
            }
        }
        /// <summary>
        /// .初始化RS-485主机扩展寄存器值
        /// </summary>
        public partial class RegMASTER0
        {
            /// <summary>
            /// Holding-register addresses for the extension entries. The start constants are
            /// numbered 1, 7 and 13 and step by 96 (1856, 1952, 2048), while the name constants are
            /// numbered 1, 5, 9 and 13 and step by 80.
            /// </summary>
            private const int Expand_Register1_high_low_address = 1792;
            private const int Expand_Register1_start_address = 1856;
            private const int Expand_Register7_start_address = 1952;
            private const int Expand_Register13_start_address = 2048;

            private const int Expand_Register1_NAME_address = 2880;
            private const int Expand_Register5_NAME_address = 2960;
            private const int Expand_Register9_NAME_address = 3040;
            private const int Expand_Register13_NAME_address = 3120;

            private const int Expand_Register_Current_address = 4352;

            /// <summary>
            /// Each array has one slot per extension entry, 16 in all, allocated by the
            /// constructor. The setters accept arrays of any length.
            /// </summary>
            private ushort[] _high_low;
            private ushort[] _Function_code;
            private ushort[] _Expand_Register;
            private ushort[] _Expand_Register_Status;
            private ushort[] _Expand_Register_ID;
            private ushort[] _Expand_Register_IOID;
            private ushort[] _Expand_Register_TYPE;
            private ushort[] _Expand_Register_Confirm_time;
            private ushort[] _Expand_Register_Interval_time;
            private ushort[] _Expand_Register_High_limitH;
            private ushort[] _Expand_Register_High_limitL;
            private ushort[] _Expand_Register_Low_limitH;
            private ushort[] _Expand_Register_Low_limitL;
            private string[] _Expand_Register_NAME;
            private string[] _Expand_Register_NAME_UINT16;
            /// <summary>
            /// 后台高低工作模式  0-后台版    1-高级版 
            /// </summary>
            public ushort[] high_low { get => _high_low; set => _high_low = value; }

            /// <summary>
            /// 一个16字节数据，4bit一个功能码，0-NONE  1-02  2-04  
            /// </summary>
            public ushort[] Function_code { get => _Function_code; set => _Function_code = value; }

            /// <summary>
            /// 扩展变量
            /// </summary>
            public ushort[] Expand_Register { get => _Expand_Register; set => _Expand_Register = value; }

            /// <summary>
            /// 扩展变量0或1代表档位状态
            /// </summary>
            public ushort[] Expand_Register_Status { get => _Expand_Register_Status; set => _Expand_Register_Status = value; }

            /// <summary>
            ///  地址 1-255
            /// </summary>
            public ushort[] Expand_Register_ID { get => _Expand_Register_ID; set => _Expand_Register_ID = value; }

            /// <summary>
            /// IO通道
            /// </summary>
            public ushort[] Expand_Register_IOID { get => _Expand_Register_IOID; set => _Expand_Register_IOID = value; }
            /// <summary>
            ///   类型 0-温度 1-充电电压 2-放电电压3-气压 4-湿度 5-用户
            /// </summary>
            public ushort[] Expand_Register_TYPE { get => _Expand_Register_TYPE; set => _Expand_Register_TYPE = value; }

            /// <summary>
            ///  确认时间60
            /// </summary>
            public ushort[] Expand_Register_Confirm_time { get => _Expand_Register_Confirm_time; set => _Expand_Register_Confirm_time = value; }

            /// <summary>
            /// 间隔时间200
            /// </summary>
            public ushort[] Expand_Register_Interval_time { get => _Expand_Register_Interval_time; set => _Expand_Register_Interval_time = value; }

            /// <summary>
            ///  高限值99.99
            /// </summary>
            public ushort[] Expand_Register_High_limitH { get => _Expand_Register_High_limitH; set => _Expand_Register_High_limitH = value; }
            public ushort[] Expand_Register_High_limitL { get => _Expand_Register_High_limitL; set => _Expand_Register_High_limitL = value; }

            /// <summary>
            /// 低限值1.1
            /// </summary>
            public ushort[] Expand_Register_Low_limitH { get => _Expand_Register_Low_limitH; set => _Expand_Register_Low_limitH = value; }

            public ushort[] Expand_Register_Low_limitL { get => _Expand_Register_Low_limitL; set => _Expand_Register_Low_limitL = value; }

            public string[] Expand_Register_NAME { get => _Expand_Register_NAME; set => _Expand_Register_NAME = value; }

            public string[] Expand_Register_NAME_UINT16 { get => _Expand_Register_NAME_UINT16; set => _Expand_Register_NAME_UINT16 = value; }

            Modbus objMB;
            byte Addr;

            /// <summary>
            /// Stores Addr and the Modbus object as the other classes do, and gives all 15 arrays
            /// 16 slots each.
            /// </summary>
            public RegMASTER0(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;

                _high_low = new ushort[16];
                _Function_code = new ushort[16];
                _Expand_Register = new ushort[16];
                _Expand_Register_Status = new ushort[16];
                _Expand_Register_ID = new ushort[16];
                _Expand_Register_IOID = new ushort[16];
                _Expand_Register_TYPE = new ushort[16];
                _Expand_Register_Confirm_time = new ushort[16];
                _Expand_Register_Interval_time = new ushort[16];
                _Expand_Register_High_limitH = new ushort[16];
                _Expand_Register_High_limitL = new ushort[16];
                _Expand_Register_Low_limitH = new ushort[16];
                _Expand_Register_Low_limitL = new ushort[16];
                // The two string arrays start with null in every slot, while the slots of the
                // ushort arrays start at 0.
                _Expand_Register_NAME = new string[16];
                _Expand_Register_NAME_UINT16 = new string[16];
            }


        }
    }
}
