using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace GPRS_Utility
{
    /// <summary>
    /// Status kinds for setlblCmdStatus: OK shows the text in black, Fail in red.
    /// </summary>
    public static class MainCmdInfoShow
    {
        public const int Fail = 0;
        public const int OK = 1;
    }

    /// <summary>
    /// Main window: owns the serial port and the login state, and opens every other screen.
    /// </summary>
    public partial class frmMain : Form
    {
        // Replies end in CR LF; frmTime lowers the timeout to 1500 and frmPINCode raises it to 5500
        // for a while.
        public static SerialPort serialPort1 = new SerialPort() { NewLine = "\r\n", ReadTimeout = 2000 };
        public static ConfigInfo.SYS_INFO M_SysInfo = new ConfigInfo.SYS_INFO();
        public static int SystemEvtNum = 4;
        // SystemEvtNum + CustomEvtNum must stay at most 15: frmRecords keeps 16 slots by event id.
        public static int CustomEvtNum = 10;
        // Indexed by event number, so slot 0 is unused.
        public static ConfigInfo.Event_Message[] EvtMsg = NewEvtMsg();
        // The full version, where the counters' Set button shows.
        public static bool ALLVersion = true;

        public string strLanguage = Properties.Settings.Default.DefaultLang;
        public string strDefaultDate = "1970/01/01 00:00:00";

        public CLSSetting Setting = new CLSSetting();
        public CLSGetting Getting = new CLSGetting();

        public frmMain()
        {
            InitializeComponent();
            foreach (string strPort in SerialPort.GetPortNames())
            {
                tsp_cboPort.Items.Add(strPort);
            }
            if (tsp_cboPort.Items.Count > 0)
            {
                tsp_cboPort.SelectedIndex = 0;
            }
            tsp_btnLogin.Text = Properties.Resources.strLabelLogin;
            DisableFun();
        }

        private static ConfigInfo.Event_Message[] NewEvtMsg()
        {
            ConfigInfo.Event_Message[] evtMsg = new ConfigInfo.Event_Message[16];
            for (int i = 0; i < evtMsg.Length; i++)
            {
                evtMsg[i] = new ConfigInfo.Event_Message();
            }
            return evtMsg;
        }

        public void EnableFun()
        {
            SetFun(true);
        }

        public void DisableFun()
        {
            SetFun(false);
        }

        private void SetFun(bool bEnable)
        {
            tsp_btnBAT.Enabled = tsp_btnCSQ.Enabled = tsp_btnCounters.Enabled = tsp_btnDI.Enabled = bEnable;
            tsp_btnRecords.Enabled = tsp_btnSysEvtMsg.Enabled = tsp_btnTime.Enabled = tsp_btnCommands.Enabled = bEnable;
        }

        /// <summary>
        /// Clears the unit's login flag and closes the port, then puts the window back to logged out.
        /// </summary>
        public void logout()
        {
            string strReport;
            if (serialPort1.IsOpen)
            {
                Setting.set98IsLoginFlag(0, out strReport);
                serialPort1.Close();
            }
            tsplblPortStatus.Text = "COM Port Closed";
            tsp_btnLogin.Text = Properties.Resources.strLabelLogin;
            DisableFun();
        }

        public void setlblCmdStatus(int iStatus, string strMsg)
        {
            tsplblCmdStatus.Text = strMsg;
            tsplblCmdStatus.ForeColor = (iStatus == MainCmdInfoShow.OK) ? Color.Black : Color.Red;
        }

        private void tsp_btnLogin_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                logout();
                return;
            }
            serialPort1.PortName = tsp_cboPort.Text;
            new frmLogin(this).Show();
        }

        private void tsp_btnBAT_Click(object sender, EventArgs e)
        {
            new frmBAT(this).Show();
        }

        private void tsp_btnCSQ_Click(object sender, EventArgs e)
        {
            new frmCSQStrength(this).Show();
        }

        private void tsp_btnCounters_Click(object sender, EventArgs e)
        {
            new frmCounters(this).Show();
        }

        private void tsp_btnDI_Click(object sender, EventArgs e)
        {
            new frmDI(this).Show();
        }

        private void tsp_btnRecords_Click(object sender, EventArgs e)
        {
            new frmRecords(this).Show();
        }

        private void tsp_btnSysEvtMsg_Click(object sender, EventArgs e)
        {
            string strReport;
            // frmSysEvtMsg only shows EvtMsg, so the system event messages are read first.
            for (int i = 1; i <= SystemEvtNum; i++)
            {
                Getting.getEventMsgU((uint)i, out EvtMsg[i].cMessage, out strReport);
            }
            new frmSysEvtMsg(this).Show();
        }

        private void tsp_btnTime_Click(object sender, EventArgs e)
        {
            new frmTime(this).Show();
        }

        private void tsp_btnCommands_Click(object sender, EventArgs e)
        {
            new frmCommands().Show();
        }
    }
}
