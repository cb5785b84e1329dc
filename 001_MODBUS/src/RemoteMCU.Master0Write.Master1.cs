using System;
using System.Text;

namespace MODBUS
{
    public partial class RemoteMCU
    {
        public partial class RegMASTER0
        {
            /// <summary>
            /// Pushes every record setting to the device at Addr in seven block writes. Each block
            /// is hex text at four digits per 16-bit register. Blocks go out in a fixed order, and
            /// the first result that isn't OK is returned at once. Blocks already written stay
            /// written, and later blocks are not sent.
            /// </summary>
            public MODBUSRESULT Write()
            {

                // Holds the hex payload for one block. It is cleared after each write so the next
                // block starts empty.
                string strwritevalue = "";
                ushort regvalue;

                // Records 0 to 5 go in the first block. Each record is exactly 16 registers (64
                // hex characters), so this block is 6 x 16 = 96 registers.
                for (int i = 0; i < 6; i++)
                {
                    // "X4" gives four upper-case hex digits, high byte first, so each value fills
                    // exactly one register. For example, 300 becomes "012C".
                    regvalue = Convert.ToUInt16(_Expand_Register[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Status[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_ID[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    strwritevalue += regvalue.ToString("X4");

                    // The field order here is the register order within a record. Moving or
                    // dropping a line shifts every later field and every later record by one
                    // register.
                    regvalue = Convert.ToUInt16(_Function_code[i]);
                    strwritevalue += regvalue.ToString("X4");

                    // Each limit is sent as two separate registers, H before L. The two halves are
                    // never combined here.
                    regvalue = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    strwritevalue += regvalue.ToString("X4");

                    // The last 4 registers of the record hold a short copy of the name. This keeps
                    // the record at 12 + 4 = 16 registers.
                    byte[] bytes;
                    int memlen = 0;
                    if (!string.IsNullOrEmpty(_Expand_Register_NAME[i]))
                    {
                        // BigEndianUnicode gives two bytes per UTF-16 code unit, high byte first.
                        // For example, "AB" becomes 00 41 00 42 and is sent as "00410042".
                        bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        memlen = bytes.Length;
                        // Only the first 8 bytes fit, which is four UTF-16 code units. For
                        // example, "ABCDEF" encodes to 12 bytes and is cut to its first four
                        // characters.
                        if (memlen > 8)
                            memlen = 8;
                        for (int j = 0; j < memlen; j++)
                            strwritevalue += bytes[j].ToString("X2");
                    }
                    // Pads with whole zero registers up to 8 bytes. memlen is always even (2 bytes
                    // per code unit, capped at 8), so the step of 2 ends exactly at 8. A null or
                    // empty name leaves memlen at 0 and sends four "0000" registers. For example,
                    // "AB" gives "0041004200000000".
                    for (int j = memlen; j < 8; j += 2)
                    {
                        strwritevalue += "0000";
                    }
                }

                // Addr.ToString("X2") gives the unit address as two hex digits, for example 1
                // becomes "01".
                MODBUSRESULT RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register1_start_address, strwritevalue);
                // Stops at the first failed write. Later blocks, including the high_low and
                // long-name blocks, are not attempted.
                if (RetValue != MODBUSRESULT.OK) return RetValue;

                strwritevalue = "";

                // Records 6 to 11 go in the second block, another 96 registers with the same
                // layout.
                for (int i = 6; i < 12; i++)
                {
                    regvalue = Convert.ToUInt16(_Expand_Register[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Status[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_ID[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Function_code[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    strwritevalue += regvalue.ToString("X4");

                    byte[] bytes;
                    int memlen = 0;
                    if (!string.IsNullOrEmpty(_Expand_Register_NAME[i]))
                    {
                        bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        memlen = bytes.Length;
                        if (memlen > 8)
                            memlen = 8;
                        for (int j = 0; j < memlen; j++)
                            strwritevalue += bytes[j].ToString("X2");
                    }
                    for (int j = memlen; j < 8; j += 2)
                    {
                        strwritevalue += "0000";
                    }
                }

                RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register7_start_address, strwritevalue);
                if (RetValue != MODBUSRESULT.OK) return RetValue;

                strwritevalue = "";

                // Only records 12 to 15 remain, so the third block is 4 x 16 = 64 registers.
                for (int i = 12; i < 16; i++)
                {
                    regvalue = Convert.ToUInt16(_Expand_Register[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Status[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_ID[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Function_code[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    strwritevalue += regvalue.ToString("X4");

                    byte[] bytes;
                    int memlen = 0;
                    if (!string.IsNullOrEmpty(_Expand_Register_NAME[i]))
                    {
                        bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        memlen = bytes.Length;
                        if (memlen > 8)
                            memlen = 8;
                        for (int j = 0; j < memlen; j++)
                            strwritevalue += bytes[j].ToString("X2");
                    }
                    for (int j = memlen; j < 8; j += 2)
                    {
                        strwritevalue += "0000";
                    }
                }

                RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register13_start_address, strwritevalue);
                if (RetValue != MODBUSRESULT.OK) return RetValue;

                strwritevalue = "";

                // The 16 high_low values go as one block of 16 consecutive registers, one per
                // record, indexed 0 to 15.
                for (int i = 0; i < 16; i++)
                {
                    regvalue = Convert.ToUInt16(_high_low[i]);
                    strwritevalue += regvalue.ToString("X4");
                }

                RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register1_high_low_address, strwritevalue);
                if (RetValue != MODBUSRESULT.OK) return RetValue;

                strwritevalue = "";

                // The full names are sent four records per block. Each name gets 40 bytes (20
                // registers), so a block is 4 x 20 = 80 registers (320 hex characters). The same
                // name that was cut to 8 bytes in the record is sent here at up to 40 bytes.
                for (int i = 0; i < 4; i++)
                {
                    int memlen = 0;
                    if (!string.IsNullOrEmpty(_Expand_Register_NAME[i]))
                    {
                        byte[] bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);

                        memlen = bytes.Length;
                        // Keeps at most 20 UTF-16 code units of the name. Anything longer is
                        // dropped.
                        if (memlen > 40)
                            memlen = 40;

                        for (int j = 0; j < memlen; j++)
                        {
                            strwritevalue += bytes[j].ToString("X2");
                        }
                    }
                    // Pads to the 40-byte slot with zero registers. A null or empty name sends
                    // twenty "0000" registers, so each record's name stays at its fixed offset in
                    // the block.
                    for (int j = memlen; j < 40; j += 2)
                    {
                        strwritevalue += "0000";
                    }
                }

                RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register1_NAME_address, strwritevalue);
                if (RetValue != MODBUSRESULT.OK) return RetValue;

                strwritevalue = "";

                for (int i = 0; i < 4; i++)
                {
                    int memlen = 0;
                    // The i + 4 offset maps this block to records 4 to 7. The following blocks use
                    // + 8 and + 12 for records 8 to 11 and 12 to 15.
                    if (!string.IsNullOrEmpty(_Expand_Register_NAME[i + 4]))
                    {
                        byte[] bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i + 4]);

                        memlen = bytes.Length;
                        if (memlen > 40)
                            memlen = 40;

                        for (int j = 0; j < memlen; j++)
                        {
                            strwritevalue += bytes[j].ToString("X2");
                        }
                    }
                    for (int j = memlen; j < 40; j += 2)
                    {
                        strwritevalue += "0000";
                    }
                }

                RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register5_NAME_address, strwritevalue);
                if (RetValue != MODBUSRESULT.OK) return RetValue;

                strwritevalue = "";

                for (int i = 0; i < 4; i++)
                {
                    int memlen = 0;
                    if (!string.IsNullOrEmpty(_Expand_Register_NAME[i + 8]))
                    {
                        byte[] bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i + 8]);

                        memlen = bytes.Length;
                        if (memlen > 40)
                            memlen = 40;

                        for (int j = 0; j < memlen; j++)
                        {
                            strwritevalue += bytes[j].ToString("X2");
                        }
                    }
                    for (int j = memlen; j < 40; j += 2)
                    {
                        strwritevalue += "0000";
                    }
                }

                RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register9_NAME_address, strwritevalue);
                if (RetValue != MODBUSRESULT.OK) return RetValue;

                strwritevalue = "";

                for (int i = 0; i < 4; i++)
                {
                    int memlen = 0;
                    if (!string.IsNullOrEmpty(_Expand_Register_NAME[i + 12]))
                    {
                        byte[] bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i + 12]);

                        memlen = bytes.Length;
                        if (memlen > 40)
                            memlen = 40;

                        for (int j = 0; j < memlen; j++)
                        {
                            strwritevalue += bytes[j].ToString("X2");
                        }
                    }
                    for (int j = memlen; j < 40; j += 2)
                    {
                        strwritevalue += "0000";
                    }
                }

                // The last block's result is returned directly. OK here means all seven writes
                // succeeded.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register13_NAME_address, strwritevalue);

            }

