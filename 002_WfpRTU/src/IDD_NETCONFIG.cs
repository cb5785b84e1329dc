/*
 * Edits a remote unit's network settings (two IP and port pairs plus primary and secondary
 * connection types) held in objMCU.NETCONFIG. ReadData calls NETCONFIG.Read and, on a zero result,
 * loaddata copies the fields into the text boxes and combo boxes. WriteData asks for confirmation,
 * then putdata copies the controls back into NETCONFIG and NETCONFIG.Write sends them. Both
 * connection types share one 16-bit field, secondary in the high byte and primary in the low byte.
 * The mapping between stored codes and combo indexes depends on frmLogin.name, and both paths
 * report through a short-lived frmShowMsg.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MODBUS;

namespace WfpRTU
{
    /// <summary>
    /// Callers must assign objMCU before the Read or Save buttons or the public data methods are
    /// used, since each of them dereferences it.
    /// </summary>
    public class IDD_NETCONFIG : Form
    {
        RemoteMCU _objMCU;
        public RemoteMCU objMCU
        {
            set { _objMCU = value; }
            get { return _objMCU; }
        }

        /// <summary>
        /// Result of the most recent NETCONFIG Read or Write; ReadData and WriteData both treat
        /// zero as success.
        /// </summary>
        MODBUSRESULT _ret;
        public MODBUSRESULT ret
        {
            set { _ret = value; }
            get { return _ret; }
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox NetAddConfig1;
        private System.Windows.Forms.TextBox Port2;
        private System.Windows.Forms.TextBox Port1;
        private System.Windows.Forms.TextBox IPNetCenter;
        private System.Windows.Forms.TextBox NativeIP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Read;
        private System.Windows.Forms.Button Write;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox AideConnect;
        public System.Windows.Forms.ComboBox MainConnect;

        /// <summary>
        /// Fills the controls from NETCONFIG without validating anything; each IP is shown as its
        /// four array elements joined by dots, so TCP1_IP {192,168,1,10} becomes 192.168.1.10.
        /// </summary>
        public void loaddata()
        {
            Port1.Text = _objMCU.NETCONFIG.TCP1_Port.ToString();
            Port2.Text = _objMCU.NETCONFIG.TCP2_Port.ToString();
            NativeIP.Text = _objMCU.NETCONFIG.TCP1_IP[0] + "." + _objMCU.NETCONFIG.TCP1_IP[1] + "." + _objMCU.NETCONFIG.TCP1_IP[2] + "." + _objMCU.NETCONFIG.TCP1_IP[3];
            IPNetCenter.Text = _objMCU.NETCONFIG.TCP2_IP[0] + "." + _objMCU.NETCONFIG.TCP2_IP[1] + "." + _objMCU.NETCONFIG.TCP2_IP[2] + "." + _objMCU.NETCONFIG.TCP2_IP[3];

            // Codes are taken modulo 4, so only the two low bits of each byte matter. For S272-RTU
            // and S273-RTU a stored code n selects item n-1 and code 0 clears the selection; for
            // other models code n selects item n. Example: 0x0201 gives primary item 0 and
            // secondary item 1 on an S272-RTU, but primary 1 and secondary 2 on an S275-RTU.
            switch (frmLogin.name)
            {
                case "S272-RTU":
                    switch ((_objMCU.NETCONFIG.Master_slave_network & 0x00ff) % 4)
                    {
                        case 0: MainConnect.SelectedIndex = -1; break;
                        case 1: MainConnect.SelectedIndex = 0; break;
                        case 2: MainConnect.SelectedIndex = 1; break;
                        case 3: MainConnect.SelectedIndex = 2; break;
                        default: MainConnect.SelectedIndex = 2; break;
                    }
                    // Shifting right by 8 isolates the high byte, which holds the secondary
                    // connection code.
                    switch ((_objMCU.NETCONFIG.Master_slave_network >> 8) % 4)
                    {
                        case 0: AideConnect.SelectedIndex = -1; break;
                        case 1: AideConnect.SelectedIndex = 0; break;
                        case 2: AideConnect.SelectedIndex = 1; break;
                        case 3: AideConnect.SelectedIndex = 2; break;
                        default: AideConnect.SelectedIndex = 2; break;
                    }
                    break;
                case "S273-RTU":
                    switch ((_objMCU.NETCONFIG.Master_slave_network & 0x00ff) % 4)
                    {
                        case 0: MainConnect.SelectedIndex = -1; break;
                        case 1: MainConnect.SelectedIndex = 0; break;
                        case 2: MainConnect.SelectedIndex = 1; break;
                        case 3: MainConnect.SelectedIndex = 2; break;
                        default: MainConnect.SelectedIndex = 2; break;
                    }
                    switch ((_objMCU.NETCONFIG.Master_slave_network >> 8) % 4)
                    {
                        case 0: AideConnect.SelectedIndex = -1; break;
                        case 1: AideConnect.SelectedIndex = 0; break;
                        case 2: AideConnect.SelectedIndex = 1; break;
                        case 3: AideConnect.SelectedIndex = 2; break;
                        default: AideConnect.SelectedIndex = 2; break;
                    }
                    break;
                case "S275-RTU":
                    switch ((_objMCU.NETCONFIG.Master_slave_network & 0x00ff) % 4)
                    {
                        case 0: MainConnect.SelectedIndex = 0; break;
                        case 1: MainConnect.SelectedIndex = 1; break;
                        case 2: MainConnect.SelectedIndex = 2; break;
                        case 3: MainConnect.SelectedIndex = 3; break;
                        default: MainConnect.SelectedIndex = 3; break;
                    }
                    switch ((_objMCU.NETCONFIG.Master_slave_network >> 8) % 4)
                    {
                        case 0: AideConnect.SelectedIndex = 0; break;
                        case 1: AideConnect.SelectedIndex = 1; break;
                        case 2: AideConnect.SelectedIndex = 2; break;
                        case 3: AideConnect.SelectedIndex = 3; break;
                        default: AideConnect.SelectedIndex = 3; break;
                    }
                    break;
                default: 
                    switch ((_objMCU.NETCONFIG.Master_slave_network & 0x00ff) % 4)
                    {
                        case 0: MainConnect.SelectedIndex = 0; break;
                        case 1: MainConnect.SelectedIndex = 1; break;
                        case 2: MainConnect.SelectedIndex = 2; break;
                        case 3: MainConnect.SelectedIndex = 3; break;
                        default: MainConnect.SelectedIndex = 3; break;
                    }
                    switch ((_objMCU.NETCONFIG.Master_slave_network >> 8) % 4)
                    {
                        case 0: AideConnect.SelectedIndex = 0; break;
                        case 1: AideConnect.SelectedIndex = 1; break;
                        case 2: AideConnect.SelectedIndex = 2; break;
                        case 3: AideConnect.SelectedIndex = 3; break;
                        default: AideConnect.SelectedIndex = 3; break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Reverse of loaddata. Convert.ToUInt16 throws FormatException for non-numeric text and
        /// OverflowException for values outside 0 to 65535, and either exception propagates to
        /// WriteData. Fields assigned before a throw keep their new values in NETCONFIG.
        /// </summary>
        void putdata()
        {
            // Both start at 3, and any unmatched selection, including -1 for no selection, also
            // falls back to 3.
            UInt16 MAIN=3;
            UInt16 AIDE = 3;
            // The dial, replay and break fields are reset to zero on every save, since the form
            // has no controls for them.
            _objMCU.NETCONFIG.Dial_setting = 0;

            _objMCU.NETCONFIG.TCP1_Port = Convert.ToUInt16(Port1.Text);
            _objMCU.NETCONFIG.TCP2_Port = Convert.ToUInt16(Port2.Text);
            _objMCU.NETCONFIG.Replay_Frequency = 0;
            _objMCU.NETCONFIG.Replay_Interval = 0;
            _objMCU.NETCONFIG.Break_Idle_Times2 = 0;
            _objMCU.NETCONFIG.Replay_break = 0;

            // Each address must split into exactly four dot-separated parts; otherwise
            // FormatException is thrown after the ports have already been stored.
            string[] ips = NativeIP.Text.Split('.');
            if (ips.Length == 4)
            {
                objMCU.NETCONFIG.TCP1_IP[0] = Convert.ToUInt16(ips[0]);
                objMCU.NETCONFIG.TCP1_IP[1] = Convert.ToUInt16(ips[1]);
                objMCU.NETCONFIG.TCP1_IP[2] = Convert.ToUInt16(ips[2]);
                objMCU.NETCONFIG.TCP1_IP[3] = Convert.ToUInt16(ips[3]);
            }
            else
                throw new FormatException();

            string[] ips1 = IPNetCenter.Text.Split('.');
            if (ips1.Length == 4)
            {
                objMCU.NETCONFIG.TCP2_IP[0] = Convert.ToUInt16(ips1[0]);
                objMCU.NETCONFIG.TCP2_IP[1] = Convert.ToUInt16(ips1[1]);
                objMCU.NETCONFIG.TCP2_IP[2] = Convert.ToUInt16(ips1[2]);
                objMCU.NETCONFIG.TCP2_IP[3] = Convert.ToUInt16(ips1[3]);
            }
            else
                throw new FormatException();

            // Mirrors the mapping in loaddata: for S272-RTU and S273-RTU item n stores code n+1,
            // and for other models item n stores n.
            switch (frmLogin.name)
            {
                case "S272-RTU":
                    switch (MainConnect.SelectedIndex)
                    {
                        case 0: MAIN = 1; break;
                        case 1: MAIN = 2; break;
                        case 2: MAIN = 3; break;
                        default: MAIN = 3; break;
                    }
                    switch (AideConnect.SelectedIndex)
                    {
                        case 0: AIDE = 1; break;
                        case 1: AIDE = 2; break;
                        case 2: AIDE = 3; break;
                        default: AIDE = 3; break;
                    }
                   
                    break;
                case "S273-RTU":
                    switch (MainConnect.SelectedIndex)
                    {
                        case 0: MAIN = 1; break;
                        case 1: MAIN = 2; break;
                        case 2: MAIN = 3; break;
                        default: MAIN = 3; break;
                    }
                    switch (AideConnect.SelectedIndex)
                    {
                        case 0: AIDE = 1; break;
                        case 1: AIDE = 2; break;
                        case 2: AIDE = 3; break;
                        default: AIDE = 3; break;
                    }
                    break;
                case "S275-RTU":
                    switch (MainConnect.SelectedIndex)
                    {
                        case 0: MAIN = 0; break;
                        case 1: MAIN = 1; break;
                        case 2: MAIN = 2; break;
                        case 3: MAIN = 3; break;
                        default: MAIN = 3; break;
                    }
                    switch (AideConnect.SelectedIndex)
                    {
                        case 0: AIDE = 0; break;
                        case 1: AIDE = 1; break;
                        case 2: AIDE = 2; break;
                        case 3: AIDE = 3; break;
                        default: AIDE = 3; break;
                    }
                    break;
                default: 
                    switch (MainConnect.SelectedIndex)
                    {
                        case 0: MAIN = 0; break;
                        case 1: MAIN = 1; break;
                        case 2: MAIN = 2; break;
                        case 3: MAIN = 3; break;
                        default: MAIN = 3; break;
                    }
                    switch (AideConnect.SelectedIndex)
                    {
                        case 0: AIDE = 0; break;
                        case 1: AIDE = 1; break;
                        case 2: AIDE = 2; break;
                        case 3: AIDE = 3; break;
                        default: AIDE = 3; break;
                    }
                    break;
            }
            // Packs secondary into the high byte and primary into the low byte. Example on
            // S275-RTU: primary index 1 and secondary index 3 give (3 << 8) + 1 = 769, which is
            // 0x0301.
            _objMCU.NETCONFIG.Master_slave_network = Convert.ToUInt16((AIDE << 8) + MAIN);
        }

        /// <summary>
        /// Refreshes the controls only when Read returns zero; otherwise they keep their previous
        /// contents.
        /// </summary>
        public void ReadData()
        {
            bool success = false;
            try
            {
                // Preset so that ret holds an error code rather than a stale result if Read
                // throws.
                _ret = MODBUSRESULT.NONSPECFUNCTIONERR;
                _ret = _objMCU.NETCONFIG.Read();
                if (_ret == 0)
                {
                    loaddata();
                    success = true;
                }

                // Shown non-modally and owned by this form; the message form closes itself on its
                // own timer.
                frmShowMsg objMsg = new frmShowMsg();
                if (success)
                    objMsg.Msg = "Read success...";
                else
                    objMsg.Msg = "Read failed...";
                objMsg.Show(this);
            }
            catch
            {
                // Every exception, including ones from Read or loaddata, ends here with the same
                // format notice, and ret keeps the preset error code if Read itself threw.
                MessageBox.Show(this, "Data format error, please enter again !\n", "Notice",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Nothing is changed or sent unless the user confirms with OK; Cancel returns without any
        /// message.
        /// </summary>
        public void WriteData()
        {
            bool success = false;
            try
            {
                DialogResult dr = MessageBox.Show(this, "Save ?\n", "Notice",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (dr == DialogResult.OK)
                {
                    // putdata runs before Write so that the device receives the edited values; a
                    // parse error in putdata skips Write entirely and goes to the catch below.
                    putdata();
                    _ret = MODBUSRESULT.NONSPECFUNCTIONERR;
                    _ret = objMCU.NETCONFIG.Write();
                    if (ret == 0)
                    {
                        success = true;
                    }

                    frmShowMsg objMsg = new frmShowMsg();
                    if (success)
                        objMsg.Msg = "Save success...";
                    else
                        objMsg.Msg = "Save failed...";
                    objMsg.Show(this);
                }
            }
            catch
            {
                MessageBox.Show(this, "Data format error, please enter again !\n", "Notice",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        public IDD_NETCONFIG()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Disables the clicked button for the length of the synchronous call to block repeated
        /// clicks; ReadData catches its own exceptions, so the re-enable line is reached.
        /// </summary>
        private void Read_Click(object sender, EventArgs e)
        {
            Button objbut = (Button)sender;
            objbut.Enabled = false;
            ReadData();
            objbut.Enabled = true;
        }

        /// <summary>
        /// Same guard as Read_Click; WriteData also catches its own exceptions, so the button is
        /// re-enabled.
        /// </summary>
        private void Write_Click(object sender, EventArgs e)
        {
            Button objbut = (Button)sender;
            objbut.Enabled = false;
            WriteData();
            objbut.Enabled = true;
        }

        private void IDD_NETCONFIG_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout setup. Both combo boxes use DropDownList, so only the four listed items can be
        /// chosen; their indexes are what loaddata and putdata translate to and from connection
        /// codes.
        /// </summary>
        private void InitializeComponent()
        {
            this.NetAddConfig1 = new System.Windows.Forms.GroupBox();
            this.Port2 = new System.Windows.Forms.TextBox();
            this.Port1 = new System.Windows.Forms.TextBox();
            this.IPNetCenter = new System.Windows.Forms.TextBox();
            this.NativeIP = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Read = new System.Windows.Forms.Button();
            this.Write = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AideConnect = new System.Windows.Forms.ComboBox();
            this.MainConnect = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.NetAddConfig1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // NetAddConfig1
            // 
            this.NetAddConfig1.Controls.Add(this.Port2);
            this.NetAddConfig1.Controls.Add(this.Port1);
            this.NetAddConfig1.Controls.Add(this.IPNetCenter);
            this.NetAddConfig1.Controls.Add(this.NativeIP);
            this.NetAddConfig1.Controls.Add(this.label4);
            this.NetAddConfig1.Controls.Add(this.label3);
            this.NetAddConfig1.Controls.Add(this.label2);
            this.NetAddConfig1.Controls.Add(this.label1);
            this.NetAddConfig1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NetAddConfig1.Location = new System.Drawing.Point(12, 12);
            this.NetAddConfig1.Name = "NetAddConfig1";
            this.NetAddConfig1.Size = new System.Drawing.Size(444, 111);
            this.NetAddConfig1.TabIndex = 0;
            this.NetAddConfig1.TabStop = false;
            this.NetAddConfig1.Text = "Network Settings";
            // 
            // Port2
            // 
            this.Port2.Location = new System.Drawing.Point(308, 68);
            this.Port2.Name = "Port2";
            this.Port2.Size = new System.Drawing.Size(100, 23);
            this.Port2.TabIndex = 7;
            // 
            // Port1
            // 
            this.Port1.Location = new System.Drawing.Point(308, 29);
            this.Port1.Name = "Port1";
            this.Port1.Size = new System.Drawing.Size(100, 23);
            this.Port1.TabIndex = 6;
            // 
            // IPNetCenter
            // 
            this.IPNetCenter.Location = new System.Drawing.Point(138, 68);
            this.IPNetCenter.Name = "IPNetCenter";
            this.IPNetCenter.Size = new System.Drawing.Size(100, 23);
            this.IPNetCenter.TabIndex = 5;
            // 
            // NativeIP
            // 
            this.NativeIP.Location = new System.Drawing.Point(138, 29);
            this.NativeIP.Name = "NativeIP";
            this.NativeIP.Size = new System.Drawing.Size(100, 23);
            this.NativeIP.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(261, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "Port:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(261, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Port:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Server Center IP:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Local IP:";
            // 
            // Read
            // 
            this.Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Read.Location = new System.Drawing.Point(250, 259);
            this.Read.Name = "Read";
            this.Read.Size = new System.Drawing.Size(100, 30);
            this.Read.TabIndex = 11;
            this.Read.Text = "Read";
            this.Read.UseVisualStyleBackColor = true;
            this.Read.Click += new System.EventHandler(this.Read_Click);
            // 
            // Write
            // 
            this.Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Write.Location = new System.Drawing.Point(356, 259);
            this.Write.Name = "Write";
            this.Write.Size = new System.Drawing.Size(100, 30);
            this.Write.TabIndex = 12;
            this.Write.Text = "Save";
            this.Write.UseVisualStyleBackColor = true;
            this.Write.Click += new System.EventHandler(this.Write_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.AideConnect);
            this.groupBox1.Controls.Add(this.MainConnect);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(12, 129);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 100);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Network Connection";
            // 
            // AideConnect
            // 
            this.AideConnect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AideConnect.FormattingEnabled = true;
            this.AideConnect.Items.AddRange(new object[] {
            "RJ45",
            "3G",
            "GPRS",
            "Disable"});
            this.AideConnect.Location = new System.Drawing.Point(283, 60);
            this.AideConnect.Name = "AideConnect";
            this.AideConnect.Size = new System.Drawing.Size(125, 25);
            this.AideConnect.TabIndex = 3;
            // 
            // MainConnect
            // 
            this.MainConnect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MainConnect.FormattingEnabled = true;
            this.MainConnect.Items.AddRange(new object[] {
            "RJ45",
            "3G",
            "GPRS",
            "Disable"});
            this.MainConnect.Location = new System.Drawing.Point(283, 24);
            this.MainConnect.Name = "MainConnect";
            this.MainConnect.Size = new System.Drawing.Size(125, 25);
            this.MainConnect.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(60, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(195, 17);
            this.label9.TabIndex = 1;
            this.label9.Text = "Secondary Network Connection:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(77, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(178, 17);
            this.label8.TabIndex = 0;
            this.label8.Text = "Primary Network Connection:";
            // 
            // IDD_NETCONFIG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 308);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Write);
            this.Controls.Add(this.Read);
            this.Controls.Add(this.NetAddConfig1);
            this.Name = "IDD_NETCONFIG";
            this.Text = "IDD_NETCONFIG";
            this.Load += new System.EventHandler(this.IDD_NETCONFIG_Load);
            this.NetAddConfig1.ResumeLayout(false);
            this.NetAddConfig1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
