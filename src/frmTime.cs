/*
 * Sets and reads a device's clock and reads its report schedule over frmMain's shared static
 * serial port, using per-form CLSSetting and CLSGetting objects. Each button handler runs the same
 * prelude: it shows status and progress on the main form, reads the machine ID, calls set99Debug,
 * discards pending input and checks the login flag. If the device is not logged in, the handler
 * closes this form and calls MFrm.logout. Otherwise it writes or reads the time, then reads the
 * report info, which fills the static RptTimeInfo and the two report labels. The Shown event runs
 * the read handler once, so the form opens populated.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ConfigInfo;

namespace GPRS_Utility
{
    /// <summary>
    /// A fixed-size dialog whose layout and text come from culture-specific resources, loaded after
    /// the UI culture is set in the constructor.
    /// </summary>
    public class frmTime : Form
    {
        /// <summary>
        /// The owning main form. Its status label, progress bar and logout are driven from every
        /// handler.
        /// </summary>
        private frmMain MFrm;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.MaskedTextBox txtSMSTime;
        private System.Windows.Forms.Button btnSMSTmNow;
        private System.Windows.Forms.Button btnSMSTmSet;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnSMSTmRead;
        private System.Windows.Forms.Label txtLastRptTime;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label txtNextRptTimeSt;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Static, so it is shared by every frmTime instance and keeps the last parsed clock and
        /// report times after the form closes.
        /// </summary>
        public static ReportTime RptTimeInfo = new ReportTime();
        public CLSSetting Setting = new CLSSetting();
        public CLSGetting Getting = new CLSGetting();

        public frmTime(frmMain Mf)
        {
            // Runs before InitializeComponent so that ComponentResourceManager picks the resources
            // for Mf.strLanguage. An unknown culture name makes the CultureInfo constructor throw.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Mf.strLanguage);
            this.InitializeComponent();
            this.MFrm = Mf;
        }

        /// <summary>
        /// Blanks both report labels at the start of each handler, so a failed read does not leave
        /// values from an earlier run on screen.
        /// </summary>
        public void ClearInfo()
        {
            this.txtNextRptTimeSt.Text = "";
            this.txtLastRptTime.Text = "";
        }

        /// <summary>
        /// Stamps the PC's current time onto the device, then reads back the report schedule.
        /// Progress advances 0, 20, 40, 60, 80, 100 as each serial step finishes.
        /// </summary>
        private void btnSMSTmNow_Click(object sender, EventArgs e)
        {
            string strResult;
            string strStatus;
            string strMachineID;
            int iPINStatus;
            // Saved here so both the not-logged-in exit and the normal end can put the port back
            // to its earlier timeout.
            int iReadTimeout = frmMain.serialPort1.ReadTimeout; //Save Original timeout
            bool bResult = true;

            this.ClearInfo();

            ResourceManager lookupTable = new ResourceManager("GPRS_Utility.Properties.Resources", Assembly.GetExecutingAssembly());
            strStatus = lookupTable.GetString("strSetting");
            MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strStatus);
            // Lets the status label repaint before the blocking serial calls that follow.
            Application.DoEvents();

            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            //Reduce Read Timeout, increase operation speed
            frmMain.serialPort1.ReadTimeout = 1500;

            // The machine ID and the set99Debug result are not used afterwards. Only their
            // exchanges with the device matter here.
            this.Getting.getMachineID(out strMachineID, out strResult);
            MFrm.tspMainProgress.Value = 20;
            this.Setting.set99Debug(0, out strResult);
            MFrm.tspMainProgress.Value = 40;
            bool bIsLogin = false;
            // Drops leftover bytes from earlier replies so the login query reads its own answer.
            // The IsOpen guard is needed because DiscardInBuffer throws on a closed port.
            if (frmMain.serialPort1.IsOpen)
                frmMain.serialPort1.DiscardInBuffer();

            this.Getting.getIsLoginFlag(out bIsLogin, out iPINStatus, out strResult);
            // On this path the cursor, progress bar, status text and timeout are restored before
            // the form closes. The return skips the time write entirely.
            if (!bIsLogin)
            {
                this.Cursor = Cursors.Default;
                strStatus = lookupTable.GetString("strUnLogin");
                MessageBox.Show(strStatus);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";
                frmMain.serialPort1.ReadTimeout = iReadTimeout; //Recover Original timeout

                this.Close();

                MFrm.logout();
                return;
            }

            // The compound assignment both stores and tests. bResult starts true, so the condition
            // equals SMSTmNow's result.
            if (bResult &= this.SMSTmNow())
            {
                strStatus = lookupTable.GetString("strSetTimeSuccess");
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strStatus);
                this.txtSMSTime.ForeColor = Color.Black;
            }
            else
            {
                strStatus = lookupTable.GetString("strSetTimeFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strStatus);
                this.txtSMSTime.ForeColor = Color.Red;
            }

            MFrm.tspMainProgress.Value = 60;
            Application.DoEvents();

            // The report info is read whether or not the time write succeeded. Its outcome is
            // folded into bResult separately.
            bool bReadRpt = this.ReadRptInfo();
            bResult &= bReadRpt;
            if (bReadRpt)
            {
                strStatus = lookupTable.GetString("strReadRptInfoSuccess");
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strStatus);
                this.txtLastRptTime.ForeColor = this.txtNextRptTimeSt.ForeColor = Color.Black;
            }
            else
            {
                strStatus = lookupTable.GetString("strReadRptInfoFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strStatus);
                this.txtLastRptTime.ForeColor = this.txtNextRptTimeSt.ForeColor = Color.Red;
            }
            MFrm.tspMainProgress.Value = 80;

            // This overwrites the per-step status just shown. For example, if the time write
            // succeeds but the report read fails, bResult is false and the label ends on
            // strSetTimeFail.
            if (bResult)
            {
                strStatus = lookupTable.GetString("strSetTimeSuccess");
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strStatus);
            }
            else
            {
                strStatus = lookupTable.GetString("strSetTimeFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strStatus);
            }

            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;

            this.Cursor = Cursors.Default;

            frmMain.serialPort1.ReadTimeout = iReadTimeout; //Recover Original timeout
        }

        /// <summary>
        /// Formats now into the masked box, parses that text back into RptTimeInfo.dtSMSTime, and
        /// sends it as yyyyMMdd and HHmmss strings. For example, 14:05:09 becomes "140509". Any
        /// exception becomes false.
        /// </summary>
        private bool SMSTmNow()
        {
            bool bResult = false;
            string strResult;
            string strCurDate;
            string strCurTime;

            try
            {
                // The text has no fractional seconds, so the parsed value is truncated to whole
                // seconds. In a custom format the slash is the current culture's date separator,
                // and Convert.ToDateTime parses with that same culture.
                this.txtSMSTime.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                RptTimeInfo.dtSMSTime = Convert.ToDateTime(this.txtSMSTime.Text);

                strCurDate = RptTimeInfo.dtSMSTime.ToString("yyyyMMdd");
                strCurTime = RptTimeInfo.dtSMSTime.ToString("HHmmss");

                bResult = this.Setting.set01SMSTime(strCurDate, strCurTime, 1, out strResult);
            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Same flow as btnSMSTmNow_Click, but sends the time the user typed into the masked box
        /// instead of the PC clock.
        /// </summary>
        private void btnSMSTmSet_Click(object sender, EventArgs e)
        {
            string strResult;
            string strStatus;
            string strMachineID;
            int iPINStatus;
            int iReadTimeout = frmMain.serialPort1.ReadTimeout; //Save Original timeout
            bool bResult = true;

            this.ClearInfo();

            ResourceManager lookupTable = new ResourceManager("GPRS_Utility.Properties.Resources", Assembly.GetExecutingAssembly());
            strStatus = lookupTable.GetString("strSetting");
            MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strStatus);
            Application.DoEvents();

            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            //Reduce Read Timeout, increase operation speed
            frmMain.serialPort1.ReadTimeout = 1500;

            this.Getting.getMachineID(out strMachineID, out strResult);
            MFrm.tspMainProgress.Value = 20;
            this.Setting.set99Debug(0, out strResult);
            MFrm.tspMainProgress.Value = 40;
            bool bIsLogin = false;
            if (frmMain.serialPort1.IsOpen)
                frmMain.serialPort1.DiscardInBuffer();

            this.Getting.getIsLoginFlag(out bIsLogin, out iPINStatus, out strResult);
            if (!bIsLogin)
            {
                this.Cursor = Cursors.Default;
                strStatus = lookupTable.GetString("strUnLogin");
                MessageBox.Show(strStatus);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";
                frmMain.serialPort1.ReadTimeout = iReadTimeout; //Recover Original timeout

                this.Close();

                MFrm.logout();
                return;
            }

            if (bResult &= this.SMSTmSet())
            {
                strStatus = lookupTable.GetString("strSetTimeSuccess");
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strStatus);
                this.txtSMSTime.ForeColor = Color.Black;
            }
            else
            {
                strStatus = lookupTable.GetString("strSetTimeFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strStatus);
                this.txtSMSTime.ForeColor = Color.Red;
            }

            MFrm.tspMainProgress.Value = 60;
            Application.DoEvents();

            bool bReadRpt = this.ReadRptInfo();
            bResult &= bReadRpt;
            if (bReadRpt)
            {
                strStatus = lookupTable.GetString("strReadRptInfoSuccess");
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strStatus);
                this.txtLastRptTime.ForeColor = this.txtNextRptTimeSt.ForeColor = Color.Black;
            }
            else
            {
                strStatus = lookupTable.GetString("strReadRptInfoFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strStatus);
                this.txtLastRptTime.ForeColor = this.txtNextRptTimeSt.ForeColor = Color.Red;
            }
            MFrm.tspMainProgress.Value = 80;

            if (bResult)
            {
                strStatus = lookupTable.GetString("strSetTimeSuccess");
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strStatus);
            }
            else
            {
                strStatus = lookupTable.GetString("strSetTimeFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strStatus);
            }

            frmMain.serialPort1.ReadTimeout = iReadTimeout; //Recover Original timeout
            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;

            this.Cursor = Cursors.Default;
        }

        private bool SMSTmSet()
        {
            bool bResult = false;
            string strResult;
            string strCurDate;
            string strCurTime;

            try
            {
                Setting.IsSaveFile = false;
                // Incomplete or invalid mask text makes Convert.ToDateTime throw. The catch then
                // turns the failure into false, so the box is shown in red.
                RptTimeInfo.dtSMSTime = Convert.ToDateTime(this.txtSMSTime.Text);
                strCurDate = RptTimeInfo.dtSMSTime.ToString("yyyyMMdd");
                strCurTime = RptTimeInfo.dtSMSTime.ToString("HHmmss");

                bResult = this.Setting.set01SMSTime(strCurDate, strCurTime, 1, out strResult);
            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Reads the device clock and report schedule. The prelude matches the set handlers, but
        /// the read timeout is left unchanged. Each result colours its own field, and the status
        /// label ends on the report-info outcome.
        /// </summary>
        private void btnSMSTmRead_Click(object sender, EventArgs e)
        {
            this.ClearInfo();

            string strStatus;
            string strResult;
            string strMachineID;
            int iPINStatus;
           
            ResourceManager lookupTable = new ResourceManager("GPRS_Utility.Properties.Resources", Assembly.GetExecutingAssembly());
            strStatus = lookupTable.GetString("strReading");
            MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strStatus);
            Application.DoEvents();

            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            this.Getting.getMachineID(out strMachineID, out strResult);
            MFrm.tspMainProgress.Value = 20;
            this.Setting.set99Debug(0, out strResult);
            MFrm.tspMainProgress.Value = 40;
            bool bIsLogin = false;
            if (frmMain.serialPort1.IsOpen)
                frmMain.serialPort1.DiscardInBuffer();

            this.Getting.getIsLoginFlag(out bIsLogin, out iPINStatus, out strResult);
            if (!bIsLogin)
            {
                this.Cursor = Cursors.Default;
                strStatus = lookupTable.GetString("strUnLogin");
                MessageBox.Show(strStatus);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";

                this.Close();

                MFrm.logout();
                return;
            }

            MFrm.tspMainProgress.Value = 60;
            // A clock read failure does not stop the report read. Both steps always run once the
            // login check passes.
            if (this.ReadSMSTime())
            { 
                strStatus = lookupTable.GetString("strReadTimeSuccess");
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strStatus);
                this.txtSMSTime.ForeColor = Color.Black;
            }
            else
            {
                strStatus = lookupTable.GetString("strReadTimeFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strStatus);
                this.txtSMSTime.ForeColor = Color.Red;
            }
            
            MFrm.tspMainProgress.Value = 80;
            if (this.ReadRptInfo())
            {
                strStatus = lookupTable.GetString("strReadRptInfoSuccess");
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strStatus);
                this.txtLastRptTime.ForeColor = this.txtNextRptTimeSt.ForeColor = Color.Black;
            }
            else
            {
                strStatus = lookupTable.GetString("strReadRptInfoFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strStatus);
                this.txtLastRptTime.ForeColor = this.txtNextRptTimeSt.ForeColor = Color.Red;
            }

            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Asks the device for its clock as a date string and a time string, rebuilds them as a
        /// parseable text, and shows the result in yyyy/MM/dd HH:mm:ss form.
        /// </summary>
        private bool ReadSMSTime()
        {
            string strResult;
            string strDate;
            string strTime;
            string strDateTime;

            bool bResult = false;

            try
            {

                bResult = Getting.getSMSTime(out strDate, out strTime, out strResult);
                // Convert.ToInt32 drops leading zeros, so time "090507" becomes "9:5:7".
                // Convert.ToDateTime still parses that, and the reformat restores "09:05:07".
                // Strings shorter than eight or six characters make Substring throw, and the
                // method returns false.
                strDateTime = Convert.ToInt32(strDate.Substring(0, 4)) + "/" + Convert.ToInt32(strDate.Substring(4, 2)) + "/" + Convert.ToInt32(strDate.Substring(6, 2)) +
                           " " + Convert.ToInt32(strTime.Substring(0, 2)) + ":" + Convert.ToInt32(strTime.Substring(2, 2)) + ":" + Convert.ToInt32(strTime.Substring(4, 2));

                // bResult keeps getSMSTime's own return value. If that call reports failure but
                // its strings still parse, the box is updated and false is returned.
                RptTimeInfo.dtSMSTime = Convert.ToDateTime(strDateTime);
                this.txtSMSTime.Text = RptTimeInfo.dtSMSTime.ToString("yyyy/MM/dd HH:mm:ss");

            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }


        /// <summary>
        /// Reads whether auto-report is on, then the next and last report times. It fills
        /// RptTimeInfo and both labels, and returns true only if both device calls report success
        /// and every string parses.
        /// </summary>
        private bool ReadRptInfo()
        {
            string strResult;
            string[] strDate = new string[3];
            string[] strTime = new string[3];
            string strRptMode;
            string strDateTime;
            bool bResult = false;
            uint nRptMode;
            uint nAutoReportDay;
            bool bEnableAutoRpt = false;

            try
            {

                bResult = Getting.getAutoReportDay(out nAutoReportDay, out strRptMode, out nRptMode, out strResult);
                // An auto-report day of zero is treated as auto-report off. Any nonzero value
                // turns it on.
                if (nAutoReportDay == 0)
                {
                    bEnableAutoRpt = false;
                }
                else
                {
                    bEnableAutoRpt = true;
                }

                // Slot 1 receives the next report time and slot 2 the last one. The &= keeps a
                // false from the first call, but parsing still goes ahead.
                bResult &= Getting.getSMSNextRptTime(out strDate[1], out strTime[1], out strDate[2], out strTime[2], out strResult);
                strDateTime = Convert.ToInt32(strDate[1].Substring(0, 4)) + "/" + Convert.ToInt32(strDate[1].Substring(4, 2)) + "/" + Convert.ToInt32(strDate[1].Substring(6, 2)) +
                          " " + Convert.ToInt32(strTime[1].Substring(0, 2)) + ":" + Convert.ToInt32(strTime[1].Substring(2, 2)) + ":" + Convert.ToInt32(strTime[1].Substring(4, 2));
                RptTimeInfo.dtNextRptTimeSt = Convert.ToDateTime(strDateTime);

                strDateTime = Convert.ToInt32(strDate[2].Substring(0, 4)) + "/" + Convert.ToInt32(strDate[2].Substring(4, 2)) + "/" + Convert.ToInt32(strDate[2].Substring(6, 2)) +
                            " " + Convert.ToInt32(strTime[2].Substring(0, 2)) + ":" + Convert.ToInt32(strTime[2].Substring(2, 2)) + ":" + Convert.ToInt32(strTime[2].Substring(4, 2));
                RptTimeInfo.dtLastRptTime = Convert.ToDateTime(strDateTime);

                // Both labels get parsed times first. The checks below may then replace them with
                // words.
                this.txtNextRptTimeSt.Text = RptTimeInfo.dtNextRptTimeSt.ToString("yyyy/MM/dd HH:mm:ss");
                this.txtLastRptTime.Text = RptTimeInfo.dtLastRptTime.ToString("yyyy/MM/dd HH:mm:ss");

                if (bEnableAutoRpt == false)
                {
                    // The next time was still parsed and stored in RptTimeInfo. Only its display
                    // is replaced.
                    this.txtNextRptTimeSt.Text = "Disable";
                }

                // This matches only midnight on that day. Any time-of-day part in the returned
                // value leaves the formatted time shown.
                if (RptTimeInfo.dtLastRptTime == new DateTime(1970, 1, 1))
                {
                    this.txtLastRptTime.Text = "Never";
                }
            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Shown fires once, after the first display, so the form reads the device as soon as it
        /// appears. The handler ignores its null arguments.
        /// </summary>
        private void frmTime_Shown(object sender, EventArgs e)
        {
            this.btnSMSTmRead_Click(null, null);
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Most positions, sizes and texts come from ApplyResources, so they follow the culture set
        /// in the constructor. The masked box validates as DateTime.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTime));
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnSMSTmRead = new System.Windows.Forms.Button();
            this.btnSMSTmNow = new System.Windows.Forms.Button();
            this.btnSMSTmSet = new System.Windows.Forms.Button();
            this.txtSMSTime = new System.Windows.Forms.MaskedTextBox();
            this.txtLastRptTime = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtNextRptTimeSt = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.White;
            this.groupBox9.Controls.Add(this.btnSMSTmRead);
            this.groupBox9.Controls.Add(this.btnSMSTmNow);
            this.groupBox9.Controls.Add(this.btnSMSTmSet);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // btnSMSTmRead
            // 
            this.btnSMSTmRead.BackColor = System.Drawing.Color.White;
            this.btnSMSTmRead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSMSTmRead.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            resources.ApplyResources(this.btnSMSTmRead, "btnSMSTmRead");
            this.btnSMSTmRead.Name = "btnSMSTmRead";
            this.btnSMSTmRead.UseVisualStyleBackColor = false;
            this.btnSMSTmRead.Click += new System.EventHandler(this.btnSMSTmRead_Click);
            // 
            // btnSMSTmNow
            // 
            this.btnSMSTmNow.BackColor = System.Drawing.Color.White;
            this.btnSMSTmNow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSMSTmNow.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSMSTmNow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            resources.ApplyResources(this.btnSMSTmNow, "btnSMSTmNow");
            this.btnSMSTmNow.Name = "btnSMSTmNow";
            this.btnSMSTmNow.UseVisualStyleBackColor = false;
            this.btnSMSTmNow.Click += new System.EventHandler(this.btnSMSTmNow_Click);
            // 
            // btnSMSTmSet
            // 
            this.btnSMSTmSet.BackColor = System.Drawing.Color.White;
            this.btnSMSTmSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSMSTmSet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            resources.ApplyResources(this.btnSMSTmSet, "btnSMSTmSet");
            this.btnSMSTmSet.Name = "btnSMSTmSet";
            this.btnSMSTmSet.UseVisualStyleBackColor = false;
            this.btnSMSTmSet.Click += new System.EventHandler(this.btnSMSTmSet_Click);
            // 
            // txtSMSTime
            // 
            this.txtSMSTime.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            resources.ApplyResources(this.txtSMSTime, "txtSMSTime");
            this.txtSMSTime.Name = "txtSMSTime";
            this.txtSMSTime.ValidatingType = typeof(System.DateTime);
            // 
            // txtLastRptTime
            // 
            this.txtLastRptTime.BackColor = System.Drawing.SystemColors.Control;
            this.txtLastRptTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtLastRptTime, "txtLastRptTime");
            this.txtLastRptTime.Name = "txtLastRptTime";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // txtNextRptTimeSt
            // 
            this.txtNextRptTimeSt.AllowDrop = true;
            this.txtNextRptTimeSt.AutoEllipsis = true;
            this.txtNextRptTimeSt.BackColor = System.Drawing.SystemColors.Control;
            this.txtNextRptTimeSt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtNextRptTimeSt, "txtNextRptTimeSt");
            this.txtNextRptTimeSt.Name = "txtNextRptTimeSt";
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.White;
            this.groupBox10.Controls.Add(this.txtSMSTime);
            this.groupBox10.Controls.Add(this.label1);
            this.groupBox10.Controls.Add(this.txtLastRptTime);
            this.groupBox10.Controls.Add(this.txtNextRptTimeSt);
            this.groupBox10.Controls.Add(this.label5);
            this.groupBox10.Controls.Add(this.label36);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // frmTime
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTime";
            this.Shown += new System.EventHandler(this.frmTime_Shown);
            this.groupBox9.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
