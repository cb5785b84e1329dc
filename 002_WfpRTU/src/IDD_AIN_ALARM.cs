/*
 * Builds the per-channel alarm settings for 80 channels from checkboxes and exchanges them with
 * `_objMCU.AIN_ALARM`. `putdata` packs 160 checkboxes into two arrays of ten 8-bit masks,
 * `AlarmSMS` and `AINDialing`, and zeroes the `TransTime` and `Trans_Times` arrays. `WriteData`
 * asks for confirmation, calls `putdata`, then calls `Write` on `AIN_ALARM`. `ReadData` calls
 * `Read` on `AIN_ALARM` and runs `loaddata` only when the result is `MODBUSRESULT.OK`. Both paths
 * report through a `frmShowMsg` window, or through a message box when an exception escapes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MODBUS;

namespace WfpRTU
{
    public partial class IDD_AIN_ALARM : Form
    {
        public IDD_AIN_ALARM()
        {
            // Creates the checkboxes that `putdata` reads, so it must run before any read or
            // write.
            InitializeComponent();
        }

        /// <summary>
        /// Empty handler: checkbox states take effect only when `putdata` samples them during
        /// `WriteData`.
        /// </summary>
        private void AlarmSMSBox64_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler: `AINDialing` bits are taken from the checkbox states only when `putdata`
        /// runs at save time.
        /// </summary>
        private void AINDialingBox11_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler, like the other `CheckedChanged` handlers; changing a box sends nothing
        /// until the user saves.
        /// </summary>
        private void AINDialingBox101_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Overwrites all eight `TransTime` and eight `Trans_Times` entries with 0, whatever was
        /// read before. It then fills `AlarmSMS[0..9]` and `AINDialing[0..9]`, one entry per group
        /// of eight channels (entry k covers channels 8k+1 to 8k+8), with bit n set when that
        /// group's (n+1)th checkbox is checked.
        /// </summary>
        private void putdata()
        {
            // `result` is an `int` because shifting the `ushort` from `Convert.ToUInt16(bool)`
            // promotes it to `int`. Each group sums eight distinct bits, so the value stays in
            // 0..255 and the final `Convert.ToUInt16` cannot overflow.
            int result;
            ///----------------Trans Time
            _objMCU.AIN_ALARM.TransTime[0] = 0;
            _objMCU.AIN_ALARM.TransTime[1] = 0;
            _objMCU.AIN_ALARM.TransTime[2] = 0;
            _objMCU.AIN_ALARM.TransTime[3] = 0;
            _objMCU.AIN_ALARM.TransTime[4] = 0;
            _objMCU.AIN_ALARM.TransTime[5] = 0;
            _objMCU.AIN_ALARM.TransTime[6] = 0;
            _objMCU.AIN_ALARM.TransTime[7] = 0;

            ///----------------Trans Times
            _objMCU.AIN_ALARM.Trans_Times[0] = 0;
            _objMCU.AIN_ALARM.Trans_Times[1] = 0;
            _objMCU.AIN_ALARM.Trans_Times[2] = 0;
            _objMCU.AIN_ALARM.Trans_Times[3] = 0;
            _objMCU.AIN_ALARM.Trans_Times[4] = 0;
            _objMCU.AIN_ALARM.Trans_Times[5] = 0;
            _objMCU.AIN_ALARM.Trans_Times[6] = 0;
            _objMCU.AIN_ALARM.Trans_Times[7] = 0;

            //---------------AlarmSMS
            //---------------第1~8通道
            result = 0;
            // `Convert.ToUInt16` of a `bool` gives 1 or 0, and each shift places one box in its
            // own bit, so adding is the same as OR. Example: `AlarmSMSBox1` and `AlarmSMSBox13`
            // checked, the rest clear, gives 1 + (1 << 2) = 5.
            result = Convert.ToUInt16(AlarmSMSBox1.Checked);
            result = result + (Convert.ToUInt16(AlarmSMSBox12.Checked) << 1);
            result = result + (Convert.ToUInt16(AlarmSMSBox13.Checked) << 2);
            result = result + (Convert.ToUInt16(AlarmSMSBox14.Checked) << 3);
            result = result + (Convert.ToUInt16(AlarmSMSBox15.Checked) << 4);
            result = result + (Convert.ToUInt16(AlarmSMSBox16.Checked) << 5);
            result = result + (Convert.ToUInt16(AlarmSMSBox17.Checked) << 6);
            result = result + (Convert.ToUInt16(AlarmSMSBox18.Checked) << 7);
            // Only the low byte is ever set; bits 8 to 15 of every `AlarmSMS` entry are written as
            // 0.
            _objMCU.AIN_ALARM.AlarmSMS[0] = Convert.ToUInt16(result);

            //---------------第9~16通道
            result = 0;
            // In each `AlarmSMS` group, bit 0 comes from the box named by the bare group number
            // (here `AlarmSMSBox2`), and bits 1 to 7 come from the two-digit names (22 to 28).
            result = Convert.ToUInt16(AlarmSMSBox2.Checked);
            result = result + (Convert.ToUInt16(AlarmSMSBox22.Checked) << 1);
            result = result + (Convert.ToUInt16(AlarmSMSBox23.Checked) << 2);
            result = result + (Convert.ToUInt16(AlarmSMSBox24.Checked) << 3);
            result = result + (Convert.ToUInt16(AlarmSMSBox25.Checked) << 4);
            result = result + (Convert.ToUInt16(AlarmSMSBox26.Checked) << 5);
            result = result + (Convert.ToUInt16(AlarmSMSBox27.Checked) << 6);
            result = result + (Convert.ToUInt16(AlarmSMSBox28.Checked) << 7);
            _objMCU.AIN_ALARM.AlarmSMS[1] = Convert.ToUInt16(result);

            //---------------第17~24通道
            result = 0;
            result = Convert.ToUInt16(AlarmSMSBox3.Checked);
            result = result + (Convert.ToUInt16(AlarmSMSBox32.Checked) << 1);
            result = result + (Convert.ToUInt16(AlarmSMSBox33.Checked) << 2);
            result = result + (Convert.ToUInt16(AlarmSMSBox34.Checked) << 3);
            result = result + (Convert.ToUInt16(AlarmSMSBox35.Checked) << 4);
            result = result + (Convert.ToUInt16(AlarmSMSBox36.Checked) << 5);
            result = result + (Convert.ToUInt16(AlarmSMSBox37.Checked) << 6);
            result = result + (Convert.ToUInt16(AlarmSMSBox38.Checked) << 7);
            _objMCU.AIN_ALARM.AlarmSMS[2] = Convert.ToUInt16(result);

            //---------------第25~32通道
            result = 0;
            result = Convert.ToUInt16(AlarmSMSBox4.Checked);
            result = result + (Convert.ToUInt16(AlarmSMSBox42.Checked) << 1);
            result = result + (Convert.ToUInt16(AlarmSMSBox43.Checked) << 2);
            result = result + (Convert.ToUInt16(AlarmSMSBox44.Checked) << 3);
            result = result + (Convert.ToUInt16(AlarmSMSBox45.Checked) << 4);
            result = result + (Convert.ToUInt16(AlarmSMSBox46.Checked) << 5);
            result = result + (Convert.ToUInt16(AlarmSMSBox47.Checked) << 6);
            result = result + (Convert.ToUInt16(AlarmSMSBox48.Checked) << 7);
            _objMCU.AIN_ALARM.AlarmSMS[3] = Convert.ToUInt16(result);

            //---------------第33~40通道
            result = 0;
            result = Convert.ToUInt16(AlarmSMSBox5.Checked);
            result = result + (Convert.ToUInt16(AlarmSMSBox52.Checked) << 1);
            result = result + (Convert.ToUInt16(AlarmSMSBox53.Checked) << 2);
            result = result + (Convert.ToUInt16(AlarmSMSBox54.Checked) << 3);
            result = result + (Convert.ToUInt16(AlarmSMSBox55.Checked) << 4);
            result = result + (Convert.ToUInt16(AlarmSMSBox56.Checked) << 5);
            result = result + (Convert.ToUInt16(AlarmSMSBox57.Checked) << 6);
            result = result + (Convert.ToUInt16(AlarmSMSBox58.Checked) << 7);
            _objMCU.AIN_ALARM.AlarmSMS[4] = Convert.ToUInt16(result);

            //---------------第41~48通道
            result = 0;
            // Bit 3 of this group is `AlarmSMSBox64`, the box whose `CheckedChanged` handler is
            // wired to the empty method above.
            result = Convert.ToUInt16(AlarmSMSBox6.Checked);
            result = result + (Convert.ToUInt16(AlarmSMSBox62.Checked) << 1);
            result = result + (Convert.ToUInt16(AlarmSMSBox63.Checked) << 2);
            result = result + (Convert.ToUInt16(AlarmSMSBox64.Checked) << 3);
            result = result + (Convert.ToUInt16(AlarmSMSBox65.Checked) << 4);
            result = result + (Convert.ToUInt16(AlarmSMSBox66.Checked) << 5);
            result = result + (Convert.ToUInt16(AlarmSMSBox67.Checked) << 6);
            result = result + (Convert.ToUInt16(AlarmSMSBox68.Checked) << 7);
            _objMCU.AIN_ALARM.AlarmSMS[5] = Convert.ToUInt16(result);

            //---------------第49~56通道
            result = 0;
            result = Convert.ToUInt16(AlarmSMSBox7.Checked);
            result = result + (Convert.ToUInt16(AlarmSMSBox72.Checked) << 1);
            result = result + (Convert.ToUInt16(AlarmSMSBox73.Checked) << 2);
            result = result + (Convert.ToUInt16(AlarmSMSBox74.Checked) << 3);
            result = result + (Convert.ToUInt16(AlarmSMSBox75.Checked) << 4);
            result = result + (Convert.ToUInt16(AlarmSMSBox76.Checked) << 5);
            result = result + (Convert.ToUInt16(AlarmSMSBox77.Checked) << 6);
            result = result + (Convert.ToUInt16(AlarmSMSBox78.Checked) << 7);
            _objMCU.AIN_ALARM.AlarmSMS[6] = Convert.ToUInt16(result);

            //---------------第57~64通道
            result = 0;
            result = Convert.ToUInt16(AlarmSMSBox8.Checked);
            result = result + (Convert.ToUInt16(AlarmSMSBox82.Checked) << 1);
            result = result + (Convert.ToUInt16(AlarmSMSBox83.Checked) << 2);
            result = result + (Convert.ToUInt16(AlarmSMSBox84.Checked) << 3);
            result = result + (Convert.ToUInt16(AlarmSMSBox85.Checked) << 4);
            result = result + (Convert.ToUInt16(AlarmSMSBox86.Checked) << 5);
            result = result + (Convert.ToUInt16(AlarmSMSBox87.Checked) << 6);
            result = result + (Convert.ToUInt16(AlarmSMSBox88.Checked) << 7);
            _objMCU.AIN_ALARM.AlarmSMS[7] = Convert.ToUInt16(result);

            //---------------第65~72通道
            result = 0;
            result = Convert.ToUInt16(AlarmSMSBox9.Checked);
            result = result + (Convert.ToUInt16(AlarmSMSBox92.Checked) << 1);
            result = result + (Convert.ToUInt16(AlarmSMSBox93.Checked) << 2);
            result = result + (Convert.ToUInt16(AlarmSMSBox94.Checked) << 3);
            result = result + (Convert.ToUInt16(AlarmSMSBox95.Checked) << 4);
            result = result + (Convert.ToUInt16(AlarmSMSBox96.Checked) << 5);
            result = result + (Convert.ToUInt16(AlarmSMSBox97.Checked) << 6);
            result = result + (Convert.ToUInt16(AlarmSMSBox98.Checked) << 7);
            _objMCU.AIN_ALARM.AlarmSMS[8] = Convert.ToUInt16(result);

            //---------------第73~80通道
            result = 0;
            // The tenth group uses `AlarmSMSBox10` for bit 0 and `AlarmSMSBox102` to
            // `AlarmSMSBox108` for bits 1 to 7, filling the last entry, index 9.
            result = Convert.ToUInt16(AlarmSMSBox10.Checked);
            result = result + (Convert.ToUInt16(AlarmSMSBox102.Checked) << 1);
            result = result + (Convert.ToUInt16(AlarmSMSBox103.Checked) << 2);
            result = result + (Convert.ToUInt16(AlarmSMSBox104.Checked) << 3);
            result = result + (Convert.ToUInt16(AlarmSMSBox105.Checked) << 4);
            result = result + (Convert.ToUInt16(AlarmSMSBox106.Checked) << 5);
            result = result + (Convert.ToUInt16(AlarmSMSBox107.Checked) << 6);
            result = result + (Convert.ToUInt16(AlarmSMSBox108.Checked) << 7);
            _objMCU.AIN_ALARM.AlarmSMS[9] = Convert.ToUInt16(result);

            //----------------AINDialing

            //---------------第1~8通道
            result = 0;
            // Unlike `AlarmSMS`, every `AINDialing` box name is the group number followed by the
            // bit position plus one. Bit 0 of group 1 is `AINDialingBox11`, and group 10 runs from
            // `AINDialingBox101` to `AINDialingBox108`.
            result = Convert.ToUInt16(AINDialingBox11.Checked);
            result = result + (Convert.ToUInt16(AINDialingBox12.Checked) << 1);
            result = result + (Convert.ToUInt16(AINDialingBox13.Checked) << 2);
            result = result + (Convert.ToUInt16(AINDialingBox14.Checked) << 3);
            result = result + (Convert.ToUInt16(AINDialingBox15.Checked) << 4);
            result = result + (Convert.ToUInt16(AINDialingBox16.Checked) << 5);
            result = result + (Convert.ToUInt16(AINDialingBox17.Checked) << 6);
            result = result + (Convert.ToUInt16(AINDialingBox18.Checked) << 7);
            // Same packing as `AlarmSMS`. Example: `AINDialingBox12` and `AINDialingBox18` checked
            // gives (1 << 1) + (1 << 7) = 130.
            _objMCU.AIN_ALARM.AINDialing[0] = Convert.ToUInt16(result);

            //---------------第9~16通道
            result = 0;
            result = Convert.ToUInt16(AINDialingBox21.Checked);
            result = result + (Convert.ToUInt16(AINDialingBox22.Checked) << 1);
            result = result + (Convert.ToUInt16(AINDialingBox23.Checked) << 2);
            result = result + (Convert.ToUInt16(AINDialingBox24.Checked) << 3);
            result = result + (Convert.ToUInt16(AINDialingBox25.Checked) << 4);
            result = result + (Convert.ToUInt16(AINDialingBox26.Checked) << 5);
            result = result + (Convert.ToUInt16(AINDialingBox27.Checked) << 6);
            result = result + (Convert.ToUInt16(AINDialingBox28.Checked) << 7);
            _objMCU.AIN_ALARM.AINDialing[1] = Convert.ToUInt16(result);

            //---------------第17~24通道
            result = 0;
            result = Convert.ToUInt16(AINDialingBox31.Checked);
            result = result + (Convert.ToUInt16(AINDialingBox32.Checked) << 1);
            result = result + (Convert.ToUInt16(AINDialingBox33.Checked) << 2);
            result = result + (Convert.ToUInt16(AINDialingBox34.Checked) << 3);
            result = result + (Convert.ToUInt16(AINDialingBox35.Checked) << 4);
            result = result + (Convert.ToUInt16(AINDialingBox36.Checked) << 5);
            result = result + (Convert.ToUInt16(AINDialingBox37.Checked) << 6);
            result = result + (Convert.ToUInt16(AINDialingBox38.Checked) << 7);
            _objMCU.AIN_ALARM.AINDialing[2] = Convert.ToUInt16(result);

            //---------------第25~32通道
            result = 0;
            result = Convert.ToUInt16(AINDialingBox41.Checked);
            result = result + (Convert.ToUInt16(AINDialingBox42.Checked) << 1);
            result = result + (Convert.ToUInt16(AINDialingBox43.Checked) << 2);
            result = result + (Convert.ToUInt16(AINDialingBox44.Checked) << 3);
            result = result + (Convert.ToUInt16(AINDialingBox45.Checked) << 4);
            result = result + (Convert.ToUInt16(AINDialingBox46.Checked) << 5);
            result = result + (Convert.ToUInt16(AINDialingBox47.Checked) << 6);
            result = result + (Convert.ToUInt16(AINDialingBox48.Checked) << 7);
            _objMCU.AIN_ALARM.AINDialing[3] = Convert.ToUInt16(result);

            //---------------第33~40通道
            result = 0;
            result = Convert.ToUInt16(AINDialingBox51.Checked);
            result = result + (Convert.ToUInt16(AINDialingBox52.Checked) << 1);
            result = result + (Convert.ToUInt16(AINDialingBox53.Checked) << 2);
            result = result + (Convert.ToUInt16(AINDialingBox54.Checked) << 3);
            result = result + (Convert.ToUInt16(AINDialingBox55.Checked) << 4);
            result = result + (Convert.ToUInt16(AINDialingBox56.Checked) << 5);
            result = result + (Convert.ToUInt16(AINDialingBox57.Checked) << 6);
            result = result + (Convert.ToUInt16(AINDialingBox58.Checked) << 7);
            _objMCU.AIN_ALARM.AINDialing[4] = Convert.ToUInt16(result);

            //---------------第41~48通道
            result = 0;
            result = Convert.ToUInt16(AINDialingBox61.Checked);
            result = result + (Convert.ToUInt16(AINDialingBox62.Checked) << 1);
            result = result + (Convert.ToUInt16(AINDialingBox63.Checked) << 2);
            result = result + (Convert.ToUInt16(AINDialingBox64.Checked) << 3);
            result = result + (Convert.ToUInt16(AINDialingBox65.Checked) << 4);
            result = result + (Convert.ToUInt16(AINDialingBox66.Checked) << 5);
            result = result + (Convert.ToUInt16(AINDialingBox67.Checked) << 6);
            result = result + (Convert.ToUInt16(AINDialingBox68.Checked) << 7);
            _objMCU.AIN_ALARM.AINDialing[5] = Convert.ToUInt16(result);

            //---------------第49~56通道
            result = 0;
            result = Convert.ToUInt16(AINDialingBox71.Checked);
            result = result + (Convert.ToUInt16(AINDialingBox72.Checked) << 1);
            result = result + (Convert.ToUInt16(AINDialingBox73.Checked) << 2);
            result = result + (Convert.ToUInt16(AINDialingBox74.Checked) << 3);
            result = result + (Convert.ToUInt16(AINDialingBox75.Checked) << 4);
            result = result + (Convert.ToUInt16(AINDialingBox76.Checked) << 5);
            result = result + (Convert.ToUInt16(AINDialingBox77.Checked) << 6);
            result = result + (Convert.ToUInt16(AINDialingBox78.Checked) << 7);
            _objMCU.AIN_ALARM.AINDialing[6] = Convert.ToUInt16(result);

            //---------------第57~64通道
            result = 0;
            result = Convert.ToUInt16(AINDialingBox81.Checked);
            result = result + (Convert.ToUInt16(AINDialingBox82.Checked) << 1);
            result = result + (Convert.ToUInt16(AINDialingBox83.Checked) << 2);
            result = result + (Convert.ToUInt16(AINDialingBox84.Checked) << 3);
            result = result + (Convert.ToUInt16(AINDialingBox85.Checked) << 4);
            result = result + (Convert.ToUInt16(AINDialingBox86.Checked) << 5);
            result = result + (Convert.ToUInt16(AINDialingBox87.Checked) << 6);
            result = result + (Convert.ToUInt16(AINDialingBox88.Checked) << 7);
            _objMCU.AIN_ALARM.AINDialing[7] = Convert.ToUInt16(result);

            //---------------第65~72通道
            result = 0;
            result = Convert.ToUInt16(AINDialingBox91.Checked);
            result = result + (Convert.ToUInt16(AINDialingBox92.Checked) << 1);
            result = result + (Convert.ToUInt16(AINDialingBox93.Checked) << 2);
            result = result + (Convert.ToUInt16(AINDialingBox94.Checked) << 3);
            result = result + (Convert.ToUInt16(AINDialingBox95.Checked) << 4);
            result = result + (Convert.ToUInt16(AINDialingBox96.Checked) << 5);
            result = result + (Convert.ToUInt16(AINDialingBox97.Checked) << 6);
            result = result + (Convert.ToUInt16(AINDialingBox98.Checked) << 7);
            _objMCU.AIN_ALARM.AINDialing[8] = Convert.ToUInt16(result);

            //---------------第73~80通道
            result = 0;
            result = Convert.ToUInt16(AINDialingBox101.Checked);
            result = result + (Convert.ToUInt16(AINDialingBox102.Checked) << 1);
            result = result + (Convert.ToUInt16(AINDialingBox103.Checked) << 2);
            result = result + (Convert.ToUInt16(AINDialingBox104.Checked) << 3);
            result = result + (Convert.ToUInt16(AINDialingBox105.Checked) << 4);
            result = result + (Convert.ToUInt16(AINDialingBox106.Checked) << 5);
            result = result + (Convert.ToUInt16(AINDialingBox107.Checked) << 6);
            result = result + (Convert.ToUInt16(AINDialingBox108.Checked) << 7);
            // Last mask, index 9, covering channels 73 to 80. No other `AIN_ALARM` fields are
            // touched here.
            _objMCU.AIN_ALARM.AINDialing[9] = Convert.ToUInt16(result);
        }

        public void ReadData()
        {
            // Becomes true only after `Read` returns OK and `loaddata` has run without throwing.
            Boolean retu = false;
            try
            {
                // Preset so `_ret` holds a failure code rather than a stale OK if `Read` throws
                // before assigning.
                _ret = MODBUSRESULT.OTHER_ERR;
                // `Read` returns a `MODBUSRESULT`. Any value other than OK leaves the form's
                // controls as they were and leads to the failure message.
                _ret = _objMCU.AIN_ALARM.Read();
                if (_ret == MODBUSRESULT.OK)  //讀到值了
                {

                    // Runs only on OK. An exception here skips the status window and goes to the
                    // catch block.
                    loaddata();
                    retu = true;        //讀到
                }
                // A new status window is created for each attempt and shown modeless with this
                // form as owner, so the method returns without waiting for it.
                frmShowMsg msg2 = new frmShowMsg();      //顯示訊息	         
                if (retu)
                    msg2.Msg = "Read success...";
                else
                    msg2.Msg = "Read failed...";
                msg2.Show(this);

            }
            catch
            {
                // Any exception from `Read`, `loaddata` or the status window ends here. The user
                // then sees this notice instead of "Read success..." or "Read failed...".
                MessageBox.Show(this,
                   "Data format error, please enter again !\n",
                   "Notice",
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Does nothing if the user picks Cancel. Otherwise it rebuilds the masks from the
        /// checkboxes, writes them, and reports the result, just as `ReadData` does.
        /// </summary>
        public void WriteData()
        {
            // Set only when `Write` returns OK. Every other result, including the preset
            // `OTHER_ERR`, gives "Save failed...".
            Boolean retu = false;
            try
            {
                if (MessageBox.Show(this,
                   "Save ?\n",
                   "Notice",
                   MessageBoxButtons.OKCancel,
                   MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    //發送參數設定指令
                    putdata();
                    // Preset so a `Write` that throws does not leave a previous OK in `_ret`. The
                    // catch block then shows the notice instead of the status window.
                    _ret = MODBUSRESULT.OTHER_ERR;
                    // Sends what `putdata` just stored in `AIN_ALARM`; calling it without
                    // `putdata` first would send whatever values were last held there.
                    _ret = objMCU.AIN_ALARM.Write();
                    if (_ret == MODBUSRESULT.OK)
                    {
                        retu = true;
                    }

                    // The status window is modeless and owned by this form, like the one in
                    // `ReadData`.
                    frmShowMsg msg2 = new frmShowMsg();       //顯示訊息	       	
                    if (retu)
                        msg2.Msg = "Save success...";
                    else
                        msg2.Msg = "Save failed...";
                    msg2.Show(this);
                }
            }
            catch
            {
                // Reached for any exception during `putdata`, `Write` or showing the status
                // window. No save result is reported in that case.
                MessageBox.Show(this,
                   "Data format error, please enter again !\n",
                   "Notice",
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Exclamation);
            }
        }


        /// <summary>
        /// The cast assumes the event comes from a `Button`. It disables the button while
        /// `ReadData` runs synchronously on the UI thread, and `ReadData` catches its own
        /// exceptions so the re-enable line is reached.
        /// </summary>
        private void Read_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;
            ReadData();
            btn.Enabled = true;
        }

        /// <summary>
        /// Disables the clicked `Button` for the whole confirm, pack and write sequence in
        /// `WriteData`, then enables it again.
        /// </summary>
        private void Write_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;
            WriteData();
            btn.Enabled = true;
        }

        /// <summary>
        /// Load does nothing, so the checkboxes keep their initial states until the user presses
        /// Read.
        /// </summary>
        private void IDD_AIN_ALARM_Load(object sender, EventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;
    }
}
