/*
 * Reads a fixed register map from one MODBUS device into the arrays of a RegMASTER1 object. It
 * does this as a chain of holding-register reads on objMB, each sent to the device named by Addr
 * written as two hex digits. Read and Export_Read send the same nine requests in the same order
 * and fill the same per-slot arrays for 16 slots. They differ mainly in how the four 20-register
 * name blocks are decoded and stored: Read turns each register into one character, while
 * Export_Read turns it into four hex digits. Each request must return OK before the next one is
 * sent, and any failure ends the call with the arrays only partly refreshed.
 */
using System;

namespace MODBUS
{
    public partial class RemoteMCU
    {
        public partial class RegMASTER1
        {
            /// <summary>
            /// Returns OK only when all nine reads succeed and every register parses. The first
            /// non-OK transport result is returned as it is, and a parse failure returns
            /// DataFormatError. There is no rollback: slots filled by earlier blocks, and fields of
            /// the current block assigned before the failing parse, keep their new values, while
            /// the rest keep whatever they held before.
            /// </summary>
            public MODBUSRESULT Read()
            {
                string szRegValue = "";
                MODBUSRESULT nResult;
                // First block: 6 × 16 = 96 registers from Expand_Register17_start_address, one
                // 16-register record per slot, filling slots 0 to 5. The device address is
                // formatted with "X2", so an Addr of 10 goes out as "0A".
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register17_start_address, 6 * 16, out szRegValue);

