/*
 * Loads and saves the device's call-control settings through the Read and Save buttons. Each
 * handler disables its button, then runs ReadData or WriteData, which copy values between the
 * form's controls and objMCU.CALLCTRL and report the result, then re-enables the button. objMCU
 * must be assigned before either button is clicked.
 */
using System;
using System.Windows.Forms;

using MODBUS;

namespace WfpRTU
{
    public partial class IDD_CALLCTRL : Form
    {
        public IDD_CALLCTRL()
        {
            InitializeComponent();
        }

        private void Read_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // ReadData catches its own exceptions, so the re-enable below is reached after a
            // failed read too.
            b.Enabled = false;
            ReadData();
            b.Enabled = true;
        }

        private void Write_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // WriteData may return without writing if the user cancels its confirmation prompt;
            // the button is re-enabled either way.
            b.Enabled = false;
            WriteData();
            b.Enabled = true;
        }

        private void IDD_CALLCTRL_Load(object sender, EventArgs e)
        {

        }

        private void StartingTimePicker1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void NumberSetBox1_Enter(object sender, EventArgs e)
        {

        }

        private void StartingTimePicker9_ValueChanged(object sender, EventArgs e)
        {

        }

        private void TerminationTime9_ValueChanged(object sender, EventArgs e)
        {

        }

        private void TerminationTime7_ValueChanged(object sender, EventArgs e)
        {

        }

        private void TerminationTime6_ValueChanged(object sender, EventArgs e)
        {

        }

        private void TerminationTime5_ValueChanged(object sender, EventArgs e)
        {

        }

        private void label21_Click(object sender, EventArgs e)
        {

        }

    }
}