            /// <summary>
            /// Sends the same seven blocks to the same addresses as Write. The only difference is
            /// the four long-name blocks, which take prebuilt hex text from
            /// _Expand_Register_NAME_UINT16 instead of encoding _Expand_Register_NAME. The short
            /// 8-byte name inside each record still comes from _Expand_Register_NAME.
            /// </summary>
            public MODBUSRESULT Import_Write()
            {

                string strwritevalue = "";
                ushort regvalue;

                for (int i = 0; i < 6; i++)
                {
                    regvalue = Convert.ToUInt16(_Expand_Register[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Status[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_ID[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Function_code[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    strwritevalue += regvalue.ToString("X4");

                    byte[] bytes;
                    int memlen = 0;
                    // Encodes, truncates and pads the name exactly as Write does, so the record
                    // blocks match byte for byte between the two methods.
                    if (!string.IsNullOrEmpty(_Expand_Register_NAME[i]))
                    {
                        bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        memlen = bytes.Length;
                        if (memlen > 8)
                            memlen = 8;
                        for (int j = 0; j < memlen; j++)
                            strwritevalue += bytes[j].ToString("X2");
                    }
                    for (int j = memlen; j < 8; j += 2)
                    {
                        strwritevalue += "0000";
                    }
                }

                MODBUSRESULT RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register1_start_address, strwritevalue);
                if (RetValue != MODBUSRESULT.OK) return RetValue;

                strwritevalue = "";

                for (int i = 6; i < 12; i++)
                {
                    regvalue = Convert.ToUInt16(_Expand_Register[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Status[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_ID[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Function_code[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    strwritevalue += regvalue.ToString("X4");

                    byte[] bytes;
                    int memlen = 0;
                    if (!string.IsNullOrEmpty(_Expand_Register_NAME[i]))
                    {
                        bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        memlen = bytes.Length;
                        if (memlen > 8)
                            memlen = 8;
                        for (int j = 0; j < memlen; j++)
                            strwritevalue += bytes[j].ToString("X2");
                    }
                    for (int j = memlen; j < 8; j += 2)
                    {
                        strwritevalue += "0000";
                    }
                }

                RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register7_start_address, strwritevalue);
                if (RetValue != MODBUSRESULT.OK) return RetValue;

                strwritevalue = "";

                for (int i = 12; i < 16; i++)
                {
                    regvalue = Convert.ToUInt16(_Expand_Register[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Status[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_ID[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_IOID[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_TYPE[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Confirm_time[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Interval_time[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Function_code[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_High_limitH[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_High_limitL[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Low_limitH[i]);
                    strwritevalue += regvalue.ToString("X4");

                    regvalue = Convert.ToUInt16(_Expand_Register_Low_limitL[i]);
                    strwritevalue += regvalue.ToString("X4");

                    byte[] bytes;
                    int memlen = 0;
                    if (!string.IsNullOrEmpty(_Expand_Register_NAME[i]))
                    {
                        bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[i]);
                        memlen = bytes.Length;
                        if (memlen > 8)
                            memlen = 8;
                        for (int j = 0; j < memlen; j++)
                            strwritevalue += bytes[j].ToString("X2");
                    }
                    for (int j = memlen; j < 8; j += 2)
                    {
                        strwritevalue += "0000";
                    }
                }

                RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register13_start_address, strwritevalue);
                if (RetValue != MODBUSRESULT.OK) return RetValue;

                strwritevalue = "";

                for (int i = 0; i < 16; i++)
                {
                    regvalue = Convert.ToUInt16(_high_low[i]);
                    strwritevalue += regvalue.ToString("X4");
                }

                RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register1_high_low_address, strwritevalue);
                if (RetValue != MODBUSRESULT.OK) return RetValue;

                strwritevalue = "";

                // Each element is appended as-is, with no truncation, padding or hex check. The
                // register count written is the total text length divided by 4. Write sends 80 hex
                // characters per name, so 320 per block. A null element adds nothing, because
                // string concatenation treats null as empty, and the names after it shift forward.
                for (int i = 0; i < 4; i++)
                {
                    strwritevalue += _Expand_Register_NAME_UINT16[i];
                }

                RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register1_NAME_address, strwritevalue);
                if (RetValue != MODBUSRESULT.OK) return RetValue;

                strwritevalue = "";

                for (int i = 0; i < 4; i++)
                {
                    // The i + 4, i + 8 and i + 12 offsets pick records 4 to 7, 8 to 11 and 12 to
                    // 15, matching the long-name blocks in Write.
                    strwritevalue += _Expand_Register_NAME_UINT16[i + 4];
                }

                RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register5_NAME_address, strwritevalue);
                if (RetValue != MODBUSRESULT.OK) return RetValue;

                strwritevalue = "";

                for (int i = 0; i < 4; i++)
                {
                    strwritevalue += _Expand_Register_NAME_UINT16[i + 8];
                }

                RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register9_NAME_address, strwritevalue);
                if (RetValue != MODBUSRESULT.OK) return RetValue;

                strwritevalue = "";

                for (int i = 0; i < 4; i++)
                {
                    strwritevalue += _Expand_Register_NAME_UINT16[i + 12];
                }

                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, Expand_Register13_NAME_address, strwritevalue);

            }

        }

        public partial class RegMASTER1
        {
            /// <summary>
            /// These addresses are the start of each block in this class's register map. All values
            /// are register numbers, not byte offsets.
            /// </summary>
            private const int Expand_Register1_high_low_address = 0X710;
            private const int Expand_Register17_start_address = 0X840;
            /// <summary>
            /// The start addresses are 0x60 = 96 registers apart, which is 6 records of 16
            /// registers each. For example, 0x840 + 0x60 = 0x8A0, and 0x8A0 + 0x60 = 0x900.
            /// </summary>
            private const int Expand_Register23_start_address = 0X8A0;
            private const int Expand_Register29_start_address = 0X900;
            /// <summary>
            /// The name blocks are 0x50 = 80 registers apart, which is 4 names of 20 registers
            /// each. For example, 0xC80 + 0x50 = 0xCD0, and 0xD20 + 0x50 = 0xD70.
            /// </summary>
            private const int Expand_Register1_NAME_address = 0XC80;
            private const int Expand_Register5_NAME_address = 0XCD0;
            private const int Expand_Register9_NAME_address = 0XD20;
            private const int Expand_Register13_NAME_address = 0XD70;

            private const int Expand_Register_Current_address = 0X1110;

            /// <summary>
            /// Each element holds a name already rendered as hex register text. It is sent
            /// verbatim, so its length sets how many registers it takes.
            /// </summary>
            private string[] _Expand_Register_NAME_UINT16;

            /// <summary>
            /// The getter hands out the internal array itself, so changes made through it alter
            /// this object's state directly. The setter stores the given array without copying it
            /// or checking its length.
            /// </summary>
            public string[] Expand_Register_NAME_UINT16
            {
                get { return _Expand_Register_NAME_UINT16; }
                set { _Expand_Register_NAME_UINT16 = value; }
            }

            /// <summary>
            /// One entry per record, 16 in all, sent as 16 consecutive registers.
            /// </summary>
            private ushort[] _high_low;

            public ushort[] high_low
            {
                get { return _high_low; }
                set { _high_low = value; }
            }
            private ushort[] _Function_code;

            public ushort[] Function_code
            {
                get { return _Function_code; }
                set { _Function_code = value; }
            }
            private ushort[] _Expand_Register;

            public ushort[] Expand_Register
            {
                get { return _Expand_Register; }
                set { _Expand_Register = value; }
            }
            private ushort[] _Expand_Register_Status;

            public ushort[] Expand_Register_Status
            {
                get { return _Expand_Register_Status; }
                set { _Expand_Register_Status = value; }
            }
            private ushort[] _Expand_Register_ID;

            public ushort[] Expand_Register_ID
            {
                get { return _Expand_Register_ID; }
                set { _Expand_Register_ID = value; }
            }
            private ushort[] _Expand_Register_IOID;

            public ushort[] Expand_Register_IOID
            {
                get { return _Expand_Register_IOID; }
                set { _Expand_Register_IOID = value; }
            }
            private ushort[] _Expand_Register_TYPE;

            public ushort[] Expand_Register_TYPE
            {
                get { return _Expand_Register_TYPE; }
                set { _Expand_Register_TYPE = value; }
            }
            private ushort[] _Expand_Register_Confirm_time;

            public ushort[] Expand_Register_Confirm_time
            {
                get { return _Expand_Register_Confirm_time; }
                set { _Expand_Register_Confirm_time = value; }
            }
            private ushort[] _Expand_Register_Interval_time;

            public ushort[] Expand_Register_Interval_time
            {
                get { return _Expand_Register_Interval_time; }
                set { _Expand_Register_Interval_time = value; }
            }
            private ushort[] _Expand_Register_High_limitH;

            public ushort[] Expand_Register_High_limitH
            {
                get { return _Expand_Register_High_limitH; }
                set { _Expand_Register_High_limitH = value; }
            }
            private ushort[] _Expand_Register_High_limitL;

            public ushort[] Expand_Register_High_limitL
            {
                get { return _Expand_Register_High_limitL; }
                set { _Expand_Register_High_limitL = value; }
            }
            private ushort[] _Expand_Register_Low_limitH;

            public ushort[] Expand_Register_Low_limitH
            {
                get { return _Expand_Register_Low_limitH; }
                set { _Expand_Register_Low_limitH = value; }
            }
            private ushort[] _Expand_Register_Low_limitL;

            public ushort[] Expand_Register_Low_limitL
            {
                get { return _Expand_Register_Low_limitL; }
                set { _Expand_Register_Low_limitL = value; }
            }
            private string[] _Expand_Register_NAME;

            public string[] Expand_Register_NAME
            {
                get { return _Expand_Register_NAME; }
                set { _Expand_Register_NAME = value; }
            }

            private Modbus objMB;
            private byte Addr;

            /// <summary>
            /// Keeps the Modbus link and unit address used by every read and write of this object.
            /// Every per-record array is allocated here with 16 entries, so indices 0 to 15 are
            /// always valid until a setter replaces an array.
            /// </summary>
            public RegMASTER1(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;

                // The ushort arrays start at 0, so an unset field is sent as "0000".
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
                // The name entries start as null, so an unset name is sent as all-zero padding.
                _Expand_Register_NAME = new string[16];

                // Entries start as null, and a null entry contributes no text when the names are
                // concatenated for sending.
                _Expand_Register_NAME_UINT16 = new string[16];
            }
        }
    }
}
