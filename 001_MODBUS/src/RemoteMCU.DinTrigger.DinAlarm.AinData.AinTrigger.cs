/*
 * Moves per-channel settings between in-memory arrays and a Modbus slave's holding and input
 * registers, using one Modbus object and one slave address given to each class's constructor.
 * Every register travels as four hex digits inside a string, so the write paths build that text
 * with "X4" and the read paths cut it apart with Modbus.GetRegValue and parse it as base 16. Each
 * Write or Read runs its blocks in a fixed order and returns the first result that is not OK.
 * Parse exceptions in the read paths become DataFormatError. Channel names use a fixed 20
 * registers each, one UTF-16 code unit per register, sent or read four names per request.
 */
using System;
using System.Text;

namespace MODBUS
{
    public partial class RemoteMCU
    {
        /// <summary>
        /// MCU RegDINTRIGGER 暫存器位址宣告
        /// </summary>
        public partial class RegDINTRIGGER  //起始位址：208
        {
            /// <summary>
            /// MCU RegDINTRIGGER.Write
            /// </summary>
            /// <returns>MODBUSRESULT</returns>
            public MODBUSRESULT Write()
            {
                // Makes eleven separate multi-register writes in a fixed order: one 32-register
                // status block, two 80-register name blocks, then one 2-register transfer pair for
                // each of the eight DINs. strValue gathers the hex text for the current block and
                // is cleared before each new one.
                String strValue = "";
                UInt16 value;
                int i;

                //--DINx : 0,1,2,3,4,5,6,7 實體DI現在狀態1
                for (i = 0; i < 8; i++)  //暫存器起始位址
                {
                    // Each value becomes exactly four hex digits, for example 5 gives "0005" and
                    // 300 gives "012C". A value outside 0–65535 makes Convert.ToUInt16 throw, and
                    // nothing in Write catches that, so the exception leaves the method before
                    // anything is sent.
                    value = Convert.ToUInt16(_DIN_Status[i]);
                    strValue += value.ToString("X4");
                }

                //--DINx : 0,1,2,3,4,5,6,7 實體DI現在狀態2 0Hold:1Alarm
                for (i = 0; i < 8; i++)  //暫存器起始位址
                {
                    value = Convert.ToUInt16(_DIN_Confirm_Alarm_Time[i]);
                    strValue += value.ToString("X4");
                }

                //--DINx : 0,1,2,3,4,5,6,7 實體DI現在狀態CMD3:1Offline
                for (i = 0; i < 8; i++)  //暫存器起始位址
                {
                    value = Convert.ToUInt16(_DIN_Two_intervals_Alarm_Time[i]);
                    strValue += value.ToString("X4");
                }

                //--DINx : 0,1,2,3,4,5,6,7 實體DI現在狀態4:Counter
                for (i = 0; i < 8; i++)  //暫存器起始位址
                {
                    // After this loop strValue holds 128 hex digits: the four groups of eight in
                    // this order. The device reads them as 32 consecutive registers from
                    // DIN1_Status_address, so changing the loop order changes which register gets
                    // which value.
                    value = Convert.ToUInt16(_DIN_Counter[i]);
                    strValue += value.ToString("X4");
                }

                //--Write Data      (DIN1_Status_address) 
                MODBUSRESULT eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DIN1_Status_address, strValue);
                // Returning here means nothing after this point is sent. Writes that already
                // succeeded stay on the device, because there is no rollback, so a failure part
                // way through leaves a mix of new and old settings.
                if (eResult != MODBUSRESULT.OK) return eResult;

                // Names 1–4 go in one request and 5–8 in another. Eight names together would be
                // 160 registers, more than the 123 registers the Modbus standard allows in one
                // write-multiple request.
                strValue = "";
                int arrayLen;
                for (i = 0; i < 4; i++)  //暫存器起始位址
                {
                    arrayLen = 0;
                    // A null or empty name skips encoding, keeps arrayLen at 0, and is sent as 40
                    // zero bytes, which clears all 20 of its registers.
                    if (!string.IsNullOrEmpty(_DIN_NAME[i]))
                    {
                        // Big-endian UTF-16 puts each character's high byte first, matching Modbus
                        // register byte order, so each character fills exactly one register. For
                        // example "AB" gives bytes 00 41 00 42 and the hex text "00410042".
                        byte[] tmp_DIN_NAME = Encoding.BigEndianUnicode.GetBytes(_DIN_NAME[i]);

                        arrayLen = tmp_DIN_NAME.Length;
                        // 40 bytes is 20 UTF-16 code units, which is 20 registers. A name longer
                        // than 20 code units is cut to its first 20, and the device never sees the
                        // rest.
                        if (arrayLen > 40) arrayLen = 40;

                        for (int k = 0; k < arrayLen; k++)
                            strValue += tmp_DIN_NAME[k].ToString("X2");
                    }
                    // Padding every name to exactly 40 bytes keeps each one at 80 hex digits. That
                    // lets name i+1 start 20 registers after name i, and makes the full block 320
                    // hex digits, which is 80 registers. For example "AB" gets 36 zero bytes added
                    // after its 4 encoded bytes.
                    for (int k = arrayLen; k < 40; k++)
                        strValue += 0x00.ToString("X2");
                }

