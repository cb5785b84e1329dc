/*
 * Moves analog-input trigger settings, analog-input alarm settings and digital-output
 * configuration between in-memory fields and the holding registers of one remote unit over Modbus.
 * Reads request a block of registers and parse each register's hex text into ushort fields. Writes
 * build a hex string with four digits per register and send it with write-multiple-registers.
 * Every call goes to the station Addr, formatted as two hex digits, through the Modbus object
 * stored by the class. Calls run in a fixed order and return the first non-OK result at once, so a
 * failure partway leaves the blocks before it already read or written.
 */
using System;
using System.Text;

namespace MODBUS
{
    //新增MCU進行Register的空間配置

    public partial class RemoteMCU
    {
        public partial class RegAINTRIGGER
        {
            /// <summary>
            /// Refreshes the trigger fields in five reads: statuses, alarm timing and limits, names
            /// 1–4, names 5–8, then send intervals. Only the last block returns OK. An earlier read
            /// failure returns that result, and a parse failure returns DataFormatError. In both
            /// cases fields parsed before the failure keep their new values and the rest keep their
            /// old ones.
            /// </summary>
            public MODBUSRESULT Export_Read()
            {//AIN VALUE
                string RespData = "";
                // Reads 8 consecutive registers from AIN1_Status_address, one per channel.
                // Addr.ToString("X2") turns the station byte into two hex digits, so 1 becomes
                // "01" and 255 becomes "FF".
                MODBUSRESULT nRet = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, AIN1_Status_address, 8, out RespData);
               if (nRet == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            // Each register arrives as hex text, and Convert.ToUInt16 with base 16
                            // parses it, so "00FF" gives 255. Text that does not parse throws, and
                            // the catch turns that into DataFormatError.
                            _AIN_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(RespData, i * 1, 1), 16);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return nRet;
                //AIN Confirm Alarm{AIN Two intervals Alarm
               RespData = "";
                // One request of 80 registers. Offsets 0–7 hold confirm times and 8–15 hold
                // two-interval times. From offset 16, each channel has a group of 8 registers.
                nRet = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, AIN1_Confirm_Alarm_Time_address, 8 * 10, out RespData);
                if (nRet == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            // Channel i's confirm time is at offset i and its two-interval time at
                            // i + 8, so channel 3 uses offsets 3 and 11.
                            _AIN_Confirm_Alarm_Time[i] = Convert.ToUInt16(Modbus.GetRegValue(RespData, i, 1), 16);
                            _AIN_Two_intervals_Alarm_Time[i] = Convert.ToUInt16(Modbus.GetRegValue(RespData, i + 8, 1), 16);
                            // Channel i's group starts at 16 + 8*i and holds Maximum, MinValue,
                            // High_limit and Low_limit, each as a high word then a low word. For i
                            // = 2 that is offsets 32–39. For i = 7 the group ends at offset 79,
                            // the last of the 80 registers read.
                            _MaximumH[i] = Convert.ToUInt16(Modbus.GetRegValue(RespData, (i * 8) + 16, 1), 16);
                            _MaximumL[i] = Convert.ToUInt16(Modbus.GetRegValue(RespData, (i * 8) + 17, 1), 16);
                            _MinValueH[i] = Convert.ToUInt16(Modbus.GetRegValue(RespData, (i * 8) + 18, 1), 16);
                            _MinValueL[i] = Convert.ToUInt16(Modbus.GetRegValue(RespData, (i * 8) + 19, 1), 16);
                            _High_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(RespData, (i * 8) + 20, 1), 16);
                            _High_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(RespData,( i* 8) + 21, 1), 16);
                            _Low_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(RespData, (i * 8) + 22, 1), 16);
                            _Low_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(RespData, (i * 8) + 23, 1), 16);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return nRet;

                RespData = "";
                // Names for channels 1–4 take 80 registers, 20 per name, stored at indices 0–3.
                nRet = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, AIN1_NAME_address, 20 * 4, out RespData);
                if (nRet == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string temp = "";
                            for (int j = 0; j < 20; j++)
                            {
                                // Each register is written back out as four hex digits. A name is
                                // therefore kept as an 80-character hex string rather than decoded
                                // text.
                                temp += Convert.ToUInt16(Modbus.GetRegValue(RespData, i * 20 + j, 1), 16).ToString("X4");
                            }
                            // Import_Write sends these hex strings as they are, so a name read
                            // here can be written back without any text conversion.
                            _AIN_NAME_UINT16[i] = temp;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return nRet;

                RespData = "";
                // Same layout for channels 5–8, read from AIN5_NAME_address and stored at indices
                // 4–7 via i + 4.
                nRet = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, AIN5_NAME_address, 20 * 4, out RespData);
                if (nRet == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string temp = "";
                            for (int j = 0; j < 20; j++)
                            {
                                temp += Convert.ToUInt16(Modbus.GetRegValue(RespData, i * 20 + j, 1), 16).ToString("X4");
                            }
                            _AIN_NAME_UINT16[i + 4] = temp;
                        }

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return nRet;

                RespData = "";
                // Reads 40 registers laid out in groups of 4 per entry. This loop reads only the
                // first two words of each group for 8 entries.
                nRet = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, TEL1_AIN_Interval_send_time_address, 4 * 10, out RespData);
                if (nRet == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            // Entry i uses offsets 4*i and 4*i + 1. For example, i = 3 reads
                            // offsets 12 and 13. Offsets 4*i + 2 and 4*i + 3 are not read here.
                            _TransTime[i] = Convert.ToUInt16(Modbus.GetRegValue(RespData, i * 4, 1), 16);
                            _Trans_Times[i] = Convert.ToUInt16(Modbus.GetRegValue(RespData, (i * 4) + 1, 1), 16);
                        }
                        // This is the only place the method returns OK, reached after all five
                        // blocks have been parsed.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return nRet;
            }
            /// <summary>
            /// Pushes the fields to the device in the same block order Export_Read reads them.
            /// Names are encoded from the text in _AIN_NAME. The send-interval pairs go out as
            /// eight separate two-register writes, one per TEL address, and the method stops at the
            /// first failure.
            /// </summary>
            public MODBUSRESULT Write()
            {
                //AIN VALUE
                string sTemp = "";
                // temp holds each value widened to uint. "X4" gives four upper-case hex digits for
                // values up to 0xFFFF, so 10 becomes "000A".
                uint temp;
                for (int i = 0; i < 8; i++)
                {
                    temp = Convert.ToUInt16(_AIN_Status[i]);
                    sTemp += temp.ToString("X4");
                }
                // Eight statuses give 32 hex digits, which is 8 registers starting at
                // AIN1_Status_address.
                MODBUSRESULT nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, AIN1_Status_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                //AIN Confirm Alarm&& Two intervals Alarm
                sTemp = "";
                // The concatenation order must match the layout Export_Read parses. That is 8
                // confirm times, then 8 two-interval times, then the per-channel groups.
                for (int i = 0; i < 8; i++)
                {
                    temp = Convert.ToUInt16(_AIN_Confirm_Alarm_Time[i]);
                    sTemp += temp.ToString("X4");
                }

                for (int i = 0; i < 8; i++)
                {
                    temp = Convert.ToUInt16(_AIN_Two_intervals_Alarm_Time[i]);
                    sTemp += temp.ToString("X4");
                }
                // Each channel adds 8 words in the order MaximumH, MaximumL, MinValueH, MinValueL,
                // High_limitH, High_limitL, Low_limitH, Low_limitL. This matches offsets 16 + 8*i
                // to 23 + 8*i on read.
                for (int i = 0; i < 8; i++)
                {
                    temp = Convert.ToUInt16(_MaximumH[i]);
                    sTemp += temp.ToString("X4");
                    temp = Convert.ToUInt16(_MaximumL[i]);
                    sTemp += temp.ToString("X4");
                    temp = Convert.ToUInt16(_MinValueH[i]);
                    sTemp += temp.ToString("X4");
                    temp = Convert.ToUInt16(_MinValueL[i]);
                    sTemp += temp.ToString("X4");
                    temp = Convert.ToUInt16(_High_limitH[i]);
                    sTemp += temp.ToString("X4");
                    temp = Convert.ToUInt16(_High_limitL[i]);
                    sTemp += temp.ToString("X4");
                    temp = Convert.ToUInt16(_Low_limitH[i]);
                    sTemp += temp.ToString("X4");
                    temp = Convert.ToUInt16(_Low_limitL[i]);
                    sTemp += temp.ToString("X4");

                }

                // Sends all 80 registers (320 hex digits) in one write from
                // AIN1_Confirm_Alarm_Time_address.
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, AIN1_Confirm_Alarm_Time_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                //AIN NAME
                sTemp = "";
                // Each of names 1–4 becomes exactly 40 bytes, which is 20 registers, so every name
                // keeps its fixed slot.
                for (int i = 0; i < 4; i++)
                {
                    int nCount = 0;

                    // A null or empty name adds only padding, giving 40 zero bytes.
                    if (string.IsNullOrEmpty(_AIN_NAME[i]) == false)
                    {
                        // BigEndianUnicode gives two bytes per UTF-16 code unit with the high byte
                        // first, so "A" becomes 00 41.
                        byte[] Data = System.Text.Encoding.BigEndianUnicode.GetBytes(_AIN_NAME[i]);
                        nCount = Data.Length;
                        // A name longer than 40 bytes is cut to its first 40 bytes, which keeps at
                        // most 20 code units.
                        if (nCount > 40)
                            nCount = 40;


                        for (int j = 0; j < nCount; j++)
                        {
                            // Each byte adds two hex digits, so one code unit fills one register.
                            sTemp += Data[j].ToString("X2");
                        }
                    }
                    // Pads the slot to 40 bytes with "00". For "AB", the data is "00410042" (4
                    // bytes), followed by 36 zero bytes.
                    for (int j = nCount; j < 40; j++)
                    {
                        sTemp += "00";
                    }
                }
                // Four 40-byte slots give 160 bytes, which is 80 registers from AIN1_NAME_address.
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, AIN1_NAME_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;



                sTemp = "";
                for (int i = 0; i < 4; i++)
                {
                    int nCount = 0;

                    // Encodes names 5–8 from indices 4–7 the same way, for AIN5_NAME_address.
                    if (string.IsNullOrEmpty(_AIN_NAME[i + 4]) == false)
                    {
                        byte[] Data = System.Text.Encoding.BigEndianUnicode.GetBytes(_AIN_NAME[i + 4]);
                        nCount = Data.Length;
                        if (nCount > 40)
                            nCount = 40;


                        for (int j = 0; j < nCount; j++)
                        {
                            sTemp += Data[j].ToString("X2");
                        }
                    }
                    for (int j = nCount; j < 40; j++)
                    {
                        sTemp += "00";
                    }
                }
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, AIN5_NAME_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                // Each TEL address gets two registers: _TransTime[n] then _Trans_Times[n]. Index 0
                // goes to TEL1 and index 7 to TEL8.
                temp = Convert.ToUInt16(_TransTime[0]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_Trans_Times[0]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL1_AIN_Interval_send_time_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_TransTime[1]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_Trans_Times[1]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL2_AIN_Interval_send_time_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_TransTime[2]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_Trans_Times[2]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL3_AIN_Interval_send_time_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_TransTime[3]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_Trans_Times[3]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL4_AIN_Interval_send_time_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_TransTime[4]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_Trans_Times[4]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL5_AIN_Interval_send_time_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_TransTime[5]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_Trans_Times[5]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL6_AIN_Interval_send_time_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_TransTime[6]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_Trans_Times[6]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL7_AIN_Interval_send_time_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_TransTime[7]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_Trans_Times[7]);
                sTemp += temp.ToString("X4");
                // The result of the final TEL8 write is returned directly.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL8_AIN_Interval_send_time_address, sTemp);

            }
            /// <summary>
            /// Works like Write except for the names. Here the ready-made hex strings from
            /// AIN_NAME_UINT16 are sent without encoding or padding. This lets names captured by
            /// Export_Read be written back without decoding.
            /// </summary>
            public MODBUSRESULT Import_Write()
            {
                //AIN VALUE
                string sTemp = "";
                uint temp;
                for (int i = 0; i < 8; i++)
                {
                    temp = Convert.ToUInt16(_AIN_Status[i]);
                    sTemp += temp.ToString("X4");
                }
                MODBUSRESULT nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, AIN1_Status_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                //AIN Confirm Alarm&& Two intervals Alarm
                sTemp = "";
                for (int i = 0; i < 8; i++)
                {
                    temp = Convert.ToUInt16(_AIN_Confirm_Alarm_Time[i]);
                    sTemp += temp.ToString("X4");
                }

                for (int i = 0; i < 8; i++)
                {
                    temp = Convert.ToUInt16(_AIN_Two_intervals_Alarm_Time[i]);
                    sTemp += temp.ToString("X4");
                }
                for (int i = 0; i < 8; i++)
                {
                    temp = Convert.ToUInt16(_MaximumH[i]);
                    sTemp += temp.ToString("X4");
                    temp = Convert.ToUInt16(_MaximumL[i]);
                    sTemp += temp.ToString("X4");
                    temp = Convert.ToUInt16(_MinValueH[i]);
                    sTemp += temp.ToString("X4");
                    temp = Convert.ToUInt16(_MinValueL[i]);
                    sTemp += temp.ToString("X4");
                    temp = Convert.ToUInt16(_High_limitH[i]);
                    sTemp += temp.ToString("X4");
                    temp = Convert.ToUInt16(_High_limitL[i]);
                    sTemp += temp.ToString("X4");
                    temp = Convert.ToUInt16(_Low_limitH[i]);
                    sTemp += temp.ToString("X4");
                    temp = Convert.ToUInt16(_Low_limitL[i]);
                    sTemp += temp.ToString("X4");

                }

                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, AIN1_Confirm_Alarm_Time_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                //AIN NAME
                sTemp = "";
                for (int i = 0; i < 4; i++)
                {
                    // No length check or padding is applied. An 80-digit string, as Export_Read
                    // builds, covers exactly 20 registers.
                    sTemp += AIN_NAME_UINT16[i];
                }
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, AIN1_NAME_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;


                sTemp = "";
                for (int i = 0; i < 4; i++)
                {
                    // Entries 4–7 make up the block for AIN5_NAME_address, matching the second
                    // name read in Export_Read.
                    sTemp += AIN_NAME_UINT16[i+4];
                }
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, AIN5_NAME_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                // The send-interval writes are the same eight two-register writes as in Write,
                // from TEL1 to TEL8.
                temp = Convert.ToUInt16(_TransTime[0]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_Trans_Times[0]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL1_AIN_Interval_send_time_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_TransTime[1]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_Trans_Times[1]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL2_AIN_Interval_send_time_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_TransTime[2]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_Trans_Times[2]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL3_AIN_Interval_send_time_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_TransTime[3]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_Trans_Times[3]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL4_AIN_Interval_send_time_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_TransTime[4]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_Trans_Times[4]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL5_AIN_Interval_send_time_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_TransTime[5]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_Trans_Times[5]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL6_AIN_Interval_send_time_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_TransTime[6]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_Trans_Times[6]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL7_AIN_Interval_send_time_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_TransTime[7]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_Trans_Times[7]);
                sTemp += temp.ToString("X4");
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL8_AIN_Interval_send_time_address, sTemp);

            }

        }
        /// <summary>
        /// Holds two words per TEL entry for ten entries, alarm SMS and dialing, and reads and
        /// writes them at fixed holding-register addresses.
        /// </summary>
        public class RegAIN_ALARM
        {
            /// <summary>
            /// The registers form groups of 4 starting at 368. The SMS word of TELn is at 370 +
            /// 4*(n-1), so TEL3 is at 378, which is 368 + 4*2 + 2.
            /// </summary>
            private const int TEL1_AIN_Interval_send_time_address = 368;
            private const int TEL1_AIN_Union_ALARM_SMS_address = 370;
            private const int TEL2_AIN_Union_ALARM_SMS_address = 374;
            private const int TEL3_AIN_Union_ALARM_SMS_address = 378;
            private const int TEL4_AIN_Union_ALARM_SMS_address = 382;
            private const int TEL5_AIN_Union_ALARM_SMS_address = 386;
            private const int TEL6_AIN_Union_ALARM_SMS_address = 390;
            private const int TEL7_AIN_Union_ALARM_SMS_address = 394;
            private const int TEL8_AIN_Union_ALARM_SMS_address = 398;
            private const int TEL9_AIN_Union_ALARM_SMS_address = 402;
            private const int TEL10_AIN_Union_ALARM_SMS_address = 406;


            /// <summary>
            /// These four arrays get 10 entries each in the constructor. The setters replace the
            /// array reference as it is. An array shorter than 10 makes Read report DataFormatError
            /// through its catch, while Write throws, because its indexing is outside any try.
            /// </summary>
            private ushort[] _TransTime;
            private ushort[] _Trans_Times;
            private ushort[] _AlarmSMS;
            private ushort[] _AINDialing;
            private Modbus objMB;
            private byte Addr;

            public ushort[] TransTime
            {
                get { return _TransTime; }
                set { _TransTime = value; }
            }

            public ushort[] Trans_Times
            {
                get { return _Trans_Times; }
                set { _Trans_Times = value; }
            }

            public ushort[] AlarmSMS
            {
                get { return _AlarmSMS; }
                set { _AlarmSMS = value; }
            }
            public ushort[] AINDialing
            {
                get { return _AINDialing; }
                set { _AINDialing = value; }
            }


            /// <summary>
            /// Stores the station address and Modbus object used by every call, and allocates all
            /// arrays with 10 entries.
            /// </summary>
            public RegAIN_ALARM(byte _Addr,Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                _TransTime = new ushort[10];
                _Trans_Times = new ushort[10];
                _AlarmSMS = new ushort[10];
                _AINDialing = new ushort[10];

            }

            public MODBUSRESULT Read()
            {
                string RespData = "";
                // Reads 40 registers from 368, which is ten groups of 4.
                MODBUSRESULT nRet = objMB.ReadMultiRegister(Addr.ToString("X2"), Modbus.READ_HOLDING_REGISTERS, TEL1_AIN_Interval_send_time_address, 4 * 10, out RespData);
                if (nRet == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            // Entry i takes offsets 4*i + 2 and 4*i + 3. For i = 2 that is offsets
                            // 10 and 11, i.e. addresses 378 and 379, the same registers Write
                            // targets at TEL3_AIN_Union_ALARM_SMS_address.
                            _AlarmSMS[i] = Convert.ToUInt16(Modbus.GetRegValue(RespData, i * 4 + 2, 1), 16);
                            _AINDialing[i] = Convert.ToUInt16(Modbus.GetRegValue(RespData, i * 4 + 3, 1), 16);
                        }
                        // OK is returned only after all ten entries have been parsed. A bad
                        // register stops the loop with earlier entries already updated.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return nRet;
  
            }

            /// <summary>
            /// Writes ten two-register pairs, _AlarmSMS[n] then _AINDialing[n], each to its own TEL
            /// address from TEL1 to TEL10. The first non-OK result is returned and the later
            /// entries are not sent.
            /// </summary>
            public MODBUSRESULT Write()
            {

                string sTemp = "";
                uint temp;
                temp = Convert.ToUInt16(_AlarmSMS[0]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_AINDialing[0]);
                sTemp += temp.ToString("X4");
                // Eight hex digits give two registers at 370, covering offsets 2 and 3 of TEL1's
                // group.
                MODBUSRESULT nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL1_AIN_Union_ALARM_SMS_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_AlarmSMS[1]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_AINDialing[1]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL2_AIN_Union_ALARM_SMS_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_AlarmSMS[2]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_AINDialing[2]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL3_AIN_Union_ALARM_SMS_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_AlarmSMS[3]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_AINDialing[3]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL4_AIN_Union_ALARM_SMS_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_AlarmSMS[4]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_AINDialing[4]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL5_AIN_Union_ALARM_SMS_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_AlarmSMS[5]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_AINDialing[5]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL6_AIN_Union_ALARM_SMS_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_AlarmSMS[6]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_AINDialing[6]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL7_AIN_Union_ALARM_SMS_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;


                sTemp = "";
                temp = Convert.ToUInt16(_AlarmSMS[7]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_AINDialing[7]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL8_AIN_Union_ALARM_SMS_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;

                sTemp = "";
                temp = Convert.ToUInt16(_AlarmSMS[8]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_AINDialing[8]);
                sTemp += temp.ToString("X4");
                nRet = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL9_AIN_Union_ALARM_SMS_address, sTemp);
                if (nRet != MODBUSRESULT.OK) return nRet;


                sTemp = "";
                temp = Convert.ToUInt16(_AlarmSMS[9]);
                sTemp += temp.ToString("X4");
                temp = Convert.ToUInt16(_AINDialing[9]);
                sTemp += temp.ToString("X4");
                // The result of the final TEL10 write is returned directly.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL10_AIN_Union_ALARM_SMS_address, sTemp);

            }



        }
        public partial class RegDOUT_COF
        {
            /// <summary>
            /// The addresses are given in hex, so 0x60 is register 96. The DOUT3 close and open
            /// addresses are each 0x40, or 64 registers, after the DOUT1 ones.
            /// </summary>
            private const int DOUT1_Status_address = 0X60;
            private const int DOUT1_Name_address = 0X540;
            private const int DOUT1_CLOSE_DIS_address = 0X410;
            private const int DOUT3_CLOSE_DIS_address = 0X450;
            private const int DOUT1_OPEN_DIS_address = 0X490;
            private const int DOUT3_OPEN_DIS_address = 0X4D0;
            private const int DOUT1_Confirm_Alarm_Time_address = 0X1010;


            /// <summary>
            /// The ushort arrays hold one register value per entry. The string arrays hold names
            /// either as text or, in the _UINT16 forms, as hex strings.
            /// </summary>
            private ushort[] _DOUT_Confirm_Alarm_Time;
            private ushort[] _DOUT_Status;
            private ushort[] _DOUT_Settings;
            private ushort[] _DOUT_Close_time;
            private ushort[] _DOUT_Interval_time;
            private ushort[] _DOUT_Close_Frequency;
            /// <summary>
            /// Each name exists in two forms, plain text and a hex-string form, like the AIN names
            /// handled above.
            /// </summary>
            private string[] _DOUT_NAME;
            private string[] _DOUT_CLOSE_DIS_NAME;
            private string[] _DOUT_OPEN_DIS_NAME;
            private string[] _DOUT_NAME_UINT16;
            private string[] _DOUT_CLOSE_DIS_NAME_UINT16;
            private string[] _DOUT_OPEN_DIS_NAME_UINT16;
            private Modbus objMB;
            private byte Addr;

            public ushort[] DOUT_Confirm_Alarm_Time
            {
                get { return _DOUT_Confirm_Alarm_Time; }
                set { _DOUT_Confirm_Alarm_Time = value; }
            }
            public ushort[] DOUT_Status
            {
                get { return _DOUT_Status; }
                set { _DOUT_Status = value; }
            }
            public ushort[] DOUT_Settings
            {
                get { return _DOUT_Settings; }
                set { _DOUT_Settings = value; }
            }
            public ushort[] DOUT_Close_time
            {
                get { return _DOUT_Close_time; }
                set { _DOUT_Close_time = value; }
            }
            public ushort[] DOUT_Interval_time
            {
                get { return _DOUT_Interval_time; }
                set { _DOUT_Interval_time = value; }
            }

            public ushort[] DOUT_Close_Frequency
            {
                get { return _DOUT_Close_Frequency; }
                set { _DOUT_Close_Frequency = value; }
            }

            public string[] DOUT_NAME
            {
                get { return _DOUT_NAME; }
                set { _DOUT_NAME = value; }
            }
            public string[] DOUT_CLOSE_DIS_NAME
            {
                get { return _DOUT_CLOSE_DIS_NAME; }
                set { _DOUT_CLOSE_DIS_NAME = value; }
            }
            public string[] DOUT_OPEN_DIS_NAME
            {
                get { return _DOUT_OPEN_DIS_NAME; }
                set { _DOUT_OPEN_DIS_NAME = value; }
            }
            public string[] DOUT_NAME_UINT16
            {
                get { return _DOUT_NAME_UINT16; }
                set { _DOUT_NAME_UINT16 = value; }
            }
            public string[] DOUT_CLOSE_DIS_NAME_UINT16
            {
                get { return _DOUT_CLOSE_DIS_NAME_UINT16; }
                set { _DOUT_CLOSE_DIS_NAME_UINT16 = value; }
            }
            public string[] DOUT_OPEN_DIS_NAME_UINT16
            {
                get { return _DOUT_OPEN_DIS_NAME_UINT16; }
                set { _DOUT_OPEN_DIS_NAME_UINT16 = value; }

            }
            /// <summary>
            /// Stores the station address and Modbus object, and allocates every array with a fixed
            /// size. Statuses get 16 entries, settings and timings 6, confirm times 4, DOUT names
            /// 6, and the other name arrays 4.
            /// </summary>
            public RegDOUT_COF(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                _DOUT_Confirm_Alarm_Time = new ushort[4];
                _DOUT_Status = new ushort[16];
                _DOUT_Settings = new ushort[6];
                _DOUT_Close_time = new ushort[6];
                _DOUT_Interval_time = new ushort[6];
                _DOUT_Close_Frequency = new ushort[6];
                _DOUT_NAME = new string[6];
                _DOUT_CLOSE_DIS_NAME = new string[4];
                _DOUT_OPEN_DIS_NAME = new string[4];
                _DOUT_NAME_UINT16 = new string[4];
                _DOUT_CLOSE_DIS_NAME_UINT16 = new string[4];
                _DOUT_OPEN_DIS_NAME_UINT16 = new string[4];
            }
        }
    }
}
