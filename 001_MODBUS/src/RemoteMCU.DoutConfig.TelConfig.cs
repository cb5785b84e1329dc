/*
 * Moves the digital-output configuration and the telephone-number configuration of one remote unit
 * between Modbus holding registers and in-memory arrays. Each class sends every request through a
 * shared Modbus object to one slave, whose byte address is formatted as two hex digits, and splits
 * its data into fixed register blocks that are read or written one request at a time. Read and
 * Write treat text as one UTF-16 code unit per register. Export_Read and Import_Write carry the
 * same text as raw four-hex-digit register strings, so a result captured by Export_Read can be
 * sent back unchanged by Import_Write. Every method stops at the first failed request and returns
 * that result, and blocks handled before it stay applied.
 */
using System;
using System.Text;

namespace MODBUS
{
    public partial class RemoteMCU
    {
        public partial class RegDOUT_COF
        {
            /// <summary>
            /// Reads six blocks in a fixed order: the numeric block, the names, then the CLOSE_DIS
            /// and OPEN_DIS names in two requests each. OK is returned only when all six succeed. A
            /// failed request returns its result at once, and a parse error returns DataFormatError
            /// at once. Either way, fields filled by earlier blocks keep their new values.
            /// </summary>
            public MODBUSRESULT Read()
            {
                string Sdata = "";
                // Fetches 24 registers starting at DOUT1_Status_address. Offsets 0-3 hold the four
                // status words, 4-7 the four confirm-alarm times, and 8-23 four groups of four
                // words, one group per output.
                MODBUSRESULT mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DOUT1_Status_address, 24, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            // Each register's text is parsed as base-16, so "00FF" becomes 255.
                            _DOUT_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(Sdata, i, 1), 16);
                            _DOUT_Confirm_Alarm_Time[i] = Convert.ToUInt16(Modbus.GetRegValue(Sdata, i + 4, 1), 16);
                        }
                        for (int i = 0; i < 4; i++)
                        {
                            // The group for index i starts at 8 + 4*i. For i = 2 that is offsets
                            // 16, 17, 18 and 19 for settings, close time, interval time and close
                            // frequency.
                            _DOUT_Settings[i] = Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 4) + 8, 1), 16);
                            _DOUT_Close_time[i] = Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 4) + 9, 1), 16);
                            _DOUT_Interval_time[i] = Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 4) + 10, 1), 16);
                            _DOUT_Close_Frequency[i] = Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 4) + 11, 1), 16);
                        }
                    }
                    catch
                    {
                        // Any exception thrown while extracting or parsing a register is reported
                        // as DataFormatError. Fields already assigned in this block keep their new
                        // values.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;

                Sdata = "";
                // 80 registers hold four names of 20 registers each, and name i starts at offset
                // 20*i.
                mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DOUT1_Name_address, 80, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string text = "";
                            for (int j = 0; j < 20; j++)
                            {
                                // Each register becomes one UTF-16 char, so 0x0041 gives 'A'. Zero
                                // padding registers become '\0' chars and are kept, so every name
                                // read here is exactly 20 chars long.
                                text += Convert.ToChar(Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 20) + j, 1), 16));
                            }
                            _DOUT_NAME[i] = text;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;

                Sdata = "";
                // CLOSE_DIS names take 32 registers each. This 64-register request fills entries 0
                // and 1.
                mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DOUT1_CLOSE_DIS_address, 64, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            string text = "";
                            for (int j = 0; j < 32; j++)
                            {
                                text += Convert.ToChar(Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 32) + j, 1), 16));
                            }
                            _DOUT_CLOSE_DIS_NAME[i] = text;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;

                Sdata = "";
                // The DOUT3 request uses the same 2 x 32 layout, and the i + 2 index below places
                // its names in entries 2 and 3.
                mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DOUT3_CLOSE_DIS_address, 64, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            string text = "";
                            for (int j = 0; j < 32; j++)
                            {
                                text += Convert.ToChar(Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 32) + j, 1), 16));
                            }
                            _DOUT_CLOSE_DIS_NAME[i + 2] = text;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;

                Sdata = "";
                mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DOUT1_OPEN_DIS_address, 64, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            string text = "";
                            for (int j = 0; j < 32; j++)
                            {
                                text += Convert.ToChar(Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 32) + j, 1), 16));
                            }
                            _DOUT_OPEN_DIS_NAME[i] = text;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;

                Sdata = "";
                mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DOUT3_OPEN_DIS_address, 64, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            string text = "";
                            for (int j = 0; j < 32; j++)
                            {
                                text += Convert.ToChar(Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 32) + j, 1), 16));
                            }
                            _DOUT_OPEN_DIS_NAME[i + 2] = text;
                        }
                        // This is the only OK return, reached after all six requests have
                        // succeeded and been parsed.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;

            }

            /// <summary>
            /// Uses the same six requests and register layout as Read, and the numeric block is
            /// parsed into the same numeric fields. The text blocks are instead kept as raw hex in
            /// the _UINT16 arrays, so the plain-text name arrays that Read fills are left
            /// untouched.
            /// </summary>
            public MODBUSRESULT Export_Read()
            {
                string Sdata = "";
                MODBUSRESULT mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DOUT1_Status_address, 24, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            _DOUT_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(Sdata, i, 1), 16);
                            _DOUT_Confirm_Alarm_Time[i] = Convert.ToUInt16(Modbus.GetRegValue(Sdata, i + 4, 1), 16);
                        }
                        for (int i = 0; i < 4; i++)
                        {
                            _DOUT_Settings[i] = Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 4) + 8, 1), 16);
                            _DOUT_Close_time[i] = Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 4) + 9, 1), 16);
                            _DOUT_Interval_time[i] = Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 4) + 10, 1), 16);
                            _DOUT_Close_Frequency[i] = Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 4) + 11, 1), 16);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;

                Sdata = "";
                mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DOUT1_Name_address, 80, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string text = "";
                            for (int j = 0; j < 20; j++)
                            {
                                // Each register is re-emitted as exactly four uppercase hex
                                // digits, so a name becomes 80 characters (20 registers x 4). For
                                // example, registers 0x0041 and 0x0000 give "00410000". Padding
                                // registers are kept, so the register count survives the round
                                // trip to Import_Write.
                                text += (Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 20) + j, 1), 16)).ToString("X4");
                            }
                            _DOUT_NAME_UINT16[i] = text;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;

                Sdata = "";
                mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DOUT1_CLOSE_DIS_address, 64, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            string text = "";
                            for (int j = 0; j < 32; j++)
                            {
                                // 32 registers per entry give 128 hex characters per CLOSE_DIS or
                                // OPEN_DIS name.
                                text += (Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 32) + j, 1), 16)).ToString("X4");
                            }
                            _DOUT_CLOSE_DIS_NAME_UINT16[i] = text;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;

                Sdata = "";
                mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DOUT3_CLOSE_DIS_address, 64, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            string text = "";
                            for (int j = 0; j < 32; j++)
                            {
                                text += (Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 32) + j, 1), 16)).ToString("X4");
                            }
                            _DOUT_CLOSE_DIS_NAME_UINT16[i + 2] = text;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;

                Sdata = "";
                mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DOUT1_OPEN_DIS_address, 64, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            string text = "";
                            for (int j = 0; j < 32; j++)
                            {
                                text += (Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 32) + j, 1), 16)).ToString("X4");
                            }
                            _DOUT_OPEN_DIS_NAME_UINT16[i] = text;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;

                Sdata = "";
                mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, DOUT3_OPEN_DIS_address, 64, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            string text = "";
                            for (int j = 0; j < 32; j++)
                            {
                                text += (Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 32) + j, 1), 16)).ToString("X4");
                            }
                            _DOUT_OPEN_DIS_NAME_UINT16[i + 2] = text;
                        }
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;

            }

            /// <summary>
            /// Writes the same six blocks that Read fetches, in the same order, from the current
            /// field values. Text is encoded here, which makes Write the counterpart of Read, just
            /// as Import_Write is the counterpart of Export_Read. Any exception raised while
            /// converting or encoding is not caught here.
            /// </summary>
            public MODBUSRESULT Write()
            {
                string Sdata = "";
                uint value;
                for (int i = 0; i < 4; i++)
                {
                    value = Convert.ToUInt16(_DOUT_Status[i]);
                    // Each word is appended as four hex digits, so this first loop produces 16
                    // characters for registers 0-3.
                    Sdata += value.ToString("X4");
                }
                for (int i = 0; i < 4; i++)
                {
                    value = Convert.ToUInt16(_DOUT_Confirm_Alarm_Time[i]);
                    Sdata += value.ToString("X4");
                }

                // Interleaving four fields per output reproduces the layout Read decodes from
                // offset 8 on. Changing the order here without changing Read would swap fields on
                // the device.
                for (int i = 0; i < 4; i++)
                {
                    value = Convert.ToUInt16(_DOUT_Settings[i]);
                    Sdata += value.ToString("X4");
                    value = Convert.ToUInt16(_DOUT_Close_time[i]);
                    Sdata += value.ToString("X4");
                    value = Convert.ToUInt16(_DOUT_Interval_time[i]);
                    Sdata += value.ToString("X4");
                    value = Convert.ToUInt16(_DOUT_Close_Frequency[i]);
                    Sdata += value.ToString("X4");
                }
                // Sends 96 hex characters, the 24 registers Read fetches, to the same start
                // address.
                MODBUSRESULT mr = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DOUT1_Status_address, Sdata);
                // A failed request ends Write here. Later blocks are not sent, and blocks already
                // sent are not undone.
                if (mr != MODBUSRESULT.OK) return mr;


                Sdata = "";
                // j is shared by all the byte loops below, and each loop header resets it, so its
                // value between loops carries no meaning.
                int j = 0;
                for (int i = 0; i < 4; i++)
                {
                    int leng = 0;
                    // A null or empty name skips encoding and leaves leng at 0, so the whole slot
                    // is sent as zero bytes.
                    if (!string.IsNullOrEmpty(_DOUT_NAME[i]))
                    {
                        // Big-endian UTF-16 puts each char's high byte first, so each pair of
                        // bytes forms one register in the order Read turns back into chars. For
                        // example, "AB" gives 00 41 00 42.
                        byte[] bts = System.Text.Encoding.BigEndianUnicode.GetBytes(_DOUT_NAME[i]);
                        leng = bts.Length;
                        // Caps the name at 40 bytes, the 20 registers one slot holds. A 25-char
                        // name keeps only its first 20 chars.
                        if (leng > 40)
                            leng = 40;
                        for (j = 0; j < leng; j++)
                        {
                            Sdata += bts[j].ToString("X2");
                        }
                    }
                    // Pads with zero bytes up to 40, so every slot is exactly 80 hex characters
                    // and each name starts on its own slot. Four names make 320 characters, the 80
                    // registers Read fetches.
                    for (j = leng; j < 40; j++)
                    {
                        Sdata += "00";
                    }
                }
                // The names block is sent only after the numeric block has succeeded.
                mr = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DOUT1_Name_address, Sdata);
                if (mr != MODBUSRESULT.OK) return mr;

                Sdata = "";
                for (int i = 0; i < 2; i++)
                {
                    int leng = 0;
                    if (!string.IsNullOrEmpty(_DOUT_CLOSE_DIS_NAME[i]))
                    {
                        byte[] bts = System.Text.Encoding.BigEndianUnicode.GetBytes(_DOUT_CLOSE_DIS_NAME[i]);
                        leng = bts.Length;
                        // CLOSE_DIS and OPEN_DIS slots are 64 bytes, or 32 registers, so at most
                        // 32 chars survive. Two slots make the 64 registers each request carries.
                        if (leng > 64)
                            leng = 64;
                        for (j = 0; j < leng; j++)
                        {
                            Sdata += bts[j].ToString("X2");
                        }
                    }
                    for (j = leng; j < 64; j++)
                    {
                        Sdata += "00";
                    }
                }
                // Entries 0 and 1 go to DOUT1_CLOSE_DIS_address. Entries 2 and 3 follow in a
                // separate request to DOUT3_CLOSE_DIS_address, mirroring the two reads.
                mr = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DOUT1_CLOSE_DIS_address, Sdata);
                if (mr != MODBUSRESULT.OK) return mr;


                Sdata = "";
                for (int i = 0; i < 2; i++)
                {
                    int leng = 0;
                    if (!string.IsNullOrEmpty(_DOUT_CLOSE_DIS_NAME[i + 2]))
                    {
                        byte[] bts = System.Text.Encoding.BigEndianUnicode.GetBytes(_DOUT_CLOSE_DIS_NAME[i + 2]);
                        leng = bts.Length;
                        if (leng > 64)
                            leng = 64;
                        for (j = 0; j < leng; j++)
                        {
                            Sdata += bts[j].ToString("X2");
                        }
                    }
                    for (j = leng; j < 64; j++)
                    {
                        Sdata += "00";
                    }
                }
                // The same truncation and padding apply to entries 2 and 3, so this payload is
                // also 64 registers.
                mr = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DOUT3_CLOSE_DIS_address, Sdata);
                if (mr != MODBUSRESULT.OK) return mr;


                Sdata = "";
                for (int i = 0; i < 2; i++)
                {
                    int leng = 0;
                    if (!string.IsNullOrEmpty(_DOUT_OPEN_DIS_NAME[i]))
                    {
                        byte[] bts = System.Text.Encoding.BigEndianUnicode.GetBytes(_DOUT_OPEN_DIS_NAME[i]);
                        leng = bts.Length;
                        if (leng > 64)
                            leng = 64;
                        for (j = 0; j < leng; j++)
                        {
                            Sdata += bts[j].ToString("X2");
                        }
                    }
                    for (j = leng; j < 64; j++)
                    {
                        Sdata += "00";
                    }
                }
                // The OPEN_DIS names use the same 32-register slots and the same two-request split
                // as the CLOSE_DIS names.
                mr = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DOUT1_OPEN_DIS_address, Sdata);
                if (mr != MODBUSRESULT.OK) return mr;


                Sdata = "";
                for (int i = 0; i < 2; i++)
                {
                    int leng = 0;
                    if (!string.IsNullOrEmpty(_DOUT_OPEN_DIS_NAME[i + 2]))
                    {
                        byte[] bts = System.Text.Encoding.BigEndianUnicode.GetBytes(_DOUT_OPEN_DIS_NAME[i + 2]);
                        leng = bts.Length;
                        if (leng > 64)
                            leng = 64;
                        for (j = 0; j < leng; j++)
                        {
                            Sdata += bts[j].ToString("X2");
                        }
                    }
                    for (j = leng; j < 64; j++)
                    {
                        Sdata += "00";
                    }
                }
                // The last block's result is returned directly, so OK means all six requests
                // succeeded.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DOUT3_OPEN_DIS_address, Sdata);
            }




            /// <summary>
            /// Replays data captured by Export_Read. The numeric block is encoded from the fields
            /// exactly as in Write. The text blocks are sent as the stored hex strings with no
            /// encoding, padding or length check, so those strings alone decide each request's
            /// size. Four 80-character names give 320 characters, the 80 registers Export_Read
            /// read.
            /// </summary>
            public MODBUSRESULT Import_Write()
            {
                string Sdata = "";
                uint value;
                for (int i = 0; i < 4; i++)
                {
                    value = Convert.ToUInt16(_DOUT_Status[i]);
                    Sdata += value.ToString("X4");
                }
                for (int i = 0; i < 4; i++)
                {
                    value = Convert.ToUInt16(_DOUT_Confirm_Alarm_Time[i]);
                    Sdata += value.ToString("X4");
                }

                for (int i = 0; i < 4; i++)
                {
                    value = Convert.ToUInt16(_DOUT_Settings[i]);
                    Sdata += value.ToString("X4");
                    value = Convert.ToUInt16(_DOUT_Close_time[i]);
                    Sdata += value.ToString("X4");
                    value = Convert.ToUInt16(_DOUT_Interval_time[i]);
                    Sdata += value.ToString("X4");
                    value = Convert.ToUInt16(_DOUT_Close_Frequency[i]);
                    Sdata += value.ToString("X4");
                }
                MODBUSRESULT mr = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DOUT1_Status_address, Sdata);
                if (mr != MODBUSRESULT.OK) return mr;


                Sdata = "";
                for (int i = 0; i < 4; i++)
                {
                    // Concatenating a null entry adds no text, which shortens the payload.
                    Sdata += _DOUT_NAME_UINT16[i];
                }
                mr = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DOUT1_Name_address, Sdata);
                if (mr != MODBUSRESULT.OK) return mr;

                // Two 128-character entries make 256 characters, the 64 registers of one CLOSE_DIS
                // block.
                Sdata = "";
                for (int i = 0; i < 2; i++)
                {
                    Sdata += _DOUT_CLOSE_DIS_NAME_UINT16[i];
                }
                mr = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DOUT1_CLOSE_DIS_address, Sdata);
                if (mr != MODBUSRESULT.OK) return mr;


                Sdata = "";
                for (int i = 0; i < 2; i++)
                {
                    Sdata += _DOUT_CLOSE_DIS_NAME_UINT16[i + 2];
                }
                mr = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DOUT3_CLOSE_DIS_address, Sdata);
                if (mr != MODBUSRESULT.OK) return mr;


                Sdata = "";
                for (int i = 0; i < 2; i++)
                {
                    Sdata += _DOUT_OPEN_DIS_NAME_UINT16[i];
                }
                mr = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DOUT1_OPEN_DIS_address, Sdata);
                if (mr != MODBUSRESULT.OK) return mr;


                Sdata = "";
                for (int i = 0; i < 2; i++)
                {
                    Sdata += _DOUT_OPEN_DIS_NAME_UINT16[i + 2];
                }
                // The last OPEN_DIS block's result is returned as is, so OK means every block was
                // accepted.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DOUT3_OPEN_DIS_address, Sdata);
            }
        }


        /// <summary>
        /// Holds ten telephone-number strings and ten settings words for one slave. It moves them
        /// between these arrays and three register blocks: numbers 1-5, numbers 6-10, and the
        /// settings block. Plain-text and raw-hex forms of the numbers are kept in separate arrays,
        /// as in the output configuration.
        /// </summary>
        public class RegTEL_COF
        {


            #region "TELNO_============================================================"
            /// <summary>
            /// Numbers 1-5 occupy 105 registers from this address, 21 per number.
            /// </summary>
            private const int TEL_Number1_address = 0x320;
            /// <summary>
            /// 0x389 - 0x320 = 0x69 = 105, so this block starts right after the five 21-register
            /// slots of the first block.
            /// </summary>
            private const int TEL_Number6_address = 0x389;
            /// <summary>
            /// Serves both as the absolute register address (0x50 = 80) of the ten settings words
            /// and, in the second read, as an offset into that block's returned data.
            /// </summary>
            private const int TEL_Number_Setting = 0x50;

            /// <summary>
            /// Plain text per number, one char per register, as Read produces and Write encodes.
            /// </summary>
            private string[] _TEL_Number;
            private ushort[] _TEL_Number_Settings;
            /// <summary>
            /// Raw register text per number, four hex digits per register, as Export_Read produces
            /// and Import_Write sends.
            /// </summary>
            private string[] _TEL_Number_UINT16;
            #endregion "ENDOF______TELNO_==========================================================="


            /// <summary>
            /// The properties hand out and replace the array references themselves. A replacement
            /// array needs at least ten entries, because every method indexes entries 0-9.
            /// </summary>
            public string[] TEL_Number
            {
                get { return _TEL_Number; }
                set { _TEL_Number = value; }
            }
            public ushort[] TEL_Number_Settings
            {
                get { return _TEL_Number_Settings; }
                set { _TEL_Number_Settings = value; }
            }
            public string[] TEL_Number_UINT16
            {
                get { return _TEL_Number_UINT16; }
                set { _TEL_Number_UINT16 = value; }
            }


            /// <summary>
            /// Modbus object used for every request. Addr is the slave address, sent as two
            /// uppercase hex digits, so 5 becomes "05".
            /// </summary>
            private Modbus objMB;
            private byte Addr;
            /// <summary>
            /// Allocates all three arrays with ten entries, holding null strings and zero settings.
            /// Until values are assigned, Write therefore sends zero-filled number slots and zero
            /// settings.
            /// </summary>
            public RegTEL_COF(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                _TEL_Number = new string[10];
                _TEL_Number_Settings = new ushort[10];
                _TEL_Number_UINT16 = new string[10];
            }

            /// <summary>
            /// Reads both number blocks and then the settings block, and returns OK only after the
            /// third request is parsed. A failed request or a parse error returns early, and
            /// entries filled so far keep their values.
            /// </summary>
            public MODBUSRESULT Read()
            {
                string Sdata = "";
                // 105 registers hold five numbers of 21 registers each.
                MODBUSRESULT mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, TEL_Number1_address, 105, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 5; i++)
                        {
                            string text = "";
                            for (int j = 0; j < 21; j++)
                            {
                                // Number i starts at offset 21*i, so the third number (i = 2)
                                // starts at offset 42. Each register becomes one char, and zero
                                // padding stays in the string as '\0'.
                                text += Convert.ToChar(Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 21) + j, 1), 16));
                            }
                            _TEL_Number[i] = text;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;


                Sdata = "";
                mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, TEL_Number6_address, 105, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 5; i++)
                        {
                            string text = "";
                            for (int j = 0; j < 21; j++)
                            {
                                text += Convert.ToChar(Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 21) + j, 1), 16));
                            }
                            // Entries 5-9 receive the numbers from the TEL_Number6_address block.
                            _TEL_Number[i + 5] = text;
                        }
                        // Settings are first taken from offsets 80-89 of this 105-register block.
                        // The read at address 0x50 below fetches them again and replaces these
                        // values, so the final settings come from that block.
                        for (int i = 0; i < 10; i++)
                        {
                            _TEL_Number_Settings[i] = Convert.ToUInt16(Modbus.GetRegValue(Sdata, RegTEL_COF.TEL_Number_Setting + i, 1), 16);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;

                Sdata = "";
                // Ten registers from address 0x50, one settings word each.
                mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, RegTEL_COF.TEL_Number_Setting, 10, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            _TEL_Number_Settings[i] = Convert.ToUInt16(Modbus.GetRegValue(Sdata, i, 1), 16);
                        }
                        // This is the only OK return, reached after all three requests succeed.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;
            }



            /// <summary>
            /// Makes the same three requests as Read. Numbers are kept as raw hex in
            /// _TEL_Number_UINT16, 84 characters each (21 registers x 4), and _TEL_Number is not
            /// touched. Settings are parsed into numbers exactly as in Read.
            /// </summary>
            public MODBUSRESULT Export_Read()
            {
                string Sdata = "";
                MODBUSRESULT mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, TEL_Number1_address, 105, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 5; i++)
                        {
                            string text = "";
                            for (int j = 0; j < 21; j++)
                            {
                                // Four uppercase hex digits per register, with padding registers
                                // kept, so the text can be sent back unchanged by Import_Write.
                                text += (Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 21) + j, 1), 16)).ToString("X4");
                            }
                            _TEL_Number_UINT16[i] = text;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;


                Sdata = "";
                mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, TEL_Number6_address, 105, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 5; i++)
                        {
                            string text = "";
                            for (int j = 0; j < 21; j++)
                            {
                                text += (Convert.ToUInt16(Modbus.GetRegValue(Sdata, (i * 21) + j, 1), 16)).ToString("X4");
                            }
                            _TEL_Number_UINT16[i + 5] = text;
                        }
                        for (int i = 0; i < 10; i++)
                        {
                            _TEL_Number_Settings[i] = Convert.ToUInt16(Modbus.GetRegValue(Sdata, RegTEL_COF.TEL_Number_Setting + i, 1), 16);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;

                Sdata = "";
                mr = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, RegTEL_COF.TEL_Number_Setting, 10, out Sdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            _TEL_Number_Settings[i] = Convert.ToUInt16(Modbus.GetRegValue(Sdata, i, 1), 16);
                        }
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return mr;
            }
            /// <summary>
            /// Writes numbers 1-5, then numbers 6-10, then the settings block, stopping at the
            /// first failed request. Blocks already written stay written.
            /// </summary>
            public MODBUSRESULT Write()
            {
                string Sdata = "";
                for (int i = 0; i < 5; i++)
                {
                    int leng = 0;
                    if (!string.IsNullOrEmpty(_TEL_Number[i]))
                    {
                        // Big-endian UTF-16 gives two bytes per char, high byte first, which
                        // matches the one-char-per-register decoding in Read.
                        byte[] bts = System.Text.Encoding.BigEndianUnicode.GetBytes(_TEL_Number[i]);
                        leng = bts.Length;
                        // 42 bytes make 21 registers per slot, so at most 21 chars are kept.
                        if (leng > 42)
                            leng = 42;
                        for (int j = 0; j < leng; j++)
                        {
                            Sdata += bts[j].ToString("X2");
                        }
                    }
                    // Zero padding fills each slot to 42 bytes. Five numbers then make 210 bytes,
                    // or 420 hex characters, or 105 registers, the size Read fetches.
                    for (int j = leng; j < 42; j++)
                    {
                        Sdata += "00";
                    }
                }
                MODBUSRESULT mr = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL_Number1_address, Sdata);
                if (mr != MODBUSRESULT.OK) return mr;




                //write address6-10
                Sdata = "";
                // Uses the same truncation and padding as the first block, so this payload is also
                // 105 registers.
                for (int i = 5; i < 10; i++)
                {
                    int leng = 0;
                    if (!string.IsNullOrEmpty(_TEL_Number[i]))
                    {
                        byte[] bts = System.Text.Encoding.BigEndianUnicode.GetBytes(_TEL_Number[i]);
                        leng = bts.Length;
                        if (leng > 42)
                            leng = 42;
                        for (int j = 0; j < leng; j++)
                        {
                            Sdata += bts[j].ToString("X2");
                        }
                    }
                    for (int j = leng; j < 42; j++)
                    {
                        Sdata += "00";
                    }
                }
                mr = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL_Number6_address, Sdata);
                if (mr != MODBUSRESULT.OK) return mr;


                Sdata = "";
                // Ten settings words at four hex digits each give 40 characters, written from
                // register 0x50.
                for (int i = 0; i < 10; i++)
                {
                    uint value;
                    value = Convert.ToUInt16(_TEL_Number_Settings[i]);
                    Sdata += value.ToString("X4");

                }
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, RegTEL_COF.TEL_Number_Setting, Sdata);
            }



            /// <summary>
            /// Replays Export_Read output. The stored hex strings for numbers 1-5 and 6-10 are
            /// concatenated and sent as they are, and the settings are formatted as in Write. With
            /// 84-character entries, each number request carries 420 characters, the 105 registers
            /// Export_Read read. A null entry adds nothing and shortens the payload.
            /// </summary>
            public MODBUSRESULT Import_Write()
            {
                string Sdata = "";
                for (int i = 0; i < 5; i++)
                {
                    Sdata += _TEL_Number_UINT16[i];
                }
                MODBUSRESULT mr = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL_Number1_address, Sdata);
                if (mr != MODBUSRESULT.OK) return mr;

                Sdata = "";
                for (int i = 5; i < 10; i++)
                {
                    Sdata += _TEL_Number_UINT16[i];
                }
                mr = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL_Number6_address, Sdata);
                if (mr != MODBUSRESULT.OK) return mr;

                // Settings come from the numeric array rather than a hex string, so this block is
                // encoded the same way as in Write.
                Sdata = "";
                for (int i = 0; i < 10; i++)
                {
                    uint value;
                    value = Convert.ToUInt16(_TEL_Number_Settings[i]);
                    Sdata += value.ToString("X4");

                }
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, RegTEL_COF.TEL_Number_Setting, Sdata);
            }
        }
    }
}
