namespace GPRS_Utility
{
    partial class frmCounters
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCounters));
            this.grpCounter = new System.Windows.Forms.GroupBox();
            this.pnlCounter1 = new System.Windows.Forms.Panel();
            this.lblCI0 = new System.Windows.Forms.Label();
            this.pnlLedNum1 = new System.Windows.Forms.Panel();
            this.lblLed1_1 = new System.Windows.Forms.Label();
            this.lblLed1_2 = new System.Windows.Forms.Label();
            this.lblLed1_3 = new System.Windows.Forms.Label();
            this.lblLed1_4 = new System.Windows.Forms.Label();
            this.lblLed1_5 = new System.Windows.Forms.Label();
            this.lblLed1_6 = new System.Windows.Forms.Label();
            this.lblLed1_7 = new System.Windows.Forms.Label();
            this.lblLed1_8 = new System.Windows.Forms.Label();
            this.lblLed1_9 = new System.Windows.Forms.Label();
            this.txtCounter1 = new System.Windows.Forms.MaskedTextBox();
            this.chkEnbCtr0 = new System.Windows.Forms.CheckBox();
            this.pnlCounter2 = new System.Windows.Forms.Panel();
            this.lblCI1 = new System.Windows.Forms.Label();
            this.pnlLedNum2 = new System.Windows.Forms.Panel();
            this.lblLed2_1 = new System.Windows.Forms.Label();
            this.lblLed2_2 = new System.Windows.Forms.Label();
            this.lblLed2_3 = new System.Windows.Forms.Label();
            this.lblLed2_4 = new System.Windows.Forms.Label();
            this.lblLed2_5 = new System.Windows.Forms.Label();
            this.lblLed2_6 = new System.Windows.Forms.Label();
            this.lblLed2_7 = new System.Windows.Forms.Label();
            this.lblLed2_8 = new System.Windows.Forms.Label();
            this.lblLed2_9 = new System.Windows.Forms.Label();
            this.txtCounter2 = new System.Windows.Forms.MaskedTextBox();
            this.chkEnbCtr1 = new System.Windows.Forms.CheckBox();
            this.pnlCounter3 = new System.Windows.Forms.Panel();
            this.lblCI2 = new System.Windows.Forms.Label();
            this.pnlLedNum3 = new System.Windows.Forms.Panel();
            this.lblLed3_1 = new System.Windows.Forms.Label();
            this.lblLed3_2 = new System.Windows.Forms.Label();
            this.lblLed3_3 = new System.Windows.Forms.Label();
            this.lblLed3_4 = new System.Windows.Forms.Label();
            this.lblLed3_5 = new System.Windows.Forms.Label();
            this.lblLed3_6 = new System.Windows.Forms.Label();
            this.lblLed3_7 = new System.Windows.Forms.Label();
            this.lblLed3_8 = new System.Windows.Forms.Label();
            this.lblLed3_9 = new System.Windows.Forms.Label();
            this.txtCounter3 = new System.Windows.Forms.MaskedTextBox();
            this.chkEnbCtr2 = new System.Windows.Forms.CheckBox();
            this.pnlCounter4 = new System.Windows.Forms.Panel();
            this.lblCI3 = new System.Windows.Forms.Label();
            this.pnlLedNum4 = new System.Windows.Forms.Panel();
            this.lblLed4_1 = new System.Windows.Forms.Label();
            this.lblLed4_2 = new System.Windows.Forms.Label();
            this.lblLed4_3 = new System.Windows.Forms.Label();
            this.lblLed4_4 = new System.Windows.Forms.Label();
            this.lblLed4_5 = new System.Windows.Forms.Label();
            this.lblLed4_6 = new System.Windows.Forms.Label();
            this.lblLed4_7 = new System.Windows.Forms.Label();
            this.lblLed4_8 = new System.Windows.Forms.Label();
            this.lblLed4_9 = new System.Windows.Forms.Label();
            this.txtCounter4 = new System.Windows.Forms.MaskedTextBox();
            this.chkEnbCtr3 = new System.Windows.Forms.CheckBox();
            this.pnlCounter5 = new System.Windows.Forms.Panel();
            this.lblCI4 = new System.Windows.Forms.Label();
            this.pnlLedNum5 = new System.Windows.Forms.Panel();
            this.lblLed5_1 = new System.Windows.Forms.Label();
            this.lblLed5_2 = new System.Windows.Forms.Label();
            this.lblLed5_3 = new System.Windows.Forms.Label();
            this.lblLed5_4 = new System.Windows.Forms.Label();
            this.lblLed5_5 = new System.Windows.Forms.Label();
            this.lblLed5_6 = new System.Windows.Forms.Label();
            this.lblLed5_7 = new System.Windows.Forms.Label();
            this.lblLed5_8 = new System.Windows.Forms.Label();
            this.lblLed5_9 = new System.Windows.Forms.Label();
            this.txtCounter5 = new System.Windows.Forms.MaskedTextBox();
            this.chkEnbCtr4 = new System.Windows.Forms.CheckBox();
            this.pnlCounter6 = new System.Windows.Forms.Panel();
            this.lblCI5 = new System.Windows.Forms.Label();
            this.pnlLedNum6 = new System.Windows.Forms.Panel();
            this.lblLed6_1 = new System.Windows.Forms.Label();
            this.lblLed6_2 = new System.Windows.Forms.Label();
            this.lblLed6_3 = new System.Windows.Forms.Label();
            this.lblLed6_4 = new System.Windows.Forms.Label();
            this.lblLed6_5 = new System.Windows.Forms.Label();
            this.lblLed6_6 = new System.Windows.Forms.Label();
            this.lblLed6_7 = new System.Windows.Forms.Label();
            this.lblLed6_8 = new System.Windows.Forms.Label();
            this.lblLed6_9 = new System.Windows.Forms.Label();
            this.txtCounter6 = new System.Windows.Forms.MaskedTextBox();
            this.chkEnbCtr5 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblChange = new System.Windows.Forms.Label();
            this.lblNo = new System.Windows.Forms.Label();
            this.lblVal = new System.Windows.Forms.Label();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.grpCounter.SuspendLayout();
            this.pnlCounter1.SuspendLayout();
            this.pnlLedNum1.SuspendLayout();
            this.pnlCounter2.SuspendLayout();
            this.pnlLedNum2.SuspendLayout();
            this.pnlCounter3.SuspendLayout();
            this.pnlLedNum3.SuspendLayout();
            this.pnlCounter4.SuspendLayout();
            this.pnlLedNum4.SuspendLayout();
            this.pnlCounter5.SuspendLayout();
            this.pnlLedNum5.SuspendLayout();
            this.pnlCounter6.SuspendLayout();
            this.pnlLedNum6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCounter
            // 
            this.grpCounter.BackColor = System.Drawing.Color.White;
            this.grpCounter.Controls.Add(this.pnlCounter1);
            this.grpCounter.Controls.Add(this.pnlCounter2);
            this.grpCounter.Controls.Add(this.pnlCounter3);
            this.grpCounter.Controls.Add(this.pnlCounter4);
            this.grpCounter.Controls.Add(this.pnlCounter5);
            this.grpCounter.Controls.Add(this.pnlCounter6);
            this.grpCounter.Controls.Add(this.panel1);
            this.grpCounter.Controls.Add(this.btnRead);
            this.grpCounter.Controls.Add(this.btnSet);
            resources.ApplyResources(this.grpCounter, "grpCounter");
            this.grpCounter.Name = "grpCounter";
            this.grpCounter.TabStop = false;
            // 
            // pnlCounter1
            // 
            this.pnlCounter1.BackColor = System.Drawing.Color.White;
            this.pnlCounter1.Controls.Add(this.lblCI0);
            this.pnlCounter1.Controls.Add(this.pnlLedNum1);
            this.pnlCounter1.Controls.Add(this.txtCounter1);
            this.pnlCounter1.Controls.Add(this.chkEnbCtr0);
            resources.ApplyResources(this.pnlCounter1, "pnlCounter1");
            this.pnlCounter1.Name = "pnlCounter1";
            // 
            // lblCI0
            // 
            resources.ApplyResources(this.lblCI0, "lblCI0");
            this.lblCI0.Name = "lblCI0";
            // 
            // pnlLedNum1
            // 
            this.pnlLedNum1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.pnlLedNum1.Controls.Add(this.lblLed1_1);
            this.pnlLedNum1.Controls.Add(this.lblLed1_2);
            this.pnlLedNum1.Controls.Add(this.lblLed1_3);
            this.pnlLedNum1.Controls.Add(this.lblLed1_4);
            this.pnlLedNum1.Controls.Add(this.lblLed1_5);
            this.pnlLedNum1.Controls.Add(this.lblLed1_6);
            this.pnlLedNum1.Controls.Add(this.lblLed1_7);
            this.pnlLedNum1.Controls.Add(this.lblLed1_8);
            this.pnlLedNum1.Controls.Add(this.lblLed1_9);
            resources.ApplyResources(this.pnlLedNum1, "pnlLedNum1");
            this.pnlLedNum1.Name = "pnlLedNum1";
            // 
            // lblLed1_1
            // 
            resources.ApplyResources(this.lblLed1_1, "lblLed1_1");
            this.lblLed1_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed1_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed1_1.Name = "lblLed1_1";
            // 
            // lblLed1_2
            // 
            resources.ApplyResources(this.lblLed1_2, "lblLed1_2");
            this.lblLed1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed1_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed1_2.Name = "lblLed1_2";
            // 
            // lblLed1_3
            // 
            resources.ApplyResources(this.lblLed1_3, "lblLed1_3");
            this.lblLed1_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed1_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed1_3.Name = "lblLed1_3";
            // 
            // lblLed1_4
            // 
            resources.ApplyResources(this.lblLed1_4, "lblLed1_4");
            this.lblLed1_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed1_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed1_4.Name = "lblLed1_4";
            // 
            // lblLed1_5
            // 
            resources.ApplyResources(this.lblLed1_5, "lblLed1_5");
            this.lblLed1_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed1_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed1_5.Name = "lblLed1_5";
            // 
            // lblLed1_6
            // 
            resources.ApplyResources(this.lblLed1_6, "lblLed1_6");
            this.lblLed1_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed1_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed1_6.Name = "lblLed1_6";
            // 
            // lblLed1_7
            // 
            resources.ApplyResources(this.lblLed1_7, "lblLed1_7");
            this.lblLed1_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed1_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed1_7.Name = "lblLed1_7";
            // 
            // lblLed1_8
            // 
            resources.ApplyResources(this.lblLed1_8, "lblLed1_8");
            this.lblLed1_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed1_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed1_8.Name = "lblLed1_8";
            // 
            // lblLed1_9
            // 
            resources.ApplyResources(this.lblLed1_9, "lblLed1_9");
            this.lblLed1_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed1_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed1_9.Name = "lblLed1_9";
            // 
            // txtCounter1
            // 
            this.txtCounter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.txtCounter1, "txtCounter1");
            this.txtCounter1.HidePromptOnLeave = true;
            this.txtCounter1.Name = "txtCounter1";
            this.txtCounter1.TextChanged += new System.EventHandler(this.txtCounter1_TextChanged);
            this.txtCounter1.Leave += new System.EventHandler(this.txtCounter_Leave);
            // 
            // chkEnbCtr0
            // 
            resources.ApplyResources(this.chkEnbCtr0, "chkEnbCtr0");
            this.chkEnbCtr0.Name = "chkEnbCtr0";
            this.chkEnbCtr0.UseVisualStyleBackColor = true;
            this.chkEnbCtr0.CheckedChanged += new System.EventHandler(this.chkAlarm_CheckedChanged);
            // 
            // pnlCounter2
            // 
            this.pnlCounter2.BackColor = System.Drawing.Color.White;
            this.pnlCounter2.Controls.Add(this.lblCI1);
            this.pnlCounter2.Controls.Add(this.pnlLedNum2);
            this.pnlCounter2.Controls.Add(this.txtCounter2);
            this.pnlCounter2.Controls.Add(this.chkEnbCtr1);
            resources.ApplyResources(this.pnlCounter2, "pnlCounter2");
            this.pnlCounter2.Name = "pnlCounter2";
            // 
            // lblCI1
            // 
            resources.ApplyResources(this.lblCI1, "lblCI1");
            this.lblCI1.Name = "lblCI1";
            // 
            // pnlLedNum2
            // 
            this.pnlLedNum2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.pnlLedNum2.Controls.Add(this.lblLed2_1);
            this.pnlLedNum2.Controls.Add(this.lblLed2_2);
            this.pnlLedNum2.Controls.Add(this.lblLed2_3);
            this.pnlLedNum2.Controls.Add(this.lblLed2_4);
            this.pnlLedNum2.Controls.Add(this.lblLed2_5);
            this.pnlLedNum2.Controls.Add(this.lblLed2_6);
            this.pnlLedNum2.Controls.Add(this.lblLed2_7);
            this.pnlLedNum2.Controls.Add(this.lblLed2_8);
            this.pnlLedNum2.Controls.Add(this.lblLed2_9);
            resources.ApplyResources(this.pnlLedNum2, "pnlLedNum2");
            this.pnlLedNum2.Name = "pnlLedNum2";
            // 
            // lblLed2_1
            // 
            resources.ApplyResources(this.lblLed2_1, "lblLed2_1");
            this.lblLed2_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed2_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed2_1.Name = "lblLed2_1";
            // 
            // lblLed2_2
            // 
            resources.ApplyResources(this.lblLed2_2, "lblLed2_2");
            this.lblLed2_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed2_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed2_2.Name = "lblLed2_2";
            // 
            // lblLed2_3
            // 
            resources.ApplyResources(this.lblLed2_3, "lblLed2_3");
            this.lblLed2_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed2_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed2_3.Name = "lblLed2_3";
            // 
            // lblLed2_4
            // 
            resources.ApplyResources(this.lblLed2_4, "lblLed2_4");
            this.lblLed2_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed2_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed2_4.Name = "lblLed2_4";
            // 
            // lblLed2_5
            // 
            resources.ApplyResources(this.lblLed2_5, "lblLed2_5");
            this.lblLed2_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed2_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed2_5.Name = "lblLed2_5";
            // 
            // lblLed2_6
            // 
            resources.ApplyResources(this.lblLed2_6, "lblLed2_6");
            this.lblLed2_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed2_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed2_6.Name = "lblLed2_6";
            // 
            // lblLed2_7
            // 
            resources.ApplyResources(this.lblLed2_7, "lblLed2_7");
            this.lblLed2_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed2_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed2_7.Name = "lblLed2_7";
            // 
            // lblLed2_8
            // 
            resources.ApplyResources(this.lblLed2_8, "lblLed2_8");
            this.lblLed2_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed2_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed2_8.Name = "lblLed2_8";
            // 
            // lblLed2_9
            // 
            resources.ApplyResources(this.lblLed2_9, "lblLed2_9");
            this.lblLed2_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed2_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed2_9.Name = "lblLed2_9";
            // 
            // txtCounter2
            // 
            this.txtCounter2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.txtCounter2, "txtCounter2");
            this.txtCounter2.HidePromptOnLeave = true;
            this.txtCounter2.Name = "txtCounter2";
            this.txtCounter2.TextChanged += new System.EventHandler(this.txtCounter2_TextChanged);
            this.txtCounter2.Leave += new System.EventHandler(this.txtCounter_Leave);
            // 
            // chkEnbCtr1
            // 
            resources.ApplyResources(this.chkEnbCtr1, "chkEnbCtr1");
            this.chkEnbCtr1.Name = "chkEnbCtr1";
            this.chkEnbCtr1.UseVisualStyleBackColor = true;
            this.chkEnbCtr1.CheckedChanged += new System.EventHandler(this.chkAlarm_CheckedChanged);
            // 
            // pnlCounter3
            // 
            this.pnlCounter3.BackColor = System.Drawing.Color.White;
            this.pnlCounter3.Controls.Add(this.lblCI2);
            this.pnlCounter3.Controls.Add(this.pnlLedNum3);
            this.pnlCounter3.Controls.Add(this.txtCounter3);
            this.pnlCounter3.Controls.Add(this.chkEnbCtr2);
            resources.ApplyResources(this.pnlCounter3, "pnlCounter3");
            this.pnlCounter3.Name = "pnlCounter3";
            // 
            // lblCI2
            // 
            resources.ApplyResources(this.lblCI2, "lblCI2");
            this.lblCI2.Name = "lblCI2";
            // 
            // pnlLedNum3
            // 
            this.pnlLedNum3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.pnlLedNum3.Controls.Add(this.lblLed3_1);
            this.pnlLedNum3.Controls.Add(this.lblLed3_2);
            this.pnlLedNum3.Controls.Add(this.lblLed3_3);
            this.pnlLedNum3.Controls.Add(this.lblLed3_4);
            this.pnlLedNum3.Controls.Add(this.lblLed3_5);
            this.pnlLedNum3.Controls.Add(this.lblLed3_6);
            this.pnlLedNum3.Controls.Add(this.lblLed3_7);
            this.pnlLedNum3.Controls.Add(this.lblLed3_8);
            this.pnlLedNum3.Controls.Add(this.lblLed3_9);
            resources.ApplyResources(this.pnlLedNum3, "pnlLedNum3");
            this.pnlLedNum3.Name = "pnlLedNum3";
            // 
            // lblLed3_1
            // 
            resources.ApplyResources(this.lblLed3_1, "lblLed3_1");
            this.lblLed3_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed3_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed3_1.Name = "lblLed3_1";
            // 
            // lblLed3_2
            // 
            resources.ApplyResources(this.lblLed3_2, "lblLed3_2");
            this.lblLed3_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed3_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed3_2.Name = "lblLed3_2";
            // 
            // lblLed3_3
            // 
            resources.ApplyResources(this.lblLed3_3, "lblLed3_3");
            this.lblLed3_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed3_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed3_3.Name = "lblLed3_3";
            // 
            // lblLed3_4
            // 
            resources.ApplyResources(this.lblLed3_4, "lblLed3_4");
            this.lblLed3_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed3_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed3_4.Name = "lblLed3_4";
            // 
            // lblLed3_5
            // 
            resources.ApplyResources(this.lblLed3_5, "lblLed3_5");
            this.lblLed3_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed3_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed3_5.Name = "lblLed3_5";
            // 
            // lblLed3_6
            // 
            resources.ApplyResources(this.lblLed3_6, "lblLed3_6");
            this.lblLed3_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed3_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed3_6.Name = "lblLed3_6";
            // 
            // lblLed3_7
            // 
            resources.ApplyResources(this.lblLed3_7, "lblLed3_7");
            this.lblLed3_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed3_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed3_7.Name = "lblLed3_7";
            // 
            // lblLed3_8
            // 
            resources.ApplyResources(this.lblLed3_8, "lblLed3_8");
            this.lblLed3_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed3_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed3_8.Name = "lblLed3_8";
            // 
            // lblLed3_9
            // 
            resources.ApplyResources(this.lblLed3_9, "lblLed3_9");
            this.lblLed3_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed3_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed3_9.Name = "lblLed3_9";
            // 
            // txtCounter3
            // 
            this.txtCounter3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.txtCounter3, "txtCounter3");
            this.txtCounter3.HidePromptOnLeave = true;
            this.txtCounter3.Name = "txtCounter3";
            this.txtCounter3.TextChanged += new System.EventHandler(this.txtCounter3_TextChanged);
            this.txtCounter3.Leave += new System.EventHandler(this.txtCounter_Leave);
            // 
            // chkEnbCtr2
            // 
            resources.ApplyResources(this.chkEnbCtr2, "chkEnbCtr2");
            this.chkEnbCtr2.Name = "chkEnbCtr2";
            this.chkEnbCtr2.UseVisualStyleBackColor = true;
            this.chkEnbCtr2.CheckedChanged += new System.EventHandler(this.chkAlarm_CheckedChanged);
            // 
            // pnlCounter4
            // 
            this.pnlCounter4.BackColor = System.Drawing.Color.White;
            this.pnlCounter4.Controls.Add(this.lblCI3);
            this.pnlCounter4.Controls.Add(this.pnlLedNum4);
            this.pnlCounter4.Controls.Add(this.txtCounter4);
            this.pnlCounter4.Controls.Add(this.chkEnbCtr3);
            resources.ApplyResources(this.pnlCounter4, "pnlCounter4");
            this.pnlCounter4.Name = "pnlCounter4";
            // 
            // lblCI3
            // 
            resources.ApplyResources(this.lblCI3, "lblCI3");
            this.lblCI3.Name = "lblCI3";
            // 
            // pnlLedNum4
            // 
            this.pnlLedNum4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.pnlLedNum4.Controls.Add(this.lblLed4_1);
            this.pnlLedNum4.Controls.Add(this.lblLed4_2);
            this.pnlLedNum4.Controls.Add(this.lblLed4_3);
            this.pnlLedNum4.Controls.Add(this.lblLed4_4);
            this.pnlLedNum4.Controls.Add(this.lblLed4_5);
            this.pnlLedNum4.Controls.Add(this.lblLed4_6);
            this.pnlLedNum4.Controls.Add(this.lblLed4_7);
            this.pnlLedNum4.Controls.Add(this.lblLed4_8);
            this.pnlLedNum4.Controls.Add(this.lblLed4_9);
            resources.ApplyResources(this.pnlLedNum4, "pnlLedNum4");
            this.pnlLedNum4.Name = "pnlLedNum4";
            // 
            // lblLed4_1
            // 
            resources.ApplyResources(this.lblLed4_1, "lblLed4_1");
            this.lblLed4_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed4_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed4_1.Name = "lblLed4_1";
            // 
            // lblLed4_2
            // 
            resources.ApplyResources(this.lblLed4_2, "lblLed4_2");
            this.lblLed4_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed4_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed4_2.Name = "lblLed4_2";
            // 
            // lblLed4_3
            // 
            resources.ApplyResources(this.lblLed4_3, "lblLed4_3");
            this.lblLed4_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed4_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed4_3.Name = "lblLed4_3";
            // 
            // lblLed4_4
            // 
            resources.ApplyResources(this.lblLed4_4, "lblLed4_4");
            this.lblLed4_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed4_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed4_4.Name = "lblLed4_4";
            // 
            // lblLed4_5
            // 
            resources.ApplyResources(this.lblLed4_5, "lblLed4_5");
            this.lblLed4_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed4_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed4_5.Name = "lblLed4_5";
            // 
            // lblLed4_6
            // 
            resources.ApplyResources(this.lblLed4_6, "lblLed4_6");
            this.lblLed4_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed4_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed4_6.Name = "lblLed4_6";
            // 
            // lblLed4_7
            // 
            resources.ApplyResources(this.lblLed4_7, "lblLed4_7");
            this.lblLed4_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed4_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed4_7.Name = "lblLed4_7";
            // 
            // lblLed4_8
            // 
            resources.ApplyResources(this.lblLed4_8, "lblLed4_8");
            this.lblLed4_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed4_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed4_8.Name = "lblLed4_8";
            // 
            // lblLed4_9
            // 
            resources.ApplyResources(this.lblLed4_9, "lblLed4_9");
            this.lblLed4_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed4_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed4_9.Name = "lblLed4_9";
            // 
            // txtCounter4
            // 
            this.txtCounter4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.txtCounter4, "txtCounter4");
            this.txtCounter4.HidePromptOnLeave = true;
            this.txtCounter4.Name = "txtCounter4";
            this.txtCounter4.TextChanged += new System.EventHandler(this.txtCounter4_TextChanged);
            this.txtCounter4.Leave += new System.EventHandler(this.txtCounter_Leave);
            // 
            // chkEnbCtr3
            // 
            resources.ApplyResources(this.chkEnbCtr3, "chkEnbCtr3");
            this.chkEnbCtr3.Name = "chkEnbCtr3";
            this.chkEnbCtr3.UseVisualStyleBackColor = true;
            this.chkEnbCtr3.CheckedChanged += new System.EventHandler(this.chkAlarm_CheckedChanged);
            // 
            // pnlCounter5
            // 
            this.pnlCounter5.BackColor = System.Drawing.Color.White;
            this.pnlCounter5.Controls.Add(this.lblCI4);
            this.pnlCounter5.Controls.Add(this.pnlLedNum5);
            this.pnlCounter5.Controls.Add(this.txtCounter5);
            this.pnlCounter5.Controls.Add(this.chkEnbCtr4);
            resources.ApplyResources(this.pnlCounter5, "pnlCounter5");
            this.pnlCounter5.Name = "pnlCounter5";
            // 
            // lblCI4
            // 
            resources.ApplyResources(this.lblCI4, "lblCI4");
            this.lblCI4.Name = "lblCI4";
            // 
            // pnlLedNum5
            // 
            this.pnlLedNum5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.pnlLedNum5.Controls.Add(this.lblLed5_1);
            this.pnlLedNum5.Controls.Add(this.lblLed5_2);
            this.pnlLedNum5.Controls.Add(this.lblLed5_3);
            this.pnlLedNum5.Controls.Add(this.lblLed5_4);
            this.pnlLedNum5.Controls.Add(this.lblLed5_5);
            this.pnlLedNum5.Controls.Add(this.lblLed5_6);
            this.pnlLedNum5.Controls.Add(this.lblLed5_7);
            this.pnlLedNum5.Controls.Add(this.lblLed5_8);
            this.pnlLedNum5.Controls.Add(this.lblLed5_9);
            resources.ApplyResources(this.pnlLedNum5, "pnlLedNum5");
            this.pnlLedNum5.Name = "pnlLedNum5";
            // 
            // lblLed5_1
            // 
            resources.ApplyResources(this.lblLed5_1, "lblLed5_1");
            this.lblLed5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed5_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed5_1.Name = "lblLed5_1";
            // 
            // lblLed5_2
            // 
            resources.ApplyResources(this.lblLed5_2, "lblLed5_2");
            this.lblLed5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed5_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed5_2.Name = "lblLed5_2";
            // 
            // lblLed5_3
            // 
            resources.ApplyResources(this.lblLed5_3, "lblLed5_3");
            this.lblLed5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed5_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed5_3.Name = "lblLed5_3";
            // 
            // lblLed5_4
            // 
            resources.ApplyResources(this.lblLed5_4, "lblLed5_4");
            this.lblLed5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed5_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed5_4.Name = "lblLed5_4";
            // 
            // lblLed5_5
            // 
            resources.ApplyResources(this.lblLed5_5, "lblLed5_5");
            this.lblLed5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed5_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed5_5.Name = "lblLed5_5";
            // 
            // lblLed5_6
            // 
            resources.ApplyResources(this.lblLed5_6, "lblLed5_6");
            this.lblLed5_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed5_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed5_6.Name = "lblLed5_6";
            // 
            // lblLed5_7
            // 
            resources.ApplyResources(this.lblLed5_7, "lblLed5_7");
            this.lblLed5_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed5_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed5_7.Name = "lblLed5_7";
            // 
            // lblLed5_8
            // 
            resources.ApplyResources(this.lblLed5_8, "lblLed5_8");
            this.lblLed5_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed5_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed5_8.Name = "lblLed5_8";
            // 
            // lblLed5_9
            // 
            resources.ApplyResources(this.lblLed5_9, "lblLed5_9");
            this.lblLed5_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed5_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed5_9.Name = "lblLed5_9";
            // 
            // txtCounter5
            // 
            this.txtCounter5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.txtCounter5, "txtCounter5");
            this.txtCounter5.HidePromptOnLeave = true;
            this.txtCounter5.Name = "txtCounter5";
            this.txtCounter5.TextChanged += new System.EventHandler(this.txtCounter5_TextChanged);
            this.txtCounter5.Leave += new System.EventHandler(this.txtCounter_Leave);
            // 
            // chkEnbCtr4
            // 
            resources.ApplyResources(this.chkEnbCtr4, "chkEnbCtr4");
            this.chkEnbCtr4.Name = "chkEnbCtr4";
            this.chkEnbCtr4.UseVisualStyleBackColor = true;
            this.chkEnbCtr4.CheckedChanged += new System.EventHandler(this.chkAlarm_CheckedChanged);
            // 
            // pnlCounter6
            // 
            this.pnlCounter6.BackColor = System.Drawing.Color.White;
            this.pnlCounter6.Controls.Add(this.lblCI5);
            this.pnlCounter6.Controls.Add(this.pnlLedNum6);
            this.pnlCounter6.Controls.Add(this.txtCounter6);
            this.pnlCounter6.Controls.Add(this.chkEnbCtr5);
            resources.ApplyResources(this.pnlCounter6, "pnlCounter6");
            this.pnlCounter6.Name = "pnlCounter6";
            // 
            // lblCI5
            // 
            resources.ApplyResources(this.lblCI5, "lblCI5");
            this.lblCI5.Name = "lblCI5";
            // 
            // pnlLedNum6
            // 
            this.pnlLedNum6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.pnlLedNum6.Controls.Add(this.lblLed6_1);
            this.pnlLedNum6.Controls.Add(this.lblLed6_2);
            this.pnlLedNum6.Controls.Add(this.lblLed6_3);
            this.pnlLedNum6.Controls.Add(this.lblLed6_4);
            this.pnlLedNum6.Controls.Add(this.lblLed6_5);
            this.pnlLedNum6.Controls.Add(this.lblLed6_6);
            this.pnlLedNum6.Controls.Add(this.lblLed6_7);
            this.pnlLedNum6.Controls.Add(this.lblLed6_8);
            this.pnlLedNum6.Controls.Add(this.lblLed6_9);
            resources.ApplyResources(this.pnlLedNum6, "pnlLedNum6");
            this.pnlLedNum6.Name = "pnlLedNum6";
            // 
            // lblLed6_1
            // 
            resources.ApplyResources(this.lblLed6_1, "lblLed6_1");
            this.lblLed6_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed6_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed6_1.Name = "lblLed6_1";
            // 
            // lblLed6_2
            // 
            resources.ApplyResources(this.lblLed6_2, "lblLed6_2");
            this.lblLed6_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed6_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed6_2.Name = "lblLed6_2";
            // 
            // lblLed6_3
            // 
            resources.ApplyResources(this.lblLed6_3, "lblLed6_3");
            this.lblLed6_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed6_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed6_3.Name = "lblLed6_3";
            // 
            // lblLed6_4
            // 
            resources.ApplyResources(this.lblLed6_4, "lblLed6_4");
            this.lblLed6_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed6_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed6_4.Name = "lblLed6_4";
            // 
            // lblLed6_5
            // 
            resources.ApplyResources(this.lblLed6_5, "lblLed6_5");
            this.lblLed6_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed6_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed6_5.Name = "lblLed6_5";
            // 
            // lblLed6_6
            // 
            resources.ApplyResources(this.lblLed6_6, "lblLed6_6");
            this.lblLed6_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed6_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed6_6.Name = "lblLed6_6";
            // 
            // lblLed6_7
            // 
            resources.ApplyResources(this.lblLed6_7, "lblLed6_7");
            this.lblLed6_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed6_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed6_7.Name = "lblLed6_7";
            // 
            // lblLed6_8
            // 
            resources.ApplyResources(this.lblLed6_8, "lblLed6_8");
            this.lblLed6_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed6_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed6_8.Name = "lblLed6_8";
            // 
            // lblLed6_9
            // 
            resources.ApplyResources(this.lblLed6_9, "lblLed6_9");
            this.lblLed6_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed6_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed6_9.Name = "lblLed6_9";
            // 
            // txtCounter6
            // 
            this.txtCounter6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.txtCounter6, "txtCounter6");
            this.txtCounter6.HidePromptOnLeave = true;
            this.txtCounter6.Name = "txtCounter6";
            this.txtCounter6.TextChanged += new System.EventHandler(this.txtCounter6_TextChanged);
            this.txtCounter6.Leave += new System.EventHandler(this.txtCounter_Leave);
            // 
            // chkEnbCtr5
            // 
            resources.ApplyResources(this.chkEnbCtr5, "chkEnbCtr5");
            this.chkEnbCtr5.Name = "chkEnbCtr5";
            this.chkEnbCtr5.UseVisualStyleBackColor = true;
            this.chkEnbCtr5.CheckedChanged += new System.EventHandler(this.chkAlarm_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblChange);
            this.panel1.Controls.Add(this.lblNo);
            this.panel1.Controls.Add(this.lblVal);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblChange
            // 
            resources.ApplyResources(this.lblChange, "lblChange");
            this.lblChange.Name = "lblChange";
            // 
            // lblNo
            // 
            resources.ApplyResources(this.lblNo, "lblNo");
            this.lblNo.Name = "lblNo";
            // 
            // lblVal
            // 
            resources.ApplyResources(this.lblVal, "lblVal");
            this.lblVal.Name = "lblVal";
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnRead.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnSet
            // 
            this.btnSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSet.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnSet, "btnSet");
            this.btnSet.Name = "btnSet";
            this.btnSet.UseVisualStyleBackColor = false;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // frmCounters
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpCounter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCounters";
            this.Shown += new System.EventHandler(this.frmCounters_Shown);
            this.Load += new System.EventHandler(this.frmCounters_Load);
            this.grpCounter.ResumeLayout(false);
            this.pnlCounter1.ResumeLayout(false);
            this.pnlCounter1.PerformLayout();
            this.pnlLedNum1.ResumeLayout(false);
            this.pnlLedNum1.PerformLayout();
            this.pnlCounter2.ResumeLayout(false);
            this.pnlCounter2.PerformLayout();
            this.pnlLedNum2.ResumeLayout(false);
            this.pnlLedNum2.PerformLayout();
            this.pnlCounter3.ResumeLayout(false);
            this.pnlCounter3.PerformLayout();
            this.pnlLedNum3.ResumeLayout(false);
            this.pnlLedNum3.PerformLayout();
            this.pnlCounter4.ResumeLayout(false);
            this.pnlCounter4.PerformLayout();
            this.pnlLedNum4.ResumeLayout(false);
            this.pnlLedNum4.PerformLayout();
            this.pnlCounter5.ResumeLayout(false);
            this.pnlCounter5.PerformLayout();
            this.pnlLedNum5.ResumeLayout(false);
            this.pnlLedNum5.PerformLayout();
            this.pnlCounter6.ResumeLayout(false);
            this.pnlCounter6.PerformLayout();
            this.pnlLedNum6.ResumeLayout(false);
            this.pnlLedNum6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCounter;
        private System.Windows.Forms.Label lblVal;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.MaskedTextBox txtCounter6;
        private System.Windows.Forms.MaskedTextBox txtCounter5;
        private System.Windows.Forms.MaskedTextBox txtCounter4;
        private System.Windows.Forms.MaskedTextBox txtCounter3;
        private System.Windows.Forms.MaskedTextBox txtCounter2;
        private System.Windows.Forms.MaskedTextBox txtCounter1;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label lblCI5;
        private System.Windows.Forms.Label lblCI4;
        private System.Windows.Forms.Label lblCI3;
        private System.Windows.Forms.Label lblCI2;
        private System.Windows.Forms.Label lblCI1;
        private System.Windows.Forms.Label lblCI0;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlLedNum1;
        private System.Windows.Forms.Label lblLed1_9;
        private System.Windows.Forms.Label lblLed1_7;
        private System.Windows.Forms.Label lblLed1_8;
        private System.Windows.Forms.Label lblLed1_1;
        private System.Windows.Forms.Label lblLed1_2;
        private System.Windows.Forms.Label lblLed1_3;
        private System.Windows.Forms.Label lblLed1_4;
        private System.Windows.Forms.Label lblLed1_5;
        private System.Windows.Forms.Label lblLed1_6;
        private System.Windows.Forms.Panel pnlCounter2;
        private System.Windows.Forms.Panel pnlCounter1;
        private System.Windows.Forms.Panel pnlCounter6;
        private System.Windows.Forms.Panel pnlCounter5;
        private System.Windows.Forms.Panel pnlCounter4;
        private System.Windows.Forms.Panel pnlCounter3;
        private System.Windows.Forms.Panel pnlLedNum6;
        private System.Windows.Forms.Label lblLed6_9;
        private System.Windows.Forms.Label lblLed6_7;
        private System.Windows.Forms.Label lblLed6_8;
        private System.Windows.Forms.Label lblLed6_1;
        private System.Windows.Forms.Label lblLed6_2;
        private System.Windows.Forms.Label lblLed6_3;
        private System.Windows.Forms.Label lblLed6_4;
        private System.Windows.Forms.Label lblLed6_5;
        private System.Windows.Forms.Label lblLed6_6;
        private System.Windows.Forms.Panel pnlLedNum5;
        private System.Windows.Forms.Label lblLed5_9;
        private System.Windows.Forms.Label lblLed5_7;
        private System.Windows.Forms.Label lblLed5_8;
        private System.Windows.Forms.Label lblLed5_1;
        private System.Windows.Forms.Label lblLed5_2;
        private System.Windows.Forms.Label lblLed5_3;
        private System.Windows.Forms.Label lblLed5_4;
        private System.Windows.Forms.Label lblLed5_5;
        private System.Windows.Forms.Label lblLed5_6;
        private System.Windows.Forms.Panel pnlLedNum4;
        private System.Windows.Forms.Label lblLed4_9;
        private System.Windows.Forms.Label lblLed4_7;
        private System.Windows.Forms.Label lblLed4_8;
        private System.Windows.Forms.Label lblLed4_1;
        private System.Windows.Forms.Label lblLed4_2;
        private System.Windows.Forms.Label lblLed4_3;
        private System.Windows.Forms.Label lblLed4_4;
        private System.Windows.Forms.Label lblLed4_5;
        private System.Windows.Forms.Label lblLed4_6;
        private System.Windows.Forms.Panel pnlLedNum3;
        private System.Windows.Forms.Label lblLed3_9;
        private System.Windows.Forms.Label lblLed3_7;
        private System.Windows.Forms.Label lblLed3_8;
        private System.Windows.Forms.Label lblLed3_1;
        private System.Windows.Forms.Label lblLed3_2;
        private System.Windows.Forms.Label lblLed3_3;
        private System.Windows.Forms.Label lblLed3_4;
        private System.Windows.Forms.Label lblLed3_5;
        private System.Windows.Forms.Label lblLed3_6;
        private System.Windows.Forms.Panel pnlLedNum2;
        private System.Windows.Forms.Label lblLed2_9;
        private System.Windows.Forms.Label lblLed2_7;
        private System.Windows.Forms.Label lblLed2_8;
        private System.Windows.Forms.Label lblLed2_1;
        private System.Windows.Forms.Label lblLed2_2;
        private System.Windows.Forms.Label lblLed2_3;
        private System.Windows.Forms.Label lblLed2_4;
        private System.Windows.Forms.Label lblLed2_5;
        private System.Windows.Forms.Label lblLed2_6;
        private System.Windows.Forms.Label lblChange;
        private System.Windows.Forms.CheckBox chkEnbCtr5;
        private System.Windows.Forms.CheckBox chkEnbCtr1;
        private System.Windows.Forms.CheckBox chkEnbCtr2;
        private System.Windows.Forms.CheckBox chkEnbCtr3;
        private System.Windows.Forms.CheckBox chkEnbCtr4;
        private System.Windows.Forms.CheckBox chkEnbCtr0;
        private System.Windows.Forms.Label label2;
    }
}
