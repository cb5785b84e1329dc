/*
 * Converts in-memory configuration, text and counters to and from hex register strings and
 * exchanges them with one device through a shared Modbus object's multi-register read and write
 * calls. RegMASTER3.Write and Import_Write send 16 expansion records in three blocks, then 16
 * high/low words, then 16 names in four blocks of four. They stop at the first result that is not
 * OK. RegSMS and RegUpDownData map register blocks to strings at one UTF-16 code unit per
 * register, and RegAlarmRecords splits two 32-bit values across register pairs. Each class takes
 * the device address and the Modbus object in its constructor, fills its fields through Read, and
 * sends fields through its write methods.
 */
using System;
using System.Text;

namespace MODBUS
{
    public partial class RemoteMCU
    {
        public partial class RegMASTER3
        {
            /// <summary>
            /// Sends seven WriteMultiRegister calls in a fixed order: records 0–5, records 6–11,
            /// records 12–15, the 16 _high_low words, then names 0–3, 4–7, 8–11 and 12–15. After
            /// each call the result is checked, and the first non-OK result is returned at once.
            /// Blocks already sent stay written on the device and later blocks are not sent. The
            /// result of the last call is returned unchanged.
            /// </summary>
            public MODBUSRESULT Write()
            {
                // Collects the block as hex text, four hex digits per register. It is reset before
                // each of the seven blocks.
                String strValue = "";
                UInt16 value;

                // Each record is 12 numeric words plus 4 name words, so 16 registers or 64 hex
                // characters. Six records make this block 96 registers.
                for (int i = 0; i < 6; i++)
                {
                    // Convert.ToUInt16 throws for a value outside 0..65535, and nothing in this
                    // method catches it. The exception then leaves Write, and any blocks already
                    // sent stay written.
                    value = Convert.ToUInt16(_Expand_Register[i]);
                    // "X4" always gives four uppercase hex digits with the high byte first. For
                    // example, 300 becomes "012C".
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Status[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_ID[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Function_code[i]);
                    strValue += value.ToString("X4");
                    // Each limit spans two registers, and the H word is sent before the L word.
                    value = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    strValue += value.ToString("X4");

                    Byte[] Tmp;
                    int Len = 0;

                    // A null or empty name skips this branch, so Len stays 0 and the padding loop
                    // fills the whole slot with four zero registers.
                    if (!(String.IsNullOrEmpty(_Expand_Register_NAME[i])))
                    {
                        // BigEndianUnicode writes each UTF-16 unit as high byte then low byte, so
                        // one character fills exactly one register.
                        Tmp = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        Len = Tmp.Length;
                        // The record slot holds 8 bytes, which is four characters. For example,
                        // "Pump12" encodes to 12 bytes and is cut to 8, so "Pump" is sent. The
                        // full name is sent again later in the NAME blocks with a 40-byte cap.
                        if (Len > 8)
                        {
                            Len = 8;
                        }
                        for (int j = 0; j < Len; j++)
                        {
                            strValue += Tmp[j].ToString("X2");
                        }

                    }
                    // j advances twice per pass, once in the body and once in the loop header, and
                    // each pass adds "0000", which is two bytes. Len is always even because UTF-16
                    // bytes come in pairs and the cap is 8, so the slot ends at exactly 8 bytes.
                    // For example, Len 4 gives two passes and eight zero hex digits.
                    for (int j = Len; j < 8; j++)
                    {
                        strValue += "00";
                        j++;
                        strValue += "00";
                    }
                }
                // Sends the first six records as one block. The device address is formatted as two
                // hex digits.
                MODBUSRESULT retValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register49_start_address, strValue);
                if (retValue != MODBUSRESULT.OK) return retValue;

                strValue = "";

                // Same layout and rules as the first loop, for records 6–11.
                for (int i = 6; i < 12; i++)
                {
                    value = Convert.ToUInt16(_Expand_Register[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Status[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_ID[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Function_code[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    strValue += value.ToString("X4");
                    int Len = 0;

                    Byte[] Tmp;
                    if (!(String.IsNullOrEmpty(_Expand_Register_NAME[i])))
                    {
                        Tmp = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        Len = Tmp.Length;
                        if (Len > 8)
                        {
                            Len = 8;
                        }
                        for (int j = 0; j < Len; j++)
                        {
                            strValue += Tmp[j].ToString("X2");
                        }

                    }
                    for (int j = Len; j < 8; j++)
                    {
                        strValue += "00";
                        j++;
                        strValue += "00";
                    }
                }
                retValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register55_start_address, strValue);
                if (retValue != MODBUSRESULT.OK) return retValue;

                strValue = "";
                // Only four records remain, so this block is 64 registers.
                for (int i = 12; i < 16; i++)
                {
                    value = Convert.ToUInt16(_Expand_Register[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Status[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_ID[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Function_code[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    strValue += value.ToString("X4");
                    int Len = 0;

                    Byte[] Tmp;
                    if (!(String.IsNullOrEmpty(_Expand_Register_NAME[i])))
                    {
                        Tmp = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        Len = Tmp.Length;
                        if (Len > 8)
                        {
                            Len = 8;
                        }
                        for (int j = 0; j < Len; j++)
                        {
                            strValue += Tmp[j].ToString("X2");
                        }

                    }

                    for (int j = Len; j < 8; j++)
                    {
                        strValue += "00";
                        j++;
                        strValue += "00";
                    }
                }
                retValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register61_start_address, strValue);
                if (retValue != MODBUSRESULT.OK) return retValue;

                strValue = "";
                // One word per record gives 16 registers, with the same 0..65535 conversion rule.
                for (int i = 0; i < 16; i++)
                {
                    value = Convert.ToUInt16(_high_low[i]);
                    strValue += value.ToString("X4");
                }
                retValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register1_high_low_address, strValue);
                if (retValue != MODBUSRESULT.OK) return retValue;

                strValue = "";
                // Each name gets a 40-byte slot, which is 20 registers, so four names make 80
                // registers per call. Unlike the record slots, padding here adds "00" for each
                // missing byte, one byte per pass.
                for (int i = 0; i < 4; i++)
                {
                    int Len = 0;

                    Byte[] Tmp;
                    if (!(String.IsNullOrEmpty(_Expand_Register_NAME[i])))
                    {
                        Tmp = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        Len = Tmp.Length;
                        // The cap is 20 characters. For example, a 25-character name is 50 bytes
                        // and only its first 20 characters are sent.
                        if (Len > 40)
                        {
                            Len = 40;
                        }
                        for (int j = 0; j < Len; j++)
                        {
                            strValue += Tmp[j].ToString("X2");
                        }

                    }
                    // For example, "Pump" is 8 bytes, so 32 "00" pairs are added to reach 40
                    // bytes.
                    for (int j = Len; j < 40; j++)
                    {
                        strValue += "00";
                    }
                }
                retValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register1_NAME_address, strValue);
                if (retValue != MODBUSRESULT.OK) return retValue;

                strValue = "";
                for (int i = 0; i < 4; i++)
                {
                    int Len = 0;

                    Byte[] Tmp;
                    // The offset i + 4 sends names 4–7 to the block at
                    // Expand_Register5_NAME_address. The offsets +8 and +12 below do the same for
                    // names 8–11 and 12–15.
                    if (!(String.IsNullOrEmpty(_Expand_Register_NAME[i + 4])))
                    {
                        Tmp = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i + 4]);
                        Len = Tmp.Length;
                        if (Len > 40)
                        {
                            Len = 40;
                        }
                        for (int j = 0; j < Len; j++)
                        {
                            strValue += Tmp[j].ToString("X2");
                        }

                    }

                    for (int j = Len; j < 40; j++)
                    {
                        strValue += "00";
                    }
                }
                retValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register5_NAME_address, strValue);
                if (retValue != MODBUSRESULT.OK) return retValue;

                strValue = "";
                for (int i = 0; i < 4; i++)
                {
                    int Len = 0;

                    Byte[] Tmp;
                    if (!(String.IsNullOrEmpty(_Expand_Register_NAME[i + 8])))
                    {
                        Tmp = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i + 8]);
                        Len = Tmp.Length;
                        if (Len > 40)
                        {
                            Len = 40;
                        }
                        for (int j = 0; j < Len; j++)
                        {
                            strValue += Tmp[j].ToString("X2");
                        }

                    }

                    for (int j = Len; j < 40; j++)
                    {
                        strValue += "00";
                    }
                }
                retValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register9_NAME_address, strValue);
                if (retValue != MODBUSRESULT.OK) return retValue;

                strValue = "";
                for (int i = 0; i < 4; i++)
                {
                    int Len = 0;

                    Byte[] Tmp;
                    if (!(String.IsNullOrEmpty(_Expand_Register_NAME[i + 12])))
                    {
                        Tmp = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i + 12]);
                        Len = Tmp.Length;
                        if (Len > 40)
                        {
                            Len = 40;
                        }
                        for (int j = 0; j < Len; j++)
                        {
                            strValue += Tmp[j].ToString("X2");
                        }

                    }
                    for (int j = Len; j < 40; j++)
                    {
                        strValue += "00";
                    }
                }
                // The final block's result is returned directly, whether it is OK or not.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register13_NAME_address, strValue);
            }

