/*
 * Shows six device counters on a form and lets the user read them from the device or write them
 * back. btnRead_Click (also run once when the form is first shown) and btnSet_Click both follow
 * the same order: machine ID request, set99Debug(0), then a login check that closes the form and
 * logs out on failure. After that they loop over the six counters, going through CounterInfo and
 * the per-counter controls. Each counter's controls are reached by position rather than by field:
 * grpCounter.Controls[i] is counter panel i. Inside that panel, Controls[1] is the nine-digit LED
 * panel, [2] the masked text box and [3] the enable check box. These positions follow the order of
 * the Controls.Add calls in InitializeComponent, so reordering those calls breaks every handler
 * here.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Threading;
using System.Globalization;

namespace GPRS_Utility
{
    public partial class frmCounters : Form
    {
        public CLSSetting Setting = new CLSSetting();
        public CLSGetting Getting = new CLSGetting();

        private frmMain MFrm;
        /// <summary>
        /// Static, so every frmCounters instance shares these enable flags and counter values. Each
        /// read or set overwrites entries 0–5.
        /// </summary>
        public static ConfigInfo.Counter_Info CounterInfo = new ConfigInfo.Counter_Info();

        private ResourceManager rm;

        public frmCounters(frmMain Mf)
        {
            // Sets the UI culture before InitializeComponent so that its ApplyResources calls load
            // the resources for the main form's chosen language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Mf.strLanguage);

            InitializeComponent();
            MFrm = Mf;
            if (!frmMain.ALLVersion)
            {
                btnRead.Size = new Size(436, 45);
            }
        }

        private void frmCounters_Load(object sender, EventArgs e)
        {
            // Load runs before Shown, so rm exists by the time frmCounters_Shown triggers the
            // first read that uses it.
            rm = new System.Resources.ResourceManager("GPRS_Utility.Properties.Resources", Assembly.GetExecutingAssembly());
        }

        private void frmCounters_Shown(object sender, EventArgs e)
        {
            btnRead_Click(null, null);
        }

        /// <summary>
        /// Writes the low nine decimal digits of iVal into LED panel iNo, least significant first.
        /// Label index i holds the 10^i digit, so lblLedN_1 is the units digit. For example, 305
        /// gives labels 0..8 the values 5,0,3,0,0,0,0,0,0. Digits above the ninth are not shown:
        /// 1234567890 displays as 234567890.
        /// </summary>
        private void ShowLED(int iNo, ulong iVal)
        {
            int i;
            ulong iValTmp, iIndex;
            Label lblTmp;
            iValTmp = iVal;
            for (i = 0; i <= 8; i++)
            {
                lblTmp = (Label)grpCounter.Controls[iNo].Controls[1].Controls[i];
                iIndex = iValTmp % 10;
                iValTmp = iValTmp / 10;
                lblTmp.Text = iIndex.ToString();
            }
        }

        /// <summary>
        /// Empties all six text boxes, zeroes their LEDs and unchecks the boxes. Unchecking a box
        /// that was checked fires chkAlarm_CheckedChanged, which disables the text box and may put
        /// "0" back into it.
        /// </summary>
        private void ClearInfo()
        {
            for (int i = 0; i <= 5; i++)
            {
                int j;
                Label lblTmp;

                MaskedTextBox maskedtxtTmp = (MaskedTextBox)grpCounter.Controls[i].Controls[2];
                maskedtxtTmp.Text = "";
                for (j = 0; j <= 8; j++)
                {
                    lblTmp = (Label)grpCounter.Controls[i].Controls[1].Controls[j];
                    lblTmp.Text = "0";
                }

                CheckBox chkTmp = (CheckBox)grpCounter.Controls[i].Controls[3];
                chkTmp.Checked = false;
            }
            
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // Combined with &= on a bool, which does not short-circuit, so all six counters are
            // still read after one fails.
            bool IsReadCounterOK = true;

            ClearInfo();

            CheckBox chkTmp;
            string strTmp, strRtd, strMID;
            int iTmp;

            strTmp = rm.GetString("strReading");
            MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strTmp);
            // Lets the status bar repaint before the blocking device calls below.
            Application.DoEvents();
            this.Cursor = Cursors.WaitCursor;
            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;

            Getting.getMachineID(out strMID, out strRtd);

            MFrm.tspMainProgress.Value = 30;
            Setting.set99Debug(0, out strRtd);

            MFrm.tspMainProgress.Value = 60;
            bool IsLogin = false;
            Getting.getIsLoginFlag(out IsLogin, out iTmp, out strRtd);

            // If not logged in, the form is closed and the main form logs out. The counters stay
            // cleared, and no counter is read.
            if (!IsLogin)
            {
                this.Cursor = Cursors.Default;
                strTmp = rm.GetString("strUnLogin");
                MessageBox.Show(strTmp);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";

                this.Close();
                MFrm.logout();
                return;
            }
            for (int i = 0; i <= 5; i++)
            {
                grpCounter.Controls[i].Controls[2].Enabled = false;
                chkTmp = (CheckBox)grpCounter.Controls[i].Controls[3];
                chkTmp.Checked = false;
                // Each counter read adds 5 to the progress bar, taking it from 60 to 90 over the
                // six reads.
                IsReadCounterOK &= Getting.getCounterVal((uint)i, out CounterInfo.bEnb[i], out CounterInfo.lCounters[i], out strRtd);
                MFrm.tspMainProgress.Value += 5;
                if (CounterInfo.bEnb[i] != 0)
                {
                    grpCounter.Controls[i].Controls[1].Enabled = true;
                    grpCounter.Controls[i].Controls[2].Enabled = true;
                    // Checking the box also fires chkAlarm_CheckedChanged, which enables the same
                    // text box.
                    chkTmp.Checked = true;
                }
                // Setting the text fires that box's TextChanged handler, which already refreshes
                // the LEDs. The explicit ShowLED call then shows the same value.
                grpCounter.Controls[i].Controls[2].Text = CounterInfo.lCounters[i].ToString();

                ShowLED(i, CounterInfo.lCounters[i]);
            }
            
            if (IsReadCounterOK)
            {
                strTmp = rm.GetString("strReadCounterSuccess");
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strTmp);
                txtCounter1.ForeColor = txtCounter2.ForeColor = txtCounter3.ForeColor = txtCounter4.ForeColor = txtCounter5.ForeColor = txtCounter6.ForeColor = Color.Black;
            }
            else
            {
                strTmp = rm.GetString("strReadCounterFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strTmp);
                txtCounter1.ForeColor = txtCounter2.ForeColor = txtCounter3.ForeColor = txtCounter4.ForeColor = txtCounter5.ForeColor = txtCounter6.ForeColor = Color.Red;
            }
            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The handlers for boxes 1 to 6 mirror the text into LED panels 0 to 5. An empty box shows
        /// all zeros.
        /// </summary>
        private void txtCounter1_TextChanged(object sender, EventArgs e)
        {
            if (txtCounter1.Text != "")
            {
                ShowLED(0, Convert.ToUInt64(txtCounter1.Text));
            }
            else
            {
                ShowLED(0, 0);
            }
        }

        private void txtCounter2_TextChanged(object sender, EventArgs e)
        {
            if (txtCounter2.Text != "")
            {
                ShowLED(1, Convert.ToUInt64(txtCounter2.Text));
            }
            else
            {
                ShowLED(1, 0);
            }
        }

        private void txtCounter3_TextChanged(object sender, EventArgs e)
        {
            if (txtCounter3.Text != "")
            {
                ShowLED(2, Convert.ToUInt64(txtCounter3.Text));
            }
            else
            {
                ShowLED(2, 0);
            }
        }

        private void txtCounter4_TextChanged(object sender, EventArgs e)
        {
            if (txtCounter4.Text != "")
            {
                ShowLED(3, Convert.ToUInt64(txtCounter4.Text));
            }
            else
            {
                ShowLED(3, 0);
            }
        }

        private void txtCounter5_TextChanged(object sender, EventArgs e)
        {
            if (txtCounter5.Text != "")
            {
                ShowLED(4, Convert.ToUInt64(txtCounter5.Text));
            }
            else
            {
                ShowLED(4, 0);
            }
        }

        private void txtCounter6_TextChanged(object sender, EventArgs e)
        {
            if (txtCounter6.Text != "")
            {
                ShowLED(5, Convert.ToUInt64(txtCounter6.Text));
            }
            else
            {
                ShowLED(5, 0);
            }
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            bool IsLoginFlag = false;
            int iTmp;
            string strTmp, strRtd;
            bool IsSetOk = false, IsSetCounterOK = true;
            strTmp = rm.GetString("strSetting");
            MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strTmp);
            Application.DoEvents();

            this.Cursor = Cursors.WaitCursor;
            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;

            // Cleared before any command is sent for this set operation.
            Setting.IsSaveFile = false;

            Getting.getMachineID(out strTmp, out strRtd);
            MFrm.tspMainProgress.Value = 10;
            Setting.set99Debug(0, out strRtd);
            MFrm.tspMainProgress.Value = 20;
            Getting.getIsLoginFlag(out IsLoginFlag, out iTmp, out strRtd);
            if (IsLoginFlag == false)
            {
                this.Cursor = Cursors.Default;
                strTmp = rm.GetString("strUnLogin");
                MessageBox.Show(strTmp);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";

                this.Close();
                MFrm.logout();
                return;
            }

            try
            {
                // All six values are parsed before any are sent, so a parse error stops the
                // operation before anything is written to the device.
                for (int i = 0; i < 6; i++)
                {
                    CounterInfo.lCounters[i] = Convert.ToUInt64(grpCounter.Controls[i].Controls[2].Text);
                    CheckBox chkTmp = (CheckBox)grpCounter.Controls[i].Controls[3];
                    CounterInfo.bEnb[i] = (uint)(chkTmp.Checked ? 1 : 0);
                }
            }
            catch
            {
                MFrm.tspMainProgress.Value = 100;
                MFrm.tspMainProgress.Visible = false;
                this.Cursor = Cursors.Default;
                strTmp = rm.GetString("strInputCounterNum");
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strTmp);
                MessageBox.Show(strTmp);
                return;
            }

            MFrm.tspMainProgress.Value = 30;

            for (int i = 0; i < 6; i++)
            {
                // The assignment records this counter's result. Its text box turns black on
                // success and red on failure, so the user can see which counter failed.
                if (IsSetOk = Setting.set13Counters((uint)i, CounterInfo.bEnb[i], CounterInfo.lCounters[i], out strRtd))
                {
                    grpCounter.Controls[i].Controls[2].ForeColor = Color.Black;
                }
                else
                {
                    grpCounter.Controls[i].Controls[2].ForeColor = Color.Red;
                }

                IsSetCounterOK &= IsSetOk;
                ShowLED(i, CounterInfo.lCounters[i]);
                // Progress goes 40, 50, … 90 for counters 0 to 5.
                MFrm.tspMainProgress.Value = 40 + i * 10;
            }

            if (IsSetCounterOK)
            {
                strTmp = rm.GetString("strSetCounterSuccess");
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strTmp);
            }
            else
            {
                strTmp = rm.GetString("strSetCounterFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strTmp);
            }
            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shared by all six check boxes. The sender's Name is looked up to find which counter
        /// panel it belongs to.
        /// </summary>
        private void chkAlarm_CheckedChanged(object sender, EventArgs e)
        {
            int iTmp;
            CheckBox chkTmp = (CheckBox)sender;
            for (iTmp = 0; iTmp <= 5; iTmp++)
            {
                if (grpCounter.Controls[iTmp].Controls[3].Name == chkTmp.Name)
                {
                    break;
                }
            }
            if (iTmp > 6)
            {
                return;
            }

            if (chkTmp.Checked)
            {
                grpCounter.Controls[iTmp].Controls[2].Enabled = true;
            }
            else
            {
                grpCounter.Controls[iTmp].Controls[2].Enabled = false;
            }
            // An empty box becomes "0". This fires TextChanged, which keeps the LEDs at zero and
            // leaves a value that btnSet_Click can parse.
            if (grpCounter.Controls[iTmp].Controls[2].Text == "")
            {
                grpCounter.Controls[iTmp].Controls[2].Text = "0";
            }
        }

        /// <summary>
        /// Shared Leave handler for all six text boxes. When focus moves away, an empty box is
        /// filled with "0".
        /// </summary>
        private void txtCounter_Leave(object sender, EventArgs e)
        {
            int iTmp;
            MaskedTextBox txtTmp = (MaskedTextBox)sender;
            for (iTmp = 0; iTmp <= 5; iTmp++)
            {
                if (grpCounter.Controls[iTmp].Controls[2].Name == txtTmp.Name)
                {
                    break;
                }
            }
            if (iTmp > 11)
            {
                return;
            }
            if (txtTmp.Text == "")
            {
                txtTmp.Text = "0";
            }
        }
    }
}
