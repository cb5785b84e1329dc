/*
 * A WinForms settings page that moves configuration between its checkboxes and text boxes and the
 * DEVICE_COF, UserParaments and SysTimes_COF members of a RemoteMCU, whose Read and Write calls
 * return a MODBUSRESULT. For the main settings, Read_Click calls ReadData, which calls
 * DEVICE_COF.Read and then loaddata to unpack 16-bit bit masks into checkbox state. Write_Click
 * calls WriteData, which asks for confirmation, calls putdata to pack the checkboxes back into
 * those masks, and then calls DEVICE_COF.Write. Separate handlers change the device password
 * through UserParaments and read or set the RTU clock through SysTimes_COF. Each device call
 * stores its outcome in ret and reports it in a non-modal frmShowMsg window or a MessageBox. The
 * objMCU property must be assigned before any device button is used, and the two "add information"
 * checkboxes enable or disable their groups of content boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MODBUS;

namespace WfpRTU
{
	/// <summary>
	/// IDD_TREETEST_FORM 的摘要说明。
	/// </summary>
	public class IDD_TREETEST_FORM : Form
	{
        /// <summary>
        /// Designer container; InitializeComponent in this form never assigns it, so it stays null
        /// and the Dispose guard skips it unless other code sets it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Builds every control and wires the event handlers; the device object is not created
        /// here, so objMCU must be set by the caller before the Read, Save, password or RTU-time
        /// buttons are used.
        /// </summary>
        public IDD_TREETEST_FORM()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Standard WinForms disposal: managed components are released only when disposing is true,
        /// then the base Form disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private GroupBox BasicOperations;
        private CheckBox ArmedState;
        private CheckBox AlarmTime;
        private CheckBox CheckTime;
        private Label label8;
        private TextBox DeviceID;
        private Label label7;
        /// <summary>
        /// Hidden and disabled in the designer, yet loaddata and putdata still round-trip
        /// HostTEL_Number through its Text, so saving sends back whatever was last loaded.
        /// </summary>
        private TextBox MacPassword;
        private Label label6;
        private TextBox EquType;
        private Label label5;
        private TextBox Version;
        private Label label4;
        private TextBox DeviceDescription;
        private Label label3;
        private Label label9;
        private TextBox SetTime;
        private CheckBox AutoDeploy;
        private GroupBox AutoReportsetBox3;
        /// <summary>
        /// Timer-report group (suffix 1): each box maps to one bit of a Reporting_* mask and is
        /// enabled only while AddInformation1 is checked.
        /// </summary>
        private CheckBox D041;
        private CheckBox D031;
        private CheckBox D021;
        private CheckBox D011;
        private CheckBox AIN61;
        private CheckBox AIN51;
        private CheckBox AIN41;
        private CheckBox AIN31;
        private CheckBox Humidity1;
        private CheckBox AIN21;
        private CheckBox AIN11;
        private CheckBox DIN61;
        private CheckBox DeviceDescription1;
        private CheckBox Temperature1;
        private CheckBox DeviceID1;
        private CheckBox ExternalPower1;
        private CheckBox SignalSet1;
        private CheckBox ArmDisarmStatus1;
        private CheckBox AddInformation1;
        private GroupBox AlarmSMSSettings;
        /// <summary>
        /// Alarm-SMS group (suffix 2): same layout as the report group, but mapped to the ALM_SMS_*
        /// masks and gated by AddInformation2.
        /// </summary>
        private CheckBox D042;
        private CheckBox D032;
        private CheckBox D022;
        private CheckBox D012;
        private CheckBox AIN62;
        private CheckBox AIN52;
        private CheckBox AIN42;
        private CheckBox AIN32;
        private CheckBox Humidity2;
        private CheckBox AIN22;
        private CheckBox AIN12;
        private CheckBox DIN62;
        private CheckBox DeviceDescription2;
        private CheckBox Temperature2;
        private CheckBox DeviceID2;
        private CheckBox ExternalPower2;
        private CheckBox SignalSet2;
        private CheckBox ArmDisarmStatus2;
        private CheckBox AddInformation2;
        private GroupBox groupBox1;
        private Button button2;
        /// <summary>
        /// The new-password field and its confirmation field (textBox1) must match exactly before
        /// button2_Click contacts the device; only their first four characters are used.
        /// </summary>
        private TextBox txtNewPw;
        private TextBox txtOldPw;
        private Label label11;
        private Label label10;
        /// <summary>
        /// checkBox1 to checkBox7 hold DIN1 to DIN7 of the report mask (bits 1 to 7, with DIN61 at
        /// bit 0); checkBox8 to checkBox13 and checkBox14 hold alarm-mask bits 0 to 5 and 7, with
        /// DIN62 at bit 6.
        /// </summary>
        private CheckBox checkBox7;
        private CheckBox checkBox6;
        private CheckBox checkBox5;
        private CheckBox checkBox4;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private CheckBox checkBox14;
        private CheckBox checkBox13;
        private CheckBox checkBox12;
        private CheckBox checkBox11;
        private CheckBox checkBox10;
        private CheckBox checkBox9;
        private CheckBox checkBox8;
        private Button Read;
        private Button Write;
        private PictureBox pictureBox1;
        internal Button btnReadTime;
        internal Label label12;
        internal GroupBox GroupBox29;
        internal Button button3;
        internal Button button4;
        /// <summary>
        /// Holds the time shown to the user: btnReadTime fills it from the PC clock, button4 fills
        /// it from the RTU, and button3 sends its value to the RTU; its MinDate is the start of
        /// year 2000.
        /// </summary>
        private DateTimePicker dateTimePicker1;
        private TextBox textBox1;
        private Label label1;
        private Label label2;
        private Label label14;
        private Label label13;
        /// <summary>
        /// Device proxy supplied from outside through objMCU; every Read and Write in this form
        /// goes through its DEVICE_COF, UserParaments or SysTimes_COF members.
        /// </summary>
        private RemoteMCU _objMCU;				//表对象
        /// <summary>
        /// Result of the latest device call. It is reset to MR_OK_BLANK before each call, so an
        /// exception thrown during the call leaves that value instead of an earlier OK.
        /// </summary>
        private MODBUSRESULT _ret;					//读、写通讯返回值
        private string _mdVersion;
        /// <summary>
        /// No null check here: if the object was never set, the device handlers fail with a
        /// NullReferenceException, which their catch blocks turn into a warning box.
        /// </summary>
        public RemoteMCU objMCU
        {
            get { return _objMCU; }
            set { _objMCU = value; }
        }
        /// <summary>
        /// Public, so callers can inspect the outcome of the last read or write after a handler
        /// returns.
        /// </summary>
        public MODBUSRESULT ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        public string mdVersion
        {
            get { return _mdVersion; }
            set { _mdVersion = value; }
        }
        /// <summary>
        /// Unpacks the DEVICE_COF masks into checkbox state and copies the ID, disarm time,
        /// description and phone fields into text boxes. ReadData calls it only after a successful
        /// Read, so a failed read leaves the form unchanged. When AddInformation1 or
        /// AddInformation2 changes value here, its CheckedChanged handler fires and updates the
        /// Enabled state of its group.
        /// </summary>
        public void loaddata()
        {
            // Each test is (mask & bit) > 0; for example, Basic_Settings 0x0005 checks CheckTime
            // and ArmedState and clears the other four basic boxes.
            if ((_objMCU.DEVICE_COF.Basic_Settings & 0x0001) > 0)
                CheckTime.Checked = true;
            else
                CheckTime.Checked = false;
            if ((_objMCU.DEVICE_COF.Basic_Settings & 0x0002) > 0)
                AlarmTime.Checked = true;
            else
                AlarmTime.Checked = false;	
            if ((_objMCU.DEVICE_COF.Basic_Settings & 0x0004) > 0)
                ArmedState.Checked = true;
            else
                ArmedState.Checked = false;     
            if ((_objMCU.DEVICE_COF.Basic_Settings & 0x0008) > 0)
                AutoDeploy.Checked = true;
            else
                AutoDeploy.Checked = false;	
            // Bits 0x10 and 0x20 drive the two "add information" master switches; their
            // CheckedChanged handlers then update the Enabled state of the groups below.
            if ((_objMCU.DEVICE_COF.Basic_Settings & 0x0010) > 0)
                AddInformation1.Checked = true;
            else
                AddInformation1.Checked = false;		
            if ((_objMCU.DEVICE_COF.Basic_Settings & 0x0020) > 0)
                AddInformation2.Checked = true;
            else
                AddInformation2.Checked = false;		


            // Report mask layout: bit 0 arm status, 1 signal, 2 external power, 3 device ID, 4
            // temperature, 5 humidity, 6 description; humidity is 0x20 and description is 0x40,
            // matching the shifts in putdata.
            if ((_objMCU.DEVICE_COF.Reporting_removal_Settings & 0x0001) > 0)
                ArmDisarmStatus1.Checked = true;
            else
                ArmDisarmStatus1.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_removal_Settings & 0x0002) > 0)
                SignalSet1.Checked = true;
            else
                SignalSet1.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_removal_Settings & 0x0004) > 0)
                ExternalPower1.Checked = true;
            else
                ExternalPower1.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_removal_Settings & 0x0008) > 0)
                DeviceID1.Checked = true;
            else
                DeviceID1.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_removal_Settings & 0x0010) > 0)
                Temperature1.Checked = true;
            else
                Temperature1.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_removal_Settings & 0x0040) > 0)
                DeviceDescription1.Checked = true;
            else
                DeviceDescription1.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_removal_Settings & 0x0020) > 0)
                Humidity1.Checked = true;
            else
                Humidity1.Checked = false;

            // DIN mask: bit 0 is DIN61 (labelled DIN0), and bits 1 to 7 are checkBox1 to
            // checkBox7.
            if ((_objMCU.DEVICE_COF.Reporting_DIN_Settings & 0x0001) > 0)
                DIN61.Checked = true;
            else
                DIN61.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_DIN_Settings & 0x0002) > 0)
                checkBox1.Checked = true;
            else
                checkBox1.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_DIN_Settings & 0x0004) > 0)
                checkBox2.Checked = true;
            else
                checkBox2.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_DIN_Settings & 0x0008) > 0)
                checkBox3.Checked = true;
            else
                checkBox3.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_DIN_Settings & 0x0010) > 0)
                checkBox4.Checked = true;
            else
                checkBox4.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_DIN_Settings & 0x0020) > 0)
                checkBox5.Checked = true;
            else
                checkBox5.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_DIN_Settings & 0x0040) > 0)
                checkBox6.Checked = true;
            else
                checkBox6.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_DIN_Settings & 0x0080) > 0)
                checkBox7.Checked = true;
            else
                checkBox7.Checked = false;

            // AIN mask uses bits 0 to 5 for AIN11 to AIN61, labelled AIN0 to AIN5.
            if ((_objMCU.DEVICE_COF.Reporting_AIN_Settings & 0x0001) > 0)
                AIN11.Checked = true;
            else
                AIN11.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_AIN_Settings & 0x0002) > 0)
                AIN21.Checked = true;
            else
                AIN21.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_AIN_Settings & 0x0004) > 0)
                AIN31.Checked = true;
            else
                AIN31.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_AIN_Settings & 0x0008) > 0)
                AIN41.Checked = true;
            else
                AIN41.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_AIN_Settings & 0x0010) > 0)
                AIN51.Checked = true;
            else
                AIN51.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_AIN_Settings & 0x0020) > 0)
                AIN61.Checked = true;
            else
                AIN61.Checked = false;

            // DOUT mask uses bits 0 to 3 for D011 to D041, labelled DO0 to DO3.
            if ((_objMCU.DEVICE_COF.Reporting_DOUT_Settings & 0x0001) > 0)
                D011.Checked = true;
            else
                D011.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_DOUT_Settings & 0x0002) > 0)
                D021.Checked = true;
            else
                D021.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_DOUT_Settings & 0x0004) > 0)
                D031.Checked = true;
            else
                D031.Checked = false;
            if ((_objMCU.DEVICE_COF.Reporting_DOUT_Settings & 0x0008) > 0)
                D041.Checked = true;
            else
                D041.Checked = false;


            // The alarm-SMS masks mirror the report masks bit for bit and feed the suffix-2
            // controls.
            if ((_objMCU.DEVICE_COF.ALM_SMS_removal_Settings & 0x0001) > 0)
                ArmDisarmStatus2.Checked = true;
            else
                ArmDisarmStatus2.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_removal_Settings & 0x0002) > 0)
                SignalSet2.Checked = true;
            else
                SignalSet2.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_removal_Settings & 0x0004) > 0)
                ExternalPower2.Checked = true;
            else
                ExternalPower2.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_removal_Settings & 0x0008) > 0)
                DeviceID2.Checked = true;
            else
                DeviceID2.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_removal_Settings & 0x0010) > 0)
                Temperature2.Checked = true;
            else
                Temperature2.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_removal_Settings & 0x0040) > 0)
                DeviceDescription2.Checked = true;
            else
                DeviceDescription2.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_removal_Settings & 0x0020) > 0)
                Humidity2.Checked = true;
            else
                Humidity2.Checked = false;

            if ((_objMCU.DEVICE_COF.ALM_SMS_DIN_Settings & 0x0001) > 0)
                checkBox8.Checked = true;
            else
                checkBox8.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_DIN_Settings & 0x0002) > 0)
                checkBox9.Checked = true;
            else
                checkBox9.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_DIN_Settings & 0x0004) > 0)
                checkBox10.Checked = true;
            else
                checkBox10.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_DIN_Settings & 0x0008) > 0)
                checkBox11.Checked = true;
            else
                checkBox11.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_DIN_Settings & 0x0010) > 0)
                checkBox12.Checked = true;
            else
                checkBox12.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_DIN_Settings & 0x0020) > 0)
                checkBox13.Checked = true;
            else
                checkBox13.Checked = false;
            // Bit 6 of the alarm DIN mask belongs to DIN62, which sits between checkBox13 (bit 5)
            // and checkBox14 (bit 7).
            if ((_objMCU.DEVICE_COF.ALM_SMS_DIN_Settings & 0x0040) > 0)
                DIN62.Checked = true;
            else
                DIN62.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_DIN_Settings & 0x0080) > 0)
                checkBox14.Checked = true;
            else
                checkBox14.Checked = false;

            if ((_objMCU.DEVICE_COF.ALM_SMS_AIN_Settings & 0x0001) > 0)
                AIN12.Checked = true;
            else
                AIN12.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_AIN_Settings & 0x0002) > 0)
                AIN22.Checked = true;
            else
                AIN22.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_AIN_Settings & 0x0004) > 0)
                AIN32.Checked = true;
            else
                AIN32.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_AIN_Settings & 0x0008) > 0)
                AIN42.Checked = true;
            else
                AIN42.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_AIN_Settings & 0x0010) > 0)
                AIN52.Checked = true;
            else
                AIN52.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_AIN_Settings & 0x0020) > 0)
                AIN62.Checked = true;
            else
                AIN62.Checked = false;

            if ((_objMCU.DEVICE_COF.ALM_SMS_DOUT_Settings & 0x0001) > 0)
                D012.Checked = true;
            else
                D012.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_DOUT_Settings & 0x0002) > 0)
                D022.Checked = true;
            else
                D022.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_DOUT_Settings & 0x0004) > 0)
                D032.Checked = true;
            else
                D032.Checked = false;
            if ((_objMCU.DEVICE_COF.ALM_SMS_DOUT_Settings & 0x0008) > 0)
                D042.Checked = true;
            else
                D042.Checked = false;

            // Numeric fields are shown as decimal text; putdata parses them back with
            // Convert.ToUInt16.
            DeviceID.Text = _objMCU.DEVICE_COF.Equipment_ID.ToString();
            SetTime.Text = _objMCU.DEVICE_COF.Cloth_DISARM_TIME.ToString();
            // Strings are assigned as they are; a TextBox shows a null Text as an empty box.
            DeviceDescription.Text = _objMCU.DEVICE_COF.Equipment_DES;
            MacPassword.Text =  _objMCU.DEVICE_COF.HostTEL_Number;
        }
        /// <summary>
        /// Inverse of loaddata: packs each checkbox group into an int, stores it on DEVICE_COF as
        /// UInt16, and then parses the text boxes. It only updates the in-memory object; WriteData
        /// sends it afterwards with DEVICE_COF.Write.
        /// </summary>
        private void putdata()
        {
            // One accumulator is reused for every mask and reset to 0 before each group.
            int val = 0;

            // Convert.ToUInt16(bool) yields 1 or 0, which is shifted to its bit position; for
            // example, CheckTime and ArmedState checked gives 1 + (1 << 2) = 5.
            val += Convert.ToUInt16(CheckTime.Checked);
            val += Convert.ToUInt16(AlarmTime.Checked) << 1;
            val += Convert.ToUInt16(ArmedState.Checked) << 2;
            val += Convert.ToUInt16(AutoDeploy.Checked) << 3;
            val += Convert.ToUInt16(AddInformation1.Checked) << 4;
            val += Convert.ToUInt16(AddInformation2.Checked) << 5;
            // No group sets more than bits 0 to 7, so the largest value is 255 and the UInt16
            // conversion cannot overflow.
            _objMCU.DEVICE_COF.Basic_Settings =Convert.ToUInt16(val);

            val = 0;
            val += Convert.ToUInt16(ArmDisarmStatus1.Checked);
            val += Convert.ToUInt16(SignalSet1.Checked) << 1;
            val += Convert.ToUInt16(ExternalPower1.Checked) << 2;
            val += Convert.ToUInt16(DeviceID1.Checked) << 3;
            val += Convert.ToUInt16(Temperature1.Checked) << 4;
            // Humidity goes to bit 5 and description to bit 6, the same positions loaddata tests
            // with 0x20 and 0x40.
            val += Convert.ToUInt16(Humidity1.Checked) << 5;
            val += Convert.ToUInt16(DeviceDescription1.Checked) << 6;
            _objMCU.DEVICE_COF.Reporting_removal_Settings = Convert.ToUInt16(val);

            val = 0;
            val += Convert.ToUInt16(DIN61.Checked);
            val += Convert.ToUInt16(checkBox1.Checked) << 1;
            val += Convert.ToUInt16(checkBox2.Checked) << 2;
            val += Convert.ToUInt16(checkBox3.Checked) << 3;
            val += Convert.ToUInt16(checkBox4.Checked) << 4;
            val += Convert.ToUInt16(checkBox5.Checked) << 5;
            val += Convert.ToUInt16(checkBox6.Checked) << 6;
            val += Convert.ToUInt16(checkBox7.Checked) << 7;
            _objMCU.DEVICE_COF.Reporting_DIN_Settings = Convert.ToUInt16(val);

            val = 0;
            val += Convert.ToUInt16(AIN11.Checked);
            val += Convert.ToUInt16(AIN21.Checked) << 1;
            val += Convert.ToUInt16(AIN31.Checked) << 2;
            val += Convert.ToUInt16(AIN41.Checked) << 3;
            val += Convert.ToUInt16(AIN51.Checked) << 4;
            val += Convert.ToUInt16(AIN61.Checked) << 5;
            _objMCU.DEVICE_COF.Reporting_AIN_Settings = Convert.ToUInt16(val);

            val = 0;
            val += Convert.ToUInt16(D011.Checked);
            val += Convert.ToUInt16(D021.Checked) << 1;
            val += Convert.ToUInt16(D031.Checked) << 2;
            val += Convert.ToUInt16(D041.Checked) << 3;
            _objMCU.DEVICE_COF.Reporting_DOUT_Settings = Convert.ToUInt16(val);

            val = 0;
            val += Convert.ToUInt16(ArmDisarmStatus2.Checked);
            val += Convert.ToUInt16(SignalSet2.Checked) << 1;
            val += Convert.ToUInt16(ExternalPower2.Checked) << 2;
            val += Convert.ToUInt16(DeviceID2.Checked) << 3;
            val += Convert.ToUInt16(Temperature2.Checked) << 4;
            val += Convert.ToUInt16(Humidity2.Checked) << 5;
            val += Convert.ToUInt16(DeviceDescription2.Checked) << 6;
            _objMCU.DEVICE_COF.ALM_SMS_removal_Settings = Convert.ToUInt16(val);

            val = 0;
            val += Convert.ToUInt16(checkBox8.Checked);
            val += Convert.ToUInt16(checkBox9.Checked) << 1;
            val += Convert.ToUInt16(checkBox10.Checked) << 2;
            val += Convert.ToUInt16(checkBox11.Checked) << 3;
            val += Convert.ToUInt16(checkBox12.Checked) << 4;
            val += Convert.ToUInt16(checkBox13.Checked) << 5;
            val += Convert.ToUInt16(DIN62.Checked) << 6;
            val += Convert.ToUInt16(checkBox14.Checked) << 7;
            _objMCU.DEVICE_COF.ALM_SMS_DIN_Settings = Convert.ToUInt16(val);

            val = 0;
            val += Convert.ToUInt16(AIN12.Checked);
            val += Convert.ToUInt16(AIN22.Checked) << 1;
            val += Convert.ToUInt16(AIN32.Checked) << 2;
            val += Convert.ToUInt16(AIN42.Checked) << 3;
            val += Convert.ToUInt16(AIN52.Checked) << 4;
            val += Convert.ToUInt16(AIN62.Checked) << 5;
            _objMCU.DEVICE_COF.ALM_SMS_AIN_Settings = Convert.ToUInt16(val);

            val = 0;
            val += Convert.ToUInt16(D012.Checked);
            val += Convert.ToUInt16(D022.Checked) << 1;
            val += Convert.ToUInt16(D032.Checked) << 2;
            val += Convert.ToUInt16(D042.Checked) << 3;
            _objMCU.DEVICE_COF.ALM_SMS_DOUT_Settings = Convert.ToUInt16(val);

            // These fields are parsed only after all the masks are stored. Empty, non-numeric,
            // negative or over-65535 text makes Convert.ToUInt16 throw, and WriteData's catch
            // handles it before Write is called. The masks already assigned above stay changed in
            // memory, and nothing is written to the device.
            _objMCU.DEVICE_COF.Equipment_ID = Convert.ToUInt16(DeviceID.Text);
            // Same parse for the re-arm minutes; the only range enforced here is UInt16's 0 to
            // 65535, whatever label2 displays.
            _objMCU.DEVICE_COF.Cloth_DISARM_TIME = Convert.ToUInt16(SetTime.Text);
            _objMCU.DEVICE_COF.Equipment_DES = DeviceDescription.Text;
            // Text from the hidden MacPassword box goes back to HostTEL_Number as it was last
            // loaded.
            _objMCU.DEVICE_COF.HostTEL_Number = MacPassword.Text;
        }
        /// <summary>
        /// Reads the configuration from the device and fills the form; a non-OK result only reports
        /// failure, and any exception (including an unset objMCU) is shown as a data-format
        /// warning.
        /// </summary>
        public void ReadData()
        {
            bool flag = false;

            try
            {
                // Preset so that ret does not keep an earlier OK if Read throws.
                ret = MODBUSRESULT.MR_OK_BLANK;
                ret = _objMCU.DEVICE_COF.Read();
                if (ret == MODBUSRESULT.OK)
                {
                    // The form is refreshed only when Read returned OK; flag then selects the
                    // success text.
                    loaddata();
                    flag = true;
                }
                // The result window is shown non-modally with this form as its owner, so the
                // method returns at once.
                frmShowMsg pt = new frmShowMsg();
                if (flag) pt.Msg = "Read success...";
                else pt.Msg = "Read failed...";
                pt.Show(this);
            }
            catch
            {
                MessageBox.Show(this, "Data format error, please enter again ！\n", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Asks for confirmation, then packs the form into DEVICE_COF and writes it. Cancelling
        /// skips everything, including putdata, so the in-memory object stays as it was last read.
        /// </summary>
        public void WriteData()
        {
            bool Modify = false;
            try
            {
                if (MessageBox.Show(this, "Save ?\n", "Notice", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // Must run before Write, because Write sends whatever DEVICE_COF currently
                    // holds; a parse error here throws and skips the write.
                    putdata();
                    // As in ReadData, ret is cleared first so that a throwing Write leaves
                    // MR_OK_BLANK instead of an earlier OK.
                    ret = MODBUSRESULT.MR_OK_BLANK;
                    ret = _objMCU.DEVICE_COF.Write();
                    if (ret == MODBUSRESULT.OK)
                    {
                        Modify = true;
                    }
                    // Same reporting as ReadData: a non-modal window owned by this form, with text
                    // chosen by Modify.
                    frmShowMsg pt = new frmShowMsg();
                    if (Modify) pt.Msg = "Save success...";
                    else pt.Msg = "Save failed...";
                    pt.Show(this);
                }
            }
            catch
            {
                MessageBox.Show(this, "Data format error, please enter again ！\n", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Disables the clicked button while ReadData runs synchronously; ReadData catches its own
        /// exceptions, so the button is re-enabled afterwards.
        /// </summary>
        private void Read_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;
            ReadData();
            btn.Enabled = true;
        }

        /// <summary>
        /// Same pattern around WriteData; the confirmation MessageBox appears while the button is
        /// disabled.
        /// </summary>
        private void Write_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;
            WriteData();
            btn.Enabled = true;
        }

        /// <summary>
        /// Sets Enabled on all 25 report-group boxes to match AddInformation1. Checked states are
        /// kept, so disabled boxes still add their bits in putdata.
        /// </summary>
        private void AddInformation1_CheckedChanged(object sender, EventArgs e)
        {
            if (AddInformation1.Checked)
            {
                DIN61.Enabled =true;
                checkBox1.Enabled = true;
                checkBox2.Enabled = true;
                checkBox3.Enabled = true;
                checkBox4.Enabled = true;
                checkBox5.Enabled = true;
                checkBox6.Enabled = true;
                checkBox7.Enabled = true;
                ArmDisarmStatus1.Enabled = true;
                SignalSet1.Enabled = true;
                ExternalPower1.Enabled = true;
                DeviceID1.Enabled = true;
                Temperature1.Enabled = true;
                DeviceDescription1.Enabled = true;
                Humidity1.Enabled = true;
                AIN11.Enabled = true;
                AIN21.Enabled = true;
                AIN31.Enabled = true;
                AIN41.Enabled = true;
                AIN51.Enabled = true;
                AIN61.Enabled = true;
                D011.Enabled = true;
                D021.Enabled = true;
                D031.Enabled = true;
                D041.Enabled = true;
            }
            else
            {
                DIN61.Enabled = false;
                checkBox1.Enabled = false;
                checkBox2.Enabled = false;
                checkBox3.Enabled = false;
                checkBox4.Enabled = false;
                checkBox5.Enabled = false;
                checkBox6.Enabled = false;
                checkBox7.Enabled = false;
                ArmDisarmStatus1.Enabled = false;
                SignalSet1.Enabled = false;
                ExternalPower1.Enabled = false;
                DeviceID1.Enabled = false;
                Temperature1.Enabled = false;
                DeviceDescription1.Enabled = false;
                Humidity1.Enabled = false;
                AIN11.Enabled = false;
                AIN21.Enabled = false;
                AIN31.Enabled = false;
                AIN41.Enabled = false;
                AIN51.Enabled = false;
                AIN61.Enabled = false;
                D011.Enabled = false;
                D021.Enabled = false;
                D031.Enabled = false;
                D041.Enabled = false;
            }
        }

        /// <summary>
        /// Same as AddInformation1_CheckedChanged, for the 25 alarm-group boxes under
        /// AddInformation2.
        /// </summary>
        private void AddInformation2_CheckedChanged(object sender, EventArgs e)
        {
            if (AddInformation2.Checked)
            {
                checkBox8.Enabled = true;
                checkBox9.Enabled = true;
                checkBox10.Enabled = true;
                checkBox11.Enabled = true;
                checkBox12.Enabled = true;
                checkBox13.Enabled = true;
                DIN62.Enabled = true;
                checkBox14.Enabled = true;
                ArmDisarmStatus2.Enabled = true;
                SignalSet2.Enabled = true;
                ExternalPower2.Enabled = true;
                DeviceID2.Enabled = true;
                Temperature2.Enabled = true;
                DeviceDescription2.Enabled = true;
                Humidity2.Enabled = true;
                AIN12.Enabled = true;
                AIN22.Enabled = true;
                AIN32.Enabled = true;
                AIN42.Enabled = true;
                AIN52.Enabled = true;
                AIN62.Enabled = true;
                D012.Enabled = true;
                D022.Enabled = true;
                D032.Enabled = true;
                D042.Enabled = true;
            }
            else
            {
                checkBox8.Enabled = false;
                checkBox9.Enabled = false;
                checkBox10.Enabled = false;
                checkBox11.Enabled = false;
                checkBox12.Enabled = false;
                checkBox13.Enabled = false;
                DIN62.Enabled = false;
                checkBox14.Enabled = false;
                ArmDisarmStatus2.Enabled = false;
                SignalSet2.Enabled = false;
                ExternalPower2.Enabled = false;
                DeviceID2.Enabled = false;
                Temperature2.Enabled = false;
                DeviceDescription2.Enabled = false;
                Humidity2.Enabled = false;
                AIN12.Enabled = false;
                AIN22.Enabled = false;
                AIN32.Enabled = false;
                AIN42.Enabled = false;
                AIN52.Enabled = false;
                AIN62.Enabled = false;
                D012.Enabled = false;
                D022.Enabled = false;
                D032.Enabled = false;
                D042.Enabled = false;
            }
        }

        /// <summary>
        /// Changes the device password. The two new-password fields must match; after an OK prompt,
        /// UserParaments is read, the old password is compared with the device value, and the new
        /// one is written. Passwords are handled as numbers taken from four characters.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Starts true and is cleared on every failure branch; it decides the text of the
            // result window.
            bool Modified = true;
            Button btn = (Button)sender;
            btn.Enabled = false;
            // Plain string equality, so "1234" and "1234 " differ; a mismatch clears both
            // new-password boxes without touching the device.
            if (txtNewPw.Text == textBox1.Text)
            {
                try
                {
                    if (MessageBox.Show(this, "Whether to modify the password ?\n", "Notice", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        ret = MODBUSRESULT.MR_OK_BLANK;
                        // Read first, so that PassWord holds the device's current value when the
                        // old password is compared.
                        ret = _objMCU.UserParaments.Read();
                        if (ret == MODBUSRESULT.OK)
                        {
                            // Only the first four characters count: "12345" becomes 1234 and
                            // "0123" becomes 123. Fewer than four characters make Substring throw
                            // ArgumentOutOfRangeException, and non-digits make Convert throw; both
                            // land in the catch.
                            if (_objMCU.UserParaments.PassWord == Convert.ToUInt16((txtOldPw.Text).Substring(0, 4)))
                            {
                                // The new value replaces PassWord only in memory; the Write below
                                // sends it to the device.
                                _objMCU.UserParaments.PassWord = Convert.ToUInt16((txtNewPw.Text).Substring(0, 4));
                                ret = MODBUSRESULT.MR_OK_BLANK;
                                ret = _objMCU.UserParaments.Write();
                                if (ret == MODBUSRESULT.OK)
                                {
                                }
                                else
                                {
                                    Modified = false;
                                }
                            }
                            else
                            {
                                // A wrong old password shows a warning and then still reaches the
                                // "Modified failure..." window.
                                MessageBox.Show(this, "The old password is not correct !\n", "Notice", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                                Modified = false;
                            }
                        }
                        else
                        {
                            Modified = false;
                        }
                        // Shown only when the confirmation was accepted; cancelling shows nothing.
                        frmShowMsg pt = new frmShowMsg();
                        if (Modified) pt.Msg = "Modified success...";
                        else pt.Msg = "Modified failure...";
                        pt.Show(this);
                    }
                }
                catch
                {
                    MessageBox.Show(this, "Data format error, please enter again !\n", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                btn.Enabled = true;
            }
            else
            {
                MessageBox.Show(this, "The new password is not correct !\n", "Notice", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                txtNewPw.Text = "";
                textBox1.Text = "";
            }
            btn.Enabled = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string userMac = "";
            if (userMac == "1234")
            {
            }
        }
        /// <summary>
        /// Copies the PC's local clock into the picker only; nothing is sent until button3 is
        /// clicked.
        /// </summary>
        private void btnReadTime_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Value = DateTime.Now;
        }
        /// <summary>
        /// Writes the picker's time to the RTU as seven UInt16 words in SysTimes order: year,
        /// month, day, weekday, hour, minute, second.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // Created before the device call so one window serves both outcomes; if anything
                // throws, it is never shown and the catch warning appears instead.
                frmShowMsg pt = new frmShowMsg();
                ret = MODBUSRESULT.MR_OK_BLANK;
                // Each DateTime part is a small non-negative int (the year is at most 9999), so
                // these conversions cannot overflow.
                _objMCU.SysTimes_COF.SysTimes[0] = Convert.ToUInt16(dateTimePicker1.Value.Year);
                _objMCU.SysTimes_COF.SysTimes[1] = Convert.ToUInt16(dateTimePicker1.Value.Month);
                _objMCU.SysTimes_COF.SysTimes[2] = Convert.ToUInt16(dateTimePicker1.Value.Day);
                // DayOfWeek converts to its enum number, 0 for Sunday through 6 for Saturday;
                // button4 skips this slot when reading back.
                _objMCU.SysTimes_COF.SysTimes[3] = Convert.ToUInt16(dateTimePicker1.Value.DayOfWeek);
                _objMCU.SysTimes_COF.SysTimes[4] = Convert.ToUInt16(dateTimePicker1.Value.Hour);
                _objMCU.SysTimes_COF.SysTimes[5] = Convert.ToUInt16(dateTimePicker1.Value.Minute);
                _objMCU.SysTimes_COF.SysTimes[6] = Convert.ToUInt16(dateTimePicker1.Value.Second);
                this._objMCU.SysTimes_COF.WriteEn = 1;
                // ret records this write's outcome; the window reports OK against any other
                // result.
                ret = _objMCU.SysTimes_COF.Write();
                if (ret == MODBUSRESULT.OK)
                {
                    pt.Msg = "Save success...";
                }
                else pt.Msg = "Save failed...";
                pt.Show(this);
            }
            catch
            {
                MessageBox.Show(this, "Save failed...\n", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Reads SysTimes from the RTU and rebuilds a DateTime by moving the current time one field
        /// at a time, clamping or wrapping out-of-range values before they reach the picker.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                frmShowMsg pt = new frmShowMsg();
                ret = MODBUSRESULT.MR_OK_BLANK;
                // Goes through the public objMCU property rather than the field; both refer to the
                // same object.
                ret = objMCU.SysTimes_COF.Read();
                if (ret == MODBUSRESULT.OK)
                {
                    // Starting from now keeps the PC clock's Kind and milliseconds; each Add call
                    // then moves one field to the device's value.
                    DateTime dt = DateTime.Now;
                    int year = _objMCU.SysTimes_COF.SysTimes[0];
                    // Years outside 2000 to 3000 fall back to 2000, which also keeps the result at
                    // or above the picker's MinDate.
                    if (year < 2000 || year > 3000) year = 2000;
                    dt = dt.AddYears(year - dt.Year);
                    int month = _objMCU.SysTimes_COF.SysTimes[1];
                    if (month > 12 || month < 1) month = 1;
                    // AddMonths clamps the day when it does not exist in the target month; for
                    // example, day 31 with month 2 gives the last day of February. The next step
                    // is computed from that clamped Day, so it still lands on the device's day.
                    dt = dt.AddMonths(month-dt.Month);
                    int day = _objMCU.SysTimes_COF.SysTimes[2];
                    // Days outside 1 to 31 become 1 before the shift.
                    if (day > 31 || day < 1) day = 1;
                    dt = dt.AddDays(day-dt.Day);
                    // Hour, minute and second are wrapped with modulo instead of clamped: a device
                    // hour of 25 becomes 1, and a minute of 61 becomes 1.
                    int hour = _objMCU.SysTimes_COF.SysTimes[4]%24;
                    dt = dt.AddHours(hour-dt.Hour);
                    int minute = _objMCU.SysTimes_COF.SysTimes[5]%60;
                    dt = dt.AddMinutes(minute-dt.Minute) ;
                    int second = _objMCU.SysTimes_COF.SysTimes[6]%60;
                    dt = dt.AddSeconds(second-dt.Second);
                    // Reached only on an OK read; any other result shows "Read failed..." and
                    // leaves the picker untouched.
                    dateTimePicker1.Value = dt;
                    pt.Msg = "Read success...";
                }
                else pt.Msg = "Read failed...";
                pt.Show(this);
            }
            catch
            {
                MessageBox.Show(this, "Read failed...\n", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills the read-only model box from frmLogin.name and applies the Enabled rules of both
        /// master checkboxes once, because CheckedChanged does not fire for their initial designer
        /// state.
        /// </summary>
        private void IDD_TREETEST_FORM_Load(object sender, EventArgs e)
        {
            EquType.Text = frmLogin.name;
            if (AddInformation1.Checked)
            {
                DIN61.Enabled = true;
                checkBox1.Enabled = true;
                checkBox2.Enabled = true;
                checkBox3.Enabled = true;
                checkBox4.Enabled = true;
                checkBox5.Enabled = true;
                checkBox6.Enabled = true;
                checkBox7.Enabled = true;
                ArmDisarmStatus1.Enabled = true;
                SignalSet1.Enabled = true;
                ExternalPower1.Enabled = true;
                DeviceID1.Enabled = true;
                Temperature1.Enabled = true;
                DeviceDescription1.Enabled = true;
                Humidity1.Enabled = true;
                AIN11.Enabled = true;
                AIN21.Enabled = true;
                AIN31.Enabled = true;
                AIN41.Enabled = true;
                AIN51.Enabled = true;
                AIN61.Enabled = true;
                D011.Enabled = true;
                D021.Enabled = true;
                D031.Enabled = true;
                D041.Enabled = true;
            }
            else
            {
                DIN61.Enabled = false;
                checkBox1.Enabled = false;
                checkBox2.Enabled = false;
                checkBox3.Enabled = false;
                checkBox4.Enabled = false;
                checkBox5.Enabled = false;
                checkBox6.Enabled = false;
                checkBox7.Enabled = false;
                ArmDisarmStatus1.Enabled = false;
                SignalSet1.Enabled = false;
                ExternalPower1.Enabled = false;
                DeviceID1.Enabled = false;
                Temperature1.Enabled = false;
                DeviceDescription1.Enabled = false;
                Humidity1.Enabled = false;
                AIN11.Enabled = false;
                AIN21.Enabled = false;
                AIN31.Enabled = false;
                AIN41.Enabled = false;
                AIN51.Enabled = false;
                AIN61.Enabled = false;
                D011.Enabled = false;
                D021.Enabled = false;
                D031.Enabled = false;
                D041.Enabled = false;
            }
            if (AddInformation2.Checked)
            {
                checkBox8.Enabled = true;
                checkBox9.Enabled = true;
                checkBox10.Enabled = true;
                checkBox11.Enabled = true;
                checkBox12.Enabled = true;
                checkBox13.Enabled = true;
                DIN62.Enabled = true;
                checkBox14.Enabled = true;
                ArmDisarmStatus2.Enabled = true;
                SignalSet2.Enabled = true;
                ExternalPower2.Enabled = true;
                DeviceID2.Enabled = true;
                Temperature2.Enabled = true;
                DeviceDescription2.Enabled = true;
                Humidity2.Enabled = true;
                AIN12.Enabled = true;
                AIN22.Enabled = true;
                AIN32.Enabled = true;
                AIN42.Enabled = true;
                AIN52.Enabled = true;
                AIN62.Enabled = true;
                D012.Enabled = true;
                D022.Enabled = true;
                D032.Enabled = true;
                D042.Enabled = true;
            }
            else
            {
                checkBox8.Enabled = false;
                checkBox9.Enabled = false;
                checkBox10.Enabled = false;
                checkBox11.Enabled = false;
                checkBox12.Enabled = false;
                checkBox13.Enabled = false;
                DIN62.Enabled = false;
                checkBox14.Enabled = false;
                ArmDisarmStatus2.Enabled = false;
                SignalSet2.Enabled = false;
                ExternalPower2.Enabled = false;
                DeviceID2.Enabled = false;
                Temperature2.Enabled = false;
                DeviceDescription2.Enabled = false;
                Humidity2.Enabled = false;
                AIN12.Enabled = false;
                AIN22.Enabled = false;
                AIN32.Enabled = false;
                AIN42.Enabled = false;
                AIN52.Enabled = false;
                AIN62.Enabled = false;
                D012.Enabled = false;
                D022.Enabled = false;
                D032.Enabled = false;
                D042.Enabled = false;
            }
        }

        private void txtNewPw_TextChanged(object sender, EventArgs e)
        {

        }

        private void EquType_TextChanged(object sender, EventArgs e)
        {

        }

        private void Version_TextChanged(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void BasicOperations_Enter(object sender, EventArgs e)
        {

        }

        private void AutoReportsetBox3_Enter(object sender, EventArgs e)
        {

        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BasicOperations = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.SetTime = new System.Windows.Forms.TextBox();
            this.AutoDeploy = new System.Windows.Forms.CheckBox();
            this.ArmedState = new System.Windows.Forms.CheckBox();
            this.AlarmTime = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.DeviceID = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.EquType = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Version = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DeviceDescription = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.MacPassword = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CheckTime = new System.Windows.Forms.CheckBox();
            this.AutoReportsetBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.D041 = new System.Windows.Forms.CheckBox();
            this.D031 = new System.Windows.Forms.CheckBox();
            this.D021 = new System.Windows.Forms.CheckBox();
            this.D011 = new System.Windows.Forms.CheckBox();
            this.AIN61 = new System.Windows.Forms.CheckBox();
            this.AIN51 = new System.Windows.Forms.CheckBox();
            this.AIN41 = new System.Windows.Forms.CheckBox();
            this.AIN31 = new System.Windows.Forms.CheckBox();
            this.Humidity1 = new System.Windows.Forms.CheckBox();
            this.AIN21 = new System.Windows.Forms.CheckBox();
            this.AIN11 = new System.Windows.Forms.CheckBox();
            this.DIN61 = new System.Windows.Forms.CheckBox();
            this.DeviceDescription1 = new System.Windows.Forms.CheckBox();
            this.Temperature1 = new System.Windows.Forms.CheckBox();
            this.DeviceID1 = new System.Windows.Forms.CheckBox();
            this.ExternalPower1 = new System.Windows.Forms.CheckBox();
            this.SignalSet1 = new System.Windows.Forms.CheckBox();
            this.ArmDisarmStatus1 = new System.Windows.Forms.CheckBox();
            this.AddInformation1 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSSettings = new System.Windows.Forms.GroupBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.D042 = new System.Windows.Forms.CheckBox();
            this.D032 = new System.Windows.Forms.CheckBox();
            this.D022 = new System.Windows.Forms.CheckBox();
            this.D012 = new System.Windows.Forms.CheckBox();
            this.AIN62 = new System.Windows.Forms.CheckBox();
            this.AIN52 = new System.Windows.Forms.CheckBox();
            this.AIN42 = new System.Windows.Forms.CheckBox();
            this.AIN32 = new System.Windows.Forms.CheckBox();
            this.Humidity2 = new System.Windows.Forms.CheckBox();
            this.AIN22 = new System.Windows.Forms.CheckBox();
            this.AIN12 = new System.Windows.Forms.CheckBox();
            this.DIN62 = new System.Windows.Forms.CheckBox();
            this.DeviceDescription2 = new System.Windows.Forms.CheckBox();
            this.Temperature2 = new System.Windows.Forms.CheckBox();
            this.DeviceID2 = new System.Windows.Forms.CheckBox();
            this.ExternalPower2 = new System.Windows.Forms.CheckBox();
            this.SignalSet2 = new System.Windows.Forms.CheckBox();
            this.ArmDisarmStatus2 = new System.Windows.Forms.CheckBox();
            this.AddInformation2 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.txtNewPw = new System.Windows.Forms.TextBox();
            this.txtOldPw = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Read = new System.Windows.Forms.Button();
            this.Write = new System.Windows.Forms.Button();
            this.btnReadTime = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.GroupBox29 = new System.Windows.Forms.GroupBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.BasicOperations.SuspendLayout();
            this.AutoReportsetBox3.SuspendLayout();
            this.AlarmSMSSettings.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.GroupBox29.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::WfpRTU.Properties.Resources.Key_manager;
            this.pictureBox1.Location = new System.Drawing.Point(17, 43);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(60, 53);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // BasicOperations
            // 
            this.BasicOperations.Controls.Add(this.label14);
            this.BasicOperations.Controls.Add(this.label2);
            this.BasicOperations.Controls.Add(this.label9);
            this.BasicOperations.Controls.Add(this.SetTime);
            this.BasicOperations.Controls.Add(this.AutoDeploy);
            this.BasicOperations.Controls.Add(this.ArmedState);
            this.BasicOperations.Controls.Add(this.AlarmTime);
            this.BasicOperations.Controls.Add(this.label8);
            this.BasicOperations.Controls.Add(this.DeviceID);
            this.BasicOperations.Controls.Add(this.label7);
            this.BasicOperations.Controls.Add(this.EquType);
            this.BasicOperations.Controls.Add(this.label5);
            this.BasicOperations.Controls.Add(this.Version);
            this.BasicOperations.Controls.Add(this.label4);
            this.BasicOperations.Controls.Add(this.DeviceDescription);
            this.BasicOperations.Controls.Add(this.label3);
            this.BasicOperations.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BasicOperations.Location = new System.Drawing.Point(12, 167);
            this.BasicOperations.Name = "BasicOperations";
            this.BasicOperations.Size = new System.Drawing.Size(756, 138);
            this.BasicOperations.TabIndex = 1;
            this.BasicOperations.TabStop = false;
            this.BasicOperations.Text = "Basic information";
            this.BasicOperations.Enter += new System.EventHandler(this.BasicOperations_Enter);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(152, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 17);
            this.label14.TabIndex = 22;
            this.label14.Text = "(0~65535)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(282, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(411, 17);
            this.label2.TabIndex = 21;
            this.label2.Text = "（0~9999, When set as 0, the RTU will in armed mode immediately.）";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(234, 110);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 17);
            this.label9.TabIndex = 20;
            this.label9.Text = "Minutes";
            // 
            // SetTime
            // 
            this.SetTime.Location = new System.Drawing.Point(172, 107);
            this.SetTime.Name = "SetTime";
            this.SetTime.Size = new System.Drawing.Size(60, 23);
            this.SetTime.TabIndex = 19;
            // 
            // AutoDeploy
            // 
            this.AutoDeploy.AutoSize = true;
            this.AutoDeploy.Location = new System.Drawing.Point(16, 109);
            this.AutoDeploy.Name = "AutoDeploy";
            this.AutoDeploy.Size = new System.Drawing.Size(160, 21);
            this.AutoDeploy.TabIndex = 18;
            this.AutoDeploy.Text = "Auto Arm after disarm:";
            this.AutoDeploy.UseVisualStyleBackColor = true;
            // 
            // ArmedState
            // 
            this.ArmedState.AutoSize = true;
            this.ArmedState.Location = new System.Drawing.Point(241, 82);
            this.ArmedState.Name = "ArmedState";
            this.ArmedState.Size = new System.Drawing.Size(228, 21);
            this.ArmedState.TabIndex = 17;
            this.ArmedState.Text = "Arm automatically when power on.";
            this.ArmedState.UseVisualStyleBackColor = true;
            // 
            // AlarmTime
            // 
            this.AlarmTime.AutoSize = true;
            this.AlarmTime.Location = new System.Drawing.Point(15, 82);
            this.AlarmTime.Name = "AlarmTime";
            this.AlarmTime.Size = new System.Drawing.Size(199, 21);
            this.AlarmTime.TabIndex = 16;
            this.AlarmTime.Text = "Add timestamp to alarm SMS";
            this.AlarmTime.UseVisualStyleBackColor = true;
            this.AlarmTime.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(641, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(112, 17);
            this.label8.TabIndex = 13;
            this.label8.Text = "（60 Characters）";
            // 
            // DeviceID
            // 
            this.DeviceID.Location = new System.Drawing.Point(73, 20);
            this.DeviceID.Name = "DeviceID";
            this.DeviceID.Size = new System.Drawing.Size(76, 23);
            this.DeviceID.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 17);
            this.label7.TabIndex = 12;
            this.label7.Text = "Device ID";
            // 
            // EquType
            // 
            this.EquType.Location = new System.Drawing.Point(387, 20);
            this.EquType.Name = "EquType";
            this.EquType.ReadOnly = true;
            this.EquType.Size = new System.Drawing.Size(80, 23);
            this.EquType.TabIndex = 7;
            this.EquType.TextChanged += new System.EventHandler(this.EquType_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(315, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "Model No.";
            // 
            // Version
            // 
            this.Version.Location = new System.Drawing.Point(656, 20);
            this.Version.Name = "Version";
            this.Version.ReadOnly = true;
            this.Version.Size = new System.Drawing.Size(84, 23);
            this.Version.TabIndex = 5;
            this.Version.Text = "V2.0";
            this.Version.TextChanged += new System.EventHandler(this.Version_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(605, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 17);
            this.label4.TabIndex = 6;
            this.label4.Text = "Version";
            // 
            // DeviceDescription
            // 
            this.DeviceDescription.Location = new System.Drawing.Point(133, 51);
            this.DeviceDescription.Name = "DeviceDescription";
            this.DeviceDescription.Size = new System.Drawing.Size(506, 23);
            this.DeviceDescription.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Device Description:";
            // 
            // MacPassword
            // 
            this.MacPassword.Enabled = false;
            this.MacPassword.Location = new System.Drawing.Point(575, 174);
            this.MacPassword.Name = "MacPassword";
            this.MacPassword.Size = new System.Drawing.Size(120, 23);
            this.MacPassword.TabIndex = 9;
            this.MacPassword.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Enabled = false;
            this.label6.Location = new System.Drawing.Point(487, 177);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 17);
            this.label6.TabIndex = 10;
            this.label6.Text = "SIM Card No.";
            this.label6.Visible = false;
            // 
            // CheckTime
            // 
            this.CheckTime.AutoSize = true;
            this.CheckTime.Enabled = false;
            this.CheckTime.Location = new System.Drawing.Point(490, 174);
            this.CheckTime.Name = "CheckTime";
            this.CheckTime.Size = new System.Drawing.Size(206, 21);
            this.CheckTime.TabIndex = 14;
            this.CheckTime.Text = "Send SMS \"Power on\" to users";
            this.CheckTime.UseVisualStyleBackColor = true;
            this.CheckTime.Visible = false;
            // 
            // AutoReportsetBox3
            // 
            this.AutoReportsetBox3.Controls.Add(this.checkBox7);
            this.AutoReportsetBox3.Controls.Add(this.checkBox6);
            this.AutoReportsetBox3.Controls.Add(this.checkBox5);
            this.AutoReportsetBox3.Controls.Add(this.checkBox4);
            this.AutoReportsetBox3.Controls.Add(this.checkBox3);
            this.AutoReportsetBox3.Controls.Add(this.checkBox2);
            this.AutoReportsetBox3.Controls.Add(this.checkBox1);
            this.AutoReportsetBox3.Controls.Add(this.CheckTime);
            this.AutoReportsetBox3.Controls.Add(this.D041);
            this.AutoReportsetBox3.Controls.Add(this.D031);
            this.AutoReportsetBox3.Controls.Add(this.D021);
            this.AutoReportsetBox3.Controls.Add(this.D011);
            this.AutoReportsetBox3.Controls.Add(this.AIN61);
            this.AutoReportsetBox3.Controls.Add(this.AIN51);
            this.AutoReportsetBox3.Controls.Add(this.AIN41);
            this.AutoReportsetBox3.Controls.Add(this.AIN31);
            this.AutoReportsetBox3.Controls.Add(this.Humidity1);
            this.AutoReportsetBox3.Controls.Add(this.AIN21);
            this.AutoReportsetBox3.Controls.Add(this.AIN11);
            this.AutoReportsetBox3.Controls.Add(this.DIN61);
            this.AutoReportsetBox3.Controls.Add(this.DeviceDescription1);
            this.AutoReportsetBox3.Controls.Add(this.Temperature1);
            this.AutoReportsetBox3.Controls.Add(this.DeviceID1);
            this.AutoReportsetBox3.Controls.Add(this.ExternalPower1);
            this.AutoReportsetBox3.Controls.Add(this.SignalSet1);
            this.AutoReportsetBox3.Controls.Add(this.ArmDisarmStatus1);
            this.AutoReportsetBox3.Controls.Add(this.AddInformation1);
            this.AutoReportsetBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AutoReportsetBox3.Location = new System.Drawing.Point(12, 308);
            this.AutoReportsetBox3.Name = "AutoReportsetBox3";
            this.AutoReportsetBox3.Size = new System.Drawing.Size(756, 215);
            this.AutoReportsetBox3.TabIndex = 2;
            this.AutoReportsetBox3.TabStop = false;
            this.AutoReportsetBox3.Text = "Timer Reporting SMS Content Settings";
            this.AutoReportsetBox3.Enter += new System.EventHandler(this.AutoReportsetBox3_Enter);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(46, 196);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(96, 21);
            this.checkBox7.TabIndex = 40;
            this.checkBox7.Text = "DIN7 Status";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(46, 174);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(96, 21);
            this.checkBox6.TabIndex = 39;
            this.checkBox6.Text = "DIN6 Status";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(46, 152);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(96, 21);
            this.checkBox5.TabIndex = 38;
            this.checkBox5.Text = "DIN5 Status";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(46, 130);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(96, 21);
            this.checkBox4.TabIndex = 37;
            this.checkBox4.Text = "DIN4 Status";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(46, 108);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(96, 21);
            this.checkBox3.TabIndex = 36;
            this.checkBox3.Text = "DIN3 Status";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(46, 86);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(96, 21);
            this.checkBox2.TabIndex = 35;
            this.checkBox2.Text = "DIN2 Status";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(46, 64);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(96, 21);
            this.checkBox1.TabIndex = 34;
            this.checkBox1.Text = "DIN1 Status";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // D041
            // 
            this.D041.AutoSize = true;
            this.D041.Location = new System.Drawing.Point(599, 108);
            this.D041.Name = "D041";
            this.D041.Size = new System.Drawing.Size(92, 21);
            this.D041.TabIndex = 33;
            this.D041.Text = "DO3 Status";
            this.D041.UseVisualStyleBackColor = true;
            // 
            // D031
            // 
            this.D031.AutoSize = true;
            this.D031.Location = new System.Drawing.Point(599, 86);
            this.D031.Name = "D031";
            this.D031.Size = new System.Drawing.Size(92, 21);
            this.D031.TabIndex = 32;
            this.D031.Text = "DO2 Status";
            this.D031.UseVisualStyleBackColor = true;
            // 
            // D021
            // 
            this.D021.AutoSize = true;
            this.D021.Location = new System.Drawing.Point(599, 64);
            this.D021.Name = "D021";
            this.D021.Size = new System.Drawing.Size(92, 21);
            this.D021.TabIndex = 31;
            this.D021.Text = "DO1 Status";
            this.D021.UseVisualStyleBackColor = true;
            // 
            // D011
            // 
            this.D011.AutoSize = true;
            this.D011.Location = new System.Drawing.Point(599, 42);
            this.D011.Name = "D011";
            this.D011.Size = new System.Drawing.Size(92, 21);
            this.D011.TabIndex = 30;
            this.D011.Text = "DO0 Status";
            this.D011.UseVisualStyleBackColor = true;
            // 
            // AIN61
            // 
            this.AIN61.AutoSize = true;
            this.AIN61.Location = new System.Drawing.Point(428, 152);
            this.AIN61.Name = "AIN61";
            this.AIN61.Size = new System.Drawing.Size(92, 21);
            this.AIN61.TabIndex = 29;
            this.AIN61.Text = "AIN5 Value";
            this.AIN61.UseVisualStyleBackColor = true;
            // 
            // AIN51
            // 
            this.AIN51.AutoSize = true;
            this.AIN51.Location = new System.Drawing.Point(428, 130);
            this.AIN51.Name = "AIN51";
            this.AIN51.Size = new System.Drawing.Size(92, 21);
            this.AIN51.TabIndex = 28;
            this.AIN51.Text = "AIN4 Value";
            this.AIN51.UseVisualStyleBackColor = true;
            // 
            // AIN41
            // 
            this.AIN41.AutoSize = true;
            this.AIN41.Location = new System.Drawing.Point(428, 108);
            this.AIN41.Name = "AIN41";
            this.AIN41.Size = new System.Drawing.Size(92, 21);
            this.AIN41.TabIndex = 27;
            this.AIN41.Text = "AIN3 Value";
            this.AIN41.UseVisualStyleBackColor = true;
            // 
            // AIN31
            // 
            this.AIN31.AutoSize = true;
            this.AIN31.Location = new System.Drawing.Point(428, 86);
            this.AIN31.Name = "AIN31";
            this.AIN31.Size = new System.Drawing.Size(92, 21);
            this.AIN31.TabIndex = 26;
            this.AIN31.Text = "AIN2 Value";
            this.AIN31.UseVisualStyleBackColor = true;
            // 
            // Humidity1
            // 
            this.Humidity1.AutoSize = true;
            this.Humidity1.Location = new System.Drawing.Point(208, 152);
            this.Humidity1.Name = "Humidity1";
            this.Humidity1.Size = new System.Drawing.Size(114, 21);
            this.Humidity1.TabIndex = 25;
            this.Humidity1.Text = "Humidity Value";
            this.Humidity1.UseVisualStyleBackColor = true;
            // 
            // AIN21
            // 
            this.AIN21.AutoSize = true;
            this.AIN21.Location = new System.Drawing.Point(428, 64);
            this.AIN21.Name = "AIN21";
            this.AIN21.Size = new System.Drawing.Size(92, 21);
            this.AIN21.TabIndex = 24;
            this.AIN21.Text = "AIN1 Value";
            this.AIN21.UseVisualStyleBackColor = true;
            // 
            // AIN11
            // 
            this.AIN11.AutoSize = true;
            this.AIN11.Location = new System.Drawing.Point(428, 42);
            this.AIN11.Name = "AIN11";
            this.AIN11.Size = new System.Drawing.Size(92, 21);
            this.AIN11.TabIndex = 23;
            this.AIN11.Text = "AIN0 Value";
            this.AIN11.UseVisualStyleBackColor = true;
            // 
            // DIN61
            // 
            this.DIN61.AutoSize = true;
            this.DIN61.Location = new System.Drawing.Point(46, 42);
            this.DIN61.Name = "DIN61";
            this.DIN61.Size = new System.Drawing.Size(96, 21);
            this.DIN61.TabIndex = 22;
            this.DIN61.Text = "DIN0 Status";
            this.DIN61.UseVisualStyleBackColor = true;
            // 
            // DeviceDescription1
            // 
            this.DeviceDescription1.AutoSize = true;
            this.DeviceDescription1.Location = new System.Drawing.Point(208, 174);
            this.DeviceDescription1.Name = "DeviceDescription1";
            this.DeviceDescription1.Size = new System.Drawing.Size(135, 21);
            this.DeviceDescription1.TabIndex = 21;
            this.DeviceDescription1.Text = "Device Description";
            this.DeviceDescription1.UseVisualStyleBackColor = true;
            // 
            // Temperature1
            // 
            this.Temperature1.AutoSize = true;
            this.Temperature1.Location = new System.Drawing.Point(208, 130);
            this.Temperature1.Name = "Temperature1";
            this.Temperature1.Size = new System.Drawing.Size(138, 21);
            this.Temperature1.TabIndex = 20;
            this.Temperature1.Text = "Temperature Value";
            this.Temperature1.UseVisualStyleBackColor = true;
            // 
            // DeviceID1
            // 
            this.DeviceID1.AutoSize = true;
            this.DeviceID1.Location = new System.Drawing.Point(208, 108);
            this.DeviceID1.Name = "DeviceID1";
            this.DeviceID1.Size = new System.Drawing.Size(82, 21);
            this.DeviceID1.TabIndex = 19;
            this.DeviceID1.Text = "Device ID";
            this.DeviceID1.UseVisualStyleBackColor = true;
            // 
            // ExternalPower1
            // 
            this.ExternalPower1.AutoSize = true;
            this.ExternalPower1.Location = new System.Drawing.Point(208, 86);
            this.ExternalPower1.Name = "ExternalPower1";
            this.ExternalPower1.Size = new System.Drawing.Size(152, 21);
            this.ExternalPower1.TabIndex = 18;
            this.ExternalPower1.Text = "External Power Status";
            this.ExternalPower1.UseVisualStyleBackColor = true;
            // 
            // SignalSet1
            // 
            this.SignalSet1.AutoSize = true;
            this.SignalSet1.Location = new System.Drawing.Point(208, 64);
            this.SignalSet1.Name = "SignalSet1";
            this.SignalSet1.Size = new System.Drawing.Size(151, 21);
            this.SignalSet1.TabIndex = 17;
            this.SignalSet1.Text = "GSM/3G Signal Value";
            this.SignalSet1.UseVisualStyleBackColor = true;
            // 
            // ArmDisarmStatus1
            // 
            this.ArmDisarmStatus1.AutoSize = true;
            this.ArmDisarmStatus1.Location = new System.Drawing.Point(208, 42);
            this.ArmDisarmStatus1.Name = "ArmDisarmStatus1";
            this.ArmDisarmStatus1.Size = new System.Drawing.Size(90, 21);
            this.ArmDisarmStatus1.TabIndex = 16;
            this.ArmDisarmStatus1.Text = "Arm Status";
            this.ArmDisarmStatus1.UseVisualStyleBackColor = true;
            // 
            // AddInformation1
            // 
            this.AddInformation1.AutoSize = true;
            this.AddInformation1.Location = new System.Drawing.Point(16, 20);
            this.AddInformation1.Name = "AddInformation1";
            this.AddInformation1.Size = new System.Drawing.Size(370, 21);
            this.AddInformation1.TabIndex = 15;
            this.AddInformation1.Text = "Add the following additional information in the report SMS";
            this.AddInformation1.UseVisualStyleBackColor = true;
            this.AddInformation1.CheckedChanged += new System.EventHandler(this.AddInformation1_CheckedChanged);
            // 
            // AlarmSMSSettings
            // 
            this.AlarmSMSSettings.Controls.Add(this.checkBox14);
            this.AlarmSMSSettings.Controls.Add(this.checkBox13);
            this.AlarmSMSSettings.Controls.Add(this.checkBox12);
            this.AlarmSMSSettings.Controls.Add(this.checkBox11);
            this.AlarmSMSSettings.Controls.Add(this.checkBox10);
            this.AlarmSMSSettings.Controls.Add(this.checkBox9);
            this.AlarmSMSSettings.Controls.Add(this.checkBox8);
            this.AlarmSMSSettings.Controls.Add(this.D042);
            this.AlarmSMSSettings.Controls.Add(this.D032);
            this.AlarmSMSSettings.Controls.Add(this.D022);
            this.AlarmSMSSettings.Controls.Add(this.MacPassword);
            this.AlarmSMSSettings.Controls.Add(this.label6);
            this.AlarmSMSSettings.Controls.Add(this.D012);
            this.AlarmSMSSettings.Controls.Add(this.AIN62);
            this.AlarmSMSSettings.Controls.Add(this.AIN52);
            this.AlarmSMSSettings.Controls.Add(this.AIN42);
            this.AlarmSMSSettings.Controls.Add(this.AIN32);
            this.AlarmSMSSettings.Controls.Add(this.Humidity2);
            this.AlarmSMSSettings.Controls.Add(this.AIN22);
            this.AlarmSMSSettings.Controls.Add(this.AIN12);
            this.AlarmSMSSettings.Controls.Add(this.DIN62);
            this.AlarmSMSSettings.Controls.Add(this.DeviceDescription2);
            this.AlarmSMSSettings.Controls.Add(this.Temperature2);
            this.AlarmSMSSettings.Controls.Add(this.DeviceID2);
            this.AlarmSMSSettings.Controls.Add(this.ExternalPower2);
            this.AlarmSMSSettings.Controls.Add(this.SignalSet2);
            this.AlarmSMSSettings.Controls.Add(this.ArmDisarmStatus2);
            this.AlarmSMSSettings.Controls.Add(this.AddInformation2);
            this.AlarmSMSSettings.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AlarmSMSSettings.Location = new System.Drawing.Point(12, 524);
            this.AlarmSMSSettings.Name = "AlarmSMSSettings";
            this.AlarmSMSSettings.Size = new System.Drawing.Size(756, 215);
            this.AlarmSMSSettings.TabIndex = 34;
            this.AlarmSMSSettings.TabStop = false;
            this.AlarmSMSSettings.Text = "Alarm SMS Content Settings";
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(46, 195);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(96, 21);
            this.checkBox14.TabIndex = 40;
            this.checkBox14.Text = "DIN7 Status";
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(46, 150);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(96, 21);
            this.checkBox13.TabIndex = 39;
            this.checkBox13.Text = "DIN5 Status";
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(46, 128);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(96, 21);
            this.checkBox12.TabIndex = 38;
            this.checkBox12.Text = "DIN4 Status";
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(46, 106);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(96, 21);
            this.checkBox11.TabIndex = 37;
            this.checkBox11.Text = "DIN3 Status";
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(46, 84);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(96, 21);
            this.checkBox10.TabIndex = 36;
            this.checkBox10.Text = "DIN2 Status";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(46, 62);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(96, 21);
            this.checkBox9.TabIndex = 35;
            this.checkBox9.Text = "DIN1 Status";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(46, 40);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(96, 21);
            this.checkBox8.TabIndex = 34;
            this.checkBox8.Text = "DIN0 Status";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // D042
            // 
            this.D042.AutoSize = true;
            this.D042.Location = new System.Drawing.Point(600, 107);
            this.D042.Name = "D042";
            this.D042.Size = new System.Drawing.Size(92, 21);
            this.D042.TabIndex = 33;
            this.D042.Text = "DO3 Status";
            this.D042.UseVisualStyleBackColor = true;
            // 
            // D032
            // 
            this.D032.AutoSize = true;
            this.D032.Location = new System.Drawing.Point(600, 85);
            this.D032.Name = "D032";
            this.D032.Size = new System.Drawing.Size(92, 21);
            this.D032.TabIndex = 32;
            this.D032.Text = "DO2 Status";
            this.D032.UseVisualStyleBackColor = true;
            // 
            // D022
            // 
            this.D022.AutoSize = true;
            this.D022.Location = new System.Drawing.Point(600, 62);
            this.D022.Name = "D022";
            this.D022.Size = new System.Drawing.Size(92, 21);
            this.D022.TabIndex = 31;
            this.D022.Text = "DO1 Status";
            this.D022.UseVisualStyleBackColor = true;
            // 
            // D012
            // 
            this.D012.AutoSize = true;
            this.D012.Location = new System.Drawing.Point(600, 40);
            this.D012.Name = "D012";
            this.D012.Size = new System.Drawing.Size(92, 21);
            this.D012.TabIndex = 30;
            this.D012.Text = "DO0 Status";
            this.D012.UseVisualStyleBackColor = true;
            // 
            // AIN62
            // 
            this.AIN62.AutoSize = true;
            this.AIN62.Location = new System.Drawing.Point(426, 150);
            this.AIN62.Name = "AIN62";
            this.AIN62.Size = new System.Drawing.Size(92, 21);
            this.AIN62.TabIndex = 29;
            this.AIN62.Text = "AIN5 Value";
            this.AIN62.UseVisualStyleBackColor = true;
            // 
            // AIN52
            // 
            this.AIN52.AutoSize = true;
            this.AIN52.Location = new System.Drawing.Point(426, 128);
            this.AIN52.Name = "AIN52";
            this.AIN52.Size = new System.Drawing.Size(92, 21);
            this.AIN52.TabIndex = 28;
            this.AIN52.Text = "AIN4 Value";
            this.AIN52.UseVisualStyleBackColor = true;
            // 
            // AIN42
            // 
            this.AIN42.AutoSize = true;
            this.AIN42.Location = new System.Drawing.Point(426, 106);
            this.AIN42.Name = "AIN42";
            this.AIN42.Size = new System.Drawing.Size(92, 21);
            this.AIN42.TabIndex = 27;
            this.AIN42.Text = "AIN3 Value";
            this.AIN42.UseVisualStyleBackColor = true;
            // 
            // AIN32
            // 
            this.AIN32.AutoSize = true;
            this.AIN32.Location = new System.Drawing.Point(426, 84);
            this.AIN32.Name = "AIN32";
            this.AIN32.Size = new System.Drawing.Size(92, 21);
            this.AIN32.TabIndex = 26;
            this.AIN32.Text = "AIN2 Value";
            this.AIN32.UseVisualStyleBackColor = true;
            // 
            // Humidity2
            // 
            this.Humidity2.AutoSize = true;
            this.Humidity2.Location = new System.Drawing.Point(206, 150);
            this.Humidity2.Name = "Humidity2";
            this.Humidity2.Size = new System.Drawing.Size(114, 21);
            this.Humidity2.TabIndex = 25;
            this.Humidity2.Text = "Humidity Value";
            this.Humidity2.UseVisualStyleBackColor = true;
            // 
            // AIN22
            // 
            this.AIN22.AutoSize = true;
            this.AIN22.Location = new System.Drawing.Point(426, 62);
            this.AIN22.Name = "AIN22";
            this.AIN22.Size = new System.Drawing.Size(92, 21);
            this.AIN22.TabIndex = 24;
            this.AIN22.Text = "AIN1 Value";
            this.AIN22.UseVisualStyleBackColor = true;
            // 
            // AIN12
            // 
            this.AIN12.AutoSize = true;
            this.AIN12.Location = new System.Drawing.Point(426, 40);
            this.AIN12.Name = "AIN12";
            this.AIN12.Size = new System.Drawing.Size(92, 21);
            this.AIN12.TabIndex = 23;
            this.AIN12.Text = "AIN0 Value";
            this.AIN12.UseVisualStyleBackColor = true;
            // 
            // DIN62
            // 
            this.DIN62.AutoSize = true;
            this.DIN62.Location = new System.Drawing.Point(46, 173);
            this.DIN62.Name = "DIN62";
            this.DIN62.Size = new System.Drawing.Size(96, 21);
            this.DIN62.TabIndex = 22;
            this.DIN62.Text = "DIN6 Status";
            this.DIN62.UseVisualStyleBackColor = true;
            // 
            // DeviceDescription2
            // 
            this.DeviceDescription2.AutoSize = true;
            this.DeviceDescription2.Location = new System.Drawing.Point(206, 173);
            this.DeviceDescription2.Name = "DeviceDescription2";
            this.DeviceDescription2.Size = new System.Drawing.Size(135, 21);
            this.DeviceDescription2.TabIndex = 21;
            this.DeviceDescription2.Text = "Device Description";
            this.DeviceDescription2.UseVisualStyleBackColor = true;
            // 
            // Temperature2
            // 
            this.Temperature2.AutoSize = true;
            this.Temperature2.Location = new System.Drawing.Point(206, 128);
            this.Temperature2.Name = "Temperature2";
            this.Temperature2.Size = new System.Drawing.Size(138, 21);
            this.Temperature2.TabIndex = 20;
            this.Temperature2.Text = "Temperature Value";
            this.Temperature2.UseVisualStyleBackColor = true;
            // 
            // DeviceID2
            // 
            this.DeviceID2.AutoSize = true;
            this.DeviceID2.Location = new System.Drawing.Point(206, 107);
            this.DeviceID2.Name = "DeviceID2";
            this.DeviceID2.Size = new System.Drawing.Size(82, 21);
            this.DeviceID2.TabIndex = 19;
            this.DeviceID2.Text = "Device ID";
            this.DeviceID2.UseVisualStyleBackColor = true;
            // 
            // ExternalPower2
            // 
            this.ExternalPower2.AutoSize = true;
            this.ExternalPower2.Location = new System.Drawing.Point(206, 85);
            this.ExternalPower2.Name = "ExternalPower2";
            this.ExternalPower2.Size = new System.Drawing.Size(152, 21);
            this.ExternalPower2.TabIndex = 18;
            this.ExternalPower2.Text = "External Power Status";
            this.ExternalPower2.UseVisualStyleBackColor = true;
            // 
            // SignalSet2
            // 
            this.SignalSet2.AutoSize = true;
            this.SignalSet2.Location = new System.Drawing.Point(206, 63);
            this.SignalSet2.Name = "SignalSet2";
            this.SignalSet2.Size = new System.Drawing.Size(151, 21);
            this.SignalSet2.TabIndex = 17;
            this.SignalSet2.Text = "GSM/3G Signal Value";
            this.SignalSet2.UseVisualStyleBackColor = true;
            // 
            // ArmDisarmStatus2
            // 
            this.ArmDisarmStatus2.AutoSize = true;
            this.ArmDisarmStatus2.Location = new System.Drawing.Point(206, 41);
            this.ArmDisarmStatus2.Name = "ArmDisarmStatus2";
            this.ArmDisarmStatus2.Size = new System.Drawing.Size(90, 21);
            this.ArmDisarmStatus2.TabIndex = 16;
            this.ArmDisarmStatus2.Text = "Arm Status";
            this.ArmDisarmStatus2.UseVisualStyleBackColor = true;
            // 
            // AddInformation2
            // 
            this.AddInformation2.AutoSize = true;
            this.AddInformation2.Location = new System.Drawing.Point(16, 19);
            this.AddInformation2.Name = "AddInformation2";
            this.AddInformation2.Size = new System.Drawing.Size(366, 21);
            this.AddInformation2.TabIndex = 15;
            this.AddInformation2.Text = "Add the following additional information in the alarm SMS";
            this.AddInformation2.UseVisualStyleBackColor = true;
            this.AddInformation2.CheckedChanged += new System.EventHandler(this.AddInformation2_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.txtNewPw);
            this.groupBox1.Controls.Add(this.txtOldPw);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(414, 149);
            this.groupBox1.TabIndex = 35;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Modify password";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(327, 80);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 17);
            this.label13.TabIndex = 8;
            this.label13.Text = "(4 digits)";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(223, 77);
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '*';
            this.textBox1.Size = new System.Drawing.Size(98, 23);
            this.textBox1.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(106, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "Confirm password:";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(164, 111);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(118, 28);
            this.button2.TabIndex = 4;
            this.button2.Text = "Modify password";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // txtNewPw
            // 
            this.txtNewPw.Location = new System.Drawing.Point(223, 49);
            this.txtNewPw.Name = "txtNewPw";
            this.txtNewPw.PasswordChar = '*';
            this.txtNewPw.Size = new System.Drawing.Size(98, 23);
            this.txtNewPw.TabIndex = 3;
            this.txtNewPw.TextChanged += new System.EventHandler(this.txtNewPw_TextChanged);
            // 
            // txtOldPw
            // 
            this.txtOldPw.Location = new System.Drawing.Point(223, 20);
            this.txtOldPw.Name = "txtOldPw";
            this.txtOldPw.PasswordChar = '*';
            this.txtOldPw.Size = new System.Drawing.Size(99, 23);
            this.txtOldPw.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(125, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(98, 17);
            this.label11.TabIndex = 1;
            this.label11.Text = "New password:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(130, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(93, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "Old password:";
            // 
            // Read
            // 
            this.Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Read.Location = new System.Drawing.Point(565, 745);
            this.Read.Name = "Read";
            this.Read.Size = new System.Drawing.Size(100, 30);
            this.Read.TabIndex = 36;
            this.Read.Text = "Read";
            this.Read.UseVisualStyleBackColor = true;
            this.Read.Click += new System.EventHandler(this.Read_Click);
            // 
            // Write
            // 
            this.Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Write.Location = new System.Drawing.Point(668, 745);
            this.Write.Name = "Write";
            this.Write.Size = new System.Drawing.Size(100, 30);
            this.Write.TabIndex = 37;
            this.Write.Text = "Save";
            this.Write.UseVisualStyleBackColor = true;
            this.Write.Click += new System.EventHandler(this.Write_Click);
            // 
            // btnReadTime
            // 
            this.btnReadTime.Location = new System.Drawing.Point(92, 115);
            this.btnReadTime.Name = "btnReadTime";
            this.btnReadTime.Size = new System.Drawing.Size(171, 28);
            this.btnReadTime.TabIndex = 78;
            this.btnReadTime.Text = "Read the computer time";
            this.btnReadTime.UseVisualStyleBackColor = true;
            this.btnReadTime.Click += new System.EventHandler(this.btnReadTime_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(73, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 17);
            this.label12.TabIndex = 77;
            this.label12.Text = "Time:";
            // 
            // GroupBox29
            // 
            this.GroupBox29.Controls.Add(this.dateTimePicker1);
            this.GroupBox29.Controls.Add(this.button4);
            this.GroupBox29.Controls.Add(this.button3);
            this.GroupBox29.Controls.Add(this.btnReadTime);
            this.GroupBox29.Controls.Add(this.label12);
            this.GroupBox29.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GroupBox29.Location = new System.Drawing.Point(432, 12);
            this.GroupBox29.Name = "GroupBox29";
            this.GroupBox29.Size = new System.Drawing.Size(336, 149);
            this.GroupBox29.TabIndex = 63;
            this.GroupBox29.TabStop = false;
            this.GroupBox29.Text = "Synchronous machine time";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd HH:mm:ss ";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(118, 23);
            this.dateTimePicker1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(164, 23);
            this.dateTimePicker1.TabIndex = 81;
            this.dateTimePicker1.Value = new System.DateTime(2015, 3, 31, 22, 25, 0, 0);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(92, 48);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(171, 28);
            this.button4.TabIndex = 80;
            this.button4.Text = "Read the RTU time";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(92, 81);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(171, 28);
            this.button3.TabIndex = 79;
            this.button3.Text = "Write the RTU time";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // IDD_TREETEST_FORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 798);
            this.Controls.Add(this.GroupBox29);
            this.Controls.Add(this.Write);
            this.Controls.Add(this.Read);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.AlarmSMSSettings);
            this.Controls.Add(this.AutoReportsetBox3);
            this.Controls.Add(this.BasicOperations);
            this.Name = "IDD_TREETEST_FORM";
            this.Text = "IDD_TREETEST_FORM";
            this.Load += new System.EventHandler(this.IDD_TREETEST_FORM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.BasicOperations.ResumeLayout(false);
            this.BasicOperations.PerformLayout();
            this.AutoReportsetBox3.ResumeLayout(false);
            this.AutoReportsetBox3.PerformLayout();
            this.AlarmSMSSettings.ResumeLayout(false);
            this.AlarmSMSSettings.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GroupBox29.ResumeLayout(false);
            this.GroupBox29.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