                // Decoding runs only on OK; any other result is passed back to the caller
                // unchanged and no later block is read.
                if (MODBUSRESULT.OK == nResult)
                {
                    // Each field is the hex text of one register parsed with Convert.ToUInt16(...,
                    // 16). That call throws on text that is not valid hex or exceeds 0xFFFF, and
                    // the catch turns any such exception into DataFormatError.
                    try
                    {//保存数据
                        // Record i starts at register i * 16. Offset 0 of each record is skipped
                        // and offsets 1 to 11 map in order to the eleven fields below, so for i =
                        // 2 Status comes from register 33 and Low_limitL from register 43.
                        for (int i = 0; i < 6; i++)
                        {
                            this._Expand_Register_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 1, 1), 16);
                            this._Expand_Register_ID[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 2, 1), 16);
                            this._Expand_Register_IOID[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 3, 1), 16);
                            this._Expand_Register_TYPE[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 4, 1), 16);
                            this._Expand_Register_Confirm_time[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 5, 1), 16);
                            this._Expand_Register_Interval_time[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 6, 1), 16);
                            this._Function_code[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 7, 1), 16);
                            // The high and low limits are each kept as two separate 16-bit halves,
                            // H and L, per slot; they are stored as read and not combined here.
                            this._Expand_Register_High_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 8, 1), 16);
                            this._Expand_Register_High_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 9, 1), 16);
                            this._Expand_Register_Low_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 10, 1), 16);
                            this._Expand_Register_Low_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 11, 1), 16);

                            string str = "";
                            for (int j = 0; j < 4; j++)
                            {
                                str += (char)Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 12 + j, 1), 16);
                            }
                        }
                    }
                    catch
                    {
                        // Returning here stops the sequence; slots 0 to i - 1 of this block, and
                        // any fields of slot i assigned before the failure, already hold new
                        // values.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;


                szRegValue = "";
                // Second block: another 96 registers from Expand_Register23_start_address with the
                // same 16-register record layout, written to slots 6 to 11.
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register23_start_address, 6 * 16, out szRegValue);

                if (MODBUSRESULT.OK == nResult)
                {
                    try
                    {//保存数据
                        for (int i = 0; i < 6; i++)
                        {
                            // The 6 + i offset places record i of this block after the six slots
                            // filled by the first block, so record 0 here lands in slot 6.
                            this._Expand_Register_Status[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 1, 1), 16);
                            this._Expand_Register_ID[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 2, 1), 16);
                            this._Expand_Register_IOID[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 3, 1), 16);
                            this._Expand_Register_TYPE[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 4, 1), 16);
                            this._Expand_Register_Confirm_time[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 5, 1), 16);
                            this._Expand_Register_Interval_time[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 6, 1), 16);
                            this._Function_code[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 7, 1), 16);
                            this._Expand_Register_High_limitH[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 8, 1), 16);
                            this._Expand_Register_High_limitL[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 9, 1), 16);
                            this._Expand_Register_Low_limitH[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 10, 1), 16);
                            this._Expand_Register_Low_limitL[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 11, 1), 16);

                            string str = "";
                            for (int j = 0; j < 4; j++)
                            {
                                str += (char)Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 12 + j, 1), 16);
                            }
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;

                szRegValue = "";
                // Third block: only 4 × 16 = 64 registers from Expand_Register29_start_address,
                // completing the 16 slots as 6 + 6 + 4.
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register29_start_address, 4 * 16, out szRegValue);

                if (MODBUSRESULT.OK == nResult)
                {
                    try
                    {//保存数据
                        for (int i = 0; i < 4; i++)
                        {
                            // The slot index is 12 + i with i running 0 to 3, so this block
                            // reaches slot 15; record 3 takes its fields from registers 49 to 59.
                            this._Expand_Register_Status[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 1, 1), 16);
                            this._Expand_Register_ID[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 2, 1), 16);
                            this._Expand_Register_IOID[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 3, 1), 16);
                            this._Expand_Register_TYPE[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 4, 1), 16);
                            this._Expand_Register_Confirm_time[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 5, 1), 16);
                            this._Expand_Register_Interval_time[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 6, 1), 16);
                            this._Function_code[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 7, 1), 16);
                            this._Expand_Register_High_limitH[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 8, 1), 16);
                            this._Expand_Register_High_limitL[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 9, 1), 16);
                            this._Expand_Register_Low_limitH[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 10, 1), 16);
                            this._Expand_Register_Low_limitL[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 11, 1), 16);

                            string str = "";
                            for (int j = 0; j < 4; j++)
                            {
                                str += (char)Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 12 + j, 1), 16);
                            }
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;

                szRegValue = "";
                // A single 16-register read from Expand_Register_Current_address, one register per
                // slot.
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register_Current_address, 16, out szRegValue);

                if (MODBUSRESULT.OK == nResult)
                {
                    try
                    {
                        // Unlike the record blocks, there is no per-record stride or skipped
                        // offset here: register i maps straight to _Expand_Register[i] for i = 0
                        // to 15.
                        for (int i = 0; i < 16; i++)
                        {
                            this._Expand_Register[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i, 1), 16);
                        }
                    }
                    catch
                    {
                        // A parse failure here leaves the first i entries of _Expand_Register
                        // updated and the high/low and name reads unsent.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;

                szRegValue = "";
                // Another 16-register read, from Expand_Register1_high_low_address, stored one
                // register per slot.
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register1_high_low_address, 16, out szRegValue);

                if (MODBUSRESULT.OK == nResult)
                {
                    try
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            // This uses the same direct mapping as the previous block, so register
                            // 5 of the reply becomes _high_low[5].
                            this._high_low[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i, 1), 16);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;


                szRegValue = "";
                // First name block: 4 names × 20 registers = 80 registers from
                // Expand_Register1_NAME_address, giving the names for slots 0 to 3.
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register1_NAME_address, 4 * 20, out szRegValue);

                if (MODBUSRESULT.OK == nResult)
                {
                    try
                    {//保存数据
                        // The name is rebuilt from an empty string for every slot, so no
                        // characters carry over from one name to the next.
                        for (int i = 0; i < 4; i++)
                        {
                            string str = "";
                            // Name i occupies registers i * 20 to i * 20 + 19, so name 2 is built
                            // from registers 40 to 59.
                            for (int j = 0; j < 20; j++)
                            {
                                // Each 16-bit register becomes one UTF-16 character by a plain
                                // cast, so a register holding 0x0041 adds 'A'. Zero registers add
                                // '\0' characters, and the string is neither trimmed nor cut at
                                // the first zero, so every name is exactly 20 characters long.
                                str += (char)Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 20 + j, 1), 16);
                            }
                            // The name is stored only after all 20 of its registers have parsed,
                            // so a parse failure leaves that slot's previous name in place.
                            this._Expand_Register_NAME[i] = str;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;

                szRegValue = "";
                // Second name block, with the same 80-register layout, from
                // Expand_Register5_NAME_address for slots 4 to 7.
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register5_NAME_address, 4 * 20, out szRegValue);

                if (MODBUSRESULT.OK == nResult)
                {
                    try
                    {//保存数据
                        for (int i = 0; i < 4; i++)
                        {
                            string str = "";
                            for (int j = 0; j < 20; j++)
                            {
                                str += (char)Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 20 + j, 1), 16);
                            }
                            // The 4 + i offset continues the name slots where the first name block
                            // stopped.
                            this._Expand_Register_NAME[4 + i] = str;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;

                szRegValue = "";
                // Third name block from Expand_Register9_NAME_address, for slots 8 to 11.
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register9_NAME_address, 4 * 20, out szRegValue);

                if (MODBUSRESULT.OK == nResult)
                {
                    try
                    {//保存数据
                        for (int i = 0; i < 4; i++)
                        {
                            string str = "";
                            for (int j = 0; j < 20; j++)
                            {
                                str += (char)Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 20 + j, 1), 16);
                            }
                            // The 8 + i offset puts name 0 of this block into slot 8.
                            this._Expand_Register_NAME[8 + i] = str;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;

                szRegValue = "";
                // Last name block from Expand_Register13_NAME_address, for slots 12 to 15; after
                // it, all 16 names have been refreshed.
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register13_NAME_address, 4 * 20, out szRegValue);

                if (MODBUSRESULT.OK == nResult)
                {
                    try
                    {//保存数据
                        for (int i = 0; i < 4; i++)
                        {
                            string str = "";
                            for (int j = 0; j < 20; j++)
                            {
                                str += (char)Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 20 + j, 1), 16);
                            }
                            // The 12 + i offset fills the final four name slots, 12 to 15.
                            this._Expand_Register_NAME[12 + i] = str;
                        }
                        // This is the only OK return in this method, reached after all nine reads
                        // and every parse have succeeded.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        // A parse failure in the last name block still returns DataFormatError,
                        // even though every earlier block has already been stored.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;
            }

            /// <summary>
            /// Repeats the register reads of Read in the same order, with the same slot mapping and
            /// the same early-return rules. Names, however, are kept as hex strings in
            /// _Expand_Register_NAME_UINT16 rather than as characters in _Expand_Register_NAME, so
            /// every register value appears as visible text. Returns OK only after all nine reads
            /// and parses succeed.
            /// </summary>
            public MODBUSRESULT Export_Read()
            {
                string szRegValue = "";
                MODBUSRESULT nResult;
                // Same 96-register first block as in Read, filling slots 0 to 5 from records that
                // start at register i * 16, with offset 0 skipped.
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register17_start_address, 6 * 16, out szRegValue);

                if (MODBUSRESULT.OK == nResult)
                {
                    try
                    {//保存数据
                        // In this block only offsets 1 to 11 of each record are parsed, so text at
                        // offsets 12 to 15 cannot raise DataFormatError here.
                        for (int i = 0; i < 6; i++)
                        {
                            this._Expand_Register_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 1, 1), 16);
                            this._Expand_Register_ID[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 2, 1), 16);
                            this._Expand_Register_IOID[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 3, 1), 16);
                            this._Expand_Register_TYPE[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 4, 1), 16);
                            this._Expand_Register_Confirm_time[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 5, 1), 16);
                            this._Expand_Register_Interval_time[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 6, 1), 16);
                            this._Function_code[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 7, 1), 16);
                            this._Expand_Register_High_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 8, 1), 16);
                            this._Expand_Register_High_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 9, 1), 16);
                            this._Expand_Register_Low_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 10, 1), 16);
                            this._Expand_Register_Low_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 11, 1), 16);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;


                szRegValue = "";
                // The second block is read and decoded as in Read, into slots 6 to 11, including
                // the parse of record offsets 12 to 15, so bad text there still returns
                // DataFormatError.
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register23_start_address, 6 * 16, out szRegValue);

                if (MODBUSRESULT.OK == nResult)
                {
                    try
                    {//保存数据
                        for (int i = 0; i < 6; i++)
                        {
                            this._Expand_Register_Status[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 1, 1), 16);
                            this._Expand_Register_ID[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 2, 1), 16);
                            this._Expand_Register_IOID[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 3, 1), 16);
                            this._Expand_Register_TYPE[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 4, 1), 16);
                            this._Expand_Register_Confirm_time[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 5, 1), 16);
                            this._Expand_Register_Interval_time[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 6, 1), 16);
                            this._Function_code[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 7, 1), 16);
                            this._Expand_Register_High_limitH[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 8, 1), 16);
                            this._Expand_Register_High_limitL[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 9, 1), 16);
                            this._Expand_Register_Low_limitH[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 10, 1), 16);
                            this._Expand_Register_Low_limitL[6 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 11, 1), 16);

                            string str = "";
                            for (int j = 0; j < 4; j++)
                            {
                                str += (char)Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 12 + j, 1), 16);
                            }
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;

                szRegValue = "";
                // Third block: 64 registers into slots 12 to 15, decoded as in Read.
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register29_start_address, 4 * 16, out szRegValue);

                if (MODBUSRESULT.OK == nResult)
                {
                    try
                    {//保存数据
                        for (int i = 0; i < 4; i++)
                        {
                            this._Expand_Register_Status[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 1, 1), 16);
                            this._Expand_Register_ID[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 2, 1), 16);
                            this._Expand_Register_IOID[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 3, 1), 16);
                            this._Expand_Register_TYPE[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 4, 1), 16);
                            this._Expand_Register_Confirm_time[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 5, 1), 16);
                            this._Expand_Register_Interval_time[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 6, 1), 16);
                            this._Function_code[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 7, 1), 16);
                            this._Expand_Register_High_limitH[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 8, 1), 16);
                            this._Expand_Register_High_limitL[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 9, 1), 16);
                            this._Expand_Register_Low_limitH[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 10, 1), 16);
                            this._Expand_Register_Low_limitL[12 + i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 11, 1), 16);

                            string str = "";
                            for (int j = 0; j < 4; j++)
                            {
                                str += (char)Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 16 + 12 + j, 1), 16);
                            }
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;

                szRegValue = "";
                // The 16 direct-mapped registers for _Expand_Register, read and parsed as in Read.
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register_Current_address, 16, out szRegValue);

                if (MODBUSRESULT.OK == nResult)
                {
                    try
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            this._Expand_Register[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i, 1), 16);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;

                szRegValue = "";
                // The 16 direct-mapped registers for _high_low, read and parsed as in Read.
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register1_high_low_address, 16, out szRegValue);

                if (MODBUSRESULT.OK == nResult)
                {
                    try
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            this._high_low[i] = Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i, 1), 16);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;


                szRegValue = "";
                // First name block: 80 registers for slots 0 to 3, laid out as in Read but kept as
                // hex text.
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register1_NAME_address, 4 * 20, out szRegValue);

                if (MODBUSRESULT.OK == nResult)
                {
                    try
                    {//保存数据
                        // Name i again spans registers i * 20 to i * 20 + 19, and each name string
                        // starts empty.
                        for (int i = 0; i < 4; i++)
                        {
                            string str = "";
                            for (int j = 0; j < 20; j++)
                            {
                                // Each register is parsed and re-formatted with "X4" as four
                                // uppercase, zero-padded hex digits, so 0x0041 adds "0041" and
                                // 0x000A adds "000A". A 20-register name therefore yields an
                                // 80-character string.
                                str += Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 20 + j, 1), 16).ToString("X4");
                            }
                            // As in Read, the slot is written only once its whole name has parsed.
                            this._Expand_Register_NAME_UINT16[i] = str;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;

                szRegValue = "";
                // Names for slots 4 to 7, from Expand_Register5_NAME_address.
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register5_NAME_address, 4 * 20, out szRegValue);

                if (MODBUSRESULT.OK == nResult)
                {
                    try
                    {//保存数据
                        for (int i = 0; i < 4; i++)
                        {
                            string str = "";
                            for (int j = 0; j < 20; j++)
                            {
                                str += Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 20 + j, 1), 16).ToString("X4");
                            }
                            // The 4 + i offset continues where the first hex name block stopped.
                            this._Expand_Register_NAME_UINT16[4 + i] = str;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;

                szRegValue = "";
                // Names for slots 8 to 11, from Expand_Register9_NAME_address.
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register9_NAME_address, 4 * 20, out szRegValue);

                if (MODBUSRESULT.OK == nResult)
                {
                    try
                    {//保存数据
                        for (int i = 0; i < 4; i++)
                        {
                            string str = "";
                            for (int j = 0; j < 20; j++)
                            {
                                str += Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 20 + j, 1), 16).ToString("X4");
                            }
                            // The 8 + i offset puts name 0 of this block into slot 8.
                            this._Expand_Register_NAME_UINT16[8 + i] = str;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;

                szRegValue = "";
                // Names for slots 12 to 15; this is the last request of the sequence.
                nResult = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS,
                                                 Expand_Register13_NAME_address, 4 * 20, out szRegValue);

                if (MODBUSRESULT.OK == nResult)
                {
                    try
                    {//保存数据
                        for (int i = 0; i < 4; i++)
                        {
                            string str = "";
                            for (int j = 0; j < 20; j++)
                            {
                                str += Convert.ToUInt16(Modbus.GetRegValue(szRegValue, i * 20 + j, 1), 16).ToString("X4");
                            }
                            // The 12 + i offset fills the final four hex name slots.
                            this._Expand_Register_NAME_UINT16[12 + i] = str;
                        }
                        // This is the only OK return of Export_Read.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        // As in Read, a parse failure in the final block returns DataFormatError
                        // with every earlier block already stored.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return nResult;
            }
        }
    }
}
