/*
 * Drives the WfpRTU dialogs against the shared StandIn fixture of the "device" xUnit collection,
 * so the tests here share one device and xUnit runs them one at a time. Most tests take one of two
 * paths. Some seed registers through a RemoteMCU from _dev.Connect(), call the dialog's ReadData
 * and check its controls. Others set controls, call WriteData and read the registers back over a
 * fresh connection. Controls and private click handlers are reached by name through Ui, and
 * Ui.AnswerOK runs an action and returns the texts of the messages it answered.
 */
using System;
using System.Windows.Forms;
using MODBUS;
using WfpRTU;
using Xunit;

namespace Tests
{
    [Collection("device")]
    public class FormTests
    {
        /// <summary>
        /// Shared fixture: its Port names the serial line the device answers on, and Connect()
        /// gives a new RemoteMCU on that line.
        /// </summary>
        private readonly StandIn _dev;

        public FormTests(StandIn dev)
        {
            _dev = dev;
        }

        /// <summary>
        /// Sets a named CheckBox as a user would, before WriteData collects the dialog's state.
        /// </summary>
        private static void Check(Form dlg, string box, bool on)
        {
            Ui.Get<CheckBox>(dlg, box).Checked = on;
        }

        private static bool Checked(Form dlg, string box)
        {
            return Ui.Get<CheckBox>(dlg, box).Checked;
        }

