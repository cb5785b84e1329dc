/*
 * Serializes the sixteen entries held by RegMASTER2 into hex text and sends it to one device
 * through Modbus write-multiple-registers calls, each register being four hex digits in the string
 * passed to WriteMultiRegister. Both methods run the same stages in order: the per-entry settings
 * in three writes (entries 0–5, 6–11 and 12–15), then all sixteen high_low values in one write,
 * then four writes of four long names each. Write encodes each long name itself as UTF-16
 * big-endian bytes. Import_Write instead sends the prepared hex strings in
 * _Expand_Register_NAME_UINT16 at that last stage.
 */
using System;
using System.Linq;
using System.Text;

namespace MODBUS
{
    public partial class RemoteMCU
    {
        public partial class RegMASTER2
        {
            /// <summary>
            /// Each stage returns at once on a non-OK result, so stages already sent stay written
            /// on the device. Reaching the end returns the result of the final name write, which is
            /// then OK.
            /// </summary>
            public MODBUSRESULT Write()
            {
                // The twelve arrays are read at indexes 0 to 15 below, so each must hold at least
                // 16 values. Their order here is the order of registers inside each entry's
                // record.
                ushort[][] fields =
                {
                    _Expand_Register, _Expand_Register_Status, _Expand_Register_ID, _Expand_Register_IOID,
                    _Expand_Register_TYPE, _Expand_Register_Confirm_time, _Expand_Register_Interval_time, _Function_code,
                    _Expand_Register_High_limitH, _Expand_Register_High_limitL, _Expand_Register_Low_limitH, _Expand_Register_Low_limitL
                };
                // Entries split into ranges of 6, 6 and 4. Each entry takes 16 registers (12
                // fields plus 4 short-name registers), so the three writes carry 96, 96 and 64
                // registers.
                int[] blockStart = { 0, 6, 12 };
                int[] blockEnd = { 6, 12, 16 };
                int[] blockAddress = { Expand_Register33_start_address, Expand_Register39_start_address, Expand_Register45_start_address };

                string data;
                MODBUSRESULT result;
                for (int block = 0; block < 3; block++)
                {
                    data = "";
                    for (int i = blockStart[block]; i < blockEnd[block]; i++)
                    {
                        foreach (ushort[] field in fields)
                            data += field[i].ToString("X4");

                        int count = 0;
                        // The short name keeps only the first 8 bytes of its UTF-16BE encoding,
                        // which is 4 characters. A null or empty name leaves count at 0 and yields
                        // four zero registers.
                        if (!string.IsNullOrEmpty(_Expand_Register_NAME[i]))
                        {
                            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                            count = Math.Min(bytes.Length, 8);
                            for (int j = 0; j < count; j++)
                                data += bytes[j].ToString("X2");
                        }
                        // UTF-16BE byte counts are even, so count is even and this loop adds (8 -
                        // count) / 2 zero registers. For "AB" the bytes 00 41 00 42 give count 4
                        // and two "0000" pads, still 4 registers in all.
                        for (int j = count; j < 8; j += 2)
                            data += "0000";
                    }
                    // Addr.ToString("X2") gives the device address as two hex digits, for example
                    // 1 becomes "01".
                    result = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, blockAddress[block], data);
                    if (result != MODBUSRESULT.OK) return result;
                }

                // All 16 high_low values go out together as one 16-register write.
                data = "";
                for (int i = 0; i < 16; i++)
                    data += _high_low[i].ToString("X4");
                result = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register1_high_low_address, data);
                if (result != MODBUSRESULT.OK) return result;

                int[] nameAddress = { Expand_Register1_NAME_address, Expand_Register5_NAME_address, Expand_Register9_NAME_address, Expand_Register13_NAME_address };
                for (int block = 0; block < 4; block++)
                {
                    data = "";
                    for (int i = 0; i < 4; i++)
                    {
                        // Block b covers name entries 4b to 4b+3, so block 2 sends entries 8 to 11
                        // to the third name address.
                        string name = _Expand_Register_NAME[block * 4 + i];
                        int count = 0;
                        if (!string.IsNullOrEmpty(name))
                        {
                            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(name);
                            // The long name field is 40 bytes, or 20 registers (20 characters).
                            // Longer names are cut at 40 bytes and shorter ones are padded byte by
                            // byte with "00", so each write carries 4 × 20 = 80 registers.
                            count = Math.Min(bytes.Length, 40);
                            for (int j = 0; j < count; j++)
                                data += bytes[j].ToString("X2");
                        }
                        for (int j = count; j < 40; j++)
                            data += "00";
                    }
                    result = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, nameAddress[block], data);
                    if (result != MODBUSRESULT.OK) return result;
                }
                return result;
            }

            /// <summary>
            /// Same register layout and stage order as Write; only the long-name stage differs.
            /// </summary>
            public MODBUSRESULT Import_Write()
            {
                ushort[][] fields =
                {
                    _Expand_Register, _Expand_Register_Status, _Expand_Register_ID, _Expand_Register_IOID,
                    _Expand_Register_TYPE, _Expand_Register_Confirm_time, _Expand_Register_Interval_time, _Function_code,
                    _Expand_Register_High_limitH, _Expand_Register_High_limitL, _Expand_Register_Low_limitH, _Expand_Register_Low_limitL
                };
                int[] blockStart = { 0, 6, 12 };
                int[] blockEnd = { 6, 12, 16 };
                int[] blockAddress = { Expand_Register33_start_address, Expand_Register39_start_address, Expand_Register45_start_address };

                string data;
                MODBUSRESULT result;
                for (int block = 0; block < 3; block++)
                {
                    data = "";
                    for (int i = blockStart[block]; i < blockEnd[block]; i++)
                    {
                        foreach (ushort[] field in fields)
                            data += field[i].ToString("X4");

                        int count = 0;
                        // The short name here still comes from _Expand_Register_NAME and is
                        // encoded exactly as in Write.
                        if (!string.IsNullOrEmpty(_Expand_Register_NAME[i]))
                        {
                            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                            count = Math.Min(bytes.Length, 8);
                            for (int j = 0; j < count; j++)
                                data += bytes[j].ToString("X2");
                        }
                        for (int j = count; j < 8; j += 2)
                            data += "0000";
                    }
                    result = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, blockAddress[block], data);
                    if (result != MODBUSRESULT.OK) return result;
                }

                data = "";
                for (int i = 0; i < 16; i++)
                    data += _high_low[i].ToString("X4");
                result = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register1_high_low_address, data);
                if (result != MODBUSRESULT.OK) return result;

                int[] nameAddress = { Expand_Register1_NAME_address, Expand_Register5_NAME_address, Expand_Register9_NAME_address, Expand_Register13_NAME_address };
                for (int block = 0; block < 4; block++)
                {
                    data = "";
                    // Each prepared string is appended unchanged, so its length alone sets how
                    // many registers are sent. Matching Write's layout takes 80 hex digits per
                    // name, and a null entry adds nothing to the string.
                    for (int i = 0; i < 4; i++)
                        data += _Expand_Register_NAME_UINT16[block * 4 + i];
                    result = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, nameAddress[block], data);
                    if (result != MODBUSRESULT.OK) return result;
                }
                return result;
            }
        } 
    }
}
