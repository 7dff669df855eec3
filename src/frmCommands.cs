/*
 * Sends the typed text over frmMain's shared static serial port and appends the one reply line to
 * the receive box. Clear empties only that box.
 */
using System;
using System.Windows.Forms;


namespace GPRS_Utility
{
    public partial class frmCommands : Form
    {
        public frmCommands()
        {
            InitializeComponent();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // A carriage return ends the command. If ReadLine times out it throws, and the
                // catch shows the message.
                frmMain.serialPort1.Write(txtSendStr.Text + "\r");

                string strStatus;
                strStatus = frmMain.serialPort1.ReadLine();

                txtRecStr.Text += strStatus + "\r\n";
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtRecStr.Text = "";
        }
    }
}
