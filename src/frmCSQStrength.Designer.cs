namespace GPRS_Utility
{
    partial class frmCSQStrength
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCSQStrength));
            this.txtSignal4 = new System.Windows.Forms.TextBox();
            this.txtSignal3 = new System.Windows.Forms.TextBox();
            this.txtSignal2 = new System.Windows.Forms.TextBox();
            this.txtSignal1 = new System.Windows.Forms.TextBox();
            this.txtSignal5 = new System.Windows.Forms.TextBox();
            this.btnCSQ = new System.Windows.Forms.Button();
            this.txtLevel = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtSignal4
            // 
            resources.ApplyResources(this.txtSignal4, "txtSignal4");
            this.txtSignal4.Name = "txtSignal4";
            this.txtSignal4.TabStop = false;
            // 
            // txtSignal3
            // 
            resources.ApplyResources(this.txtSignal3, "txtSignal3");
            this.txtSignal3.Name = "txtSignal3";
            this.txtSignal3.TabStop = false;
            // 
            // txtSignal2
            // 
            resources.ApplyResources(this.txtSignal2, "txtSignal2");
            this.txtSignal2.Name = "txtSignal2";
            this.txtSignal2.TabStop = false;
            // 
            // txtSignal1
            // 
            this.txtSignal1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtSignal1, "txtSignal1");
            this.txtSignal1.Name = "txtSignal1";
            this.txtSignal1.TabStop = false;
            // 
            // txtSignal5
            // 
            resources.ApplyResources(this.txtSignal5, "txtSignal5");
            this.txtSignal5.Name = "txtSignal5";
            this.txtSignal5.TabStop = false;
            // 
            // btnCSQ
            // 
            resources.ApplyResources(this.btnCSQ, "btnCSQ");
            this.btnCSQ.Name = "btnCSQ";
            this.btnCSQ.UseVisualStyleBackColor = true;
            this.btnCSQ.Click += new System.EventHandler(this.btnCSQ_Click);
            // 
            // txtLevel
            // 
            this.txtLevel.BackColor = System.Drawing.SystemColors.Control;
            this.txtLevel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLevel, "txtLevel");
            this.txtLevel.Name = "txtLevel";
            this.txtLevel.TabStop = false;
            // 
            // frmCSQStrength
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtSignal1);
            this.Controls.Add(this.txtSignal2);
            this.Controls.Add(this.txtSignal3);
            this.Controls.Add(this.txtSignal4);
            this.Controls.Add(this.txtSignal5);
            this.Controls.Add(this.txtLevel);
            this.Controls.Add(this.btnCSQ);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCSQStrength";
            this.Shown += new System.EventHandler(this.frmCSQStrength_Shown);
            this.Load += new System.EventHandler(this.frmCSQStrength_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtSignal4;
        private System.Windows.Forms.TextBox txtSignal3;
        private System.Windows.Forms.TextBox txtSignal2;
        private System.Windows.Forms.TextBox txtSignal1;
        private System.Windows.Forms.TextBox txtSignal5;
        private System.Windows.Forms.Button btnCSQ;
        private System.Windows.Forms.TextBox txtLevel;
    }
}
