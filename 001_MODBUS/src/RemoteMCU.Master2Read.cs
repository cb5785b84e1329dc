/*
 * Pulls the expansion-register configuration of one remote unit into the arrays of RegMASTER2
 * through a fixed sequence of nine holding-register reads on objMB. Three block reads fill sixteen
 * 16-register records (six, six, then four) into slots 0-15 of the per-field arrays. Two flat
 * 16-register reads fill _Expand_Register and _high_low, and four 80-register reads fill sixteen
 * 20-register names. Read stores each name as characters in _Expand_Register_NAME, while
 * Export_Read stores it as hex text in _Expand_Register_NAME_UINT16. Both methods stop at the
 * first failed read or parse and return that code, so arrays filled by earlier steps keep their
 * new values while later ones keep their old values.
 */
using System;
namespace MODBUS
{
    public partial class RemoteMCU
    {
        public partial class RegMASTER2
        {
            /// <summary>
            /// Returns MODBUSRESULT.OK only after all nine reads succeed and parse; otherwise it
            /// returns the first non-OK transport result unchanged, or DataFormatError if parsing
            /// fails. Every read uses the same unit address text and the same function code, so the
            /// steps differ only in start address, register count and the array slots the values
            /// land in.
            /// </summary>
            public MODBUSRESULT Read()
            {
                // The offsets passed to GetRegValue below are counted from the start address of
                // each read, which is why every block reuses offsets starting at 0 even though
                // each block starts at a different address.
                string data = "";
                // Addr is formatted as at least two uppercase hex digits, e.g. 1 becomes "01". 96
                // registers means 6 records of 16 registers each, and record i occupies positions
                // i*16 to i*16+15. For example, for i = 2 the status comes from position 33 and
                // the function code from position 39.
                MODBUSRESULT result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register33_start_address, 96, out data);