        [Fact]
        public void LoginConnectsToTheDevice()
        {
            // frmLogin.name is static and survives between tests, so it is cleared here to show
            // that this test's successful login is what sets it.
            frmLogin.name = null;
            // A StandIn built with null gives a port on which nothing answers, used for the
            // does-not-answer path.
            using (var line = new StandIn(null))
            using (var login = new frmLogin())
            {
                var port = Ui.Get<ComboBox>(login, "cboPort");
                port.Text = "";
                // With no port chosen the handler only complains, and the first message answered
                // must ask for a serial port.
                Assert.Contains("select a serial port", Ui.AnswerOK(() => Ui.Call(login, "btnOK_Click", login, EventArgs.Empty))[0]);
                port.Text = line.Port;
                // A port with no device behind it is refused and leaves both the static name and
                // objMCU unset.
                Assert.Contains("does not answer", Ui.AnswerOK(() => Ui.Call(login, "btnOK_Click", login, EventArgs.Empty))[0]);
                Assert.Null(frmLogin.name);
                Assert.Null(login.objMCU);

                // Against the fixture's port the dialog closes with OK, records the product name
                // and hands over a RemoteMCU that already works, shown by a successful ASSOCIATE
                // read.
                port.Text = _dev.Port;
                Ui.Call(login, "btnOK_Click", login, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal("S273-RTU", frmLogin.name);
                Assert.Equal(MODBUSRESULT.OK, login.objMCU.ASSOCIATE.Read());
            }
        }

        [Fact]
        public void StartOpensEachDialogWithTheConnection()
        {
            using (var start = new frmStart())
            {
                // Showing frmStart opens a login first; Ui.Run hands that form to the callback,
                // which logs in and keeps the connection it produced.
                RemoteMCU mcu = null;
                Ui.Run(() => start.Show(), f =>
                {
                    Ui.Get<ComboBox>(f, "cboPort").Text = _dev.Port;
                    Ui.Call(f, "btnOK_Click", f, EventArgs.Empty);
                    mcu = ((frmLogin)f).objMCU;
                });
                Assert.NotNull(mcu);
                // Each button must open a dialog holding the very RemoteMCU from the login;
                // reflection is used because the dialogs are different types that each expose
                // objMCU.
                foreach (var button in new[] { "btnDevice", "btnNetwork", "btnAinAlarm", "btnAssociate", "btnCallCtrl" })
                {
                    Form opened = null;
                    Ui.Run(() => Ui.Get<Button>(start, button).PerformClick(), f => { opened = f; f.Close(); });
                    Assert.Same(mcu, opened.GetType().GetProperty("objMCU").GetValue(opened));
                }
            }
            // A fresh frmStart whose login is cancelled must not stay visible.
            using (var start = new frmStart())
            {
                Ui.Run(() => start.Show(), f => f.DialogResult = DialogResult.Cancel);
                Assert.False(start.Visible);
            }
        }

        [Fact]
        public void AinAlarmReadShowsTheDevice()
        {
            var mcu = _dev.Connect();
            // Fresh ten-word arrays clear any bits left by other tests before the two marker
            // values are written.
            mcu.AIN_ALARM.AlarmSMS = new ushort[10];
            mcu.AIN_ALARM.AINDialing = new ushort[10];
            // 0x05 sets bits 0 and 2 of word 2, which the dialog is expected to show as
            // AlarmSMSBox3 and AlarmSMSBox33, while bit 7 of AINDialing word 9 is expected as
            // AINDialingBox108.
            mcu.AIN_ALARM.AlarmSMS[2] = 0x05;
            mcu.AIN_ALARM.AINDialing[9] = 0x80;
            Assert.Equal(MODBUSRESULT.OK, mcu.AIN_ALARM.Write());

            using (var dlg = new IDD_AIN_ALARM { objMCU = _dev.Connect() })
            {
                dlg.ReadData();
                Assert.True(Checked(dlg, "AlarmSMSBox3") && Checked(dlg, "AlarmSMSBox33") && Checked(dlg, "AINDialingBox108"));
                // Neighbouring boxes must stay clear, so a shift in the word or bit mapping fails
                // here.
                Assert.False(Checked(dlg, "AlarmSMSBox32") || Checked(dlg, "AlarmSMSBox1") || Checked(dlg, "AINDialingBox107"));
            }
        }

        [Fact]
        public void AinAlarmWritePutsTheBoxesOnTheDevice()
        {
            // The dialog is not read first, so every other box is unchecked and WriteData replaces
            // both arrays with just these three bits.
            using (var dlg = new IDD_AIN_ALARM { objMCU = _dev.Connect() })
            {
                Check(dlg, "AlarmSMSBox47", true);
                Check(dlg, "AINDialingBox11", true);
                Check(dlg, "AINDialingBox58", true);
                // AnswerOK answers any message WriteData shows, so the test does not wait on it.
                Ui.AnswerOK(dlg.WriteData);
            }
            // A new connection reads what reached the device rather than anything held by the
            // dialog's RemoteMCU.
            var mcu = _dev.Connect();
            Assert.Equal(MODBUSRESULT.OK, mcu.AIN_ALARM.Read());
            // Expected words: box 47 is bit 6 (0x40) of AlarmSMS word 3, box 11 is bit 0 of
            // AINDialing word 0, and box 58 is bit 7 (0x80) of AINDialing word 4.
            Assert.Equal(new ushort[] { 0, 0, 0, 0x40, 0, 0, 0, 0, 0, 0 }, mcu.AIN_ALARM.AlarmSMS);
            Assert.Equal(new ushort[] { 0x01, 0, 0, 0, 0x80, 0, 0, 0, 0, 0 }, mcu.AIN_ALARM.AINDialing);
        }

        [Fact]
        public void NetConfigReadShowsTheDevice()
        {
            // The static product name is set before the dialog is built, and the
            // Master_slave_network encoding asserted here is only checked for S273-RTU.
            frmLogin.name = "S273-RTU";
            var mcu = _dev.Connect();
            mcu.NETCONFIG.TCP1_IP = new ushort[] { 203, 0, 113, 5 };
            mcu.NETCONFIG.TCP1_Port = 5020;
            // For this product 0x0302 is expected to select index 1 in MainConnect and index 2 in
            // AideConnect.
            mcu.NETCONFIG.Master_slave_network = 0x0302;
            Assert.Equal(MODBUSRESULT.OK, mcu.NETCONFIG.Write());

            using (var dlg = new IDD_NETCONFIG { objMCU = _dev.Connect() })
            {
                dlg.ReadData();
                Assert.Equal("203.0.113.5", Ui.Get<TextBox>(dlg, "NativeIP").Text);
                Assert.Equal("5020", Ui.Get<TextBox>(dlg, "Port1").Text);
                Assert.Equal(1, dlg.MainConnect.SelectedIndex);
                Assert.Equal(2, dlg.AideConnect.SelectedIndex);
            }
        }

        [Fact]
        public void NetConfigWritePutsTheFieldsOnTheDevice()
        {
            // Here the product is S275-RTU, and with it MainConnect index 3 and AideConnect index
            // 0 are expected to encode as 0x0003.
            frmLogin.name = "S275-RTU";
            using (var dlg = new IDD_NETCONFIG { objMCU = _dev.Connect() })
            {
                // NativeIP and IPNetCenter fill TCP1_IP and TCP2_IP as four words, one per dotted
                // part, and Port1 and Port2 fill the two port registers.
                Ui.Get<TextBox>(dlg, "NativeIP").Text = "198.51.100.7";
                Ui.Get<TextBox>(dlg, "IPNetCenter").Text = "203.0.113.9";
                Ui.Get<TextBox>(dlg, "Port1").Text = "502";
                Ui.Get<TextBox>(dlg, "Port2").Text = "8080";
                dlg.MainConnect.SelectedIndex = 3;
                dlg.AideConnect.SelectedIndex = 0;
                Ui.AnswerOK(dlg.WriteData);
            }
            var mcu = _dev.Connect();
            Assert.Equal(MODBUSRESULT.OK, mcu.NETCONFIG.Read());
            Assert.Equal(new ushort[] { 198, 51, 100, 7 }, mcu.NETCONFIG.TCP1_IP);
            Assert.Equal(new ushort[] { 203, 0, 113, 9 }, mcu.NETCONFIG.TCP2_IP);
            Assert.Equal(502, mcu.NETCONFIG.TCP1_Port);
            Assert.Equal(8080, mcu.NETCONFIG.TCP2_Port);
            Assert.Equal(0x0003, mcu.NETCONFIG.Master_slave_network);
        }

        [Fact]
        public void AssociateReadListsTheDevicesLinks()
        {
            var mcu = _dev.Connect();
            // Only entry 0 is non-zero and the list must hold exactly one row, so zero entries are
            // not listed.
            mcu.ASSOCIATE.Event_Action = new ushort[40];
            // 0x180F is expected to read back as the trigger AIN0 trigger and the action Open door
            // in the row's two columns.
            mcu.ASSOCIATE.Event_Action[0] = 0x180F;
            Assert.Equal(MODBUSRESULT.OK, mcu.ASSOCIATE.Write());

            using (var dlg = new IDD_ASSOCIATE { objMCU = _dev.Connect() })
            {
                dlg.ReadData();
                var list = Ui.Get<ListView>(dlg, "listView1");
                Assert.Single(list.Items);
                Assert.Equal("AIN0 trigger", list.Items[0].SubItems[0].Text);
                Assert.Equal("Open door", list.Items[0].SubItems[1].Text);
            }
        }

        [Fact]
        public void AssociateWritePutsTheListOnTheDevice()
        {
            using (var dlg = new IDD_ASSOCIATE { objMCU = _dev.Connect() })
            {
                // Choosing a trigger and an action by text and then clicking the add button adds
                // one row, which WriteData is expected to encode as 0x0410 in entry 0.
                Ui.Get<ComboBox>(dlg, "comboBox1").Text = "DIN0 trigger";
                Ui.Get<ComboBox>(dlg, "comboBox2").Text = "Siren";
                Ui.Call(dlg, "addbtn1_Click", dlg, EventArgs.Empty);
                Ui.AnswerOK(dlg.WriteData);
            }
            var mcu = _dev.Connect();
            Assert.Equal(MODBUSRESULT.OK, mcu.ASSOCIATE.Read());
            Assert.Equal(0x0410, mcu.ASSOCIATE.Event_Action[0]);
        }

        [Fact]
        public void CallControlReadShowsTheDevice()
        {
            var mcu = _dev.Connect();
            // The CALLCTRL arrays are indexed without being assigned, so they must already be
            // allocated when the RemoteMCU is made.
            mcu.CALLCTRL.TEL1_SMS_CALL[1] = 1;
            // Index 1 of TEL1_SMS_CALL shows as Number2 and index 9 of TEL_SMS_CALL_time_Permanent
            // as numberBox10, so box numbers are the array index plus one.
            mcu.CALLCTRL.TEL_SMS_CALL_time_Permanent[9] = 1;
            mcu.CALLCTRL.TEL_SMS_CALL_start_year[0] = 2031;
            // Month and day share one word and hour and minute another, high byte first: 0x0A0C is
            // month 10, day 12 and 0x0D2A is 13:42, so picker 1 shows 2031-10-12 13:42:00.
            mcu.CALLCTRL.TEL_SMS_CALL_start_MorD[0] = 0x0A0C;
            mcu.CALLCTRL.TEL_SMS_CALL_start_HorB[0] = 0x0D2A;
            Assert.Equal(MODBUSRESULT.OK, mcu.CALLCTRL.Write());

            using (var dlg = new IDD_CALLCTRL { objMCU = _dev.Connect() })
            {
                dlg.ReadData();
                Assert.True(Checked(dlg, "Number2") && Checked(dlg, "numberBox10"));
                Assert.False(Checked(dlg, "Number1") || Checked(dlg, "numberBox1"));
                Assert.Equal("2031-10-12 13:42:00", Ui.Get<DateTimePicker>(dlg, "StartingTimePicker1").Value.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }

        [Fact]
        public void CallControlWritePutsTheFieldsOnTheDevice()
        {
            using (var dlg = new IDD_CALLCTRL { objMCU = _dev.Connect() })
            {
                // Number3 and numberBox4 map to index 2 of TEL1_SMS_CALL and index 3 of
                // TEL_SMS_CALL_time_Permanent.
                Check(dlg, "Number3", true);
                Check(dlg, "numberBox4", true);
                // TerminationTime2 fills the end fields at index 1: year 2032, month and day
                // 0x0304, and hour and minute 0x0506.
                Ui.Get<DateTimePicker>(dlg, "TerminationTime2").Value = new DateTime(2032, 3, 4, 5, 6, 0);
                Ui.AnswerOK(dlg.WriteData);
            }
            var mcu = _dev.Connect();
            Assert.Equal(MODBUSRESULT.OK, mcu.CALLCTRL.Read());
            Assert.Equal(new ushort[] { 0, 0, 1, 0, 0, 0, 0, 0, 0, 0 }, mcu.CALLCTRL.TEL1_SMS_CALL);
            Assert.Equal(1, mcu.CALLCTRL.TEL_SMS_CALL_time_Permanent[3]);
            Assert.Equal(2032, mcu.CALLCTRL.TEL_SMS_CALL_end_year[1]);
            Assert.Equal(0x0304, mcu.CALLCTRL.TEL_SMS_CALL_end_MorD[1]);
            Assert.Equal(0x0506, mcu.CALLCTRL.TEL_SMS_CALL_end_HorB[1]);
        }

        [Fact]
        public void DeviceConfigReadShowsTheDevice()
        {
            var mcu = _dev.Connect();
            // Reading first means only the three changed fields differ from what the device
            // already held when the block is written back.
            Assert.Equal(MODBUSRESULT.OK, mcu.DEVICE_COF.Read());
            // Basic_Settings 0x0002 is expected to check AlarmTime and leave CheckTime clear.
            mcu.DEVICE_COF.Basic_Settings = 0x0002;
            mcu.DEVICE_COF.Equipment_ID = 4321;
            mcu.DEVICE_COF.Equipment_DES = "Pump house";
            Assert.Equal(MODBUSRESULT.OK, mcu.DEVICE_COF.Write());

            using (var dlg = new IDD_TREETEST_FORM { objMCU = _dev.Connect() })
            {
                dlg.ReadData();
                Assert.True(Checked(dlg, "AlarmTime"));
                Assert.False(Checked(dlg, "CheckTime"));
                Assert.Equal("4321", Ui.Get<TextBox>(dlg, "DeviceID").Text);
                // TrimEnd('\0') lets the description come back padded with NUL characters to its
                // field length.
                Assert.Equal("Pump house", Ui.Get<TextBox>(dlg, "DeviceDescription").Text.TrimEnd('\0'));
            }
        }

        [Fact]
        public void DeviceConfigWritePutsTheFieldsOnTheDevice()
        {
            // Without ReadData every other box starts clear, so CheckTime and AddInformation2
            // alone must give Basic_Settings 0x0021.
            using (var dlg = new IDD_TREETEST_FORM { objMCU = _dev.Connect() })
            {
                Check(dlg, "CheckTime", true);
                Check(dlg, "AddInformation2", true);
                Ui.Get<TextBox>(dlg, "DeviceID").Text = "77";
                // SetTime is expected to land in Cloth_DISARM_TIME and MacPassword in
                // HostTEL_Number.
                Ui.Get<TextBox>(dlg, "SetTime").Text = "15";
                Ui.Get<TextBox>(dlg, "DeviceDescription").Text = "Well 3";
                Ui.Get<TextBox>(dlg, "MacPassword").Text = "5551234";
                Ui.AnswerOK(dlg.WriteData);
            }
            var mcu = _dev.Connect();
            Assert.Equal(MODBUSRESULT.OK, mcu.DEVICE_COF.Read());
            Assert.Equal(0x0021, mcu.DEVICE_COF.Basic_Settings);
            Assert.Equal(77, mcu.DEVICE_COF.Equipment_ID);
            Assert.Equal(15, mcu.DEVICE_COF.Cloth_DISARM_TIME);
            Assert.Equal("Well 3", mcu.DEVICE_COF.Equipment_DES.TrimEnd('\0'));
            Assert.Equal("5551234", mcu.DEVICE_COF.HostTEL_Number.TrimEnd('\0'));
        }

        [Fact]
        public void DeviceConfigChangesThePasswordOnlyWithTheRightOldOne()
        {
            var mcu = _dev.Connect();
            // The password is set directly so that the test knows the old value the dialog must be
            // given.
            mcu.UserParaments.PassWord = 1234;
            Assert.Equal(MODBUSRESULT.OK, mcu.UserParaments.Write());

            using (var dlg = new IDD_TREETEST_FORM { objMCU = _dev.Connect() })
            {
                // txtNewPw and textBox1 carry the new password twice, and with the right old one
                // button2_Click writes 5678 to the device.
                Ui.Get<TextBox>(dlg, "txtOldPw").Text = "1234";
                Ui.Get<TextBox>(dlg, "txtNewPw").Text = "5678";
                Ui.Get<TextBox>(dlg, "textBox1").Text = "5678";
                Ui.AnswerOK(() => Ui.Call(dlg, "button2_Click", Ui.Get<Button>(dlg, "button2"), EventArgs.Empty));
                // mcu is a separate connection from the dialog's, so this Read sees what the
                // dialog wrote.
                Assert.Equal(MODBUSRESULT.OK, mcu.UserParaments.Read());
                Assert.Equal(5678, mcu.UserParaments.PassWord);

                // 1234 is now stale, so the change is refused with an old-password message and the
                // stored value stays 5678.
                Ui.Get<TextBox>(dlg, "txtOldPw").Text = "1234";
                Ui.Get<TextBox>(dlg, "txtNewPw").Text = "4321";
                Ui.Get<TextBox>(dlg, "textBox1").Text = "4321";
                var said = Ui.AnswerOK(() => Ui.Call(dlg, "button2_Click", Ui.Get<Button>(dlg, "button2"), EventArgs.Empty));
                Assert.Contains(said, s => s.Contains("old password is not correct"));
                Assert.Equal(MODBUSRESULT.OK, mcu.UserParaments.Read());
                Assert.Equal(5678, mcu.UserParaments.PassWord);
            }
        }

        [Fact]
        public void DeviceConfigWritesAndReadsTheDeviceClock()
        {
            var when = new DateTime(2030, 5, 6, 7, 8, 9);
            using (var dlg = new IDD_TREETEST_FORM { objMCU = _dev.Connect() })
            {
                var picker = Ui.Get<DateTimePicker>(dlg, "dateTimePicker1");
                picker.Value = when;
                // button3_Click writes the picker's time to the device clock.
                Ui.Call(dlg, "button3_Click", dlg, EventArgs.Empty);
                var mcu = _dev.Connect();
                Assert.Equal(MODBUSRESULT.OK, mcu.SysTimes_COF.Read());
                // The clock is seven words: year, month, day, day of week, hour, minute and
                // second. 2030-05-06 is a Monday, so the fourth word is 1, and WriteEn reads back
                // as 1.
                Assert.Equal(new ushort[] { 2030, 5, 6, (ushort)DayOfWeek.Monday, 7, 8, 9 }, mcu.SysTimes_COF.SysTimes);
                Assert.Equal(1, mcu.SysTimes_COF.WriteEn);

                // The picker is moved away first, so button4_Click reading the clock back shows up
                // as a change to the stored time.
                picker.Value = new DateTime(2001, 1, 1);
                Ui.Call(dlg, "button4_Click", dlg, EventArgs.Empty);
                Assert.Equal("2030-05-06 07:08:09", picker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }
    }
}
