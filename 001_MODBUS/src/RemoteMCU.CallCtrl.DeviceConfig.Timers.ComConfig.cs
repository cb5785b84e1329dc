/*
 * A host-side mirror of several blocks of holding registers on one remote device reached over
 * Modbus, one nested class per block. Each class keeps the block as 16-bit fields or arrays. Read
 * fetches the block with ReadMultiRegister and parses each register's hex text into those fields.
 * Write turns the fields back into four hex digits per register and sends them with
 * WriteMultiRegister. Link errors come back unchanged as a MODBUSRESULT, and parse exceptions
 * become DataFormatError. Each instance keeps the Modbus object and the slave address it was built
 * with and uses them for every request.
 */
using System;
using System.Text;

namespace MODBUS
{
    public partial class RemoteMCU
    {

        /// <summary>
        /// Mirrors ten call entries of eight consecutive registers each, 80 registers from 0x80 up
        /// to 0xCF, since 0x80 + 80 = 0xD0. The eight arrays are parallel: index i in each of them
        /// belongs to entry i.
        /// </summary>
        public class RegCALLCTRL      // Call control
        {
            /// <summary>
            /// First register of entry 0. Entry i starts at 0x80 + 8*i, so entry 3 starts at 0x98.
            /// </summary>
            private const int TEL1_SMS_CALL_start_year_address = 0x80;
            private string[] _TEL_Number;
            /// <summary>
            /// Each array holds one value per entry, indexed 0 to 9. Read and Write both assume the
            /// length is at least 10.
            /// </summary>
            private UInt16[] _TEL_SMS_CALL_start_year, _TEL_SMS_CALL_start_MorD, _TEL_SMS_CALL_start_HorB, _TEL_SMS_CALL_end_year, _TEL_SMS_CALL_end_MorD, _TEL_SMS_CALL_end_HorB, _TEL_SMS_CALL_time_Permanent, _TEL1_SMS_CALL;


            #region Properties

            public string[] TEL_Number
            {
                get { return _TEL_Number; }
                set { _TEL_Number = value; }
            }

            /// <summary>
            /// Arrays are reference types, so the getter hands out the live array. Changing an
            /// element directly changes what the next Write sends.
            /// </summary>
            public UInt16[] TEL_SMS_CALL_start_year
            {
                get { return _TEL_SMS_CALL_start_year; }
                set { _TEL_SMS_CALL_start_year = value; }
            }

            public UInt16[] TEL_SMS_CALL_start_MorD
            {
                get { return _TEL_SMS_CALL_start_MorD; }
                set { _TEL_SMS_CALL_start_MorD = value; }
            }

            public UInt16[] TEL_SMS_CALL_start_HorB
            {
                get { return _TEL_SMS_CALL_start_HorB; }
                set { _TEL_SMS_CALL_start_HorB = value; }
            }

            public UInt16[] TEL_SMS_CALL_end_year
            {
                get { return _TEL_SMS_CALL_end_year; }
                set { _TEL_SMS_CALL_end_year = value; }
            }

            public UInt16[] TEL_SMS_CALL_end_MorD
            {
                get { return _TEL_SMS_CALL_end_MorD; }
                set { _TEL_SMS_CALL_end_MorD = value; }
            }

            public UInt16[] TEL_SMS_CALL_end_HorB
            {
                get { return _TEL_SMS_CALL_end_HorB; }
                set { _TEL_SMS_CALL_end_HorB = value; }
            }

            public UInt16[] TEL_SMS_CALL_time_Permanent
            {
                get { return _TEL_SMS_CALL_time_Permanent; }
                set { _TEL_SMS_CALL_time_Permanent = value; }
            }

            public UInt16[] TEL1_SMS_CALL
            {
                get { return _TEL1_SMS_CALL; }
                set { _TEL1_SMS_CALL = value; }
            }

            #endregion



            private Modbus objMB;
            private byte Addr;


            /// <summary>
            /// Allocates ten slots per array so Read can fill them by index. If a setter replaces
            /// an array with a shorter one, Read catches the index error and returns
            /// DataFormatError, but Write throws it to the caller.
            /// </summary>
            public RegCALLCTRL(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                _TEL_Number = new string[10];
                _TEL_SMS_CALL_start_year = new UInt16[10];
                _TEL_SMS_CALL_start_MorD = new UInt16[10];
                _TEL_SMS_CALL_start_HorB = new UInt16[10];
                _TEL_SMS_CALL_end_year = new UInt16[10];
                _TEL_SMS_CALL_end_MorD = new UInt16[10];
                _TEL_SMS_CALL_end_HorB = new UInt16[10];
                _TEL_SMS_CALL_time_Permanent = new UInt16[10];
                _TEL1_SMS_CALL = new UInt16[10];

            }

