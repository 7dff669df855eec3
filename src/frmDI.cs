/*
 * Shows six digital input states and two output states as label colours, and switches the two
 * outputs on or off. A read runs when the form is first shown and on the read button; each output
 * button calls ControlDO with a channel and a state. Both paths share the same preamble: status
 * text and progress bar on the main form, two device calls, clearing the input buffer of the
 * shared serial port, and a login check. If that check fails, the form closes and the main form
 * logs out. Red marks a set state; silver marks a cleared or unknown one.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.Reflection;

namespace GPRS_Utility
{
    public partial class frmDI : Form
    {
        private frmMain MFrm;
        private ResourceManager rm = null;
        /// <summary>
        /// Scratch reference that the loops reuse to reach each input label by index.
        /// </summary>
        private Label lblX;
        /// <summary>
        /// Filled by getDIStatus_All; indexes 0 to 5 hold the inputs and 6 and 7 the two outputs,
        /// so it must hold at least eight values.
        /// </summary>
        private bool[] bDIStatus = null;

        public CLSSetting Setting = new CLSSetting();
        public CLSGetting Getting = new CLSGetting();

        public frmDI(frmMain Mf)
        {
            // The UI culture is set before InitializeComponent, so the resource lookups there load
            // the texts for the main form's language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Mf.strLanguage);
            InitializeComponent();
            MFrm = Mf;
        }

        private void frmDI_Load(object sender, EventArgs e)
        {
            // Load runs before Shown, so rm exists when the first read needs its strings.
            rm = new System.Resources.ResourceManager("GPRS_Utility.Properties.Resources", Assembly.GetExecutingAssembly());
        }

        private void frmDI_Shown(object sender, EventArgs e)
        {
            // Starts an initial read; the handler ignores its sender and event arguments, so nulls
            // are passed.
            this.btnReadDI_Click(null, null);
        }

        private void ClearInfo()
        {
            // The first six children of grpDIStatus are lblDI01 to lblDI06, in the order
            // InitializeComponent adds them; the cast fails if a non-label is moved ahead of them.
            for (int i = 0; i <= 5; i++)
            {
                lblX = (Label)grpDIStatus.Controls[i]; lblX.BackColor = Color.Silver;
            }

            lblDO0.BackColor = Color.Silver;
            lblDO1.BackColor = Color.Silver;
        }
        //ReadDI
        private void btnReadDI_Click(object sender, EventArgs e)
        {
            string strMsg, strSeqNo, strMachineID;
            int in_Result;
            bool bFunctionCode = false;

            ClearInfo(); //ClearScreen

            strMsg = rm.GetString("strReading");
            MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strMsg);
            // Lets the status text repaint before the blocking device calls.
            Application.DoEvents();
            this.Cursor = Cursors.WaitCursor;

            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;

            Getting.getMachineID(out strMachineID, out strSeqNo);

            MFrm.tspMainProgress.Value = 30;

            Setting.set99Debug(0, out strSeqNo);

            MFrm.tspMainProgress.Value = 60;

            bool bIsLoginFlag = false;
            // The serial port is a static field on frmMain; unread bytes in its receive buffer are
            // dropped only when it is open.
            if (frmMain.serialPort1.IsOpen)
            {
                frmMain.serialPort1.DiscardInBuffer();
            }
            Getting.getIsLoginFlag(out bIsLoginFlag, out in_Result, out strSeqNo);
            if (!bIsLoginFlag)
            {
                this.Cursor = Cursors.Default;
                strMsg = rm.GetString("strUnLogin");
                MessageBox.Show(strMsg);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";
                Close();
                MFrm.logout();
                return;
            }

            bFunctionCode = Getting.getDIStatus_All(out bDIStatus, out strSeqNo);

            if (bFunctionCode)
            {
                // Input i colours the i-th child label, so a status of {true, false, ...} turns
                // lblDI01 red and lblDI02 silver.
                for (int i = 0; i <= 5; i++)
                {
                    lblX = (Label)grpDIStatus.Controls[i];
                    if (bDIStatus[i])
                    { lblX.BackColor = Color.Red; }
                    else
                    { lblX.BackColor = Color.Silver; }
                }

                // Entries 6 and 7 give the current output states, so the output labels follow the
                // device rather than the last button pressed.
                if (bDIStatus[6])
                { lblDO0.BackColor = Color.Red; }
                else
                { lblDO0.BackColor = Color.Silver; }

                if (bDIStatus[7])
                { lblDO1.BackColor = Color.Red; }
                else
                { lblDO1.BackColor = Color.Silver; }

                strMsg = rm.GetString("strReadDIsSuccess");
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strMsg);
            }
            else
            {
                for (int i = 0; i <= 5; i++)
                {
                    lblX = (Label)grpDIStatus.Controls[i];
                    lblX.BackColor = Color.Silver;
                }

                lblDO0.BackColor = Color.Silver;
                lblDO1.BackColor = Color.Silver;

                strMsg = rm.GetString("strReadDIsFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strMsg);
            }

            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;

            this.Cursor = Cursors.Default;
        }
        //ControlDO
        private void ControlDO(int iCh, int iONOFF)
        {
            // iCh selects output 0 or 1 and iONOFF the state; any iONOFF other than 0 sends ON.
            // Unlike a read, this does not call ClearInfo, so the input labels keep their last
            // colours.
            string strMsg, strSeqNo, strMachineID;
            int in_Result;
            bool bFunctionCode = false;

            strMsg = rm.GetString("strSetting");
            MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strMsg);
            Application.DoEvents();
            this.Cursor = Cursors.WaitCursor;

            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;

            Getting.getMachineID(out strMachineID, out strSeqNo);

            MFrm.tspMainProgress.Value = 30;

            Setting.set99Debug(0, out strSeqNo);

            MFrm.tspMainProgress.Value = 60;

            bool bIsLoginFlag = false;
            if (frmMain.serialPort1.IsOpen)
            {
                frmMain.serialPort1.DiscardInBuffer();
            }
            Getting.getIsLoginFlag(out bIsLoginFlag, out in_Result, out strSeqNo);
            if (!bIsLoginFlag)
            {
                this.Cursor = Cursors.Default;
                strMsg = rm.GetString("strUnLogin");
                MessageBox.Show(strMsg);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";
                Close();
                MFrm.logout();
                return;
            }

            //執行setting
            if (iONOFF == 0)
            {
                bFunctionCode = Setting.setDOControl(iCh, "OFF", out strSeqNo);
            }
            else 
            {
                bFunctionCode = Setting.setDOControl(iCh, "ON", out strSeqNo);
            }
            
            if (bFunctionCode)
            {
                strMsg = rm.GetString("strContrlDOSuccess");
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strMsg);
                // Only the exact pairs (0,0), (0,1), (1,0) and (1,1) recolour a label; for
                // example, ControlDO(1, 1) turns lblDO1 red, while any other channel value leaves
                // both labels unchanged.
                if(iCh==0 && iONOFF==0)
                {
                    lblDO0.BackColor = Color.Silver;
                }
                else if (iCh == 0 && iONOFF == 1)
                {
                    lblDO0.BackColor = Color.Red; 
                }
                else if (iCh == 1 && iONOFF == 0)
                {
                    lblDO1.BackColor = Color.Silver; 
                }
                else if (iCh == 1 && iONOFF == 1)
                {
                    lblDO1.BackColor = Color.Red; 
                }

            }
            else
            {
                strMsg = rm.GetString("strContrlDOFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strMsg);
                // After a failed command, both output labels turn silver, whichever channel was
                // addressed.
                lblDO0.BackColor = Color.Silver;
                lblDO1.BackColor = Color.Silver;

            }

            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;

            this.Cursor = Cursors.Default;
        }
        //Control1 ON
        private void btnDO0_ON_Click(object sender, EventArgs e)
        {
            ControlDO(0, 1);
       }
        //Control2 ON
        private void btnDO1_ON_Click(object sender, EventArgs e)
        {
            ControlDO(1, 1);
        }
        //Control1 OFF
        private void btnDO0_OFF_Click(object sender, EventArgs e)
        {
            ControlDO(0, 0);
        }
        //Control2 OFF
        private void btnDO1_OFF_Click(object sender, EventArgs e)
        {
            ControlDO(1, 0);
        }
    }
}
