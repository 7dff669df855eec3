namespace GPRS_Utility
{
    partial class frmSysEvtMsg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysEvtMsg));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblEvtMsg = new System.Windows.Forms.Label();
            this.lblEvtID = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtSysEvtMsg4 = new System.Windows.Forms.TextBox();
            this.txtEvtID4 = new System.Windows.Forms.TextBox();
            this.txtSysEvtMsg3 = new System.Windows.Forms.TextBox();
            this.txtEvtID3 = new System.Windows.Forms.TextBox();
            this.txtSysEvtMsg2 = new System.Windows.Forms.TextBox();
            this.txtEvtID2 = new System.Windows.Forms.TextBox();
            this.txtSysEvtMsg0 = new System.Windows.Forms.TextBox();
            this.txtEvtID0 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.lblEvtMsg);
            this.panel1.Controls.Add(this.lblEvtID);
            this.panel1.Name = "panel1";
            // 
            // lblEvtMsg
            // 
            this.lblEvtMsg.AccessibleDescription = null;
            this.lblEvtMsg.AccessibleName = null;
            resources.ApplyResources(this.lblEvtMsg, "lblEvtMsg");
            this.lblEvtMsg.Name = "lblEvtMsg";
            // 
            // lblEvtID
            // 
            this.lblEvtID.AccessibleDescription = null;
            this.lblEvtID.AccessibleName = null;
            resources.ApplyResources(this.lblEvtID, "lblEvtID");
            this.lblEvtID.Name = "lblEvtID";
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.txtSysEvtMsg4);
            this.panel2.Controls.Add(this.txtEvtID4);
            this.panel2.Controls.Add(this.txtSysEvtMsg3);
            this.panel2.Controls.Add(this.txtEvtID3);
            this.panel2.Controls.Add(this.txtSysEvtMsg2);
            this.panel2.Controls.Add(this.txtEvtID2);
            this.panel2.Controls.Add(this.txtSysEvtMsg0);
            this.panel2.Controls.Add(this.txtEvtID0);
            this.panel2.Name = "panel2";
            // 
            // txtSysEvtMsg4
            // 
            this.txtSysEvtMsg4.AccessibleDescription = null;
            this.txtSysEvtMsg4.AccessibleName = null;
            resources.ApplyResources(this.txtSysEvtMsg4, "txtSysEvtMsg4");
            this.txtSysEvtMsg4.BackColor = System.Drawing.SystemColors.Control;
            this.txtSysEvtMsg4.BackgroundImage = null;
            this.txtSysEvtMsg4.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSysEvtMsg4.Font = null;
            this.txtSysEvtMsg4.Name = "txtSysEvtMsg4";
            this.txtSysEvtMsg4.ReadOnly = true;
            this.txtSysEvtMsg4.TabStop = false;
            // 
            // txtEvtID4
            // 
            this.txtEvtID4.AccessibleDescription = null;
            this.txtEvtID4.AccessibleName = null;
            resources.ApplyResources(this.txtEvtID4, "txtEvtID4");
            this.txtEvtID4.BackColor = System.Drawing.SystemColors.Control;
            this.txtEvtID4.BackgroundImage = null;
            this.txtEvtID4.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtEvtID4.Font = null;
            this.txtEvtID4.Name = "txtEvtID4";
            this.txtEvtID4.ReadOnly = true;
            this.txtEvtID4.TabStop = false;
            // 
            // txtSysEvtMsg3
            // 
            this.txtSysEvtMsg3.AccessibleDescription = null;
            this.txtSysEvtMsg3.AccessibleName = null;
            resources.ApplyResources(this.txtSysEvtMsg3, "txtSysEvtMsg3");
            this.txtSysEvtMsg3.BackColor = System.Drawing.SystemColors.Control;
            this.txtSysEvtMsg3.BackgroundImage = null;
            this.txtSysEvtMsg3.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSysEvtMsg3.Font = null;
            this.txtSysEvtMsg3.Name = "txtSysEvtMsg3";
            this.txtSysEvtMsg3.ReadOnly = true;
            this.txtSysEvtMsg3.TabStop = false;
            // 
            // txtEvtID3
            // 
            this.txtEvtID3.AccessibleDescription = null;
            this.txtEvtID3.AccessibleName = null;
            resources.ApplyResources(this.txtEvtID3, "txtEvtID3");
            this.txtEvtID3.BackColor = System.Drawing.SystemColors.Control;
            this.txtEvtID3.BackgroundImage = null;
            this.txtEvtID3.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtEvtID3.Font = null;
            this.txtEvtID3.Name = "txtEvtID3";
            this.txtEvtID3.ReadOnly = true;
            this.txtEvtID3.TabStop = false;
            // 
            // txtSysEvtMsg2
            // 
            this.txtSysEvtMsg2.AccessibleDescription = null;
            this.txtSysEvtMsg2.AccessibleName = null;
            resources.ApplyResources(this.txtSysEvtMsg2, "txtSysEvtMsg2");
            this.txtSysEvtMsg2.BackColor = System.Drawing.SystemColors.Control;
            this.txtSysEvtMsg2.BackgroundImage = null;
            this.txtSysEvtMsg2.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSysEvtMsg2.Font = null;
            this.txtSysEvtMsg2.Name = "txtSysEvtMsg2";
            this.txtSysEvtMsg2.ReadOnly = true;
            this.txtSysEvtMsg2.TabStop = false;
            // 
            // txtEvtID2
            // 
            this.txtEvtID2.AccessibleDescription = null;
            this.txtEvtID2.AccessibleName = null;
            resources.ApplyResources(this.txtEvtID2, "txtEvtID2");
            this.txtEvtID2.BackColor = System.Drawing.SystemColors.Control;
            this.txtEvtID2.BackgroundImage = null;
            this.txtEvtID2.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtEvtID2.Font = null;
            this.txtEvtID2.Name = "txtEvtID2";
            this.txtEvtID2.ReadOnly = true;
            this.txtEvtID2.TabStop = false;
            // 
            // txtSysEvtMsg0
            // 
            this.txtSysEvtMsg0.AccessibleDescription = null;
            this.txtSysEvtMsg0.AccessibleName = null;
            resources.ApplyResources(this.txtSysEvtMsg0, "txtSysEvtMsg0");
            this.txtSysEvtMsg0.BackColor = System.Drawing.SystemColors.Control;
            this.txtSysEvtMsg0.BackgroundImage = null;
            this.txtSysEvtMsg0.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSysEvtMsg0.Font = null;
            this.txtSysEvtMsg0.Name = "txtSysEvtMsg0";
            this.txtSysEvtMsg0.ReadOnly = true;
            this.txtSysEvtMsg0.TabStop = false;
            // 
            // txtEvtID0
            // 
            this.txtEvtID0.AccessibleDescription = null;
            this.txtEvtID0.AccessibleName = null;
            resources.ApplyResources(this.txtEvtID0, "txtEvtID0");
            this.txtEvtID0.BackColor = System.Drawing.SystemColors.Control;
            this.txtEvtID0.BackgroundImage = null;
            this.txtEvtID0.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtEvtID0.Font = null;
            this.txtEvtID0.Name = "txtEvtID0";
            this.txtEvtID0.ReadOnly = true;
            this.txtEvtID0.TabStop = false;
            // 
            // frmSysEvtMsg
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSysEvtMsg";
            this.Load += new System.EventHandler(this.frmSysEvtMsg_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblEvtID;
        private System.Windows.Forms.Label lblEvtMsg;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtSysEvtMsg0;
        private System.Windows.Forms.TextBox txtSysEvtMsg3;
        private System.Windows.Forms.TextBox txtEvtID3;
        private System.Windows.Forms.TextBox txtSysEvtMsg2;
        private System.Windows.Forms.TextBox txtEvtID2;
        private System.Windows.Forms.TextBox txtEvtID0;
        private System.Windows.Forms.TextBox txtSysEvtMsg4;
        private System.Windows.Forms.TextBox txtEvtID4;
    }
}
