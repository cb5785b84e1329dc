/*
 * Fills the RegMASTER0 cache arrays for sixteen expansion entries. It pulls holding registers from
 * the device at Addr through objMB in nine fixed reads and parses each returned register as hex
 * text into a 16-bit value. Read and Export_Read issue the same nine reads in the same order and
 * differ only in how the four name blocks are kept: Read turns each register into one character of
 * _Expand_Register_NAME, while Export_Read keeps each register as four hex digits in
 * _Expand_Register_NAME_UINT16. Both stop at the first read whose result is not OK and return that
 * result, and they turn any exception thrown while parsing into DataFormatError. Arrays written by
 * earlier reads keep their new values when a later read fails, so after a failure the cache can
 * hold a mix of fresh and older data.
 */
using System;

namespace MODBUS
{
    public partial class RemoteMCU
    {
        public partial class RegMASTER0
        {
            /// <summary>
            /// Refreshes the whole cache in a fixed order: per-entry settings for entries 0–5, 6–11
            /// and 12–15, then the 16-register _Expand_Register block, then the 16-register
            /// _high_low block, then four names per read for entries 0–3, 4–7, 8–11 and 12–15.
            /// Callers should treat the arrays as consistent only when the result is OK.
            /// </summary>
            public MODBUSRESULT Read()
            {
                string strRet = "";
                // Requests 0x60 (96) holding registers starting at Expand_Register1_start_address,
                // laid out as six records of 16 registers, one record per entry. The device
                // address is sent as two uppercase hex digits, so an Addr of 10 is sent as "0A".
                MODBUSRESULT RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register1_start_address, 0x60, out strRet);
                // Any result other than OK leaves the method through the else branch with that
                // same result, before any array is touched for this block.
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Record i starts at register i*16. Offset 0 of each record is skipped,
                        // and offsets 1 to 11 map to the eleven per-entry fields. For i = 2,
                        // Status comes from register 33 and Low_limitL from register 43.
                        for (int i = 0; i < 6; i++)
                        {
                            // Each register is parsed as base-16 text into a UInt16, so "00FF"
                            // gives 255. Non-hex text, or a value above FFFF, throws and is caught
                            // below.
                            _Expand_Register_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 1, 1), 16);
                            _Expand_Register_ID[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 2, 1), 16);
                            _Expand_Register_IOID[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 3, 1), 16);
                            _Expand_Register_TYPE[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 4, 1), 16);
                            _Expand_Register_Confirm_time[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 5, 1), 16);
                            _Expand_Register_Interval_time[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 6, 1), 16);
                            _Function_code[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 7, 1), 16);
                            _Expand_Register_High_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 8, 1), 16);
                            _Expand_Register_High_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 9, 1), 16);
                            _Expand_Register_Low_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 10, 1), 16);
                            _Expand_Register_Low_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 11, 1), 16);

                        }
                    }
                    catch
                    {
                        // Fields already written for earlier records of this block stay written,
                        // and none of the later blocks are read.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;

                strRet = "";
                // Uses the same 96-register, six-record layout as the first read, but the i + 6
                // offset sends the results to array slots 6 to 11.
                RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register7_start_address, 0x60, out strRet);
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            // For i = 0, this fills slot 6 from register 1 of the block that
                            // starts at Expand_Register7_start_address.
                            _Expand_Register_Status[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 1, 1), 16);
                            _Expand_Register_ID[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 2, 1), 16);
                            _Expand_Register_IOID[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 3, 1), 16);
                            _Expand_Register_TYPE[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 4, 1), 16);
                            _Expand_Register_Confirm_time[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 5, 1), 16);
                            _Expand_Register_Interval_time[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 6, 1), 16);
                            _Function_code[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 7, 1), 16);
                            _Expand_Register_High_limitH[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 8, 1), 16);
                            _Expand_Register_High_limitL[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 9, 1), 16);
                            _Expand_Register_Low_limitH[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 10, 1), 16);
                            _Expand_Register_Low_limitL[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 11, 1), 16);
                            string s1 = "";
                            for (int j = 0; j < 4; j++)
                                s1 += Convert.ToChar(Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 12 + j, 1), 16));
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;

                strRet = "";
                // Only 0x40 (64) registers are requested here: four 16-register records. These
                // fill slots 12 to 15 and complete the sixteen entries.
                RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register13_start_address, 0x40, out strRet);
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        // The loop bound of 4 must stay in step with the 0x40 count above, because
                        // four records of 16 registers make 64.
                        for (int i = 0; i < 4; i++)
                        {
                            _Expand_Register_Status[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 1, 1), 16);
                            _Expand_Register_ID[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 2, 1), 16);
                            _Expand_Register_IOID[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 3, 1), 16);
                            _Expand_Register_TYPE[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 4, 1), 16);
                            _Expand_Register_Confirm_time[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 5, 1), 16);
                            _Expand_Register_Interval_time[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 6, 1), 16);
                            _Function_code[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 7, 1), 16);
                            _Expand_Register_High_limitH[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 8, 1), 16);
                            _Expand_Register_High_limitL[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 9, 1), 16);
                            _Expand_Register_Low_limitH[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 10, 1), 16);
                            _Expand_Register_Low_limitL[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 11, 1), 16);
                            string s1 = "";
                            for (int j = 0; j < 4; j++)
                                s1 += Convert.ToChar(Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 12 + j, 1), 16));
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;

                strRet = "";
                // Reads 16 registers that map one to one onto _Expand_Register, one value per
                // entry, with no record stride.
                RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register_Current_address, 0x10, out strRet);
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Register i goes straight to slot i, so slot 15 comes from the last of
                        // the 16 registers requested.
                        for (int i = 0; i < 16; i++)
                            _Expand_Register[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i, 1), 16);
                    }
                    catch
                    {
                        // A failure here comes after the settings arrays for all sixteen entries
                        // have been refreshed, while _Expand_Register may be only partly filled.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;

                strRet = "";
                // Another 16-register block, stored one value per entry into _high_low in the same
                // one-to-one way.
                RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register1_high_low_address, 0x10, out strRet);
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 16; i++)
                            _high_low[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i, 1), 16);
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;

                strRet = "";
                // Requests 0x50 (80) registers that hold four names of 20 registers each, for
                // entries 0 to 3.
                RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register1_NAME_address, 0x50, out strRet);
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string s1 = "";
                            // Name i occupies registers i*20 to i*20+19, so name 3 uses registers
                            // 60 to 79. Each 16-bit value becomes one UTF-16 character, so 0x0041
                            // gives 'A'. No trimming is done, which means every name is exactly 20
                            // characters and zero registers stay in it as '\0'.
                            for (int j = 0; j < 20; j++)
                                s1 += Convert.ToChar(Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 20 + j, 1), 16));
                            // The string is stored only after all 20 of its registers parse, so a
                            // name that fails leaves its slot holding the previous value.
                            _Expand_Register_NAME[i] = s1;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;


                strRet = "";
                // Same 80-register, four-name layout. The i + 4 offset puts these names in slots 4
                // to 7.
                RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register5_NAME_address, 0x50, out strRet);
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string s1 = "";
                            for (int j = 0; j < 20; j++)
                                s1 += Convert.ToChar(Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 20 + j, 1), 16));
                            _Expand_Register_NAME[i + 4] = s1;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;

                strRet = "";
                // Names for slots 8 to 11, placed through the i + 8 offset.
                RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register9_NAME_address, 0x50, out strRet);
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string s1 = "";
                            for (int j = 0; j < 20; j++)
                                s1 += Convert.ToChar(Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 20 + j, 1), 16));
                            _Expand_Register_NAME[i + 8] = s1;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;

                strRet = "";
                // The last read of the sequence, giving the names for slots 12 to 15.
                RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register13_NAME_address, 0x50, out strRet);
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string s1 = "";
                            for (int j = 0; j < 20; j++)
                                s1 += Convert.ToChar(Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 20 + j, 1), 16));
                            _Expand_Register_NAME[i + 12] = s1;
                        }
                        // Reached only when all nine reads and their parsing succeed; this is the
                        // sole OK return of the method.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;

            }
            
            /// <summary>
            /// Performs the same nine reads as Read and handles the settings, _Expand_Register and
            /// _high_low blocks the same way. The difference is that each name is stored as hex
            /// text in _Expand_Register_NAME_UINT16 rather than as characters, so
            /// _Expand_Register_NAME is not changed. With no character conversion, every register
            /// value, zeros included, is kept as readable text.
            /// </summary>
            public MODBUSRESULT Export_Read()
            {
                string strRet = "";
                // The first of the three settings reads, with the same 96-register, six-record
                // layout and the same early-return rules as in Read.
                MODBUSRESULT RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register1_start_address, 0x60, out strRet);
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            _Expand_Register_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 1, 1), 16);
                            _Expand_Register_ID[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 2, 1), 16);
                            _Expand_Register_IOID[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 3, 1), 16);
                            _Expand_Register_TYPE[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 4, 1), 16);
                            _Expand_Register_Confirm_time[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 5, 1), 16);
                            _Expand_Register_Interval_time[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 6, 1), 16);
                            _Function_code[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 7, 1), 16);
                            _Expand_Register_High_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 8, 1), 16);
                            _Expand_Register_High_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 9, 1), 16);
                            _Expand_Register_Low_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 10, 1), 16);
                            _Expand_Register_Low_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 11, 1), 16);

                        }
                    }
                    catch
                    {
                        // The same partial-update rule as in Read applies: records of this block
                        // parsed before the failure stay written.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;

                strRet = "";
                // Records for slots 6 to 11, through the i + 6 offset.
                RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register7_start_address, 0x60, out strRet);
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            _Expand_Register_Status[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 1, 1), 16);
                            _Expand_Register_ID[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 2, 1), 16);
                            _Expand_Register_IOID[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 3, 1), 16);
                            _Expand_Register_TYPE[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 4, 1), 16);
                            _Expand_Register_Confirm_time[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 5, 1), 16);
                            _Expand_Register_Interval_time[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 6, 1), 16);
                            _Function_code[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 7, 1), 16);
                            _Expand_Register_High_limitH[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 8, 1), 16);
                            _Expand_Register_High_limitL[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 9, 1), 16);
                            _Expand_Register_Low_limitH[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 10, 1), 16);
                            _Expand_Register_Low_limitL[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 11, 1), 16);
                            string s1 = "";
                            for (int j = 0; j < 4; j++)
                                s1 += Convert.ToChar(Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 12 + j, 1), 16));
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;

                strRet = "";
                // 64 registers in four 16-register records, filling slots 12 to 15.
                RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register13_start_address, 0x40, out strRet);
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            _Expand_Register_Status[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 1, 1), 16);
                            _Expand_Register_ID[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 2, 1), 16);
                            _Expand_Register_IOID[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 3, 1), 16);
                            _Expand_Register_TYPE[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 4, 1), 16);
                            _Expand_Register_Confirm_time[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 5, 1), 16);
                            _Expand_Register_Interval_time[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 6, 1), 16);
                            _Function_code[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 7, 1), 16);
                            _Expand_Register_High_limitH[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 8, 1), 16);
                            _Expand_Register_High_limitL[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 9, 1), 16);
                            _Expand_Register_Low_limitH[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 10, 1), 16);
                            _Expand_Register_Low_limitL[i + 12] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 11, 1), 16);
                            string s1 = "";
                            for (int j = 0; j < 4; j++)
                                s1 += Convert.ToChar(Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 16 + 12 + j, 1), 16));
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;
                              
                strRet = "";
                // One value per entry into _Expand_Register, register i to slot i.
                RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register_Current_address, 0x10, out strRet);
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 16; i++)
                            _Expand_Register[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i, 1), 16);
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;

                strRet = "";
                // One value per entry into _high_low, register i to slot i.
                RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register1_high_low_address, 0x10, out strRet);
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 16; i++)
                            _high_low[i] = Convert.ToUInt16(Modbus.GetRegValue(strRet, i, 1), 16);
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;

                strRet = "";
                // The same 80-register, four-name request as in Read for entries 0 to 3, decoded
                // differently below.
                RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register1_NAME_address, 0x50, out strRet);
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string s1 = "";
                            // Each register is parsed and then re-formatted as exactly four
                            // uppercase hex digits, so a 20-register name becomes an 80-character
                            // string. Register 0x0041 appends "0041" and 0x00ff appends "00FF",
                            // which gives uniform case and leading zeros whatever the form of the
                            // text that was parsed.
                            for (int j = 0; j < 20; j++)
                                s1 += Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 20 + j, 1),16).ToString("X4");
                            // Stored only after all 20 registers of the name parse; a failure
                            // leaves the slot holding its previous string.
                            _Expand_Register_NAME_UINT16[i] = s1;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;


                strRet = "";
                // Hex-text names for slots 4 to 7, through the i + 4 offset.
                RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register5_NAME_address, 0x50, out strRet);
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string s1 = "";
                            for (int j = 0; j < 20; j++)
                                s1 += Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 20 + j, 1), 16).ToString("X4");
                            _Expand_Register_NAME_UINT16[i + 4] = s1;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;

                strRet = "";
                // Hex-text names for slots 8 to 11.
                RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register9_NAME_address, 0x50, out strRet);
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string s1 = "";
                            for (int j = 0; j < 20; j++)
                                s1 += Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 20 + j, 1), 16).ToString("X4");
                            _Expand_Register_NAME_UINT16[i + 8] = s1;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;

                strRet = "";
                // The final read: hex-text names for slots 12 to 15.
                RetValue = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register13_NAME_address, 0x50, out strRet);
                if (RetValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string s1 = "";
                            for (int j = 0; j < 20; j++)
                                s1 += Convert.ToUInt16(Modbus.GetRegValue(strRet, i * 20 + j, 1), 16).ToString("X4");
                            _Expand_Register_NAME_UINT16[i + 12] = s1;
                        }
                        // The only OK return, reached after all nine reads and their parsing
                        // succeed.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return RetValue;

            }
            
        }
    }
}
