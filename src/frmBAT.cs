/*
 * Shows battery status, level and voltage in a small dialog opened with a frmMain. It reads them
 * over frmMain's shared serial link as soon as the form appears and again on each button press.
 * The read goes through CLSGetting and CLSSetting, writes the results into frmMain.M_SysInfo, and
 * reports progress through the main form's status label and progress bar. If the login check
 * fails, the dialog closes and calls the main form's logout.
 */
namespace GPRS_Utility
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;

    public class frmBAT : Form
    {
        private Button btnBATInfoRead;
        private IContainer components;
        public CLSGetting Getting = new CLSGetting();
        private GroupBox groupBox2;
        private Label label14;
        private Label label16;
        private Label label18;
        private Label lblBATLevel;
        private Label lblBATStatus;
        private Label lblBATVol;
        private frmMain MFrm;
        private ResourceManager rm;
        public CLSSetting Setting = new CLSSetting();

        public frmBAT(frmMain Mf)
        {
            // The culture is set before InitializeComponent so that ApplyResources loads the text
            // and layout for the main form's chosen language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Mf.strLanguage);
            this.InitializeComponent();
            this.MFrm = Mf;
        }

        /// <summary>
        /// The steps run in order: clear the labels, show the reading status, read the machine ID
        /// (progress 33), call set99Debug(0) (progress 66), check login, then read the battery;
        /// strReport from the first two calls is overwritten without being shown.
        /// </summary>
        private void btnBATInfoRead_Click(object sender, EventArgs e)
        {
            bool success = false;
            string status = "";
            int iPINStatus = 0;
            string strReport = "";
            string machineId;
            this.lblBATStatus.Text = "";
            this.lblBATLevel.Text = "";
            this.lblBATVol.Text = "";
            status = this.rm.GetString("strReading");
            this.MFrm.setlblCmdStatus(MainCmdInfoShow.OK, status);
            // This lets the cleared labels and the status text repaint before the blocking calls
            // below.
            Application.DoEvents();
            this.MFrm.tspMainProgress.Value = 0;
            this.MFrm.tspMainProgress.Visible = true;
            base.Cursor = Cursors.WaitCursor;
            this.Getting.getMachineID(out machineId, out strReport);
            this.MFrm.tspMainProgress.Value = 33;
            this.Setting.set99Debug(0, out strReport);
            this.MFrm.tspMainProgress.Value = 66;
            bool islogin = false;
            if (frmMain.serialPort1.IsOpen)
            {
                // Pending input bytes are dropped so an earlier reply is not read as the answer to
                // the login query.
                frmMain.serialPort1.DiscardInBuffer();
            }
            this.Getting.getIsLoginFlag(out islogin, out iPINStatus, out strReport);
            // On a failed login the battery read is skipped, the dialog closes, and only then does
            // the main form's logout run.
            if (!islogin)
            {
                base.Cursor = Cursors.Default;
                status = this.rm.GetString("strUnLogin");
                MessageBox.Show(status);
                this.MFrm.tspMainProgress.Visible = false;
                this.MFrm.tsplblCmdStatus.Text = "";
                base.Close();
                this.MFrm.logout();
            }
            else
            {
                // The values are stored in M_SysInfo and shown even when the read fails; red text
                // then marks them as coming from a failed read.
                success = this.Getting.getBATInfo(out frmMain.M_SysInfo.iBATStatus, out frmMain.M_SysInfo.iBATLevel, out frmMain.M_SysInfo.iBATmV, out strReport);
                this.lblBATStatus.Text = frmMain.M_SysInfo.iBATStatus.ToString();
                this.lblBATLevel.Text = frmMain.M_SysInfo.iBATLevel.ToString();
                this.lblBATVol.Text = frmMain.M_SysInfo.iBATmV.ToString();
                if (success)
                {
                    status = this.rm.GetString("strReadBATSuccess");
                    this.MFrm.setlblCmdStatus(MainCmdInfoShow.OK, status);
                    this.lblBATStatus.ForeColor = this.lblBATLevel.ForeColor = this.lblBATVol.ForeColor = Color.Black;
                }
                else
                {
                    status = this.rm.GetString("strReadBATFail");
                    this.MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, status);
                    this.lblBATStatus.ForeColor = this.lblBATLevel.ForeColor = this.lblBATVol.ForeColor = Color.Red;
                }
                this.MFrm.tspMainProgress.Value = 100;
                this.MFrm.tspMainProgress.Visible = false;
                base.Cursor = Cursors.Default;
            }
        }

        private void frmBAT_Load(object sender, EventArgs e)
        {
            // rm is created in Load, which runs before Shown, so it already exists when the
            // automatic read in frmBAT_Shown calls GetString.
            this.rm = new ResourceManager("GPRS_Utility.Properties.Resources", Assembly.GetExecutingAssembly());
        }

        private void frmBAT_Shown(object sender, EventArgs e)
        {
            // This runs the read once on first display; the handler never uses sender or the event
            // args, so passing null is fine.
            this.btnBATInfoRead_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout, with text and positions taken from the form's resources; it also hooks
        /// up the Click, Shown and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBAT));
            this.groupBox2 = new GroupBox();
            this.btnBATInfoRead = new Button();
            this.lblBATVol = new Label();
            this.label14 = new Label();
            this.lblBATStatus = new Label();
            this.label16 = new Label();
            this.lblBATLevel = new Label();
            this.label18 = new Label();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.groupBox2.BackColor = Color.White;
            this.groupBox2.Controls.Add(this.btnBATInfoRead);
            this.groupBox2.Controls.Add(this.lblBATVol);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.lblBATStatus);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.lblBATLevel);
            this.groupBox2.Controls.Add(this.label18);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.btnBATInfoRead.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.btnBATInfoRead.Cursor = Cursors.Hand;
            resources.ApplyResources(this.btnBATInfoRead, "btnBATInfoRead");
            this.btnBATInfoRead.Name = "btnBATInfoRead";
            this.btnBATInfoRead.UseVisualStyleBackColor = false;
            this.btnBATInfoRead.Click += new EventHandler(this.btnBATInfoRead_Click);
            this.lblBATVol.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.lblBATVol.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblBATVol, "lblBATVol");
            this.lblBATVol.Name = "lblBATVol";
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.lblBATStatus.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.lblBATStatus.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblBATStatus, "lblBATStatus");
            this.lblBATStatus.Name = "lblBATStatus";
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.lblBATLevel.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.lblBATLevel.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblBATLevel, "lblBATLevel");
            this.lblBATLevel.Name = "lblBATLevel";
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.groupBox2);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmBAT";
            this.Shown += new EventHandler(this.frmBAT_Shown);
            base.Load += new EventHandler(this.frmBAT_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
