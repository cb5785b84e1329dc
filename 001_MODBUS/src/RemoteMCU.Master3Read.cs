/*
 * Loads expansion-register configuration from a remote Modbus device into the arrays of
 * RegMASTER3. It does this through a fixed sequence of holding-register reads on objMB, addressed
 * to Addr. Read and Export_Read run the same nine reads in the same order: three record reads fill
 * sixteen per-slot entries (6, 6, then 4), two 16-register reads fill _Expand_Register and
 * _high_low, and four 80-register reads fill sixteen names. Each reply string is split into
 * registers with Modbus.GetRegValue and parsed as hexadecimal; Read keeps names as characters,
 * while Export_Read keeps them as four-hex-digit groups. The first failing step ends the call, so
 * arrays written by earlier steps keep their new values while later ones keep their old ones.
 */
using System;

namespace MODBUS
{
    public partial class RemoteMCU
    {
        public partial class RegMASTER3
        {
            #region Read
            /// <summary>
            /// Returns OK only after all nine reads succeed and parse. Otherwise it returns the
            /// first non-OK transport result unchanged, or DataFormatError when a reply cannot be
            /// parsed. Values are written straight into the shared arrays step by step, so after a
            /// failure the arrays are a mix of fresh and earlier data, not all old or all new.
            /// </summary>
            public MODBUSRESULT Read()
            {
                string sResult = "";
                // First read fetches 6 records of 16 registers each (96 registers) starting at
                // Expand_Register49_start_address. Addr is sent as two uppercase hex digits, so an
                // address of 10 goes out as "0A". The reply text lands in sResult, which the loop
                // below slices by register position.
                MODBUSRESULT result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register49_start_address, 6 * 16, out sResult);
                // Any result other than OK skips parsing and is handed back by the else branch, so
                // a failed read leaves every array as it was before this step.
                if (result == MODBUSRESULT.OK)
                {
                    // The catch below turns any exception raised while parsing into
                    // DataFormatError, for example Convert.ToUInt16 rejecting text that is not
                    // valid base-16. Slots already assigned earlier in the loop stay assigned.
                    try
                    {
                        // Record i occupies reply positions i*16 through i*16+15, and fields are
                        // taken from offsets 1 to 11 within it. For i = 2, Status comes from
                        // position 33 and Low_limitL from position 43; both land in index 2 of
                        // their arrays.
                        for (int i = 0; i < 6; i++)
                        {
                            // Each register's text is parsed in base 16 into a ushort, so "00FF"
                            // becomes 255. Text outside 0 to FFFF makes Convert throw, which ends
                            // up as DataFormatError.
                            _Expand_Register_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 1, 1), 16);
                            _Expand_Register_ID[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 2, 1), 16);
                            _Expand_Register_IOID[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 3, 1), 16);
                            _Expand_Register_TYPE[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 4, 1), 16);
                            _Expand_Register_Confirm_time[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 5, 1), 16);
                            _Expand_Register_Interval_time[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 6, 1), 16);
                            _Function_code[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 7, 1), 16);
                            // The high and low limits are each stored as two separate 16-bit words
                            // across four arrays. Nothing in this method joins a pair into a wider
                            // number, so any combining is left to the code that reads these
                            // arrays.
                            _Expand_Register_High_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 8, 1), 16);
                            _Expand_Register_High_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 9, 1), 16);
                            _Expand_Register_Low_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 10, 1), 16);
                            _Expand_Register_Low_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 11, 1), 16);
                            string sTemp = "";
                            for (int j = 0; j < 4; j++)
                            {
                                sTemp += (char)Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 12 + j, 1), 16);
                            }
                        }
                    }
                    catch
                    {
                        // Returning here leaves the indexes already written in this loop with
                        // fresh data and all remaining slots untouched. The later reads in this
                        // method are also skipped.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;

                sResult = "";
                // Second read covers the next six records. Positions in sResult are relative to
                // this new reply, so the same (i*16)+offset arithmetic applies again from zero.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register55_start_address, 6 * 16, out sResult);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            // Adding 6 to the loop index moves the results to indexes 6 to 11. For
                            // example, i = 2 writes index 8 from reply positions 33 to 43.
                            _Expand_Register_Status[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 1, 1), 16);
                            _Expand_Register_ID[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 2, 1), 16);
                            _Expand_Register_IOID[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 3, 1), 16);
                            _Expand_Register_TYPE[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 4, 1), 16);
                            _Expand_Register_Confirm_time[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 5, 1), 16);
                            _Expand_Register_Interval_time[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 6, 1), 16);
                            _Function_code[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 7, 1), 16);
                            _Expand_Register_High_limitH[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 8, 1), 16);
                            _Expand_Register_High_limitL[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 9, 1), 16);
                            _Expand_Register_Low_limitH[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 10, 1), 16);
                            _Expand_Register_Low_limitL[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 11, 1), 16);
                            string sTemp = "";
                            for (int j = 0; j < 4; j++)
                            {
                                sTemp += (char)Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 11 + j, 1), 16);
                            }
                        }
                    }
                    catch
                    {
                        // A parse failure here keeps indexes 0 to 5 from the first read and
                        // whatever part of 6 to 11 was already written.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;

                sResult = "";
                // Third read requests only 4 records (64 registers) from
                // Expand_Register61_start_address. Together the three record reads cover 6 + 6 + 4
                // = 16 slots.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register61_start_address, 4 * 16, out sResult);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            // Indexes 12 to 15 are filled here. For example, i = 3 writes index
                            // 15, the last of the sixteen slots, from reply positions 49 to 59.
                            _Expand_Register_Status[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 1, 1), 16);
                            _Expand_Register_ID[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 2, 1), 16);
                            _Expand_Register_IOID[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 3, 1), 16);
                            _Expand_Register_TYPE[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 4, 1), 16);
                            _Expand_Register_Confirm_time[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 5, 1), 16);
                            _Expand_Register_Interval_time[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 6, 1), 16);
                            _Function_code[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 7, 1), 16);
                            _Expand_Register_High_limitH[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 8, 1), 16);
                            _Expand_Register_High_limitL[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 9, 1), 16);
                            _Expand_Register_Low_limitH[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 10, 1), 16);
                            _Expand_Register_Low_limitL[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 11, 1), 16);
                            string sTemp = "";
                            for (int j = 0; j < 4; j++)
                            {
                                sTemp += (char)Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 12 + j, 1), 16);
                            }
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;

                sResult = "";
                // Reads 16 consecutive registers at Expand_Register_Current_address. Unlike the
                // record reads, this block uses a flat layout: reply position i maps directly to
                // array index i, starting at position 0.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register_Current_address, 16, out sResult);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            // For example, position 0 of the reply fills _Expand_Register[0] and
                            // position 15 fills _Expand_Register[15]. No offset is skipped.
                            _Expand_Register[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, i, 1), 16);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;

                sResult = "";
                // Uses the same one-to-one layout: 16 registers from
                // Expand_Register1_high_low_address go into _high_low.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register1_high_low_address, 16, out sResult);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            // For example, reply position 7 is parsed from hex and stored in
                            // _high_low[7].
                            _high_low[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, i, 1), 16);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;

                sResult = "";
                // Each name read requests 5 * 16 = 80 registers, exactly four names of 20
                // registers each, so each reply yields four of the sixteen names.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register1_NAME_address, 5 * 16, out sResult);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        // The loop runs four times, once per name, over the 80 registers just
                        // read.
                        for (int i = 0; i < 4; i++)
                        {
                            string sTemp = "";
                            for (int j = 0; j < 20; j++)
                            {
                                // Name i spans reply positions i*20 to i*20+19; for i = 3 that is
                                // 60 to 79, the last register requested. Each 16-bit value is cast
                                // directly to one char, so a register holding 0x0041 adds 'A' and
                                // a zero register adds '\0', which stays in the string.
                                sTemp += (char)Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 20) + j, 1), 16);
                            }
                            // Every name stored here has exactly 20 characters. Zero or padding
                            // characters are not trimmed.
                            _Expand_Register_NAME[i] = sTemp;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;

                sResult = "";
                // Second name read uses the same 20-register layout and fills
                // _Expand_Register_NAME indexes 4 to 7 (4 + i).
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register5_NAME_address, 5 * 16, out sResult);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string sTemp = "";
                            for (int j = 0; j < 20; j++)
                            {
                                sTemp += (char)Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 20) + j, 1), 16);
                            }
                            // For example, name i = 0 of this reply, positions 0 to 19, becomes
                            // _Expand_Register_NAME[4].
                            _Expand_Register_NAME[4 + i] = sTemp;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;

                sResult = "";
                // Third name read fills indexes 8 to 11.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register9_NAME_address, 5 * 16, out sResult);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string sTemp = "";
                            for (int j = 0; j < 20; j++)
                            {
                                sTemp += (char)Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 20) + j, 1), 16);
                            }
                            // For example, i = 3 takes positions 60 to 79 and stores them at index
                            // 11.
                            _Expand_Register_NAME[8 + i] = sTemp;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;

                sResult = "";
                // Fourth and last name read fills indexes 12 to 15, completing the sixteen names.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register13_NAME_address, 5 * 16, out sResult);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string sTemp = "";
                            for (int j = 0; j < 20; j++)
                            {
                                sTemp += (char)Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 20) + j, 1), 16);
                            }
                            // For example, i = 3 writes index 15 from positions 60 to 79.
                            _Expand_Register_NAME[12 + i] = sTemp;
                        }

                        // The success result is returned only here, inside the final parsing
                        // block, after all nine steps have read and parsed. No earlier path
                        // returns OK.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        // A parse failure in this last step still leaves the first twelve names
                        // and all record, _Expand_Register and _high_low data from this call in
                        // place.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;
            }
            #endregion

            #region Export_Read
            /// <summary>
            /// Repeats Read's nine reads and stores the same data into the record arrays,
            /// _Expand_Register and _high_low. The difference is the names: they go to
            /// _Expand_Register_NAME_UINT16 as hexadecimal text, and _Expand_Register_NAME is not
            /// written. Result codes follow the same rules: the first non-OK transport result,
            /// DataFormatError on any parse exception, and OK only at the very end.
            /// </summary>
            public MODBUSRESULT Export_Read()
            {
                string sResult = "";
                // Same first record read as Read: 96 registers from
                // Expand_Register49_start_address, split into six records of 16.
                MODBUSRESULT result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register49_start_address, 6 * 16, out sResult);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Record i provides fields from positions i*16+1 to i*16+11, stored at
                        // indexes 0 to 5.
                        for (int i = 0; i < 6; i++)
                        {
                            _Expand_Register_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 1, 1), 16);
                            _Expand_Register_ID[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 2, 1), 16);
                            _Expand_Register_IOID[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 3, 1), 16);
                            _Expand_Register_TYPE[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 4, 1), 16);
                            _Expand_Register_Confirm_time[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 5, 1), 16);
                            _Expand_Register_Interval_time[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 6, 1), 16);
                            _Function_code[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 7, 1), 16);
                            _Expand_Register_High_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 8, 1), 16);
                            _Expand_Register_High_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 9, 1), 16);
                            _Expand_Register_Low_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 10, 1), 16);
                            _Expand_Register_Low_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 11, 1), 16);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;

                sResult = "";
                // Next six records, parsed from their own reply positions and stored at indexes 6
                // to 11.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register55_start_address, 6 * 16, out sResult);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            // For example, i = 5 writes index 11 from reply positions 81 to 91.
                            _Expand_Register_Status[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 1, 1), 16);
                            _Expand_Register_ID[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 2, 1), 16);
                            _Expand_Register_IOID[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 3, 1), 16);
                            _Expand_Register_TYPE[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 4, 1), 16);
                            _Expand_Register_Confirm_time[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 5, 1), 16);
                            _Expand_Register_Interval_time[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 6, 1), 16);
                            _Function_code[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 7, 1), 16);
                            _Expand_Register_High_limitH[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 8, 1), 16);
                            _Expand_Register_High_limitL[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 9, 1), 16);
                            _Expand_Register_Low_limitH[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 10, 1), 16);
                            _Expand_Register_Low_limitL[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 11, 1), 16);
                            string sTemp = "";
                            for (int j = 0; j < 4; j++)
                            {
                                sTemp += (char)Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 12 + j, 1), 16);
                            }
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;

                sResult = "";
                // Four records (64 registers) fill indexes 12 to 15, bringing the total to sixteen
                // slots.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register61_start_address, 4 * 16, out sResult);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            // For example, i = 0 writes index 12 from reply positions 1 to 11.
                            _Expand_Register_Status[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 1, 1), 16);
                            _Expand_Register_ID[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 2, 1), 16);
                            _Expand_Register_IOID[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 3, 1), 16);
                            _Expand_Register_TYPE[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 4, 1), 16);
                            _Expand_Register_Confirm_time[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 5, 1), 16);
                            _Expand_Register_Interval_time[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 6, 1), 16);
                            _Function_code[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 7, 1), 16);
                            _Expand_Register_High_limitH[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 8, 1), 16);
                            _Expand_Register_High_limitL[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 9, 1), 16);
                            _Expand_Register_Low_limitH[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 10, 1), 16);
                            _Expand_Register_Low_limitL[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 11, 1), 16);
                            string sTemp = "";
                            for (int j = 0; j < 4; j++)
                            {
                                sTemp += (char)Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 16) + 12 + j, 1), 16);
                            }
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;

                sResult = "";
                // 16 registers are mapped one to one into _Expand_Register, starting at reply
                // position 0.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register_Current_address, 16, out sResult);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            _Expand_Register[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, i, 1), 16);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;

                sResult = "";
                // 16 registers are mapped one to one into _high_low, starting at reply position 0.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register1_high_low_address, 16, out sResult);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            _high_low[i] = Convert.ToUInt16(Modbus.GetRegValue(sResult, i, 1), 16);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;

                sResult = "";
                // 80 registers hold four names of 20 registers each, with the first reply going to
                // indexes 0 to 3.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register1_NAME_address, 5 * 16, out sResult);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string sTemp = "";
                            for (int j = 0; j < 20; j++)
                            {
                                // Each register is re-printed as exactly four uppercase hex
                                // digits, so 0x0041 becomes "0041" and 0x00FF becomes "00FF".
                                // Leading zeros are kept, so every register has the same width
                                // whatever case or length the reply text had.
                                sTemp += Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 20) + j, 1), 16).ToString("X4");
                            }
                            // Each stored string has 20 × 4 = 80 hex digits. Register k of the
                            // name sits at characters 4k to 4k+3; for example, register 19 is at
                            // 76 to 79.
                            _Expand_Register_NAME_UINT16[i] = sTemp;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;

                sResult = "";
                // Second name read fills _Expand_Register_NAME_UINT16 indexes 4 to 7.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register5_NAME_address, 5 * 16, out sResult);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string sTemp = "";
                            for (int j = 0; j < 20; j++)
                            {
                                sTemp += Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 20) + j, 1), 16).ToString("X4");
                            }
                            // For example, i = 2 takes positions 40 to 59 and stores 80 hex digits
                            // at index 6.
                            _Expand_Register_NAME_UINT16[4 + i] = sTemp;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;

                sResult = "";
                // Third name read fills indexes 8 to 11.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register9_NAME_address, 5 * 16, out sResult);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string sTemp = "";
                            for (int j = 0; j < 20; j++)
                            {
                                sTemp += Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 20) + j, 1), 16).ToString("X4");
                            }
                            _Expand_Register_NAME_UINT16[8 + i] = sTemp;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;

                sResult = "";
                // Last name read fills indexes 12 to 15.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register13_NAME_address, 5 * 16, out sResult);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string sTemp = "";
                            for (int j = 0; j < 20; j++)
                            {
                                sTemp += Convert.ToUInt16(Modbus.GetRegValue(sResult, (i * 20) + j, 1), 16).ToString("X4");
                            }
                            _Expand_Register_NAME_UINT16[12 + i] = sTemp;
                        }

                        // Only this path reports OK, once all nine reads and every conversion have
                        // succeeded.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return result;
            }
            #endregion
        }
    }
}