            /// <summary>
            /// The first four blocks match Write in content, order and early return on a non-OK
            /// result. The name blocks differ: they send _Expand_Register_NAME_UINT16 entries as
            /// already prepared text instead of encoding _Expand_Register_NAME. The record slots
            /// still take their four-character names from _Expand_Register_NAME.
            /// </summary>
            public MODBUSRESULT Import_Write()
            {
                String strValue = "";
                UInt16 value;

                for (int i = 0; i < 6; i++)
                {
                    value = Convert.ToUInt16(_Expand_Register[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Status[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_ID[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Function_code[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    strValue += value.ToString("X4");

                    Byte[] Tmp;
                    int Len = 0;

                    if (!(String.IsNullOrEmpty(_Expand_Register_NAME[i])))
                    {
                        Tmp = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        Len = Tmp.Length;
                        if (Len > 8)
                        {
                            Len = 8;
                        }
                        for (int j = 0; j < Len; j++)
                        {
                            strValue += Tmp[j].ToString("X2");
                        }

                    }
                    for (int j = Len; j < 8; j++)
                    {
                        strValue += "00";
                        j++;
                        strValue += "00";
                    }
                }
                MODBUSRESULT retValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register49_start_address, strValue);
                if (retValue != MODBUSRESULT.OK) return retValue;

                strValue = "";

                for (int i = 6; i < 12; i++)
                {
                    value = Convert.ToUInt16(_Expand_Register[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Status[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_ID[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Function_code[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    strValue += value.ToString("X4");
                    int Len = 0;

                    Byte[] Tmp;
                    if (!(String.IsNullOrEmpty(_Expand_Register_NAME[i])))
                    {
                        Tmp = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        Len = Tmp.Length;
                        if (Len > 8)
                        {
                            Len = 8;
                        }
                        for (int j = 0; j < Len; j++)
                        {
                            strValue += Tmp[j].ToString("X2");
                        }

                    }
                    for (int j = Len; j < 8; j++)
                    {
                        strValue += "00";
                        j++;
                        strValue += "00";
                    }
                }
                retValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register55_start_address, strValue);
                if (retValue != MODBUSRESULT.OK) return retValue;

                strValue = "";
                for (int i = 12; i < 16; i++)
                {
                    value = Convert.ToUInt16(_Expand_Register[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Status[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_ID[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Function_code[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    strValue += value.ToString("X4");
                    value = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    strValue += value.ToString("X4");
                    int Len = 0;

                    Byte[] Tmp;
                    if (!(String.IsNullOrEmpty(_Expand_Register_NAME[i])))
                    {
                        Tmp = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        Len = Tmp.Length;
                        if (Len > 8)
                        {
                            Len = 8;
                        }
                        for (int j = 0; j < Len; j++)
                        {
                            strValue += Tmp[j].ToString("X2");
                        }

                    }

                    for (int j = Len; j < 8; j++)
                    {
                        strValue += "00";
                        j++;
                        strValue += "00";
                    }
                }
                retValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register61_start_address, strValue);
                if (retValue != MODBUSRESULT.OK) return retValue;

                strValue = "";
                for (int i = 0; i < 16; i++)
                {
                    value = Convert.ToUInt16(_high_low[i]);
                    strValue += value.ToString("X4");
                }
                retValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register1_high_low_address, strValue);
                if (retValue != MODBUSRESULT.OK) return retValue;

                strValue = "";
                for (int i = 0; i < 4; i++)
                {
                    // Each entry is appended unchanged, with no length check or padding. It must
                    // therefore already be the hex text for its whole name slot, or every later
                    // name in the block shifts to a different register.
                    strValue += _Expand_Register_NAME_UINT16[i];
                }
                retValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register1_NAME_address, strValue);
                if (retValue != MODBUSRESULT.OK) return retValue;

                strValue = "";
                for (int i = 0; i < 4; i++)
                {
                    strValue += _Expand_Register_NAME_UINT16[i + 4];
                }
                retValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register5_NAME_address, strValue);
                if (retValue != MODBUSRESULT.OK) return retValue;

                strValue = "";
                for (int i = 0; i < 4; i++)
                {
                    strValue += _Expand_Register_NAME_UINT16[i + 8];
                }
                retValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register9_NAME_address, strValue);
                if (retValue != MODBUSRESULT.OK) return retValue;

                strValue = "";
                for (int i = 0; i < 4; i++)
                {
                    strValue += _Expand_Register_NAME_UINT16[i + 12];
                }
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register13_NAME_address, strValue);
            }
        }

        /// <summary>
        /// Holds one text note kept in a 32-register block that starts at AddrSMS, one UTF-16 unit
        /// per register. AddrSMS must be set before Read or Write, or both use address 0, the field
        /// default.
        /// </summary>
        public class RegSMS
        {
            private UInt16 _AddrSMS;
            private String _Note;
            /// <summary>
            /// The Modbus object comes from the constructor's caller and is used as given.
            /// </summary>
            private Modbus objMB;
            private Byte Addr;

            public UInt16 AddrSMS
            {
                get
                {
                    return _AddrSMS;
                }
                set
                {
                    _AddrSMS = value;
                }
            }//主机SMS的起始地址
            public String Note
            {
                get
                {
                    return _Note;
                }
                set
                {
                    _Note = value;
                }
            }//字串

            /// <summary>
            /// Stores only the device address and the Modbus object. AddrSMS stays 0 and Note stays
            /// null until they are set.
            /// </summary>
            public RegSMS(Byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
            }
            /// <summary>
            /// Reads 32 holding registers and turns each one into one character. On success Note
            /// always has 32 characters, including trailing '\0' from padding. For example, a note
            /// written as "Hi" reads back as "Hi" followed by 30 '\0' characters.
            /// </summary>
            public MODBUSRESULT Read()
            {
                String outs;
                MODBUSRESULT retValue = objMB.ReadMultiRegister(Addr.ToString("X2"),
                                                      Modbus.READ_HOLDING_REGISTERS, _AddrSMS, 32, out outs);
                if (retValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Note is cleared before decoding. If a register fails to parse, Note
                        // keeps only the characters decoded before it, and DataFormatError is
                        // returned.
                        _Note = "";

                        for (int i = 0; i < 32; i++)
                        {
                            // The register text is parsed as base 16. For example, "0041" becomes
                            // 'A'.
                            _Note += (Char)Convert.ToUInt16(Modbus.GetRegValue(outs, i, 1), 16);
                        }
                        return MODBUSRESULT.OK;
                    }
                    catch { return MODBUSRESULT.DataFormatError; }
                }
                else return retValue;

            }
            /// <summary>
            /// Encodes Note as big-endian UTF-16 with at most 64 bytes, which is 32 characters. It
            /// then pads with zero bytes to exactly 64, so 32 registers are always written, the
            /// same count Read uses. A null or empty Note writes 32 zero registers.
            /// </summary>
            public MODBUSRESULT Write()
            {
                String strValue = "";
                Byte[] Tmp;
                int Len = 0;

                if (!(String.IsNullOrEmpty(_Note)))
                {
                    Tmp = Encoding.BigEndianUnicode.GetBytes(_Note);
                    Len = Tmp.Length;
                    // For example, a 40-character note is 80 bytes, so it is cut to 64 and its
                    // last 8 characters are not sent.
                    if (Len > 64)
                    {
                        Len = 64;
                    }
                    for (int j = 0; j < Len; j++)
                    {
                        strValue += Tmp[j].ToString("X2");
                    }

                }

                // Adds one "00" per missing byte. For example, "Hi" is 4 bytes, so 60 pairs are
                // added.
                for (int j = Len; j < 64; j++)
                {
                    strValue += "00";
                }


                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, _AddrSMS, strValue);

            }
        }

        /// <summary>
        /// Reads two status strings from input registers. It has no write method, so its properties
        /// are get-only.
        /// </summary>
        public class RegUpDownData
        {
            /// <summary>
            /// AddUpState is both the start address of the up block and the number of registers
            /// decoded from each block. AddDownState is the start address of the down block.
            /// </summary>
            private const Int32 AddUpState = 32;
            private const Int32 AddDownState = 96;
            private String _UpState;
            private String _DownState;
            private Modbus objMB;
            private Byte Addr;

            public String UpState
            {
                get
                {
                    return _UpState;
                }
            }
            public String DownState
            {
                get
                {
                    return _DownState;
                }
            }

            public RegUpDownData(Byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                // Both strings start empty, so the properties are not null before the first
                // successful Read.
                _UpState = "";
                _DownState = "";
            }
            /// <summary>
            /// Reads the up block first, then the down block, and returns the first non-OK result.
            /// If the first read fails, both strings keep their previous values. If only the second
            /// fails, UpState is new and DownState is old.
            /// </summary>
            public MODBUSRESULT Read()
            {
                String outs;
                // Requests AddUpState * 2 = 64 registers starting at address 32. The loop below
                // decodes only the first 32 of them.
                MODBUSRESULT retValue = objMB.ReadMultiRegister(Addr.ToString("X2"),
                                                      Modbus.READ_INPUT_REGISTERS, AddUpState, AddUpState * 2, out outs);
                if (retValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        _UpState = "";

                        // One register becomes one character. A parse failure leaves _UpState
                        // partly rebuilt and returns DataFormatError before the down block is
                        // read.
                        for (int i = 0; i < AddUpState; i++)
                        {
                            _UpState += (Char)Convert.ToUInt16(Modbus.GetRegValue(outs, i, 1), 16);
                        }


                    }
                    catch { return MODBUSRESULT.DataFormatError; }
                }
                else return retValue;

                // Uses the same 64-register request and 32-character decode, starting at address
                // 96.
                retValue = objMB.ReadMultiRegister(Addr.ToString("X2"),
                                                      Modbus.READ_INPUT_REGISTERS, AddDownState, AddUpState * 2, out outs);
                if (retValue == MODBUSRESULT.OK)
                {
                    try
                    {
                        _DownState = "";

                        for (int i = 0; i < AddUpState; i++)
                        {
                            _DownState += (Char)Convert.ToUInt16(Modbus.GetRegValue(outs, i, 1), 16);
                        }
                        return MODBUSRESULT.OK;

                    }
                    catch { return MODBUSRESULT.DataFormatError; }
                }
                else return retValue;
            }
        }

        /// <summary>
        /// Handles two 32-bit values, each stored in two holding registers with the high word
        /// first. The total count is at 0x02B0–0x02B1 and the inquiry number is at 0x02B2–0x02B3.
        /// </summary>
        public class RegAlarmRecords
        {
            private const Int32 History_COUNTH_address = 0x02B0;          //歷史資料總比數
            private const Int32 History_InquiryH_address = 0x02B2;        //欲查詢的歷史資料比數

            private UInt32 _RecordNum;
            private UInt32 _History_Inquiry;

            private Modbus objMB;
            private Byte Addr;

            public UInt32 RecordNum
            {
                get
                {
                    return _RecordNum;
                }
                set
                {
                    _RecordNum = value;
                }
            }
            public UInt32 History_Inquiry
            {
                get
                {
                    return _History_Inquiry;
                }
                set
                {
                    _History_Inquiry = value;
                }
            }

            /// <summary>
            /// Both values stay 0 until Read succeeds.
            /// </summary>
            public RegAlarmRecords(Byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                _RecordNum = 0;
                _History_Inquiry = 0;
            }
            public MODBUSRESULT Read()
            {
                String outs;
                // One read of four registers covers both pairs because the inquiry pair directly
                // follows the count pair. Registers 0–1 of the reply are the count and 2–3 are the
                // inquiry.
                MODBUSRESULT retValue = objMB.ReadMultiRegister(Addr.ToString("X2"),
                                                                Modbus.READ_HOLDING_REGISTERS, History_COUNTH_address, 4, out outs);
                if (retValue == MODBUSRESULT.OK)
                {
                    try
                    {

                        //_RecordNum
                        _RecordNum = Convert.ToUInt16(Modbus.GetRegValue(outs, 0, 1), 16);
                        // Shifting the high word into the upper 16 bits and adding the low word
                        // rebuilds the value. For example, high 0x0001 and low 0x0002 give
                        // 0x00010002, which is 65538. If a later register fails to parse,
                        // _RecordNum keeps its new value while DataFormatError is returned.
                        _RecordNum <<= 16;
                        _RecordNum += Convert.ToUInt16(Modbus.GetRegValue(outs, 1, 1), 16);
                        //_History_Inquiry
                        _History_Inquiry = Convert.ToUInt16(Modbus.GetRegValue(outs, 2, 1), 16);
                        _History_Inquiry <<= 16;
                        _History_Inquiry += Convert.ToUInt16(Modbus.GetRegValue(outs, 3, 1), 16);
                        return MODBUSRESULT.OK;
                    }
                    catch { return MODBUSRESULT.DataFormatError; }
                }
                else return retValue;
            }
            /// <summary>
            /// Writes only History_Inquiry and never touches the count. No method in this class
            /// sends RecordNum, so its setter changes only the local copy. "X8" gives eight hex
            /// digits, which is two registers with the high word first. For example, 65538 becomes
            /// "00010002".
            /// </summary>
            public MODBUSRESULT WriteInquiry()
            {
                String strValue = "";
                strValue = _History_Inquiry.ToString("X8");
                return objMB.WriteMultiRegister(Addr.ToString("X2"),
                                          Modbus.WRITE_MULTIPLE_REGISTERS, History_InquiryH_address, strValue);
            }
        }

        public partial class RegRecordsStr
        {
            private const Int32 History_SEND_OK_address = 0x0232;         //送出歷史資料記錄OK
            private string _RecordStr;
            private UInt16 _ID;
            private DateTime _AlarmTime;
            private UInt16 _AlarmType;
            private UInt16[] _Avalue;
            private decimal[] _AinState;

            private Modbus objMB;
            private Byte Addr;

            public string RecordStr
            {
                get
                {
                    return _RecordStr;
                }
                set
                {
                    _RecordStr = value;
                }
            }
            public UInt16 ID
            {
                get
                {
                    return _ID;
                }
                set
                {
                    _ID = value;
                }
            }
            public DateTime AlarmTime
            {
                get
                {
                    return _AlarmTime;
                }
                set
                {
                    _AlarmTime = value;
                }
            }
            public UInt16 AlarmType
            {
                get
                {
                    return _AlarmType;
                }
                set
                {
                    _AlarmType = value;
                }
            }
            public UInt16[] Avalue
            {
                get
                {
                    return _Avalue;
                }
                set
                {
                    _Avalue = value;
                }
            }
            /// <summary>
            /// Only a getter exists, but it returns the array itself, so callers can still change
            /// its elements.
            /// </summary>
            public decimal[] AinState
            {
                get
                {
                    return _AinState;
                }
            }

            /// <summary>
            /// Allocates fixed-size arrays: Avalue holds 91 words and AinState holds 6 decimals.
            /// Indexes in those ranges stay valid until the Avalue setter replaces the array. ID is
            /// 0 and AlarmTime is default(DateTime) until they are set.
            /// </summary>
            public RegRecordsStr(Byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                _RecordStr = "";
                _AlarmType = 0;
                _Avalue = new UInt16[91];
                _AinState = new decimal[6];
            }
        }
    }
}