            // Methods 
            public MODBUSRESULT Read()
            {
                string Data = "";
                // Fetches all 80 registers in one request. The slave address goes out as two
                // uppercase hex digits, so address 200 becomes "C8".
                MODBUSRESULT result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                    TEL1_SMS_CALL_start_year_address,  // 1st data-register address
                    10*8, // Number of registers
                    out Data);
                // On any non-OK result the arrays keep their previous contents and that result is
                // returned as is.
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {


                        // Field k of entry i is register i*8+k within the block. For example,
                        // entry 2's end year sits at index 2*8+3 = 19, which is absolute register
                        // 0x93.
                        for (int i = 0; i < 10; i++)
                        {
                            // GetRegValue yields the register as a hex string, which is parsed in
                            // base 16. Text that is not hex, or that overflows 16 bits, throws and
                            // lands in the catch below.
                            _TEL_SMS_CALL_start_year[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i*8 + 0, 1), 16);
                            _TEL_SMS_CALL_start_MorD[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i*8 + 1, 1), 16);
                            _TEL_SMS_CALL_start_HorB[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i*8 + 2, 1), 16);
                            _TEL_SMS_CALL_end_year[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i*8 + 3, 1), 16);
                            _TEL_SMS_CALL_end_MorD[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i*8 + 4, 1), 16);
                            _TEL_SMS_CALL_end_HorB[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i*8 + 5, 1), 16);
                            _TEL_SMS_CALL_time_Permanent[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i*8 + 6, 1), 16);
                            _TEL1_SMS_CALL[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i*8 + 7, 1), 16);
                            
                        }
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        // Parsing stops at the first bad register. Entries and fields parsed
                        // before it already hold new values, and the rest keep their old ones.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return result;

            }

            public MODBUSRESULT Write()
            {
                string Data = "";
                
                // Serializes in the same field order as Read's offsets: ten entries times eight
                // registers times four hex digits gives 320 characters.
                for (int i = 0; i < 10; i++)
                {
                    // Format : 10TEL no. x 8 registers = 80 data
                    UInt16 byt16temp;
                    // X4 zero-pads each word to four uppercase hex digits, so 300 becomes "012C".
                    // The conversion from UInt16 leaves the value unchanged.
                    byt16temp = Convert.ToUInt16(_TEL_SMS_CALL_start_year[i]);        Data = Data + byt16temp.ToString("X4");
                    byt16temp = Convert.ToUInt16(_TEL_SMS_CALL_start_MorD[i]);        Data = Data + byt16temp.ToString("X4");
                    byt16temp = Convert.ToUInt16(_TEL_SMS_CALL_start_HorB[i]);        Data = Data + byt16temp.ToString("X4");
                    byt16temp = Convert.ToUInt16(_TEL_SMS_CALL_end_year[i]);      Data = Data + byt16temp.ToString("X4");
                    byt16temp = Convert.ToUInt16(_TEL_SMS_CALL_end_MorD[i]);      Data = Data + byt16temp.ToString("X4");
                    byt16temp = Convert.ToUInt16(_TEL_SMS_CALL_end_HorB[i]);      Data = Data + byt16temp.ToString("X4");
                    byt16temp = Convert.ToUInt16(_TEL_SMS_CALL_time_Permanent[i]);        Data = Data + byt16temp.ToString("X4");
                    byt16temp = Convert.ToUInt16(_TEL1_SMS_CALL[i]);      Data = Data + byt16temp.ToString("X4");
                   
                    
                }
                // Sends the whole 80-register block in a single request to the same start address
                // that Read uses.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL1_SMS_CALL_start_year_address, Data);

            }
        }

        /// <summary>
        /// Mirrors the device settings. Twelve words start at 0x02, a 60-register description
        /// starts at 0x10, and a 21-register host text starts at register 1010. Several
        /// one-register command addresses also take a fixed word each.
        /// </summary>
        public class RegDEVICE_COF   // Device config
        {
            /// <summary>
            /// The settings block starts here. Read treats the twelve words and the description as
            /// one 74-register span, 0x02 to 0x4B.
            /// </summary>
            private const int Basic_Settings_address  = 0x02;
            /// <summary>
            /// Equals 0x02 + 14, which is why Read takes the description from index 14 of its first
            /// response.
            /// </summary>
            private const int Equipment_DES_address   = 0x10;
            /// <summary>
            /// This and the following three addresses are command registers. The methods at the end
            /// of the class each write a single word to one of them.
            /// </summary>
            private const int AddWrite_Save = 0x4f;
            private const int AddEmpty_History = 0x2031;
            private const int AddInitialization = 0x79;
            private const int AddArm_and_disarm = 0x2033;

            /// <summary>
            /// Decimal 1010, which is 0x3F2, unlike the hex constants above. The host text is read
            /// and written as 21 registers here.
            /// </summary>
            private const int Host_Number = 1010;
            private string _HostTEL_Number;
            /// <summary>
            /// Host text as raw hex, four digits per register. Export_Read fills it and
            /// Import_Write sends it as is.
            /// </summary>
            private string _HostTEL_Number_UINT16;
            private UInt16 _Basic_Settings, _Reporting_removal_Settings, _Reporting_DIN_Settings, _Reporting_AIN_Settings, _Reporting_DOUT_Settings
                , _ALM_SMS_removal_Settings, _ALM_SMS_DIN_Settings, _ALM_SMS_AIN_Settings, _ALM_SMS_DOUT_Settings, _Equipment_ID, _Cloth_removal, _Cloth_DISARM_TIME;
            private string _Equipment_DES;
            /// <summary>
            /// Description as raw hex, four digits per register: 240 characters for 60 registers
            /// after Export_Read.
            /// </summary>
            private string _Equipment_DES_UINT16;

            #region Properties

            public string HostTEL_Number
            {
                get { return _HostTEL_Number; }
                set { _HostTEL_Number = value; }
            }

            public string HostTEL_Number_UINT16
            {
                get { return _HostTEL_Number_UINT16; }
                set { _HostTEL_Number_UINT16 = value; }
            }

            public UInt16 Basic_Settings
            {
                get { return _Basic_Settings; }
                set { _Basic_Settings = value; }
            }

            public UInt16 Reporting_removal_Settings
            {
                get { return _Reporting_removal_Settings; }
                set { _Reporting_removal_Settings = value; }
            }

            public UInt16 Reporting_DIN_Settings
            {
                get { return _Reporting_DIN_Settings; }
                set { _Reporting_DIN_Settings = value; }
            }

            public UInt16 Reporting_AIN_Settings
            {
                get { return _Reporting_AIN_Settings; }
                set { _Reporting_AIN_Settings = value; }
            }

            public UInt16 Reporting_DOUT_Settings
            {
                get { return _Reporting_DOUT_Settings; }
                set { _Reporting_DOUT_Settings = value; }
            }

            public UInt16 ALM_SMS_removal_Settings
            {
                get { return _ALM_SMS_removal_Settings; }
                set { _ALM_SMS_removal_Settings = value; }
            }

            public UInt16 ALM_SMS_DIN_Settings
            {
                get { return _ALM_SMS_DIN_Settings; }
                set { _ALM_SMS_DIN_Settings = value; }
            }

            public UInt16 ALM_SMS_AIN_Settings
            {
                get { return _ALM_SMS_AIN_Settings; }
                set { _ALM_SMS_AIN_Settings = value; }
            }

            public UInt16 ALM_SMS_DOUT_Settings
            {
                get { return _ALM_SMS_DOUT_Settings; }
                set { _ALM_SMS_DOUT_Settings = value; }
            }

            public UInt16 Equipment_ID
            {
                get { return _Equipment_ID; }
                set { _Equipment_ID = value; }
            }

            public UInt16 Cloth_removal
            {
                get { return _Cloth_removal; }
                set { _Cloth_removal = value; }
            }

            public UInt16 Cloth_DISARM_TIME
            {
                get { return _Cloth_DISARM_TIME; }
                set { _Cloth_DISARM_TIME = value; }
            }

            public string Equipment_DES
            {
                get { return _Equipment_DES; }
                set { _Equipment_DES = value; }
            }

            public string Equipment_DES_UINT16
            {
                get { return _Equipment_DES_UINT16; }
                set { _Equipment_DES_UINT16 = value; }
            }
            #endregion


            private Modbus objMB;
            private byte Addr;

            /// <summary>
            /// Zeroes the settings and empties the two text fields. The two raw-hex strings stay
            /// null until Export_Read or their setters assign them.
            /// </summary>
            public RegDEVICE_COF(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                _Basic_Settings = 0;
                _Reporting_removal_Settings = 0;
                _Reporting_DIN_Settings = 0;
                _Reporting_AIN_Settings = 0;
                _Reporting_DOUT_Settings = 0;
                _ALM_SMS_removal_Settings = 0;
                _ALM_SMS_DIN_Settings = 0;
                _ALM_SMS_AIN_Settings = 0;
                _ALM_SMS_DOUT_Settings = 0;
                _Equipment_ID = 0;
                _Cloth_removal = 0;
                _Cloth_DISARM_TIME = 0;
                _Equipment_DES = "";
                _HostTEL_Number = "";

            }

            // Methods 
            public MODBUSRESULT Read()
            {
                
                string Data = "";
               
                // Asks for 74 registers: 12 settings words, 2 that are skipped, and 60 description
                // registers.
                MODBUSRESULT result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                    Basic_Settings_address,  // 1st data-register address
                    26+48, // Number of registers
                    out Data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Indices 0 to 11 are absolute registers 0x02 to 0x0D, in the same order
                        // that Write sends them.
                        _Basic_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 0 , 1), 16);
                        _Reporting_removal_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 1 , 1), 16);
                        _Reporting_DIN_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 2, 1), 16);
                        _Reporting_AIN_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 3 , 1), 16);
                        _Reporting_DOUT_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 4 , 1), 16);
                        _ALM_SMS_removal_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 5 , 1), 16);
                        _ALM_SMS_DIN_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 6 , 1), 16);
                        _ALM_SMS_AIN_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 7 , 1), 16);
                        _ALM_SMS_DOUT_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 8, 1), 16);
                        _Equipment_ID = Convert.ToUInt16(Modbus.GetRegValue(Data, 9 , 1), 16);
                        _Cloth_removal = Convert.ToUInt16(Modbus.GetRegValue(Data, 10, 1), 16);
                        _Cloth_DISARM_TIME = Convert.ToUInt16(Modbus.GetRegValue(Data, 11 , 1), 16);

                        // Turns each description register into one character by its 16-bit value,
                        // so 0x0041 gives 'A'. Registers that hold zero become '\0' characters,
                        // which stay in the string without trimming.
                        string str = "";
                        for (int i = 0; i < 60;i++ )
                        {
                            str += (char)(Convert.ToUInt16(Modbus.GetRegValue(Data, 14 + i, 1), 16));
                        }
                        _Equipment_DES = str;
                        
                    }
                    catch
                    {
                        // The settings fields may already hold new values at this point, and the
                        // host read is skipped.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return result;
                
                #region Host
                Data = "";
                // This second request runs only after the first block parsed without error. Its 21
                // registers match the 42 bytes that Write sends to the host text.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                  Host_Number,  // 1st data-register address
                  10+5+6+0, // Number of registers
                  out Data);

                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        string strHost = "";
                        for (int i = 0; i < 10 + 5 + 6 + 0; i++)
                        {
                            // Same mapping as the description: one character per register, taken
                            // from its 16-bit value.
                            strHost += (char)(Convert.ToUInt16(Modbus.GetRegValue(Data, i, 1), 16));
                        }
                        _HostTEL_Number = strHost;
                        // OK is returned only when both reads succeed. If this request fails, the
                        // settings and description fields keep what the first read put there.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return result;
                

                #endregion

            }

            /// <summary>
            /// Performs the same two reads as Read and parses the settings words the same way. It
            /// keeps the description and host text as raw hex instead of characters, for
            /// Import_Write to send back unchanged. It leaves _Equipment_DES and _HostTEL_Number
            /// untouched.
            /// </summary>
            public MODBUSRESULT Export_Read()
            {

                string Data = "";

                MODBUSRESULT result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                    Basic_Settings_address,  // 1st data-register address
                    26+48, // Number of registers
                    out Data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        _Basic_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 0, 1), 16);
                        _Reporting_removal_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 1, 1), 16);
                        _Reporting_DIN_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 2, 1), 16);
                        _Reporting_AIN_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 3, 1), 16);
                        _Reporting_DOUT_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 4, 1), 16);
                        _ALM_SMS_removal_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 5, 1), 16);
                        _ALM_SMS_DIN_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 6, 1), 16);
                        _ALM_SMS_AIN_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 7, 1), 16);
                        _ALM_SMS_DOUT_Settings = Convert.ToUInt16(Modbus.GetRegValue(Data, 8, 1), 16);
                        _Equipment_ID = Convert.ToUInt16(Modbus.GetRegValue(Data, 9, 1), 16);
                        _Cloth_removal = Convert.ToUInt16(Modbus.GetRegValue(Data, 10, 1), 16);
                        _Cloth_DISARM_TIME = Convert.ToUInt16(Modbus.GetRegValue(Data, 11, 1), 16);

                        string str = "";
                        for (int i = 0; i < 60; i++)
                        {
                            // Parsing and then reformatting with X4 normalizes each register to
                            // exactly four uppercase digits, so the 60 registers give 240
                            // characters.
                            str += Convert.ToUInt16(Modbus.GetRegValue(Data, 14 + i, 1), 16).ToString("X4");
                        }
                        _Equipment_DES_UINT16 = str;

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return result;

                #region Host
                Data = "";
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                  Host_Number,  // 1st data-register address
                  10 + 5 + 6 + 0, // Number of registers
                  out Data);

                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        string strHost = "";
                        for (int i = 0; i < 10 + 5 + 6 + 0; i++)
                        {
                            // Gives 21 registers times four digits, 84 characters, which is the
                            // host region's size when sent back.
                            strHost += Convert.ToUInt16(Modbus.GetRegValue(Data, i, 1), 16).ToString("X4");
                        }
                        _HostTEL_Number_UINT16 = strHost;
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return result;


                #endregion

            }
            /// <summary>
            /// Makes three requests in order: settings, description, then host text. It returns at
            /// the first non-OK result, and any earlier request has already reached the device.
            /// Registers 0x0E and 0x0F, which Read skips, are not written.
            /// </summary>
            public MODBUSRESULT Write()
            {
                string Data = "";
                UInt16 byt16temp;

                // Twelve words at four hex digits each make 48 characters, that is 12 registers
                // from 0x02.
                byt16temp = Convert.ToUInt16(_Basic_Settings ); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_Reporting_removal_Settings); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_Reporting_DIN_Settings); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_Reporting_AIN_Settings); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_Reporting_DOUT_Settings); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_ALM_SMS_removal_Settings); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_ALM_SMS_DIN_Settings); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_ALM_SMS_AIN_Settings); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_ALM_SMS_DOUT_Settings); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_Equipment_ID); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_Cloth_removal); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_Cloth_DISARM_TIME); Data = Data + byt16temp.ToString("X4");
                MODBUSRESULT result = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Basic_Settings_address, Data);
                if (result != MODBUSRESULT.OK) return result;

                Data = "";
                int charLen = 0;
                if (!string.IsNullOrEmpty(_Equipment_DES))
                {
                    // BigEndianUnicode gives two bytes per UTF-16 unit, high byte first, so each
                    // character fills one register the way Read decodes it. For example, "AB"
                    // becomes bytes 00 41 00 42, sent as "00410042".
                    byte[] buffer = System.Text.Encoding.BigEndianUnicode.GetBytes(_Equipment_DES);
                    charLen = buffer.Length;
                    // 120 bytes is the 60-register description area. Longer text is cut: 70
                    // characters give 140 bytes, of which only the first 120, that is 60
                    // characters, are sent.
                    if (charLen > 120)
                        charLen = 120;

                    for (int i = 0; i < charLen; i++)
                    {
                        Data += buffer[i].ToString("X2");
                    }
                }

                // Pads with zero bytes up to 120 so the write always covers all 60 registers and
                // clears leftover text. A null or empty description sends 120 zero bytes.
                for (int i = charLen; i < 120; i++)
                {
                    Data += "00";
                }
                result = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Equipment_DES_address, Data);
                if (result != MODBUSRESULT.OK) return result;


                Data = "";
               
                charLen = 0;
                if (!string.IsNullOrEmpty(_HostTEL_Number))
                {
                    // Same encoding as the description, limited to 42 bytes, which is the 21 host
                    // registers.
                    byte[] buffer = System.Text.Encoding.BigEndianUnicode.GetBytes(_HostTEL_Number);
                    charLen = buffer.Length;
                    if (charLen > 42)
                        charLen = 42;

                    for (int i = 0; i < charLen; i++)
                    {
                        Data += buffer[i].ToString("X2");
                    }
                }

                // Zero padding to the full 42 bytes, so a short or empty host text overwrites all
                // 21 registers.
                for (int i = charLen; i < 42; i++)
                {
                    Data += "00";
                }

                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Host_Number, Data);
                
            }
            /// <summary>
            /// Writes the settings exactly as Write does, then sends the stored raw-hex strings
            /// without padding or trimming. Their lengths therefore decide how many registers are
            /// written: 240 and 84 characters when they come from Export_Read.
            /// </summary>
            public MODBUSRESULT Import_Write()
            {
                string Data = "";
                UInt16 byt16temp;

                byt16temp = Convert.ToUInt16(_Basic_Settings); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_Reporting_removal_Settings); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_Reporting_DIN_Settings); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_Reporting_AIN_Settings); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_Reporting_DOUT_Settings); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_ALM_SMS_removal_Settings); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_ALM_SMS_DIN_Settings); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_ALM_SMS_AIN_Settings); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_ALM_SMS_DOUT_Settings); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_Equipment_ID); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_Cloth_removal); Data = Data + byt16temp.ToString("X4");
                byt16temp = Convert.ToUInt16(_Cloth_DISARM_TIME); Data = Data + byt16temp.ToString("X4");
                MODBUSRESULT result = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Basic_Settings_address, Data);
                if (result != MODBUSRESULT.OK) return result;

                // The raw description string goes out unchanged at 0x10. Its content is whatever
                // Export_Read or the setter last stored.
                result = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Equipment_DES_address, _Equipment_DES_UINT16);
                if (result != MODBUSRESULT.OK) return result;

                Data = "";
                // The host hex string goes out unchanged at register 1010.
                Data = Data + _HostTEL_Number_UINT16;
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Host_Number, Data);
                
            }
            /// <summary>
            /// Writes the single word 1 to register 0x4F. This and the following command methods
            /// each send one four-digit word and return the link result directly.
            /// </summary>
            public MODBUSRESULT Write_Save()
            {
                string Data = "";
                Data = Data + "0001";
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, AddWrite_Save, Data);
            }
            /// <summary>
            /// Writes 1 to register 0x2031.
            /// </summary>
            public MODBUSRESULT WriteEmpty_History()
            {
                string Data = "";
                Data = Data + "0001";
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, AddEmpty_History, Data);
            }
            /// <summary>
            /// Writes 1 to register 0x79.
            /// </summary>
            public MODBUSRESULT WriteInitialization()
            {
                string Data = "";
                Data = Data + "0001";
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, AddInitialization, Data);
            }
            /// <summary>
            /// WriteArm and Writedisarm share register 0x2033. They differ only in the word they
            /// send, 1 here and 0 below.
            /// </summary>
            public MODBUSRESULT WriteArm()
            {
                string Data = "";
                Data = Data + "0001";
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, AddArm_and_disarm, Data);
            }
            public MODBUSRESULT Writedisarm()
            {
                string Data = "";
                Data = Data + "0000";
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, AddArm_and_disarm, Data);
            }
        }
        
        /// <summary>
        /// Mirrors ten timer entries of four registers each, starting at 0x1B0 and ending at 0x1D7.
        /// Only the first three registers of each entry map to fields.
        /// </summary>
        public class RegCLK_TIMER   // Clock Timer
        {
            /// <summary>
            /// Entry i starts at 0x1B0 + 4*i. Entry 9 starts at 0x1D4, so its fourth register is
            /// 0x1D7.
            /// </summary>
            private const int Clock_Timer_TEL1_WEEK_address = 0x1b0;
            private UInt16[] _Clock_Timer_TEL_WEEK, _Clock_Timer_TEL_HOUR_Minute, _Clock_Timer_TEL_doing;
          
            #region Properties

            public UInt16[] Clock_Timer_TEL_WEEK
            {
                get { return _Clock_Timer_TEL_WEEK; }
                set { _Clock_Timer_TEL_WEEK = value; }
            }

            public UInt16[] Clock_Timer_TEL_HOUR_Minute
            {
                get { return _Clock_Timer_TEL_HOUR_Minute; }
                set { _Clock_Timer_TEL_HOUR_Minute = value; }
            }

            public UInt16[] Clock_Timer_TEL_doing
            {
                get { return _Clock_Timer_TEL_doing; }
                set { _Clock_Timer_TEL_doing = value; }
            }
            #endregion


            private Modbus objMB;
            private byte Addr;

            /// <summary>
            /// Allocates ten slots per array, matching the fixed loop counts in Read and Write.
            /// </summary>
            public RegCLK_TIMER(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                _Clock_Timer_TEL_WEEK = new UInt16[10];
                _Clock_Timer_TEL_HOUR_Minute = new UInt16[10];
                _Clock_Timer_TEL_doing = new UInt16[10];
           
            }

            // Methods 
            public MODBUSRESULT Read()
            {
                string Data = "";
                // Reads all 40 registers in one request.
                MODBUSRESULT result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                    Clock_Timer_TEL1_WEEK_address,  // 1st data-register address
                    10*4, // Number of registers
                    out Data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {


                        // Within entry i, offsets 0 to 2 feed the three arrays. The fourth
                        // register, i*4+3, is read but not stored.
                        for (int i = 0; i < 10; i++)
                        {
                            _Clock_Timer_TEL_WEEK[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i * 4 + 0, 1), 16);
                            _Clock_Timer_TEL_HOUR_Minute[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i * 4 + 1, 1), 16);
                            _Clock_Timer_TEL_doing[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i * 4 + 2, 1), 16);
                        
                        }
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        // Entries already parsed before the failure keep their new values.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return result;

            }

            /// <summary>
            /// Sends ten entries of four words, 160 hex characters in all, with the fourth word of
            /// each entry set to 0000. Entry 9's fourth word lands on 0x1D7. RegSEC_TIMER.Write
            /// sets that register to 1, so a clock-timer write that runs after it sets it back to
            /// 0.
            /// </summary>
            public MODBUSRESULT Write()
            {
                string Data = "";

                for (int i = 0; i < 10; i++)
                {
                    UInt16 byt16temp;
                    byt16temp = Convert.ToUInt16(_Clock_Timer_TEL_WEEK[i]); Data = Data + byt16temp.ToString("X4");
                    byt16temp = Convert.ToUInt16(_Clock_Timer_TEL_HOUR_Minute[i]); Data = Data + byt16temp.ToString("X4");
                    byt16temp = Convert.ToUInt16(_Clock_Timer_TEL_doing[i]); Data = Data + byt16temp.ToString("X4");

                    Data = Data + "0000";
                }
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS,
                    Clock_Timer_TEL1_WEEK_address, Data);

            }
        }
        
        /// <summary>
        /// Mirrors ten four-register entries starting at 0x1D8, the register right after the
        /// clock-timer block. Write follows the data with a word written to 0x1D7.
        /// </summary>
        public class RegSEC_TIMER   // Second Timer
        {
            private const int Second_Timer_TEL1_WEEK_address = 0x1d8;
            /// <summary>
            /// One register below the block start. It is written with 1 only by Write, after the
            /// data.
            /// </summary>
            private const int Second_Timer_TEL1_WEEK_flag = 0x1D7;
            private UInt16[] _Second_Timer_TEL_WEEK, _Second_Timer_TEL_HOUR_Minute, _Second_Timer_TEL_doing,_Second_Timer_TEL_Second;

            #region Properties

            public UInt16[] Second_Timer_TEL_WEEK
            {
                get { return _Second_Timer_TEL_WEEK; }
                set { _Second_Timer_TEL_WEEK = value; }
            }

            public UInt16[] Second_Timer_TEL_HOUR_Minute
            {
                get { return _Second_Timer_TEL_HOUR_Minute; }
                set { _Second_Timer_TEL_HOUR_Minute = value; }
            }

            public UInt16[] Second_Timer_TEL_doing
            {
                get { return _Second_Timer_TEL_doing; }
                set { _Second_Timer_TEL_doing = value; }
            }
            public UInt16[] Second_Timer_TEL_Second
            {
                get { return _Second_Timer_TEL_Second; }
                set { _Second_Timer_TEL_Second = value; }
            }
            #endregion


            private Modbus objMB;
            private byte Addr;

            /// <summary>
            /// Allocates ten slots per array, matching the fixed loop counts in Read and Write.
            /// </summary>
            public RegSEC_TIMER(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                _Second_Timer_TEL_WEEK = new UInt16[10];
                _Second_Timer_TEL_HOUR_Minute = new UInt16[10];
                _Second_Timer_TEL_doing = new UInt16[10];
                _Second_Timer_TEL_Second = new UInt16[10];

            }

            // Methods 
            public MODBUSRESULT Read()
            {
                string Data = "";
                // Reads 40 registers, 0x1D8 to 0x1FF, in one request.
                MODBUSRESULT result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                    Second_Timer_TEL1_WEEK_address,  // 1st data-register address
                    10*4, // Number of registers
                    out Data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {


                        // The register order within an entry is week, hour/minute, second, then
                        // doing, which differs from the property order. Write uses the same
                        // register order.
                        for (int i = 0; i < 10; i++)
                        {
                            _Second_Timer_TEL_WEEK[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i * 4 + 0, 1), 16);
                            _Second_Timer_TEL_HOUR_Minute[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i * 4 + 1, 1), 16);
                            _Second_Timer_TEL_Second[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i * 4 + 2, 1), 16);
                            _Second_Timer_TEL_doing[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i * 4 + 3, 1), 16);

                        }
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        // Entries parsed before the failing register keep their new values.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return result;

            }

            public MODBUSRESULT Write()
            {
                string Data = "";

                // Ten entries of four words give 160 hex characters, serialized in the same order
                // as Read.
                for (int i = 0; i < 10; i++)
                {
                    UInt16 byt16temp;
                    byt16temp = Convert.ToUInt16(_Second_Timer_TEL_WEEK[i]); Data = Data + byt16temp.ToString("X4");
                    byt16temp = Convert.ToUInt16(_Second_Timer_TEL_HOUR_Minute[i]); Data = Data + byt16temp.ToString("X4");
                    byt16temp = Convert.ToUInt16(_Second_Timer_TEL_Second[i]); Data = Data + byt16temp.ToString("X4");
                    byt16temp = Convert.ToUInt16(_Second_Timer_TEL_doing[i]); Data = Data + byt16temp.ToString("X4");
                }
                MODBUSRESULT result = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS,
                    Second_Timer_TEL1_WEEK_address, Data);
                // If the data write fails, the flag register is left unchanged.
                if (result != MODBUSRESULT.OK) return result;


                // The flag is written only after the data write succeeds. If the flag write fails,
                // the new timer data is already on the device, and the flag's result is what gets
                // returned.
                Data = "";
                Data = "0001";
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS,
                    Second_Timer_TEL1_WEEK_flag, Data);

            }
        }

        public partial class RegCOM_COF      // Serial COM config
        {
            /// <summary>
            /// Register address 0x208, kept with the serial-port fields below, which all hold plain
            /// 16-bit words.
            /// </summary>
            private const int RS232_Baud_RateH_address = 0x208;
            private const int Interval_Time = 0x1920;
            /// <summary>
            /// RS232 values, each kept as a raw 16-bit register word with no conversion in this
            /// class.
            /// </summary>
            private UInt16 _RS232_Baud_RateH, _RS232_RS485_Time, _RS232_Baud_RateL, _RS232_Data_bits, _RS232_Stop_bits, _RS232_Check_bits, _RS232_setting;
            /// <summary>
            /// RS485 counterparts of the RS232 fields above. None of them has a property in this
            /// class.
            /// </summary>
            private UInt16 _RS485_Baud_RateH, _RS485_Baud_RateL, _RS485_Data_bits, _RS485_Stop_bits, _RS485_Check_bits, _RS485_setting;

            /// <summary>
            /// The link and slave address, kept the same way as in the other register classes.
            /// </summary>
            private Modbus objMB;
            private byte Addr;


            #region Properties

            /// <summary>
            /// Plain accessors over the stored words. Only the RS232 fields and the shared time
            /// value are exposed here.
            /// </summary>
            public UInt16 RS232_Baud_RateH
            {
                get { return _RS232_Baud_RateH; }
                set { _RS232_Baud_RateH = value; }
            }

            public UInt16 RS232_RS485_Time
            {
                get { return _RS232_RS485_Time; }
                set { _RS232_RS485_Time = value; }
            }

            public UInt16 RS232_Baud_RateL
            {
                get { return _RS232_Baud_RateL; }
                set { _RS232_Baud_RateL = value; }
            }

            public UInt16 RS232_Data_bits
            {
                get { return _RS232_Data_bits; }
                set { _RS232_Data_bits = value; }
            }

            public UInt16 RS232_Stop_bits
            {
                get { return _RS232_Stop_bits; }
                set { _RS232_Stop_bits = value; }
            }

            public UInt16 RS232_Check_bits
            {
                get { return _RS232_Check_bits; }
                set { _RS232_Check_bits = value; }
            }
            #endregion




        }
    }
}