                // Only an OK result is parsed; any other code goes back to the caller unchanged
                // from the else branch.
                if (result == MODBUSRESULT.OK)
                {
                    // The try covers every parse in the block. Convert.ToUInt16 with base 16
                    // throws on text that is not hex or that exceeds 0xFFFF, and the catch-all
                    // turns that, or any exception raised inside GetRegValue, into
                    // DataFormatError.
                    try
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            // Position 0 of each record is not read; fields start at offset 1.
                            // Each value is one register's text parsed as hexadecimal into a
                            // ushort, so text "00FF" gives 255.
                            _Expand_Register_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 1, 1), 16);
                            _Expand_Register_ID[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 2, 1), 16);
                            _Expand_Register_IOID[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 3, 1), 16);
                            _Expand_Register_TYPE[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 4, 1), 16);
                            _Expand_Register_Confirm_time[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 5, 1), 16);
                            _Expand_Register_Interval_time[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 6, 1), 16);

                            // Offset 7 is stored at the same slot index as the other fields, which
                            // keeps all per-field arrays aligned by record number.
                            _Function_code[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 7, 1), 16);

                            // Limits arrive as two separate 16-bit halves (offsets 8-9 for the
                            // high limit, 0xA-0xB for the low limit) and are stored separately,
                            // not combined into one value here.
                            _Expand_Register_High_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0x8, 1), 16);
                            _Expand_Register_High_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0x9, 1), 16);
                            _Expand_Register_Low_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0xA, 1), 16);
                            _Expand_Register_Low_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0xB, 1), 16);

                            string TEMP = "";
                            for (int j = 0; j < 4; j++)
                            {
                                TEMP += (char)Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0xC + j, 1), 16);
                            }
                        }
                    }
                    catch
                    {
                        // A return from inside the loop leaves the records before the failing one
                        // already updated in this block.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    // A failure at this first step ends Read before any array has been touched.
                    return result;
                }

                data = "";
                // 0x0C * 8 is again 96 registers, i.e. six more 16-register records, which go to
                // slots 6-11. Local offsets restart at 0 because data now begins at
                // Expand_Register39_start_address.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register39_start_address, 0x0C * 8, out data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            // Slot i + 6 maps local records 0-5 to global slots 6-11. For example,
                            // i = 3 reads position 49 into slot 9.
                            _Expand_Register_Status[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 1, 1), 16);
                            _Expand_Register_ID[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 2, 1), 16);
                            _Expand_Register_IOID[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 3, 1), 16);
                            _Expand_Register_TYPE[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 4, 1), 16);
                            _Expand_Register_Confirm_time[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 5, 1), 16);
                            _Expand_Register_Interval_time[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 6, 1), 16);

                            _Function_code[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 7, 1), 16);

                            _Expand_Register_High_limitH[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0x8, 1), 16);
                            _Expand_Register_High_limitL[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0x9, 1), 16);
                            _Expand_Register_Low_limitH[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0xA, 1), 16);
                            _Expand_Register_Low_limitL[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0xB, 1), 16);

                            string TEMP = "";
                            for (int j = 0; j < 4; j++)
                            {
                                TEMP += (char)Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0xC + j, 1), 16);
                            }
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    // Records 0-5 from the first block keep their new values when this read fails.
                    return result;
                }

                data = "";
                // 0x10 * 4 is 64 registers, only four records, which fill slots 12-15 and complete
                // the sixteen record slots.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register45_start_address, 0x10 * 4, out data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {

                            // Slot 12 + i; e.g. i = 3 reads status from position 49 into slot 15.
                            // Because slot 15 is the highest index written, every record array
                            // must hold at least 16 entries.
                            _Expand_Register_Status[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 1, 1), 16);
                            _Expand_Register_ID[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 2, 1), 16);
                            _Expand_Register_IOID[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 3, 1), 16);
                            _Expand_Register_TYPE[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 4, 1), 16);
                            _Expand_Register_Confirm_time[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 5, 1), 16);
                            _Expand_Register_Interval_time[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 6, 1), 16);

                            _Function_code[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 7, 1), 16);

                            _Expand_Register_High_limitH[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0x8, 1), 16);
                            _Expand_Register_High_limitL[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0x9, 1), 16);
                            _Expand_Register_Low_limitH[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0xA, 1), 16);
                            _Expand_Register_Low_limitL[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0xB, 1), 16);

                            string TEMP = "";
                            for (int j = 0; j < 4; j++)
                            {
                                TEMP += (char)Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0xC + j, 1), 16);
                            }
                        }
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

                data = "";
                // Sixteen consecutive registers are read flat, with no record structure: position
                // i goes to _Expand_Register[i], using the same 0-15 slot numbering as the records
                // above.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register_Current_address, 0x01 * 16, out data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            _Expand_Register[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i, 1), 16);
                        }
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

                data = "";
                // A second flat 16-register read; _high_low[i] uses the same index i as the other
                // per-slot arrays.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register1_high_low_address, 0x01 * 16, out data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            // Each entry is one whole register parsed as hex; no bits are split
                            // out here.
                            _high_low[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i, 1), 16);
                        }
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
                //读取顺时空间1-1名称
                data = "";
                // 0x14 * 4 is 80 registers: four names of 20 registers each, with one register per
                // character.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register1_NAME_address, 0x14 * 4, out data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int j = 0; j < 0x04; j++)
                        {
                            string TEMP = "";
                            for (int i = 0; i < 0x14; i++)
                            {
                                // Character i of name j sits at position j*20+i, so the second
                                // name's first character is at position 20. Each register value is
                                // cast straight to a char, so 0x0041 becomes 'A'. Zero registers
                                // stay in the string as '\0' characters, since nothing trims them,
                                // and every name is always 20 characters long.
                                TEMP += (char)Convert.ToUInt16(Modbus.GetRegValue(data, j * 20 + i, 1), 16);
                            }
                            // Names from this read land in slots 0-3.
                            _Expand_Register_NAME[j] = TEMP;
                        }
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
                //读取顺时空间5-1名称
                data = "";
                // The same 80-register layout follows; only the start address and the target slots
                // change.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register5_NAME_address, 0x14 * 4, out data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int j = 0; j < 0x04; j++)
                        {
                            string TEMP = "";
                            for (int i = 0; i < 0x14; i++)
                            {
                                TEMP += (char)Convert.ToUInt16(Modbus.GetRegValue(data, j * 20 + i, 1), 16);
                            }
                            // Names from this read land in slots 4-7.
                            _Expand_Register_NAME[4 + j] = TEMP;
                        }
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
                //读取顺时空间9-1名称
                data = "";
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register9_NAME_address, 0x14 * 4, out data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int j = 0; j < 0x04; j++)
                        {
                            string TEMP = "";
                            for (int i = 0; i < 0x14; i++)
                            {
                                TEMP += (char)Convert.ToUInt16(Modbus.GetRegValue(data, j * 20 + i, 1), 16);
                            }
                            // Names from this read land in slots 8-11.
                            _Expand_Register_NAME[0x8 + j] = TEMP;
                        }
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
                //读取顺时空间13-1名称
                data = "";
                // This is the last of the nine reads.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register13_NAME_address, 0x14 * 4, out data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int j = 0; j < 0x04; j++)
                        {
                            string TEMP = "";
                            for (int i = 0; i < 0x14; i++)
                            {
                                TEMP += (char)Convert.ToUInt16(Modbus.GetRegValue(data, j * 20 + i, 1), 16);
                            }
                            // Names from this read land in slots 12-15, completing all sixteen
                            // name slots.
                            _Expand_Register_NAME[0xC + j] = TEMP;
                        }
                        // OK is returned only here, after the ninth read has parsed. Reaching this
                        // point means every array listed above has been refreshed.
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
            /// Repeats the nine reads of Read in the same order, with the same addresses and
            /// lengths, and fills the same record, _Expand_Register and _high_low arrays. It
            /// returns OK, a transport code or DataFormatError under the same rules. It writes
            /// names as hex text to _Expand_Register_NAME_UINT16 instead of as characters.
            /// </summary>
            public MODBUSRESULT Export_Read()
            {
                string data = "";
                // In this first block only offsets 1 to 0xB of each record are parsed, so the
                // content of offsets 0xC-0xF of these six records cannot raise DataFormatError at
                // this step.
                MODBUSRESULT result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register33_start_address, 96, out data);

                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            _Expand_Register_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 1, 1), 16);
                            _Expand_Register_ID[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 2, 1), 16);
                            _Expand_Register_IOID[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 3, 1), 16);
                            _Expand_Register_TYPE[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 4, 1), 16);
                            _Expand_Register_Confirm_time[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 5, 1), 16);
                            _Expand_Register_Interval_time[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 6, 1), 16);

                            _Function_code[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 7, 1), 16);

                            _Expand_Register_High_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0x8, 1), 16);
                            _Expand_Register_High_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0x9, 1), 16);
                            _Expand_Register_Low_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0xA, 1), 16);
                            _Expand_Register_Low_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0xB, 1), 16);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    // A failure here ends Export_Read before any array has been touched.
                    return result;
                }

                data = "";
                // Six more 16-register records are read into slots 6-11, parsed exactly as in
                // Read, including offsets 0xC-0xF.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register39_start_address, 0x0C * 8, out data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            // Slot i + 6; e.g. i = 0 reads status from position 1 into slot 6.
                            _Expand_Register_Status[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 1, 1), 16);
                            _Expand_Register_ID[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 2, 1), 16);
                            _Expand_Register_IOID[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 3, 1), 16);
                            _Expand_Register_TYPE[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 4, 1), 16);
                            _Expand_Register_Confirm_time[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 5, 1), 16);
                            _Expand_Register_Interval_time[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 6, 1), 16);

                            _Function_code[i + 6] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 7, 1), 16);

                            _Expand_Register_High_limitH[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0x8, 1), 16);
                            _Expand_Register_High_limitL[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0x9, 1), 16);
                            _Expand_Register_Low_limitH[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0xA, 1), 16);
                            _Expand_Register_Low_limitL[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0xB, 1), 16);

                            string TEMP = "";
                            for (int j = 0; j < 4; j++)
                            {
                                TEMP += (char)Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0xC + j, 1), 16);
                            }
                        }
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

                data = "";
                // Four records are read into slots 12-15, the last of the sixteen record slots.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register45_start_address, 0x10 * 4, out data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {

                            // Slot 12 + i; e.g. i = 1 reads status from position 17 into slot 13.
                            _Expand_Register_Status[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 1, 1), 16);
                            _Expand_Register_ID[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 2, 1), 16);
                            _Expand_Register_IOID[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 3, 1), 16);
                            _Expand_Register_TYPE[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 4, 1), 16);
                            _Expand_Register_Confirm_time[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 5, 1), 16);
                            _Expand_Register_Interval_time[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 6, 1), 16);

                            _Function_code[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 7, 1), 16);

                            _Expand_Register_High_limitH[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0x8, 1), 16);
                            _Expand_Register_High_limitL[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0x9, 1), 16);
                            _Expand_Register_Low_limitH[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0xA, 1), 16);
                            _Expand_Register_Low_limitL[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0xB, 1), 16);

                            string TEMP = "";
                            for (int j = 0; j < 4; j++)
                            {
                                TEMP += (char)Convert.ToUInt16(Modbus.GetRegValue(data, i * 16 + 0xC + j, 1), 16);
                            }
                        }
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

                data = "";
                // Flat 16-register read into _Expand_Register, identical to the matching step in
                // Read.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register_Current_address, 0x01 * 16, out data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            _Expand_Register[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i, 1), 16);
                        }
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

                data = "";
                // Flat 16-register read into _high_low, identical to the matching step in Read.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register1_high_low_address, 0x01 * 16, out data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            _high_low[i] = Convert.ToUInt16(Modbus.GetRegValue(data, i, 1), 16);
                        }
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
                //读取顺时空间1-1名称
                data = "";
                // Same four 20-register names per read as in Read, but kept as hex text rather
                // than characters.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register1_NAME_address, 0x14 * 4, out data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int j = 0; j < 0x04; j++)
                        {
                            string TEMP = "";
                            for (int i = 0; i < 0x14; i++)
                            {
                                // Each register is written as exactly four uppercase hex digits,
                                // so the value 0x41 becomes "0041" and a 20-register name becomes
                                // an 80-character string. Zero registers come out as "0000", so
                                // the register values can be read back from the text without loss.
                                TEMP += Convert.ToUInt16(Modbus.GetRegValue(data, j * 20 + i, 1), 16).ToString("X4");
                            }
                            // Hex names from this read land in slots 0-3 of
                            // _Expand_Register_NAME_UINT16; _Expand_Register_NAME is not changed
                            // by Export_Read.
                            _Expand_Register_NAME_UINT16[j] = TEMP;
                        }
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
                //读取顺时空间5-1名称
                data = "";
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register5_NAME_address, 0x14 * 4, out data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int j = 0; j < 0x04; j++)
                        {
                            string TEMP = "";
                            for (int i = 0; i < 0x14; i++)
                            {
                                TEMP += Convert.ToUInt16(Modbus.GetRegValue(data, j * 20 + i, 1), 16).ToString("X4");
                            }
                            // Hex names from this read land in slots 4-7.
                            _Expand_Register_NAME_UINT16[4 + j] = TEMP;
                        }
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
                //读取顺时空间9-1名称
                data = "";
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register9_NAME_address, 0x14 * 4, out data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int j = 0; j < 0x04; j++)
                        {
                            string TEMP = "";
                            for (int i = 0; i < 0x14; i++)
                            {
                                TEMP += Convert.ToUInt16(Modbus.GetRegValue(data, j * 20 + i, 1), 16).ToString("X4");
                            }
                            // Hex names from this read land in slots 8-11.
                            _Expand_Register_NAME_UINT16[0x8 + j] = TEMP;
                        }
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
                //读取顺时空间13-1名称
                data = "";
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, Expand_Register13_NAME_address, 0x14 * 4, out data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int j = 0; j < 0x04; j++)
                        {
                            string TEMP = "";
                            for (int i = 0; i < 0x14; i++)
                            {
                                TEMP += Convert.ToUInt16(Modbus.GetRegValue(data, j * 20 + i, 1), 16).ToString("X4");
                            }
                            // Hex names from this read land in slots 12-15.
                            _Expand_Register_NAME_UINT16[0xC + j] = TEMP;
                        }
                        // OK is returned only here, after all nine reads have parsed.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    // A failure on this last read still returns its code, even though the record,
                    // flat and earlier name arrays were already refreshed by the previous steps.
                    return result;
                }
            }
        }
    }
}
