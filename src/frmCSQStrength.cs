/*
 * Shows a signal strength reading from the device as a percentage and as five coloured bars. A
 * reading runs once when the form is first shown and again on each button press. Both go through
 * ReadCSQ, which updates the main form's progress bar and status line, checks the device login
 * flag over the shared serial port, and then asks for the CSQ value. If the login check fails, the
 * form closes and the main form logs out.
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
    public partial class frmCSQStrength : Form
    {
        private frmMain MFrm;
        private ResourceManager rm = null;

        public CLSSetting Setting = new CLSSetting();
        public CLSGetting Getting = new CLSGetting();

        public frmCSQStrength(frmMain Mf)
        {
            // The UI culture is set before InitializeComponent, so the resource lookups there load
            // the texts for the main form's chosen language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Mf.strLanguage);
            InitializeComponent();
            MFrm = Mf;
        }

        private void btnCSQ_Click(object sender, EventArgs e)
        {
            ReadCSQ();
        }

        private void frmCSQStrength_Load(object sender, EventArgs e)
        {
            // Load runs before Shown, so rm exists by the time the first ReadCSQ needs its
            // strings.
            rm = new System.Resources.ResourceManager("GPRS_Utility.Properties.Resources", Assembly.GetExecutingAssembly());
        }

        private void frmCSQStrength_Shown(object sender, EventArgs e)
        {
            ReadCSQ();
        }

        private void ClearInfo()
        {
            // Controls 0 to 4 are txtSignal1 to txtSignal5, because of the order
            // InitializeComponent adds them in; adding a control ahead of them would shift these
            // indexes.
            for (int i = 0; i <= 4; i++)
            {
                this.Controls[i].BackColor = Color.White;
            }
            txtLevel.Text = "";
        }

        private void ReadCSQ()
        {

            string strMsg, strSeqNo, strMachineID;
            int in_Result, iCSQ, iPercent;
            bool bFunctionCode = false;

            this.Cursor = Cursors.WaitCursor;
            ClearInfo();

            strMsg = rm.GetString("strReading");
            MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strMsg);
            // Lets the status text repaint before the blocking device calls below.
            Application.DoEvents();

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

            bFunctionCode = Getting.getCSQ(out iCSQ, out strSeqNo);

            if (bFunctionCode)
            {
                // Both 0 and 99 are shown as 0% with no bars; this path returns before any success
                // or failure text is set.
                if (iCSQ == 0 || iCSQ == 99)
                {
                    txtLevel.Text = "0 %";
                    for (int i = 0; i <= 4; i++)
                    { this.Controls[i].BackColor = Color.White; }
                    MFrm.tspMainProgress.Value = 100;
                    MFrm.tspMainProgress.Visible = false;

                    this.Cursor = Cursors.Default;
                    return;
                }

                // Integer division: 16 gives 1600/32 = 50, and the highest value, 31, gives 96.
                iPercent = iCSQ * 100 / 32; //最大31

                txtLevel.Text = iPercent.ToString() + "%";
                // Bar i lights when the percentage reaches i*20, so 50% lights bars 0, 1 and 2;
                // bar 0 always lights on this path.
                for (int i = 0; i <= 4; i++)
                {
                    if (iPercent >= (i * 20)) { this.Controls[i].BackColor = txtSignal1.BackColor = Color.FromArgb(192, 255, 192); } else { this.Controls[i].BackColor = Color.White; }
                }

                strMsg = rm.GetString("strReadCSQSuccess");
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strMsg);
            }
            else
            {
                strMsg = rm.GetString("strReadCSQFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strMsg);
            }

            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;

            this.Cursor = Cursors.Default;
        }
    }
}
