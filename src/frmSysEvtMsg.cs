/*
 * Shows four fixed event IDs in read-only boxes beside their messages from the main form's shared
 * EvtMsg table, in the main form's language.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;
using System.Threading;
namespace GPRS_Utility
{
    //Form SysEvtMsg 
    public partial class frmSysEvtMsg : Form
    {
        frmMain MFrm;
        System.Resources.ResourceManager rm;
        public frmSysEvtMsg(frmMain Mf)
        {
            // Must run before InitializeComponent so ApplyResources loads the layout and text for
            // that culture.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Mf.strLanguage);
            InitializeComponent();
            rm = new System.Resources.ResourceManager("GPRS_Utility.Properties.Resources", Assembly.GetExecutingAssembly());
            MFrm = Mf;
        }

        private void frmSysEvtMsg_Load(object sender, EventArgs e)
        {
            this.txtEvtID0.Text = "1";
            this.txtEvtID2.Text = "2";
            this.txtEvtID3.Text = "3";
            this.txtEvtID4.Text = "4";

            // Boxes take EvtMsg entries 1 to 4 in turn, matching the IDs set above; entries 2 and
            // 4 get a marker appended.
            this.txtSysEvtMsg0.Text = frmMain.EvtMsg[1].cMessage;
            this.txtSysEvtMsg2.Text = frmMain.EvtMsg[2].cMessage + "<n%>";
            this.txtSysEvtMsg3.Text = frmMain.EvtMsg[3].cMessage;
            this.txtSysEvtMsg4.Text = frmMain.EvtMsg[4].cMessage + "<CIn>";
        }
    }
}
