namespace GPRS_Utility
{
    partial class frmCommands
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRecStr = new System.Windows.Forms.TextBox();
            this.txtRecHex = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSendHex = new System.Windows.Forms.TextBox();
            this.txtSendStr = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtRecStr);
            this.groupBox1.Controls.Add(this.txtRecHex);
            this.groupBox1.Location = new System.Drawing.Point(6, 143);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(614, 291);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Receive";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(263, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Received String";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Received Value(HEX)";
            // 
            // txtRecStr
            // 
            this.txtRecStr.Location = new System.Drawing.Point(265, 33);
            this.txtRecStr.Multiline = true;
            this.txtRecStr.Name = "txtRecStr";
            this.txtRecStr.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRecStr.Size = new System.Drawing.Size(343, 252);
            this.txtRecStr.TabIndex = 1;
            // 
            // txtRecHex
            // 
            this.txtRecHex.Location = new System.Drawing.Point(6, 33);
            this.txtRecHex.Multiline = true;
            this.txtRecHex.Name = "txtRecHex";
            this.txtRecHex.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRecHex.Size = new System.Drawing.Size(253, 252);
            this.txtRecHex.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnClear);
            this.groupBox2.Controls.Add(this.btnSend);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtSendHex);
            this.groupBox2.Controls.Add(this.txtSendStr);
            this.groupBox2.Location = new System.Drawing.Point(6, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(614, 134);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Convey";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(523, 23);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(77, 90);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(439, 23);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(78, 90);
            this.btnSend.TabIndex = 4;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "Send Value(HEX)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "Send Sting";
            // 
            // txtSendHex
            // 
            this.txtSendHex.Location = new System.Drawing.Point(19, 92);
            this.txtSendHex.Name = "txtSendHex";
            this.txtSendHex.Size = new System.Drawing.Size(410, 22);
            this.txtSendHex.TabIndex = 1;
            // 
            // txtSendStr
            // 
            this.txtSendStr.Location = new System.Drawing.Point(19, 43);
            this.txtSendStr.Name = "txtSendStr";
            this.txtSendStr.Size = new System.Drawing.Size(410, 22);
            this.txtSendStr.TabIndex = 0;
            // 
            // frmCommands
            // 
            this.ClientSize = new System.Drawing.Size(626, 440);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmCommands";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtRecStr;
        private System.Windows.Forms.TextBox txtRecHex;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtSendStr;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSendHex;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Label label4;
    }
}
