/*
 * Connection dialog that lists the machine's serial ports and builds a RemoteMCU from the chosen
 * port, baud rate and address. It closes with OK only after a read of the device's UserInfo
 * succeeds. The connected device is then exposed through objMCU, and its Product_Code is copied
 * into the static name field.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using MODBUS;

namespace WfpRTU
{
    public class frmLogin : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboPort;
        private System.Windows.Forms.TextBox txtBaud;
        private System.Windows.Forms.TextBox txtAddr;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// Static, so the Product_Code stays readable after this dialog is disposed; it is set only
        /// on a successful connect.
        /// </summary>
        public static string name;

        RemoteMCU _objMCU;
        public RemoteMCU objMCU
        {
            get { return _objMCU; }
        }

        public frmLogin()
        {
            InitializeComponent();
            // The port list is filled once, at construction. With no ports the combo box stays
            // empty and OK stops at the port check.
            cboPort.Items.AddRange(SerialPort.GetPortNames());
            if (cboPort.Items.Count > 0)
                cboPort.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cboPort.Text.Trim() == "")
            {
                MessageBox.Show(this, "Please select a serial port !\n", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Convert.ToByte rejects address text outside 0..255, such as "300". That failure,
                // or any other exception in this block, lands in the catch below.
                RemoteMCU mcu = new RemoteMCU(Convert.ToByte(txtAddr.Text), cboPort.Text.Trim(), Convert.ToInt32(txtBaud.Text), Parity.None, 1000);
                if (mcu.UserInfo.Read() == MODBUSRESULT.OK)
                {
                    _objMCU = mcu;
                    name = mcu.UserInfo.Product_Code;
                    // Setting DialogResult ends the caller's modal ShowDialog. On a failed read
                    // the dialog stays open for another try.
                    this.DialogResult = DialogResult.OK;
                }
                else
                    MessageBox.Show(this, "The device does not answer !\n", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch
            {
                MessageBox.Show(this, "Data format error, please enter again !\n", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.txtBaud = new System.Windows.Forms.TextBox();
            this.txtAddr = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Port";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "Baud rate";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "Address";
            // 
            // cboPort
            // 
            this.cboPort.Location = new System.Drawing.Point(100, 20);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(160, 20);
            this.cboPort.TabIndex = 1;
            // 
            // txtBaud
            // 
            this.txtBaud.Location = new System.Drawing.Point(100, 50);
            this.txtBaud.Name = "txtBaud";
            this.txtBaud.Size = new System.Drawing.Size(160, 21);
            this.txtBaud.TabIndex = 3;
            this.txtBaud.Text = "9600";
            // 
            // txtAddr
            // 
            this.txtAddr.Location = new System.Drawing.Point(100, 80);
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new System.Drawing.Size(160, 21);
            this.txtAddr.TabIndex = 5;
            this.txtAddr.Text = "1";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(100, 115);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 115);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 156);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboPort);
            this.Controls.Add(this.txtBaud);
            this.Controls.Add(this.txtAddr);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connect";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
