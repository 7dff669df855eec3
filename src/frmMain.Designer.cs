namespace GPRS_Utility
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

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
            this.tspMain = new System.Windows.Forms.ToolStrip();
            this.tsp_lblPort = new System.Windows.Forms.ToolStripLabel();
            this.tsp_cboPort = new System.Windows.Forms.ToolStripComboBox();
            this.tsp_btnLogin = new System.Windows.Forms.ToolStripButton();
            this.tsp_btnBAT = new System.Windows.Forms.ToolStripButton();
            this.tsp_btnCSQ = new System.Windows.Forms.ToolStripButton();
            this.tsp_btnCounters = new System.Windows.Forms.ToolStripButton();
            this.tsp_btnDI = new System.Windows.Forms.ToolStripButton();
            this.tsp_btnRecords = new System.Windows.Forms.ToolStripButton();
            this.tsp_btnSysEvtMsg = new System.Windows.Forms.ToolStripButton();
            this.tsp_btnTime = new System.Windows.Forms.ToolStripButton();
            this.tsp_btnCommands = new System.Windows.Forms.ToolStripButton();
            this.stsMain = new System.Windows.Forms.StatusStrip();
            this.tsplblPortStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsplblCmdStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspMainProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.tspMain.SuspendLayout();
            this.stsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tspMain
            // 
            this.tspMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsp_lblPort,
            this.tsp_cboPort,
            this.tsp_btnLogin,
            this.tsp_btnBAT,
            this.tsp_btnCSQ,
            this.tsp_btnCounters,
            this.tsp_btnDI,
            this.tsp_btnRecords,
            this.tsp_btnSysEvtMsg,
            this.tsp_btnTime,
            this.tsp_btnCommands});
            this.tspMain.Location = new System.Drawing.Point(0, 0);
            this.tspMain.Name = "tspMain";
            this.tspMain.Size = new System.Drawing.Size(900, 25);
            this.tspMain.TabIndex = 0;
            // 
            // tsp_lblPort
            // 
            this.tsp_lblPort.Name = "tsp_lblPort";
            this.tsp_lblPort.Text = "Port";
            // 
            // tsp_cboPort
            // 
            this.tsp_cboPort.Name = "tsp_cboPort";
            this.tsp_cboPort.Size = new System.Drawing.Size(120, 25);
            // 
            // tsp_btnLogin
            // 
            this.tsp_btnLogin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsp_btnLogin.Name = "tsp_btnLogin";
            this.tsp_btnLogin.Click += new System.EventHandler(this.tsp_btnLogin_Click);
            // 
            // tsp_btnBAT
            // 
            this.tsp_btnBAT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsp_btnBAT.Name = "tsp_btnBAT";
            this.tsp_btnBAT.Text = "Battery";
            this.tsp_btnBAT.Click += new System.EventHandler(this.tsp_btnBAT_Click);
            // 
            // tsp_btnCSQ
            // 
            this.tsp_btnCSQ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsp_btnCSQ.Name = "tsp_btnCSQ";
            this.tsp_btnCSQ.Text = "Signal";
            this.tsp_btnCSQ.Click += new System.EventHandler(this.tsp_btnCSQ_Click);
            // 
            // tsp_btnCounters
            // 
            this.tsp_btnCounters.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsp_btnCounters.Name = "tsp_btnCounters";
            this.tsp_btnCounters.Text = "Counters";
            this.tsp_btnCounters.Click += new System.EventHandler(this.tsp_btnCounters_Click);
            // 
            // tsp_btnDI
            // 
            this.tsp_btnDI.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsp_btnDI.Name = "tsp_btnDI";
            this.tsp_btnDI.Text = "DI/DO";
            this.tsp_btnDI.Click += new System.EventHandler(this.tsp_btnDI_Click);
            // 
            // tsp_btnRecords
            // 
            this.tsp_btnRecords.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsp_btnRecords.Name = "tsp_btnRecords";
            this.tsp_btnRecords.Text = "Records";
            this.tsp_btnRecords.Click += new System.EventHandler(this.tsp_btnRecords_Click);
            // 
            // tsp_btnSysEvtMsg
            // 
            this.tsp_btnSysEvtMsg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsp_btnSysEvtMsg.Name = "tsp_btnSysEvtMsg";
            this.tsp_btnSysEvtMsg.Text = "Event Messages";
            this.tsp_btnSysEvtMsg.Click += new System.EventHandler(this.tsp_btnSysEvtMsg_Click);
            // 
            // tsp_btnTime
            // 
            this.tsp_btnTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsp_btnTime.Name = "tsp_btnTime";
            this.tsp_btnTime.Text = "Time";
            this.tsp_btnTime.Click += new System.EventHandler(this.tsp_btnTime_Click);
            // 
            // tsp_btnCommands
            // 
            this.tsp_btnCommands.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsp_btnCommands.Name = "tsp_btnCommands";
            this.tsp_btnCommands.Text = "Commands";
            this.tsp_btnCommands.Click += new System.EventHandler(this.tsp_btnCommands_Click);
            // 
            // stsMain
            // 
            this.stsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsplblPortStatus,
            this.tsplblCmdStatus,
            this.tspMainProgress});
            this.stsMain.Location = new System.Drawing.Point(0, 339);
            this.stsMain.Name = "stsMain";
            this.stsMain.Size = new System.Drawing.Size(900, 22);
            this.stsMain.TabIndex = 1;
            // 
            // tsplblPortStatus
            // 
            this.tsplblPortStatus.Name = "tsplblPortStatus";
            this.tsplblPortStatus.Text = "COM Port Closed";
            // 
            // tsplblCmdStatus
            // 
            this.tsplblCmdStatus.Name = "tsplblCmdStatus";
            this.tsplblCmdStatus.Spring = true;
            this.tsplblCmdStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tspMainProgress
            // 
            this.tspMainProgress.Name = "tspMainProgress";
            this.tspMainProgress.Size = new System.Drawing.Size(150, 16);
            this.tspMainProgress.Visible = false;
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(900, 361);
            this.Controls.Add(this.stsMain);
            this.Controls.Add(this.tspMain);
            this.Name = "frmMain";
            this.Text = "GPRS Utility";
            this.tspMain.ResumeLayout(false);
            this.tspMain.PerformLayout();
            this.stsMain.ResumeLayout(false);
            this.stsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tspMain;
        private System.Windows.Forms.ToolStripLabel tsp_lblPort;
        private System.Windows.Forms.ToolStripComboBox tsp_cboPort;
        public System.Windows.Forms.ToolStripButton tsp_btnLogin;
        private System.Windows.Forms.ToolStripButton tsp_btnBAT;
        private System.Windows.Forms.ToolStripButton tsp_btnCSQ;
        private System.Windows.Forms.ToolStripButton tsp_btnCounters;
        private System.Windows.Forms.ToolStripButton tsp_btnDI;
        private System.Windows.Forms.ToolStripButton tsp_btnRecords;
        private System.Windows.Forms.ToolStripButton tsp_btnSysEvtMsg;
        private System.Windows.Forms.ToolStripButton tsp_btnTime;
        private System.Windows.Forms.ToolStripButton tsp_btnCommands;
        private System.Windows.Forms.StatusStrip stsMain;
        public System.Windows.Forms.ToolStripStatusLabel tsplblPortStatus;
        public System.Windows.Forms.ToolStripStatusLabel tsplblCmdStatus;
        public System.Windows.Forms.ToolStripProgressBar tspMainProgress;
    }
}
