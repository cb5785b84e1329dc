/*
 * Borderless, screen-centred notice that displays Msg and closes itself on the first timer tick,
 * about half a second after it is created.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WfpRTU
{
    public class frmShowMsg : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labMsg;
        private System.Windows.Forms.Timer timer1;

        string _Msg;
        public string Msg
        {
            set { _Msg = value; }
            get { return _Msg; }
        }
        public frmShowMsg()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Msg must be set before the form loads, because Trim is called on it; DoEvents lets the
        /// label repaint at once.
        /// </summary>
        private void frmShowMsg_Load(object sender, EventArgs e)
        {
            labMsg.Text = _Msg.Trim();
            Application.DoEvents();
        }

        /// <summary>
        /// The timer is enabled in InitializeComponent, so its 500 ms interval starts at
        /// construction, not at Show.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Close();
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
            this.components = new System.ComponentModel.Container();
            this.labMsg = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labMsg
            // 
            this.labMsg.AutoSize = true;
            this.labMsg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labMsg.ForeColor = System.Drawing.Color.Maroon;
            this.labMsg.Location = new System.Drawing.Point(200, 41);
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new System.Drawing.Size(49, 14);
            this.labMsg.TabIndex = 1;
            this.labMsg.Text = "labMsg";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmShowMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 96);
            this.Controls.Add(this.labMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmShowMsg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmShowMsg";
            this.Load += new System.EventHandler(this.frmShowMsg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