                //--Write Data      (DIN1_NAME_address) 
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DIN1_NAME_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                strValue = "";
                for (i = 0; i < 4; i++)  //暫存器起始位址
                {
                    arrayLen = 0;
                    // Same encoding as the loop above, but for entries 4–7 of _DIN_NAME, which go
                    // to the block at DIN5_NAME_address.
                    if (!string.IsNullOrEmpty(_DIN_NAME[i + 4]))
                    {
                        byte[] tmp_DIN_NAME = Encoding.BigEndianUnicode.GetBytes(_DIN_NAME[i + 4]);

                        arrayLen = tmp_DIN_NAME.Length;
                        if (arrayLen > 40) arrayLen = 40;

                        for (int k = 0; k < arrayLen; k++)
                            strValue += tmp_DIN_NAME[k].ToString("X2");
                    }
                    for (int k = arrayLen; k < 40; k++)
                        strValue += 0x00.ToString("X2");
                }

                //--Write Data      (DIN5_NAME_address) 
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DIN5_NAME_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN1
                strValue = "";
                // Each DIN's transfer settings are two registers: the _TransTime entry first, then
                // the _Trans_Times entry. For example 60 and 3 give "003C0003". This pair is
                // written on its own to that DIN's TEL address.
                value = Convert.ToUInt16(_TransTime[0]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_Trans_Times[0]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL1_DIN_Interval_send_time_address, strValue);
                // Each DIN pair is a separate request, so a failure on DINn leaves DINn+1 through
                // DIN8 unwritten while DIN1 through DINn-1 are already updated.
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN2
                strValue = "";
                value = Convert.ToUInt16(_TransTime[1]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_Trans_Times[1]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL2_DIN_Interval_send_time_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN3
                strValue = "";
                value = Convert.ToUInt16(_TransTime[2]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_Trans_Times[2]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL3_DIN_Interval_send_time_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN4
                strValue = "";
                value = Convert.ToUInt16(_TransTime[3]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_Trans_Times[3]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL4_DIN_Interval_send_time_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN5
                strValue = "";
                value = Convert.ToUInt16(_TransTime[4]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_Trans_Times[4]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL5_DIN_Interval_send_time_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN6
                strValue = "";
                value = Convert.ToUInt16(_TransTime[5]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_Trans_Times[5]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL6_DIN_Interval_send_time_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN7
                strValue = "";
                value = Convert.ToUInt16(_TransTime[6]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_Trans_Times[6]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL7_DIN_Interval_send_time_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN8
                strValue = "";
                // The eighth pair's result is returned directly, so an OK from Write means all
                // eleven requests succeeded.
                value = Convert.ToUInt16(_TransTime[7]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_Trans_Times[7]);
                strValue += value.ToString("X4");
                //--Write Data
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL8_DIN_Interval_send_time_address, strValue);
            }


            /// <summary>
            /// MCU RegDINTRIGGER.Import_Write
            /// </summary>
            /// <returns>MODBUSRESULT</returns>
            public MODBUSRESULT Import_Write()
            {
                // Follows the same order and sends the same status and transfer blocks as Write.
                // Only the two name blocks differ: they come from _DIN_NAME_UINT16 instead of
                // being encoded from _DIN_NAME.
                String strValue = "";
                UInt16 value;
                int i;

                //--DINx : 0,1,2,3,4,5,6,7 實體DI現在狀態1
                for (i = 0; i < 8; i++)  //暫存器起始位址
                {
                    value = Convert.ToUInt16(_DIN_Status[i]);
                    strValue += value.ToString("X4");
                }

                //--DINx : 0,1,2,3,4,5,6,7 實體DI現在狀態2 0Hold:1Alarm
                for (i = 0; i < 8; i++)  //暫存器起始位址
                {
                    value = Convert.ToUInt16(_DIN_Confirm_Alarm_Time[i]);
                    strValue += value.ToString("X4");
                }

                //--DINx : 0,1,2,3,4,5,6,7 實體DI現在狀態CMD3:1Offline
                for (i = 0; i < 8; i++)  //暫存器起始位址
                {
                    value = Convert.ToUInt16(_DIN_Two_intervals_Alarm_Time[i]);
                    strValue += value.ToString("X4");
                }

                //--DINx : 0,1,2,3,4,5,6,7 實體DI現在狀態4:Counter
                for (i = 0; i < 8; i++)  //暫存器起始位址
                {
                    value = Convert.ToUInt16(_DIN_Counter[i]);
                    strValue += value.ToString("X4");
                }

                //--Write Data      (DIN1_Status_address) 
                MODBUSRESULT eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DIN1_Status_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                // The name text is built from the _DIN_NAME_UINT16 strings exactly as stored.
                // There is no encoding, truncation or padding here, so each entry must already be
                // the hex text for its 20 registers, which is 80 hex digits, for the names to land
                // at the right offsets.
                strValue = "";
                for (i = 0; i < 4; i++)  //暫存器起始位址
                {
                    // Concatenating a null or empty entry adds no text. The names after it then
                    // start earlier in the block, and the request is shorter than 80 registers.
                    strValue += _DIN_NAME_UINT16[i];
                }

                //--Write Data      (DIN1_NAME_address) 
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DIN1_NAME_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                strValue = "";
                for (i = 0; i < 4; i++)  //暫存器起始位址
                {
                    // Entries 4–7 make up the second block, written at DIN5_NAME_address, in the
                    // same way as entries 0–3 above.
                    strValue += _DIN_NAME_UINT16[i + 4];
                }

                //--Write Data      (DIN5_NAME_address) 
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, DIN5_NAME_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN1
                strValue = "";
                // From here on the transfer pairs are built and written exactly as in Write, one
                // 2-register request per DIN, stopping at the first result that is not OK.
                value = Convert.ToUInt16(_TransTime[0]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_Trans_Times[0]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL1_DIN_Interval_send_time_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN2
                strValue = "";
                value = Convert.ToUInt16(_TransTime[1]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_Trans_Times[1]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL2_DIN_Interval_send_time_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN3
                strValue = "";
                value = Convert.ToUInt16(_TransTime[2]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_Trans_Times[2]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL3_DIN_Interval_send_time_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN4
                strValue = "";
                value = Convert.ToUInt16(_TransTime[3]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_Trans_Times[3]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL4_DIN_Interval_send_time_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN5
                strValue = "";
                value = Convert.ToUInt16(_TransTime[4]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_Trans_Times[4]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL5_DIN_Interval_send_time_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN6
                strValue = "";
                value = Convert.ToUInt16(_TransTime[5]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_Trans_Times[5]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL6_DIN_Interval_send_time_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN7
                strValue = "";
                value = Convert.ToUInt16(_TransTime[6]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_Trans_Times[6]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL7_DIN_Interval_send_time_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN8
                strValue = "";
                // The last pair's result is the method's result, so OK means every block in
                // Import_Write was accepted.
                value = Convert.ToUInt16(_TransTime[7]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_Trans_Times[7]);
                strValue += value.ToString("X4");
                //--Write Data
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL8_DIN_Interval_send_time_address, strValue);
            }
        }

        /// <summary>
        ///  MCU RegDIN_ALARM Instance : RegDIN_ALARM
        /// </summary>
        public class RegDIN_ALARM   //UNION_ALARM_SMS:
        {
            /// <summary>
            /// Ten 4-register blocks start at 240, one block every 4 registers, and cover 240–279.
            /// Within each block, offsets 0 and 1 hold the interval and count, and offsets 2 and 3
            /// hold the two values this class parses and writes.
            /// </summary>
            private const int TEL1_DIN_Interval_send_time_address = 240;        //起始位址 + 32 傳送間隔時間1、傳送次數１，設備數目8
            /// <summary>
            /// 242 is 240 + 2, which is offset 2 of the first block. Each following TEL constant
            /// adds 4, so TELn's address is 242 + 4·(n−1), for example TEL10 at 278.
            /// </summary>
            private const int TEL1_DIN_Union_ALARM_SMS_address = 242;             //解決DIN與ALARM
            private const int TEL2_DIN_Union_ALARM_SMS_address = 246;             //解決DIN與ALARM
            private const int TEL3_DIN_Union_ALARM_SMS_address = 250;             //解決DIN與ALARM
            private const int TEL4_DIN_Union_ALARM_SMS_address = 254;             //解決DIN與ALARM
            private const int TEL5_DIN_Union_ALARM_SMS_address = 258;             //解決DIN與ALARM
            private const int TEL6_DIN_Union_ALARM_SMS_address = 262;             //解決DIN與ALARM
            private const int TEL7_DIN_Union_ALARM_SMS_address = 266;             //解決DIN與ALARM
            private const int TEL8_DIN_Union_ALARM_SMS_address = 270;             //解決DIN與ALARM
            private const int TEL9_DIN_Union_ALARM_SMS_address = 274;             //解決DIN與ALARM
            private const int TEL10_DIN_Union_ALARM_SMS_address = 278;           //解決DIN與ALARM

            /// <summary>
            /// The constructor sets these arrays to length 10, one entry per TEL block. Read and
            /// Write index 0–9 directly, so an array of any other length set through a property
            /// breaks them.
            /// </summary>
            private UInt16[] _TransTime;          //傳送間隔時間
            private UInt16[] _Trans_Times;        //傳送次數
            /// <summary>
            /// Filled by Read from offset 2 of each block and written back by Write as the first
            /// register of each pair.
            /// </summary>
            private UInt16[] _AlarmSMS;
            /// <summary>
            /// Filled by Read from offset 3 of each block and written as the second register of
            /// each pair, right after the matching _AlarmSMS entry.
            /// </summary>
            private UInt16[] _DINDialing;

            public UInt16[] TransTime
            {
                get { return _TransTime; }
                set { _TransTime = value; }
            }

            public UInt16[] Trans_Times
            {
                get { return _Trans_Times; }
                set { _Trans_Times = value; }
            }

            public UInt16[] AlarmSMS
            {
                get { return _AlarmSMS; }
                set { _AlarmSMS = value; }
            }

            public UInt16[] DINDialing
            {
                get { return _DINDialing; }
                set { _DINDialing = value; }
            }

            /// <summary>
            /// Every read and write in this class goes through objMB. Addr is the slave address,
            /// sent as two hex digits, so 1 becomes "01".
            /// </summary>
            Modbus objMB;
            private Byte Addr;

            /// <summary>
            /// Allocates all four arrays with 10 zeroed entries, so Write before any Read sends
            /// zeros. The properties can later swap in other arrays.
            /// </summary>
            public RegDIN_ALARM(Byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                _TransTime = new UInt16[10];
                _Trans_Times = new UInt16[10];
                _AlarmSMS = new UInt16[10];
                _DINDialing = new UInt16[10];
            }

            public MODBUSRESULT Read()
            {
                // One request reads all 40 registers from 240, covering all ten blocks. Only
                // offsets 2 and 3 of each block are parsed.
                String strValue = "";
                MODBUSRESULT eResult = objMB.ReadMultiRegister(Addr.ToString("X2"),
                                                                Modbus.READ_HOLDING_REGISTERS,
                                                                TEL1_DIN_Interval_send_time_address,
                                                                40, out strValue);
                if (eResult == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            // Register index i*4+2 is offset 2 of block i. For example i = 3 gives
                            // index 14, which is address 254, the same as
                            // TEL4_DIN_Union_ALARM_SMS_address.
                            _AlarmSMS[i] = Convert.ToUInt16(Modbus.GetRegValue(strValue, i * 4 + 2, 1), 16);
                        }

                        for (int i = 0; i < 10; i++)
                        {
                            // Offset 3 of each block, which is the register right after the one
                            // read into _AlarmSMS, so i = 3 gives index 15 (address 255).
                            _DINDialing[i] = Convert.ToUInt16(Modbus.GetRegValue(strValue, i * 4 + 3, 1), 16);
                        }
                        // _TransTime and _Trans_Times are not changed by Read, even though offsets
                        // 0 and 1 of every block arrive in strValue.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        // Any exception while cutting or parsing the text gives DataFormatError.
                        // Entries already parsed before the failure keep their new values, while
                        // later ones keep their old values.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return eResult;
                }
            }

            public MODBUSRESULT Write()
            {
                // Sends ten separate 2-register writes, one per TELn union address. Offsets 0 and
                // 1 of each block are never written, so Write cannot change the interval and count
                // stored there.
                String strValue = "";

                //==DIN1
                strValue = "";
                // _AlarmSMS is already UInt16, so the conversion keeps the value unchanged. "X4"
                // then gives its four hex digits.
                UInt16 value = Convert.ToUInt16(_AlarmSMS[0]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_DINDialing[0]);
                strValue += value.ToString("X4");
                //--Write Data
                MODBUSRESULT eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL1_DIN_Union_ALARM_SMS_address, strValue);
                // Stops at the first request that is not OK. Blocks already written keep their new
                // values, and later blocks keep whatever the device held.
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN2
                strValue = "";
                value = Convert.ToUInt16(_AlarmSMS[1]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_DINDialing[1]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL2_DIN_Union_ALARM_SMS_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN3
                strValue = "";
                value = Convert.ToUInt16(_AlarmSMS[2]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_DINDialing[2]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL3_DIN_Union_ALARM_SMS_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN4
                strValue = "";
                value = Convert.ToUInt16(_AlarmSMS[3]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_DINDialing[3]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL4_DIN_Union_ALARM_SMS_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN5
                strValue = "";
                value = Convert.ToUInt16(_AlarmSMS[4]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_DINDialing[4]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL5_DIN_Union_ALARM_SMS_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN6
                strValue = "";
                value = Convert.ToUInt16(_AlarmSMS[5]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_DINDialing[5]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL6_DIN_Union_ALARM_SMS_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN7
                strValue = "";
                value = Convert.ToUInt16(_AlarmSMS[6]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_DINDialing[6]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL7_DIN_Union_ALARM_SMS_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN8
                strValue = "";
                value = Convert.ToUInt16(_AlarmSMS[7]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_DINDialing[7]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL8_DIN_Union_ALARM_SMS_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN9
                strValue = "";
                value = Convert.ToUInt16(_AlarmSMS[8]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_DINDialing[8]);
                strValue += value.ToString("X4");
                //--Write Data
                eResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL9_DIN_Union_ALARM_SMS_address, strValue);
                if (eResult != MODBUSRESULT.OK) return eResult;

                //==DIN10
                strValue = "";
                // The tenth pair's result is returned directly, so OK means all ten union pairs
                // were written.
                value = Convert.ToUInt16(_AlarmSMS[9]);
                strValue += value.ToString("X4");
                value = Convert.ToUInt16(_DINDialing[9]);
                strValue += value.ToString("X4");
                //--Write Data
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Modbus.WRITE_MULTIPLE_REGISTERS, TEL10_DIN_Union_ALARM_SMS_address, strValue);

            }
        }

        /// <summary>
        /// MCU RegAinData 暫存器位址宣告
        /// </summary>
        public class RegAinData
        {
            //Computer Read Only
            private const int AddAinState = 0;             //AIN INPUT

            /// <summary>
            /// Raw register values for six channels, kept as separate high and low halves. Nothing
            /// here joins them into one number.
            /// </summary>
            private UInt16[] _AIN_H_address;
            private UInt16[] _AIN_L_address;

            private decimal[] _AinState;

            /// <summary>
            /// Stored exactly as read from the device, with no scaling or unit conversion.
            /// </summary>
            private UInt16 _Temperature;
            private UInt16 _Humidity;

            public UInt16[] AIN_H_address { get { return _AIN_H_address; } }
            public UInt16[] AIN_L_address { get { return _AIN_L_address; } }

            public decimal[] AinState { get { return _AinState; } }
            public UInt16 Temperature { get { return _Temperature; } }
            public UInt16 Humidity { get { return _Humidity; } }

            Modbus objMB;
            private Byte Addr;

            /// <summary>
            /// Allocates the six-entry H and L arrays. Temperature and Humidity read as 0 until the
            /// first Read succeeds.
            /// </summary>
            public RegAinData(Byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                _AIN_H_address = new UInt16[6];
                _AIN_L_address = new UInt16[6];
            }

            public MODBUSRESULT Read()
            {
                // Reads 28 input registers from address 0 in one request and parses registers
                // 0–11, 24 and 25. The rest of the 28 are read but not stored.
                String strValue = "";
                //READ INPUT ANALOG------------
                MODBUSRESULT eResult = objMB.ReadMultiRegister(Addr.ToString("X2"),
                                                                Modbus.READ_INPUT_REGISTERS,
                                                                AddAinState,
                                                                28, out strValue);
                if (eResult == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            // Channel i uses registers i*2 for the high half and i*2+1 for the low
                            // half. For example i = 2 reads registers 4 and 5.
                            _AIN_H_address[i] = Convert.ToUInt16(Modbus.GetRegValue(strValue, i * 2, 1), 16);
                            _AIN_L_address[i] = Convert.ToUInt16(Modbus.GetRegValue(strValue, i * 2 + 1, 1), 16);
                        }
                        // Temperature and humidity come from fixed register indexes 24 and 25 of
                        // the block read from 0.
                        _Temperature = Convert.ToUInt16(Modbus.GetRegValue(strValue, 24, 1), 16);
                        _Humidity = Convert.ToUInt16(Modbus.GetRegValue(strValue, 25, 1), 16);

                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        // A parse failure gives DataFormatError. Values parsed earlier in this
                        // Read keep their new contents, and the remaining ones keep the previous
                        // Read's values.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return eResult;
                }
            }
        }

        /// <summary>
        /// MCU RegAINTRIGGER 暫存器位址宣告
        /// </summary>
        public partial class RegAINTRIGGER
        {
            //
            //----起始訊息邏輯１(Long int 16bit*1)
            //
            const int AIN1_Status_address = 280;                          //起始位址 + 40 -> AIN1訊息 設備數目8

            //
            //----起始訊息邏輯２(Long int 16bit*2)
            //
            const int AIN1_Confirm_Alarm_Time_address = 288;               //起始位址 + 48 -> AIN1確認時間

            /// <summary>
            /// The second name block starts 80 registers later at 1664, because each of the four
            /// names in the first block takes 20 registers.
            /// </summary>
            const int AIN1_NAME_address = 1584;                           //起始位址 + 1376 -> AIN1名稱
            //--完全分割４組：名稱
            const int AIN5_NAME_address = AIN1_NAME_address + 80;         //AIN5名稱
            //
            //----起始訊息邏輯３(Long int 16bit*8)
            //
            const int TEL1_AIN_Interval_send_time_address = 368;          //起始位址 + 128 傳送間隔時間1、傳送次數１，設備數目8
            /// <summary>
            /// The TEL constants rise in steps of 4 from 368, one 4-register block per AIN. Read
            /// takes only offsets 0 and 1 from each block.
            /// </summary>
            const int TEL2_AIN_Interval_send_time_address = 372;          //起始位址 + 132 傳送間隔時間2、傳送次數２
            const int TEL3_AIN_Interval_send_time_address = 376;          //起始位址 + 136 傳送間隔時間3、傳送次數３
            const int TEL4_AIN_Interval_send_time_address = 380;          //起始位址 + 140 傳送間隔時間4、傳送次數４
            const int TEL5_AIN_Interval_send_time_address = 384;          //起始位址 + 144 傳送間隔時間5、傳送次數５
            const int TEL6_AIN_Interval_send_time_address = 388;          //起始位址 + 148 傳送間隔時間6、傳送次數６
            const int TEL7_AIN_Interval_send_time_address = 392;          //起始位址 + 152 傳送間隔時間7、傳送次數７
            const int TEL8_AIN_Interval_send_time_address = 396;          //起始位址 + 156 傳送間隔時間8、傳送次數８

            /// <summary>
            /// The constructor sets each of these arrays to length 8, one entry per AIN. Read fills
            /// _TransTime and _Trans_Times. _AIN_NAME_UINT16 is allocated but Read does not fill
            /// it.
            /// </summary>
            private UInt16[] _TransTime;          //傳送間隔時間
            private String[] _AIN_NAME_UINT16;
            private UInt16[] _Trans_Times;        //傳送次數
            //Computer Read/write
            //
            //----起始訊息邏輯１(Long int 16bit*1)
            //
            private UInt16[] _AIN_Status;
            //
            //----起始訊息邏輯２(Long int 16bit*2)
            //
            private UInt16[] _AIN_Confirm_Alarm_Time;
            private UInt16[] _AIN_Two_intervals_Alarm_Time;
            /// <summary>
            /// Read fills entries 0–3 from the first name block and 4–7 from the second. Each
            /// string is always 20 characters long, padding included.
            /// </summary>
            private String[] _AIN_NAME;               //AIN1-8(4+4) 工作區名稱
            /// <summary>
            /// Read fills only the H and L halves of each limit. The UInt32 arrays keep whatever
            /// they held before, zeros after construction.
            /// </summary>
            private UInt32[] _Maximum;                //Maximum value
            private UInt16[] _MaximumH;                //Maximum value
            private UInt16[] _MaximumL;                //Maximum value

            private UInt32[] _MinValue;               //Minimum value
            private UInt16[] _MinValueH;               //Minimum value
            private UInt16[] _MinValueL;               //Minimum value

            private UInt32[] _High_limit;             //High limit
            private UInt16[] _High_limitH;             //High limit
            private UInt16[] _High_limitL;             //High limit
            private UInt32[] _Low_limit;              //Low limit
            private UInt16[] _Low_limitH;              //Low limit
            private UInt16[] _Low_limitL;              //Low limit

            public UInt16[] TransTime
            {
                get { return _TransTime; }
                set { _TransTime = value; }
            }

            public String[] AIN_NAME_UINT16
            {
                get { return _AIN_NAME_UINT16; }
                set { _AIN_NAME_UINT16 = value; }
            }

            public UInt16[] Trans_Times
            {
                get { return _Trans_Times; }
                set { _Trans_Times = value; }
            }

            public UInt16[] AIN_Status
            {
                get { return _AIN_Status; }
                set { _AIN_Status = value; }
            }

            public UInt16[] AIN_Confirm_Alarm_Time
            {
                get { return _AIN_Confirm_Alarm_Time; }
                set { _AIN_Confirm_Alarm_Time = value; }
            }

            public UInt16[] AIN_Two_intervals_Alarm_Time
            {
                get { return _AIN_Two_intervals_Alarm_Time; }
                set { _AIN_Two_intervals_Alarm_Time = value; }
            }

            public String[] AIN_NAME
            {
                get { return _AIN_NAME; }
                set { _AIN_NAME = value; }
            }

            public UInt32[] Maximum
            {
                get { return _Maximum; }
                set { _Maximum = value; }
            }
            public UInt16[] MaximumH
            {
                get { return _MaximumH; }
                set { _MaximumH = value; }
            }
            public UInt16[] MaximumL
            {
                get { return _MaximumL; }
                set { _MaximumL = value; }
            }


            public UInt32[] MinValue
            {
                get { return _MinValue; }
                set { _MinValue = value; }
            }
            public UInt16[] MinValueH
            {
                get { return _MinValueH; }
                set { _MinValueH = value; }
            }
            public UInt16[] MinValueL
            {
                get { return _MinValueL; }
                set { _MinValueL = value; }
            }

            public UInt32[] High_limit
            {
                get { return _High_limit; }
                set { _High_limit = value; }
            }
            public UInt16[] High_limitH
            {
                get { return _High_limitH; }
                set { _High_limitH = value; }
            }
            public UInt16[] High_limitL
            {
                get { return _High_limitL; }
                set { _High_limitL = value; }
            }

            public UInt32[] Low_limit
            {
                get { return _Low_limit; }
                set { _Low_limit = value; }
            }
            public UInt16[] Low_limitH
            {
                get { return _Low_limitH; }
                set { _Low_limitH = value; }
            }
            public UInt16[] Low_limitL
            {
                get { return _Low_limitL; }
                set { _Low_limitL = value; }
            }

            Modbus objMB;
            private Byte Addr;

            /// <summary>
            /// Every array gets 8 entries, so Read can fill all eight AINs without resizing.
            /// _AIN_NAME and _AIN_NAME_UINT16 start with null entries.
            /// </summary>
            public RegAINTRIGGER(Byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                _AIN_Status = new UInt16[8];
                _AIN_Confirm_Alarm_Time = new UInt16[8];
                _AIN_Two_intervals_Alarm_Time = new UInt16[8];
                _AIN_NAME = new String[8];
                _Maximum = new UInt32[8];
                _MinValue = new UInt32[8];
                _High_limit = new UInt32[8];
                _Low_limit = new UInt32[8];

                _MaximumH = new UInt16[8];
                _MinValueH = new UInt16[8];
                _High_limitH = new UInt16[8];
                _Low_limitH = new UInt16[8];

                _MaximumL = new UInt16[8];
                _MinValueL = new UInt16[8];
                _High_limitL = new UInt16[8];
                _Low_limitL = new UInt16[8];

                _TransTime = new UInt16[8];
                _Trans_Times = new UInt16[8];
                _AIN_NAME_UINT16 = new String[8];
            }

            public MODBUSRESULT Read()
            {

                // Makes five reads in order: status, confirm times and limits, names 1–4, names
                // 5–8, then transfer settings. The first failure returns at once, leaving fields
                // from earlier reads updated and the rest unchanged.
                String strValue = "";
                //
                //READ AIN1-8#0 Status Alarm  value強制切換電阻or電流式(OFF_Resistance)  Maximum:=1  Nimimum:=0
                MODBUSRESULT eResult = objMB.ReadMultiRegister(Addr.ToString("X2"),
                                                                Modbus.READ_HOLDING_REGISTERS,
                                                                AIN1_Status_address,
                                                                8, out strValue);
                if (eResult == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            // Eight registers from 280, one status value per AIN, in order.
                            _AIN_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(strValue, i, 1), 16);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return eResult;
                }

                //READ AIN1-8#1；
                //#2 Two states confirmed to alarm time(待機態-》 warning or alert -> alarm)
                //#3 Maximum value
                //#4 Nimimum value
                //#5 High limit
                //#6 low limit
                strValue = "";
                // 80 registers from 288 cover 288–367. Indexes 0–7 hold the confirm times, 8–15
                // hold the two-interval times, and 16–79 are eight 8-register limit blocks, one
                // per AIN.
                eResult = objMB.ReadMultiRegister(Addr.ToString("X2"),
                                                                Modbus.READ_HOLDING_REGISTERS,
                                                                AIN1_Confirm_Alarm_Time_address,
                                                                80, out strValue);
                if (eResult == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            _AIN_Confirm_Alarm_Time[i] = Convert.ToUInt16(Modbus.GetRegValue(strValue, i, 1), 16);
                            // The two-interval time for AIN i is eight registers after its confirm
                            // time, so i = 0 reads index 8 (address 296).
                            _AIN_Two_intervals_Alarm_Time[i] = Convert.ToUInt16(Modbus.GetRegValue(strValue, i + 8, 1), 16);
                            // Each AIN's limit block starts at i*8+16 and holds four H/L pairs in
                            // this order: max, min, high limit, low limit. For example i = 1 uses
                            // indexes 24–31, which is addresses 312–319.
                            _MaximumH[i] = Convert.ToUInt16(Modbus.GetRegValue(strValue, i * 8 + 16, 1), 16);
                            _MaximumL[i] = Convert.ToUInt16(Modbus.GetRegValue(strValue, i * 8 + 17, 1), 16);
                            _MinValueH[i] = Convert.ToUInt16(Modbus.GetRegValue(strValue, i * 8 + 18, 1), 16);
                            _MinValueL[i] = Convert.ToUInt16(Modbus.GetRegValue(strValue, i * 8 + 19, 1), 16);
                            _High_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(strValue, i * 8 + 20, 1), 16);
                            _High_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(strValue, i * 8 + 21, 1), 16);
                            _Low_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(strValue, i * 8 + 22, 1), 16);
                            // For i = 7 this is index 79, the last register of the 80 read
                            // (address 367). The TEL settings start right after it at 368.
                            _Low_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(strValue, i * 8 + 23, 1), 16);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return eResult;
                }

                //READ AIN1-4#7 NAME
                //READ strValue length = 20 UInt16 = 40b8
                strValue = "";
                // 80 registers from 1584 hold four names of 20 registers each. Name i covers
                // indexes i*20 to i*20+19.
                eResult = objMB.ReadMultiRegister(Addr.ToString("X2"),
                                                                Modbus.READ_HOLDING_REGISTERS,
                                                                AIN1_NAME_address,
                                                                80, out strValue);
                if (eResult == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            String chart = "";
                            for (int j = 0; j < 20; j++)
                            {
                                // Each register is cast to one char, that is one UTF-16 code unit.
                                // Zero padding becomes '\0' characters at the end of the string,
                                // and nothing here trims them.
                                chart += (char)Convert.ToUInt16(Modbus.GetRegValue(strValue, (i * 20) + j, 1), 16);
                            }
                            _AIN_NAME[i] = chart;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return eResult;
                }

                //READ AIN5-8#7 NAME
                //READ strValue length = 20 UInt16 = 40b8
                strValue = "";
                eResult = objMB.ReadMultiRegister(Addr.ToString("X2"),
                                                                Modbus.READ_HOLDING_REGISTERS,
                                                                AIN5_NAME_address,
                                                                80, out strValue);
                if (eResult == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            String chart = "";
                            for (int j = 0; j < 20; j++)
                            {
                                // The offsets are the same as in the first name block, but this
                                // text came from 1664, so the results go to entries 4–7.
                                chart += (char)Convert.ToUInt16(Modbus.GetRegValue(strValue, (i * 20) + j, 1), 16);
                            }
                            _AIN_NAME[i + 4] = chart;
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return eResult;
                }


                //READ AIN1-8 傳送設定
                strValue = "";
                // 40 registers from 368 are ten 4-register blocks. Only the first eight blocks are
                // parsed, one per AIN.
                eResult = objMB.ReadMultiRegister(Addr.ToString("X2"),
                                                                Modbus.READ_HOLDING_REGISTERS,
                                                                TEL1_AIN_Interval_send_time_address,
                                                                40, out strValue);
                if (eResult == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            // Offset 0 of block i is the interval and offset 1 is the count. For
                            // example i = 2 reads indexes 8 and 9, which are addresses 376 and
                            // 377, starting at TEL3_AIN_Interval_send_time_address.
                            _TransTime[i] = Convert.ToUInt16(Modbus.GetRegValue(strValue, i * 4, 1), 16);
                            _Trans_Times[i] = Convert.ToUInt16(Modbus.GetRegValue(strValue, i * 4 + 1, 1), 16);
                        }
                        // Reaching this line means all five reads were parsed, so OK from Read
                        // means every field it fills is current.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return eResult;
                }
            }
        }
    }
}
