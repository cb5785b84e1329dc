/*
 * Main window that runs the connection dialog as it loads and closes itself unless that dialog
 * returns OK. The RemoteMCU taken from the dialog is kept in _objMCU. Each button opens a
 * different modal dialog and hands it that same instance, so all of them work through one device
 * connection.
 */
using System;
using System.Windows.Forms;
using MODBUS;

namespace WfpRTU
{
    public class frmStart : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnDevice;
        private System.Windows.Forms.Button btnNetwork;
        private System.Windows.Forms.Button btnAinAlarm;
        private System.Windows.Forms.Button btnAssociate;
        private System.Windows.Forms.Button btnCallCtrl;

        /// <summary>
        /// Set once in frmStart_Load and shared by every dialog opened from this form.
        /// </summary>
        RemoteMCU _objMCU;

        public frmStart()
        {
            InitializeComponent();
        }

        private void frmStart_Load(object sender, EventArgs e)
        {
            using (frmLogin login = new frmLogin())
            {
                // Cancel, Esc or closing the login window gives a result other than OK, so the
                // main window closes without ever holding a device.
                if (login.ShowDialog(this) != DialogResult.OK)
                {
                    this.Close();
                    return;
                }
                // Read inside the using block, before login is disposed; the RemoteMCU itself
                // outlives the dialog and stays with this form.
                _objMCU = login.objMCU;
            }
        }

        private void btnDevice_Click(object sender, EventArgs e)
        {
            IDD_TREETEST_FORM dlg = new IDD_TREETEST_FORM();
            dlg.objMCU = _objMCU;
            dlg.ShowDialog(this);
        }

        private void btnNetwork_Click(object sender, EventArgs e)
        {
            IDD_NETCONFIG dlg = new IDD_NETCONFIG();
            dlg.objMCU = _objMCU;
            dlg.ShowDialog(this);
        }

        private void btnAinAlarm_Click(object sender, EventArgs e)
        {
            IDD_AIN_ALARM dlg = new IDD_AIN_ALARM();
            dlg.objMCU = _objMCU;
            dlg.ShowDialog(this);
        }

        private void btnAssociate_Click(object sender, EventArgs e)
        {
            IDD_ASSOCIATE dlg = new IDD_ASSOCIATE();
            dlg.objMCU = _objMCU;
            dlg.ShowDialog(this);
        }

        private void btnCallCtrl_Click(object sender, EventArgs e)
        {
            IDD_CALLCTRL dlg = new IDD_CALLCTRL();
            dlg.objMCU = _objMCU;
            dlg.ShowDialog(this);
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
            this.btnDevice = new System.Windows.Forms.Button();
            this.btnNetwork = new System.Windows.Forms.Button();
            this.btnAinAlarm = new System.Windows.Forms.Button();
            this.btnAssociate = new System.Windows.Forms.Button();
            this.btnCallCtrl = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnDevice
            // 
            this.btnDevice.Location = new System.Drawing.Point(30, 20);
            this.btnDevice.Name = "btnDevice";
            this.btnDevice.Size = new System.Drawing.Size(200, 30);
            this.btnDevice.TabIndex = 0;
            this.btnDevice.Text = "Device config";
            this.btnDevice.UseVisualStyleBackColor = true;
            this.btnDevice.Click += new System.EventHandler(this.btnDevice_Click);
            // 
            // btnNetwork
            // 
            this.btnNetwork.Location = new System.Drawing.Point(30, 60);
            this.btnNetwork.Name = "btnNetwork";
            this.btnNetwork.Size = new System.Drawing.Size(200, 30);
            this.btnNetwork.TabIndex = 1;
            this.btnNetwork.Text = "Network";
            this.btnNetwork.UseVisualStyleBackColor = true;
            this.btnNetwork.Click += new System.EventHandler(this.btnNetwork_Click);
            // 
            // btnAinAlarm
            // 
            this.btnAinAlarm.Location = new System.Drawing.Point(30, 100);
            this.btnAinAlarm.Name = "btnAinAlarm";
            this.btnAinAlarm.Size = new System.Drawing.Size(200, 30);
            this.btnAinAlarm.TabIndex = 2;
            this.btnAinAlarm.Text = "AIN alarm";
            this.btnAinAlarm.UseVisualStyleBackColor = true;
            this.btnAinAlarm.Click += new System.EventHandler(this.btnAinAlarm_Click);
            // 
            // btnAssociate
            // 
            this.btnAssociate.Location = new System.Drawing.Point(30, 140);
            this.btnAssociate.Name = "btnAssociate";
            this.btnAssociate.Size = new System.Drawing.Size(200, 30);
            this.btnAssociate.TabIndex = 3;
            this.btnAssociate.Text = "Associate";
            this.btnAssociate.UseVisualStyleBackColor = true;
            this.btnAssociate.Click += new System.EventHandler(this.btnAssociate_Click);
            // 
            // btnCallCtrl
            // 
            this.btnCallCtrl.Location = new System.Drawing.Point(30, 180);
            this.btnCallCtrl.Name = "btnCallCtrl";
            this.btnCallCtrl.Size = new System.Drawing.Size(200, 30);
            this.btnCallCtrl.TabIndex = 4;
            this.btnCallCtrl.Text = "Call control";
            this.btnCallCtrl.UseVisualStyleBackColor = true;
            this.btnCallCtrl.Click += new System.EventHandler(this.btnCallCtrl_Click);
            // 
            // frmStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 230);
            this.Controls.Add(this.btnDevice);
            this.Controls.Add(this.btnNetwork);
            this.Controls.Add(this.btnAinAlarm);
            this.Controls.Add(this.btnAssociate);
            this.Controls.Add(this.btnCallCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmStart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WfpRTU";
            this.Load += new System.EventHandler(this.frmStart_Load);
            this.ResumeLayout(false);
        }
    }
}
