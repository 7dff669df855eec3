/*
 * A modal-style form that asks for the SIM PIN, or for a PUK plus a new PIN, and sends it over the
 * main form's serial port. The constructor takes the starting state from the main form, Load
 * chooses which of the two group boxes to show, and Shown fills the remaining-tries boxes, reading
 * them from the device when the caller passed -1. Each OK button checks the login flag, sends the
 * code, and counts down the displayed tries on a wrong code. Closing the form without a correct
 * code logs the main form out.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Data;
using System.IO.Ports;

namespace GPRS_Utility
{
    public class frmPINCode : Form
    {
        private IContainer components;
        private Label label1;
        private GroupBox grpPIN;
        private Label label2;
        private Button btnPINOK;
        private MaskedTextBox mskPINCode;
        private TextBox txtPINRemain;
        private GroupBox grpPUK;
        private TextBox txtPUKRemain;
        private Label label3;
        private Button btnPUKOK;
        private MaskedTextBox mskPUKCode;
        private Label label4;
        private Label label5;
        private MaskedTextBox mskNewPINCode;

        /// <summary>
        /// Owner form, used for the status label, progress bar, serial port, EnableFun and logout.
        /// </summary>
        private frmMain MFrm;
        private ResourceManager rm;

        /// <summary>
        /// A value of 1 selects the PIN group in Load, and any other value selects the PUK group.
        /// </summary>
        public int iPINErrorCode;
        /// <summary>
        /// Remaining tries; -1 in either count makes Shown query the device instead of displaying
        /// the passed values.
        /// </summary>
        public int iPINRemainTms;
        public int iPUKRemainTms;

        /// <summary>
        /// Set only after setCPIN returns 1; FormClosed reads it to decide whether to log out.
        /// </summary>
        private bool bIsPINCorrect;

        /// <summary>
        /// Each form creates its own Setting and Getting objects for device commands.
        /// </summary>
        public CLSSetting Setting = new CLSSetting();
        public CLSGetting Getting = new CLSGetting();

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPINCode));
            this.label1 = new Label();
            this.grpPIN = new GroupBox();
            this.txtPINRemain = new TextBox();
            this.label2 = new Label();
            this.btnPINOK = new Button();
            this.mskPINCode = new MaskedTextBox();
            this.grpPUK = new GroupBox();
            this.mskNewPINCode = new MaskedTextBox();
            this.label5 = new Label();
            this.txtPUKRemain = new TextBox();
            this.label3 = new Label();
            this.btnPUKOK = new Button();
            this.mskPUKCode = new MaskedTextBox();
            this.label4 = new Label();
            this.grpPIN.SuspendLayout();
            this.grpPUK.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // grpPIN
            // 
            this.grpPIN.AccessibleDescription = null;
            this.grpPIN.AccessibleName = null;
            resources.ApplyResources(this.grpPIN, "grpPIN");
            this.grpPIN.BackColor = Color.White;
            this.grpPIN.BackgroundImage = null;
            this.grpPIN.Controls.Add(this.txtPINRemain);
            this.grpPIN.Controls.Add(this.label2);
            this.grpPIN.Controls.Add(this.btnPINOK);
            this.grpPIN.Controls.Add(this.mskPINCode);
            this.grpPIN.Controls.Add(this.label1);
            this.grpPIN.Font = null;
            this.grpPIN.Name = "grpPIN";
            this.grpPIN.TabStop = false;
            // 
            // txtPINRemain
            // 
            this.txtPINRemain.AccessibleDescription = null;
            this.txtPINRemain.AccessibleName = null;
            resources.ApplyResources(this.txtPINRemain, "txtPINRemain");
            this.txtPINRemain.BackColor = SystemColors.Control;
            this.txtPINRemain.BackgroundImage = null;
            this.txtPINRemain.Name = "txtPINRemain";
            this.txtPINRemain.ReadOnly = true;
            this.txtPINRemain.TabStop = false;
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnPINOK
            // 
            this.btnPINOK.AccessibleDescription = null;
            this.btnPINOK.AccessibleName = null;
            resources.ApplyResources(this.btnPINOK, "btnPINOK");
            this.btnPINOK.BackgroundImage = null;
            this.btnPINOK.Name = "btnPINOK";
            this.btnPINOK.UseVisualStyleBackColor = true;
            this.btnPINOK.Click += new EventHandler(this.btnPINOK_Click);
            // 
            // mskPINCode
            // 
            this.mskPINCode.AccessibleDescription = null;
            this.mskPINCode.AccessibleName = null;
            resources.ApplyResources(this.mskPINCode, "mskPINCode");
            this.mskPINCode.BackColor = Color.FromArgb(255, 255, 192);
            this.mskPINCode.BackgroundImage = null;
            this.mskPINCode.HidePromptOnLeave = true;
            this.mskPINCode.Name = "mskPINCode";
            // 
            // grpPUK
            // 
            this.grpPUK.AccessibleDescription = null;
            this.grpPUK.AccessibleName = null;
            resources.ApplyResources(this.grpPUK, "grpPUK");
            this.grpPUK.BackColor = Color.White;
            this.grpPUK.BackgroundImage = null;
            this.grpPUK.Controls.Add(this.mskNewPINCode);
            this.grpPUK.Controls.Add(this.label5);
            this.grpPUK.Controls.Add(this.txtPUKRemain);
            this.grpPUK.Controls.Add(this.label3);
            this.grpPUK.Controls.Add(this.btnPUKOK);
            this.grpPUK.Controls.Add(this.mskPUKCode);
            this.grpPUK.Controls.Add(this.label4);
            this.grpPUK.Font = null;
            this.grpPUK.Name = "grpPUK";
            this.grpPUK.TabStop = false;
            // 
            // mskNewPINCode
            // 
            this.mskNewPINCode.AccessibleDescription = null;
            this.mskNewPINCode.AccessibleName = null;
            resources.ApplyResources(this.mskNewPINCode, "mskNewPINCode");
            this.mskNewPINCode.BackColor = Color.FromArgb(255, 255, 192);
            this.mskNewPINCode.BackgroundImage = null;
            this.mskNewPINCode.HidePromptOnLeave = true;
            this.mskNewPINCode.Name = "mskNewPINCode";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtPUKRemain
            // 
            this.txtPUKRemain.AccessibleDescription = null;
            this.txtPUKRemain.AccessibleName = null;
            resources.ApplyResources(this.txtPUKRemain, "txtPUKRemain");
            this.txtPUKRemain.BackColor = SystemColors.Control;
            this.txtPUKRemain.BackgroundImage = null;
            this.txtPUKRemain.Name = "txtPUKRemain";
            this.txtPUKRemain.ReadOnly = true;
            this.txtPUKRemain.TabStop = false;
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // btnPUKOK
            // 
            this.btnPUKOK.AccessibleDescription = null;
            this.btnPUKOK.AccessibleName = null;
            resources.ApplyResources(this.btnPUKOK, "btnPUKOK");
            this.btnPUKOK.BackgroundImage = null;
            this.btnPUKOK.Name = "btnPUKOK";
            this.btnPUKOK.UseVisualStyleBackColor = true;
            this.btnPUKOK.Click += new EventHandler(this.btnPUKOK_Click);
            // 
            // mskPUKCode
            // 
            this.mskPUKCode.AccessibleDescription = null;
            this.mskPUKCode.AccessibleName = null;
            resources.ApplyResources(this.mskPUKCode, "mskPUKCode");
            this.mskPUKCode.BackColor = Color.FromArgb(255, 255, 192);
            this.mskPUKCode.BackgroundImage = null;
            this.mskPUKCode.HidePromptOnLeave = true;
            this.mskPUKCode.Name = "mskPUKCode";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // frmPINCode
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.grpPUK);
            this.Controls.Add(this.grpPIN);
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPINCode";
            this.FormClosed += new FormClosedEventHandler(this.frmPINCode_FormClosed);
            this.Shown += new EventHandler(this.frmPINCode_Shown);
            this.Load += new EventHandler(this.frmPINCode_Load);
            this.grpPIN.ResumeLayout(false);
            this.grpPIN.PerformLayout();
            this.grpPUK.ResumeLayout(false);
            this.grpPUK.PerformLayout();
            this.ResumeLayout(false);
        }

        public frmPINCode(frmMain Mf, int iPINCode, int iPINTms, int iPUKTms)
        {
            // The UI culture must be set before InitializeComponent, so that ApplyResources loads
            // the text for the main form's language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Mf.strLanguage);
            InitializeComponent();
            
            MFrm = Mf;
            iPINErrorCode = iPINCode;
            iPINRemainTms = iPINTms;
            iPUKRemainTms = iPUKTms;

            // This fixed size overrides the size that ApplyResources sets from the resources.
            this.Size = new System.Drawing.Size(310, 324);
        }
        private void frmPINCode_Load(object sender, EventArgs e)
        {
            // The lookup of message strings is separate from the designer's
            // ComponentResourceManager, which only lays out controls.
            rm = new ResourceManager("GPRS_Utility.Properties.Resources", Assembly.GetExecutingAssembly());

            if (iPINErrorCode.Equals(1))
            {
                grpPUK.Visible = false;

                // Whichever group is visible moves to the top-left slot, so both groups fit the
                // same fixed-size form.
                grpPIN.Location = new Point(3, 4);
                grpPIN.Visible = true;

                return;
            }

            grpPIN.Visible = false;

            grpPUK.Location = new Point(3, 4);
            grpPUK.Visible = true;
        }

        private void frmPINCode_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs on every close path, including the unlogged branches, which call Close, so
            // any exit without a correct code ends the session.
            if (!(bIsPINCorrect))
            {
                MFrm.logout();
            }
        }

        private void frmPINCode_Shown(object sender, EventArgs e)
        {
            // -1 marks an unknown count; if either count is unknown, both counts are read again
            // from the device.
            if (iPINRemainTms.Equals(-1) || iPUKRemainTms.Equals(-1))
            {
                RemainTime();
            }
            else
            {
                txtPINRemain.Text = iPINRemainTms.ToString();
                txtPUKRemain.Text = iPUKRemainTms.ToString();
            }
        }

        private void RemainTime()
        {
            string strMessage;

            string strData;
            int iPINStatus;
            bool bLoginFlag = false;

            bool bCPINRemain = false;

            // Both boxes are cleared first, so a stale count is not shown while the device is
            // read.
            txtPINRemain.Text = txtPUKRemain.Text = "";

            // Application.DoEvents lets the status text paint before the blocking serial calls
            // below.
            strMessage = rm.GetString("strReading");
            MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strMessage); Application.DoEvents();
            this.Cursor = Cursors.WaitCursor;
            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;

            // 確認是否為Login狀態
            Getting.getMachineID(out strMessage, out strData);
            // The progress values 30, 60 and 100 only mark steps of this sequence, not measured
            // work.
            MFrm.tspMainProgress.Value = 30;
            Setting.set99Debug(0, out strData);
            MFrm.tspMainProgress.Value = 60;
            Getting.getIsLoginFlag(out bLoginFlag, out iPINStatus, out strData);
            // When the device reports no login, the form closes and the session ends before any
            // PIN query is sent.
            if (bLoginFlag == false)
            {
                this.Cursor = Cursors.Default;
                strMessage = rm.GetString("strUnLogin");
                MessageBox.Show(strMessage);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";
                this.Close();
                MFrm.logout();
                return;
            }

            // getSPIC writes the PIN and PUK counts straight into the public fields.
            bCPINRemain = Getting.getSPIC(out iPINRemainTms, out iPUKRemainTms, out strData);
            if (bCPINRemain == true)
            {
                txtPINRemain.Text = iPINRemainTms.ToString();
                txtPUKRemain.Text = iPUKRemainTms.ToString();
                strMessage = rm.GetString("strReadRemainPINSuccess");
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strMessage);
            }
            else
            {
                // On failure both boxes show 3, which the OK buttons then count down from; the
                // fields keep whatever getSPIC returned.
                txtPINRemain.Text = txtPUKRemain.Text = "3";
                strMessage = rm.GetString("strReadRemainPINFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strMessage);
            }
            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;
            this.Cursor = Cursors.Default;
        }

        private void btnPINOK_Click(object sender, EventArgs e)
        {
            string strMessage;

            string strData;
            int iPINStatus;

            int iPINResult;
            // The current serial read timeout is saved so it can be restored after the longer PIN
            // command.
            int iWait = frmMain.serialPort1.ReadTimeout;
            // An empty mask box stops the command before any serial traffic.
            if (mskPINCode.Text.Equals(""))
            {
                strMessage = rm.GetString("strInputPIN");
                MessageBox.Show(strMessage);
                return;
            }

            strMessage = rm.GetString("strSetting");
            MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strMessage); Application.DoEvents();
            this.Cursor = Cursors.WaitCursor;
            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;

            // 確認是否為Login狀態
            Getting.getMachineID(out strMessage, out strData);
            MFrm.tspMainProgress.Value = 50;
            Setting.set99Debug(0, out strData);
            MFrm.tspMainProgress.Value = 100;
            bool bLoginFlag = false;
            Getting.getIsLoginFlag(out bLoginFlag, out iPINStatus, out strData); 
            if (bLoginFlag == false)
            {
                this.Cursor = Cursors.Default;
                strMessage = rm.GetString("strUnLogin");
                MessageBox.Show(strMessage);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";
                this.Close();
                MFrm.logout();
                return;
            }

            // setCPIN gets 5500 ms to answer, and the saved timeout is put back after every result
            // branch.
            frmMain.serialPort1.ReadTimeout = 5500;
            // A null second argument sends only the PIN; the PUK button passes the PUK and a new
            // PIN instead.
            iPINResult = Setting.setCPIN(mskPINCode.Text, null, out strData);
            // setCPIN's result takes three paths: 1 means the code was accepted, 0 means it was
            // rejected, and any other value is treated as a failed command.
            if (iPINResult.Equals(1))
            {
                bIsPINCorrect = true;

                strMessage = rm.GetString("strSetPINCorrect");
                MessageBox.Show(strMessage);
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, "");

                MFrm.tspMainProgress.Value = 100;
                MFrm.tspMainProgress.Visible = false;
                this.Cursor = Cursors.Default;

                // EnableFun runs before Close, so the main form's functions are on by the time
                // FormClosed sees bIsPINCorrect set.
                MFrm.EnableFun();

                this.Close();
            }
            else if (iPINResult.Equals(0))
            {
                // The count is taken from the box, not the field, so it follows what the user
                // sees; for example, "3" becomes 2, and a box showing "1" becomes 0 and switches
                // to PUK entry.
                iPINRemainTms = Convert.ToInt32(txtPINRemain.Text) - 1;
                txtPINRemain.Text = iPINRemainTms.ToString();

                if (iPINRemainTms <= 0)
                {
                    strMessage = rm.GetString("strPINInvalid");
                    MessageBox.Show(strMessage);
                    MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, "");

                    // With no PIN tries left, the PIN group is swapped for the PUK group in the
                    // same slot, as in Load.
                    grpPIN.Visible = false;

                    grpPUK.Location = new Point(3, 4);
                    grpPUK.Visible = true;
                }
                else
                {
                    strMessage = rm.GetString("strSetPINError");
                    MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strMessage);
                    MessageBox.Show(strMessage);
                }
            }
            else
            {
                strMessage = rm.GetString("strSetPINFailed");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strMessage);
                MessageBox.Show(strMessage);
            }

            // The progress and cursor are reset on every result path; after a success this runs
            // once Close has returned.
            frmMain.serialPort1.ReadTimeout = iWait;
            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;
            this.Cursor = Cursors.Default;

        }

        private void btnPUKOK_Click(object sender, EventArgs e)
        {
            string strMessage;

            string strData;
            int iPINStatus;
            bool bLoginFlag = false;

            int iPINResult;
            int iWait = frmMain.serialPort1.ReadTimeout;

            // Both the PUK and the new PIN are required before anything is sent.
            if (mskPUKCode.Text.Equals("") || mskNewPINCode.Text.Equals(""))
            {
                strMessage = rm.GetString("strInputPIN");
                MessageBox.Show(strMessage);
                return;
            }

            strMessage = rm.GetString("strSetting");
            MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strMessage); Application.DoEvents();
            this.Cursor = Cursors.WaitCursor;
            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;

            // 確認是否為Login狀態
            Getting.getMachineID(out strMessage, out strData);
            MFrm.tspMainProgress.Value = 50;
            Setting.set99Debug(0, out strData);
            MFrm.tspMainProgress.Value = 100;
            Getting.getIsLoginFlag(out bLoginFlag, out iPINStatus, out strData);
            if (bLoginFlag == false)
            {
                this.Cursor = Cursors.Default;
                strMessage = rm.GetString("strUnLogin");
                MessageBox.Show(strMessage);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";
                this.Close();
                MFrm.logout();
                return;
            }

            frmMain.serialPort1.ReadTimeout = 5500;
            // The PUK and the new PIN go in one setCPIN call; result codes 1, 0 and others are
            // handled as in btnPINOK_Click.
            iPINResult = Setting.setCPIN(mskPUKCode.Text, mskNewPINCode.Text, out strData);
            if (iPINResult.Equals(1))
            {
                bIsPINCorrect = true;

                strMessage = rm.GetString("strSetPINCorrect");
                MessageBox.Show(strMessage);

                MFrm.EnableFun();

                this.Close();
            }
            else if (iPINResult.Equals(0))
            {
                // The count works like the PIN count: a box showing "1" becomes 0, which shows
                // strPUKInvalid.
                iPUKRemainTms = Convert.ToInt32(txtPUKRemain.Text) - 1;
                txtPUKRemain.Text = iPUKRemainTms.ToString();
                // Unlike the PIN path, reaching zero changes no group, so the PUK group stays on
                // screen.
                if (iPUKRemainTms <= 0)
                {
                    strMessage = rm.GetString("strPUKInvalid");
                    MessageBox.Show(strMessage);
                    MFrm.setlblCmdStatus(MainCmdInfoShow.OK, "");
                }
                else
                {
                    strMessage = rm.GetString("strSetPINError");
                    MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strMessage);
                    MessageBox.Show(strMessage);
                }
            }
            else
            {
                strMessage = rm.GetString("strSetPINFailed");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strMessage);
                MessageBox.Show(strMessage);
            }

            frmMain.serialPort1.ReadTimeout = iWait;
            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;
            this.Cursor = Cursors.Default;
        }
    }
}
