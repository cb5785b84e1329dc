/*
 * Sends the configuration of 16 expansion entries to one Modbus device as hex-text payloads for
 * WRITE_MULTIPLE_REGISTERS calls, and holds the per-entry arrays and register addresses those
 * calls need. RegMASTER1.Write and Import_Write send the entries in eight writes, in a fixed
 * order: entries 0–5, 6–11 and 12–15 (twelve numeric words plus a short name each), then the 16
 * high_low words, then four blocks of long names. Each method stops at the first result that is
 * not OK, so writes already sent stay on the device. Import_Write differs only in taking the long
 * names from ready-made hex strings. RegMASTER2 keeps the same kind of per-entry state, a target
 * address and a Modbus link, and it declares register addresses spaced to fit these block sizes.
 */
using System;
using System.Text;
using System.IO.Ports;

namespace MODBUS
{
    public partial class RemoteMCU
    {
        public partial class RegMASTER1
        {
            /// <summary>
            /// Builds each block as one hex string and sends it through objMB to the device at
            /// Addr. The three entry blocks come first, then high_low, then the four long-name
            /// blocks. Every array must have at least 16 elements, because entry indexes run up to
            /// 15. If a field holds a value outside 0–65535, Convert.ToUInt16 throws
            /// OverflowException and nothing from the failing block is sent.
            /// </summary>
            public MODBUSRESULT Write()
            {
                // Payload as uppercase hex text. Four characters make one 16-bit register, so a
                // block's register count is TxData.Length / 4.
                string TxData = "";
                ushort tmp;
                // Entries 0–5 each take 16 registers: 12 numeric words and then 4 name words. Six
                // entries give 96 registers, or 384 hex characters.
                for (int i = 0; i < 6; i++)
                {
                    // X4 zero-pads to four uppercase digits, so 300 becomes "012C". The order of
                    // these twelve fields sets each one's offset inside the entry: status is word
                    // 1 and the function code is word 7.
                    tmp = Convert.ToUInt16(_Expand_Register[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Status[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_ID[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Function_code[i]);
                    TxData += tmp.ToString("X4");
                    // Each limit goes out as two words, the H part first. Limits therefore fill
                    // words 8–11 of the entry.
                    tmp = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    TxData += tmp.ToString("X4");

                    // The short name fills words 12–15 of the entry, which is exactly 8 bytes. A
                    // null or empty name skips straight to padding with NAME_Length left at 0.
                    byte[] NAME;
                    int NAME_Length = 0;

                    if (!String.IsNullOrEmpty(_Expand_Register_NAME[i]))
                    {
                        // BigEndianUnicode puts the high byte of each UTF-16 unit first, so "A"
                        // becomes bytes 00 41. Every unit gives 2 bytes, so the byte count is
                        // always even.
                        NAME = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        NAME_Length = NAME.Length;
                        // Only the first 4 UTF-16 units (8 bytes) fit. Longer names are cut here
                        // and sent in full only in the long-name blocks.
                        if (NAME_Length > 8)
                            NAME_Length = 8;

                        for (int j = 0; j < NAME_Length; j++)
                        {
                            // X2 prints one byte as two hex digits, so the bytes 00 41 become
                            // "0041".
                            TxData += NAME[j].ToString("X2");
                        }
                    }

                    // Pads the name to 8 bytes. Each pass adds "0000", one full register, because
                    // j also moves forward inside the body. For a 4-byte name, j=4 appends "0000",
                    // jumps to 6, appends "0000" again, and stops at 8. Any name yields exactly 16
                    // hex characters.
                    for (int j = NAME_Length; j < 8; j++)
                    {
                        TxData += "00";
                        // The extra step counts the second "00" as a byte, so each pass covers 2
                        // bytes. If you drop it, the loop pads twice as much and shifts every
                        // later entry.
                        j++;
                        TxData += "00";
                    }
                } // for
                // Sends all 96 registers of entries 0–5 in one request, starting at
                // Expand_Register17_start_address. Addr is formatted as two hex digits, so 5
                // becomes "05".
                MODBUSRESULT nResult = objMB.WriteMultiRegister(
                    Addr.ToString("X2"),
                    Modbus.WRITE_MULTIPLE_REGISTERS,
                    Expand_Register17_start_address,
                    TxData);
                // Returns the failing result right away. The later blocks are not attempted, and
                // the blocks already written are not rolled back.
                if (nResult != MODBUSRESULT.OK) return nResult;

                // Clears the buffer so the next block starts fresh. Without this, the next write
                // would resend the previous block first.
                TxData = "";

                // Entries 6–11 use the same 16-register layout as entries 0–5. They make another
                // 96-register block.
                for (int i = 6; i < 12; i++)
                {
                    tmp = Convert.ToUInt16(_Expand_Register[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Status[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_ID[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Function_code[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    TxData += tmp.ToString("X4");

                    // Short name of 4 registers, padded the same way as in the first block.
                    int NAME_Length = 0;

                    if (!String.IsNullOrEmpty(_Expand_Register_NAME[i]))
                    {
                        byte[] NAME = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        NAME_Length = NAME.Length;
                        if (NAME_Length > 8)
                            NAME_Length = 8;

                        for (int j = 0; j < NAME_Length; j++)
                        {
                            TxData += NAME[j].ToString("X2");
                        }
                    }

                    for (int j = NAME_Length; j < 8; j++)
                    {
                        TxData += "00";
                        j++;
                        TxData += "00";
                    }
                } // for
                // Writes entries 6–11 starting at Expand_Register23_start_address.
                nResult = objMB.WriteMultiRegister(
                    Addr.ToString("X2"),
                    Modbus.WRITE_MULTIPLE_REGISTERS,
                    Expand_Register23_start_address,
                    TxData);
                if (nResult != MODBUSRESULT.OK) return nResult;

                TxData = "";

                // Only four entries, 12–15, remain. This block is 64 registers, or 256 hex
                // characters.
                for (int i = 12; i < 16; i++)
                {
                    tmp = Convert.ToUInt16(_Expand_Register[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Status[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_ID[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Function_code[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    TxData += tmp.ToString("X4");

                    int NAME_Length = 0;

                    if (!String.IsNullOrEmpty(_Expand_Register_NAME[i]))
                    {
                        byte[] NAME = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        NAME_Length = NAME.Length;
                        if (NAME_Length > 8)
                            NAME_Length = 8;

                        for (int j = 0; j < NAME_Length; j++)
                        {
                            TxData += NAME[j].ToString("X2");
                        }
                    }

                    for (int j = NAME_Length; j < 8; j++)
                    {
                        TxData += "00";
                        j++;
                        TxData += "00";
                    }
                } // for
                // Writes entries 12–15 starting at Expand_Register29_start_address.
                nResult = objMB.WriteMultiRegister(
                    Addr.ToString("X2"),
                    Modbus.WRITE_MULTIPLE_REGISTERS,
                    Expand_Register29_start_address,
                    TxData);
                if (nResult != MODBUSRESULT.OK) return nResult;

                TxData = "";

                // The 16 high_low words go out together, one register each: 64 hex characters.
                for (int i = 0; i < 16; i++)
                {
                    tmp = Convert.ToUInt16(_high_low[i]);
                    TxData += tmp.ToString("X4");
                }
                // Writes the 16 high_low words in a separate request, to their own address.
                nResult = objMB.WriteMultiRegister(
                    Addr.ToString("X2"),
                    Modbus.WRITE_MULTIPLE_REGISTERS,
                    Expand_Register1_high_low_address,
                    TxData);
                if (nResult != MODBUSRESULT.OK) return nResult;

                // Long names. Each entry's name is sent again, this time with up to 40 bytes.
                TxData = "";
                // Four names per request. Each name is 20 registers, so a block is 80 registers
                // (320 hex characters). This loop covers names 0–3.
                for (int i = 0; i < 4; i++)
                {
                    int NAME_Length = 0;

                    if (!String.IsNullOrEmpty(_Expand_Register_NAME[i]))
                    {
                        byte[] NAME = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        NAME_Length = NAME.Length;
                        // Keeps at most 40 bytes, which is 20 UTF-16 units, and drops the rest.
                        if (NAME_Length > 40)
                            NAME_Length = 40; // 最多20個字

                        for (int j = 0; j < NAME_Length; j++)
                        {
                            TxData += NAME[j].ToString("X2");
                        }
                    }

                    // Pads one byte per pass, unlike the paired step used for short names. "AB"
                    // gives 4 bytes ("00410042") plus 36 "00"s, for 80 hex characters.
                    for (int j = NAME_Length; j < 40; j++)
                    {
                        TxData += "00";
                    }
                }
                // Names 0–3 go to Expand_Register1_NAME_address.
                nResult = objMB.WriteMultiRegister(
                    Addr.ToString("X2"),
                    Modbus.WRITE_MULTIPLE_REGISTERS,
                    Expand_Register1_NAME_address,
                    TxData);
                if (nResult != MODBUSRESULT.OK) return nResult;

                TxData = "";
                // Names 4–7. The block is built the same way and sent to the next name address.
                for (int i = 0; i < 4; i++)
                {
                    int NAME_Length = 0;

                    if (!String.IsNullOrEmpty(_Expand_Register_NAME[i + 4]))
                    {
                        byte[] NAME = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i + 4]);
                        NAME_Length = NAME.Length;
                        if (NAME_Length > 40)
                            NAME_Length = 40; // 最多20個字

                        for (int j = 0; j < NAME_Length; j++)
                        {
                            TxData += NAME[j].ToString("X2");
                        }
                    }

                    for (int j = NAME_Length; j < 40; j++)
                    {
                        TxData += "00";
                    }
                }
                nResult = objMB.WriteMultiRegister(
                    Addr.ToString("X2"),
                    Modbus.WRITE_MULTIPLE_REGISTERS,
                    Expand_Register5_NAME_address,
                    TxData);
                if (nResult != MODBUSRESULT.OK) return nResult;

                TxData = "";
                // Names 8–11, offset by 8 into the name array.
                for (int i = 0; i < 4; i++)
                {
                    int NAME_Length = 0;

                    if (!String.IsNullOrEmpty(_Expand_Register_NAME[i + 8]))
                    {
                        byte[] NAME = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i + 8]);
                        NAME_Length = NAME.Length;
                        if (NAME_Length > 40)
                            NAME_Length = 40; // 最多20個字

                        for (int j = 0; j < NAME_Length; j++)
                        {
                            TxData += NAME[j].ToString("X2");
                        }
                    }

                    for (int j = NAME_Length; j < 40; j++)
                    {
                        TxData += "00";
                    }
                }
                nResult = objMB.WriteMultiRegister(
                    Addr.ToString("X2"),
                    Modbus.WRITE_MULTIPLE_REGISTERS,
                    Expand_Register9_NAME_address,
                    TxData);
                if (nResult != MODBUSRESULT.OK) return nResult;

                TxData = "";
                // Names 12–15, the last long-name block.
                for (int i = 0; i < 4; i++)
                {
                    int NAME_Length = 0;

                    if (!String.IsNullOrEmpty(_Expand_Register_NAME[i + 12]))
                    {
                        byte[] NAME = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i + 12]);
                        NAME_Length = NAME.Length;
                        if (NAME_Length > 40)
                            NAME_Length = 40; // 最多20個字

                        for (int j = 0; j < NAME_Length; j++)
                        {
                            TxData += NAME[j].ToString("X2");
                        }
                    }

                    for (int j = NAME_Length; j < 40; j++)
                    {
                        TxData += "00";
                    }
                }
                // The last write's result is returned directly. A caller gets OK only if all eight
                // requests succeeded.
                return objMB.WriteMultiRegister(
                    Addr.ToString("X2"),
                    Modbus.WRITE_MULTIPLE_REGISTERS,
                    Expand_Register13_NAME_address,
                    TxData);
            }

            /// <summary>
            /// Sends the same eight blocks in the same order as Write. The long-name blocks are the
            /// exception: they are copied from _Expand_Register_NAME_UINT16, which must already
            /// hold hex text, instead of being encoded from _Expand_Register_NAME. The short names
            /// inside the entry blocks still come from _Expand_Register_NAME.
            /// </summary>
            public MODBUSRESULT Import_Write()
            {
                string TxData = "";
                ushort tmp;
                // Entries 0–5, 16 registers each. The layout matches Write.
                for (int i = 0; i < 6; i++)
                {
                    tmp = Convert.ToUInt16(_Expand_Register[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Status[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_ID[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Function_code[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    TxData += tmp.ToString("X4");

                    // The short name is still encoded from the plain name strings, truncated to 8
                    // bytes and padded to 8 bytes.
                    byte[] NAME;
                    int NAME_Length = 0;

                    if (!String.IsNullOrEmpty(_Expand_Register_NAME[i]))
                    {
                        NAME = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        NAME_Length = NAME.Length;
                        if (NAME_Length > 8)
                            NAME_Length = 8;

                        for (int j = 0; j < NAME_Length; j++)
                        {
                            TxData += NAME[j].ToString("X2");
                        }
                    }

                    // Each pass adds one zero register and advances j by 2, as in Write.
                    for (int j = NAME_Length; j < 8; j++)
                    {
                        TxData += "00";
                        j++;
                        TxData += "00";
                    }
                } // for
                // First 96-register block. A failing result ends the import at this point.
                MODBUSRESULT nResult = objMB.WriteMultiRegister(
                    Addr.ToString("X2"),
                    Modbus.WRITE_MULTIPLE_REGISTERS,
                    Expand_Register17_start_address,
                    TxData);
                if (nResult != MODBUSRESULT.OK) return nResult;

                TxData = "";

                // Entries 6–11, packed the same way.
                for (int i = 6; i < 12; i++)
                {
                    tmp = Convert.ToUInt16(_Expand_Register[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Status[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_ID[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Function_code[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    TxData += tmp.ToString("X4");

                    int NAME_Length = 0;

                    if (!String.IsNullOrEmpty(_Expand_Register_NAME[i]))
                    {
                        byte[] NAME = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        NAME_Length = NAME.Length;
                        if (NAME_Length > 8)
                            NAME_Length = 8;

                        for (int j = 0; j < NAME_Length; j++)
                        {
                            TxData += NAME[j].ToString("X2");
                        }
                    }

                    for (int j = NAME_Length; j < 8; j++)
                    {
                        TxData += "00";
                        j++;
                        TxData += "00";
                    }
                } // for
                // Second entry block, written to Expand_Register23_start_address.
                nResult = objMB.WriteMultiRegister(
                    Addr.ToString("X2"),
                    Modbus.WRITE_MULTIPLE_REGISTERS,
                    Expand_Register23_start_address,
                    TxData);
                if (nResult != MODBUSRESULT.OK) return nResult;

                TxData = "";

                // Entries 12–15, 64 registers.
                for (int i = 12; i < 16; i++)
                {
                    tmp = Convert.ToUInt16(_Expand_Register[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Status[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_ID[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Function_code[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    TxData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    TxData += tmp.ToString("X4");

                    int NAME_Length = 0;

                    if (!String.IsNullOrEmpty(_Expand_Register_NAME[i]))
                    {
                        byte[] NAME = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        NAME_Length = NAME.Length;
                        if (NAME_Length > 8)
                            NAME_Length = 8;

                        for (int j = 0; j < NAME_Length; j++)
                        {
                            TxData += NAME[j].ToString("X2");
                        }
                    }

                    for (int j = NAME_Length; j < 8; j++)
                    {
                        TxData += "00";
                        j++;
                        TxData += "00";
                    }
                } // for
                // Third entry block. If it fails, high_low and the names are not sent.
                nResult = objMB.WriteMultiRegister(
                    Addr.ToString("X2"),
                    Modbus.WRITE_MULTIPLE_REGISTERS,
                    Expand_Register29_start_address,
                    TxData);
                if (nResult != MODBUSRESULT.OK) return nResult;

                TxData = "";

                // 16 high_low words, one register each.
                for (int i = 0; i < 16; i++)
                {
                    tmp = Convert.ToUInt16(_high_low[i]);
                    TxData += tmp.ToString("X4");
                }
                // Writes the high_low block.
                nResult = objMB.WriteMultiRegister(
                    Addr.ToString("X2"),
                    Modbus.WRITE_MULTIPLE_REGISTERS,
                    Expand_Register1_high_low_address,
                    TxData);
                if (nResult != MODBUSRESULT.OK) return nResult;

                // Long names 0–3 are joined as ready-made hex text. Nothing here checks or pads
                // them.
                TxData = "";
                for (int i = 0; i < 4; i++)
                {
                    // Appended as is. A null element adds nothing, because C# string concatenation
                    // treats null as empty. Each string's length therefore sets how many registers
                    // this request carries: 80 hex characters per name gives the same 80-register
                    // block that Write sends.
                    TxData += _Expand_Register_NAME_UINT16[i];
                }
                // Sends names 0–3 to Expand_Register1_NAME_address.
                nResult = objMB.WriteMultiRegister(
                    Addr.ToString("X2"),
                    Modbus.WRITE_MULTIPLE_REGISTERS,
                    Expand_Register1_NAME_address,
                    TxData);
                if (nResult != MODBUSRESULT.OK) return nResult;

                TxData = "";
                // Names 4–7 are taken from indexes 4–7 of the hex-string array.
                for (int i = 0; i < 4; i++)
                {
                    TxData += _Expand_Register_NAME_UINT16[i + 4];
                }
                nResult = objMB.WriteMultiRegister(
                    Addr.ToString("X2"),
                    Modbus.WRITE_MULTIPLE_REGISTERS,
                    Expand_Register5_NAME_address,
                    TxData);
                if (nResult != MODBUSRESULT.OK) return nResult;

                TxData = "";
                // Names 8–11.
                for (int i = 0; i < 4; i++)
                {
                    TxData += _Expand_Register_NAME_UINT16[i + 8];
                }
                nResult = objMB.WriteMultiRegister(
                    Addr.ToString("X2"),
                    Modbus.WRITE_MULTIPLE_REGISTERS,
                    Expand_Register9_NAME_address,
                    TxData);
                if (nResult != MODBUSRESULT.OK) return nResult;

                TxData = "";
                // Names 12–15. This final result is returned as is.
                for (int i = 0; i < 4; i++)
                {
                    TxData += _Expand_Register_NAME_UINT16[i + 12];
                }
                return objMB.WriteMultiRegister(
                    Addr.ToString("X2"),
                    Modbus.WRITE_MULTIPLE_REGISTERS,
                    Expand_Register13_NAME_address,
                    TxData);
            }
        }

        public partial class RegMASTER2
        {
            /// <summary>
            /// Register addresses for this device's blocks. high_low starts at 0x720 (1824) and
            /// holds 16 registers.
            /// </summary>
            private const int Expand_Register1_high_low_address = 0x720;
            /// <summary>
            /// Entry blocks. 0x940 is 2368, and 2368 + 96 = 2464 and 2464 + 96 = 2560. The spacing
            /// matches the 96-register blocks of six 16-register entries, so the three blocks sit
            /// back to back.
            /// </summary>
            private const int Expand_Register33_start_address = 0x940;
            private const int Expand_Register39_start_address = 2464;
            private const int Expand_Register45_start_address = 2560;
            /// <summary>
            /// Long-name blocks. 0xDC0 is 3520, and each following address is 80 higher (3600,
            /// 3680, 3760). That matches four 20-register names per block.
            /// </summary>
            private const int Expand_Register1_NAME_address = 0xDC0;
            private const int Expand_Register5_NAME_address = 3600;
            private const int Expand_Register9_NAME_address = 3680;
            private const int Expand_Register13_NAME_address = 3760;
            private const int Expand_Register_Current_address = 4384;
            /// <summary>
            /// Hex text of the long names, meant for an import-style write that appends each string
            /// unchanged.
            /// </summary>
            private string[] _Expand_Register_NAME_UINT16;
            /// <summary>
            /// One word per entry, sent as a single 16-register block in the RegMASTER1 write
            /// methods.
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
            /// <summary>
            /// Plain name strings. In the RegMASTER1 write methods, null or empty elements are sent
            /// as all-zero name registers.
            /// </summary>
            private string[] _Expand_Register_NAME;
            /// <summary>
            /// Modbus link shared by every request this object makes.
            /// </summary>
            private Modbus objMB;
            /// <summary>
            /// Device address. Formatted with X2, a byte always gives exactly two hex digits.
            /// </summary>
            private byte Addr;

            /// <summary>
            /// The setter keeps the caller's array itself, not a copy, so later edits through that
            /// array show up here. A replacement array with fewer than 16 elements breaks code that
            /// indexes entries up to 15.
            /// </summary>
            public string[] Expand_Register_NAME_UINT16
            {
                get
                {
                    return this._Expand_Register_NAME_UINT16;
                }
                set
                {
                    this._Expand_Register_NAME_UINT16 = value;
                }
            }

            /// <summary>
            /// Same reference semantics: assigning a new array replaces all 16 high_low words at
            /// once.
            /// </summary>
            public ushort[] high_low
            {
                get
                {
                    return this._high_low;
                }
                set
                {
                    this._high_low = value;
                }
            }

            public ushort[] Function_code
            {
                get
                {
                    return this._Function_code;
                }
                set
                {
                    this._Function_code = value;
                }
            }

            /// <summary>
            /// The entry arrays are parallel: index i in each one describes the same entry.
            /// </summary>
            public ushort[] Expand_Register
            {
                get
                {
                    return this._Expand_Register;
                }
                set
                {
                    this._Expand_Register = value;
                }
            }

            public ushort[] Expand_Register_Status
            {
                get
                {
                    return this._Expand_Register_Status;
                }
                set
                {
                    this._Expand_Register_Status = value;
                }
            }

            public ushort[] Expand_Register_ID
            {
                get
                {
                    return this._Expand_Register_ID;
                }
                set
                {
                    this._Expand_Register_ID = value;
                }
            }

            public ushort[] Expand_Register_IOID
            {
                get
                {
                    return this._Expand_Register_IOID;
                }
                set
                {
                    this._Expand_Register_IOID = value;
                }
            }

            public ushort[] Expand_Register_TYPE
            {
                get
                {
                    return this._Expand_Register_TYPE;
                }
                set
                {
                    this._Expand_Register_TYPE = value;
                }
            }

            public ushort[] Expand_Register_Confirm_time
            {
                get
                {
                    return this._Expand_Register_Confirm_time;
                }
                set
                {
                    this._Expand_Register_Confirm_time = value;
                }
            }

            public ushort[] Expand_Register_Interval_time
            {
                get
                {
                    return this._Expand_Register_Interval_time;
                }
                set
                {
                    this._Expand_Register_Interval_time = value;
                }
            }

            public ushort[] Expand_Register_High_limitH
            {
                get
                {
                    return this._Expand_Register_High_limitH;
                }
                set
                {
                    this._Expand_Register_High_limitH = value;
                }
            }

            public ushort[] Expand_Register_High_limitL
            {
                get
                {
                    return this._Expand_Register_High_limitL;
                }
                set
                {
                    this._Expand_Register_High_limitL = value;
                }
            }

            public ushort[] Expand_Register_Low_limitH
            {
                get
                {
                    return this._Expand_Register_Low_limitH;
                }
                set
                {
                    this._Expand_Register_Low_limitH = value;
                }
            }

            public ushort[] Expand_Register_Low_limitL
            {
                get
                {
                    return this._Expand_Register_Low_limitL;
                }
                set
                {
                    this._Expand_Register_Low_limitL = value;
                }
            }

            /// <summary>
            /// Plain names indexed like the other entry arrays. Elements start as null until
            /// assigned.
            /// </summary>
            public string[] Expand_Register_NAME
            {
                get
                {
                    return this._Expand_Register_NAME;
                }
                set
                {
                    this._Expand_Register_NAME = value;
                }
            }

            /// <summary>
            /// Binds the object to one device address and one Modbus link, then allocates every
            /// per-entry array with 16 elements. Numeric arrays start at zero and string arrays
            /// start with null elements.
            /// </summary>
            public RegMASTER2(byte _Addr, Modbus mb)
            {
                this.objMB = mb;
                this.Addr = _Addr;
                // All arrays use length 16, matching the 16 entries covered by the three entry
                // blocks (6 + 6 + 4).
                this._high_low = new ushort[16];
                this._Function_code = new ushort[16];
                this._Expand_Register = new ushort[16];
                this._Expand_Register_Status = new ushort[16];
                this._Expand_Register_ID = new ushort[16];
                this._Expand_Register_IOID = new ushort[16];
                this._Expand_Register_TYPE = new ushort[16];
                this._Expand_Register_Confirm_time = new ushort[16];
                this._Expand_Register_Interval_time = new ushort[16];
                this._Expand_Register_High_limitH = new ushort[16];
                this._Expand_Register_High_limitL = new ushort[16];
                this._Expand_Register_Low_limitH = new ushort[16];
                this._Expand_Register_Low_limitL = new ushort[16];
                // Both string arrays start with null elements. Plain-name encoding turns these
                // into zero padding, and hex-string concatenation turns them into nothing.
                this._Expand_Register_NAME = new string[16];
                this._Expand_Register_NAME_UINT16 = new string[16];
            }

        }
    }
}
