namespace GPRS_Utility
{
    partial class frmRecords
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecords));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lblRptTotalNum = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lsvRptRD = new System.Windows.Forms.ListView();
            this.col1 = new System.Windows.Forms.ColumnHeader();
            this.col2 = new System.Windows.Forms.ColumnHeader();
            this.col4 = new System.Windows.Forms.ColumnHeader();
            this.col5 = new System.Windows.Forms.ColumnHeader();
            this.col6 = new System.Windows.Forms.ColumnHeader();
            this.col7 = new System.Windows.Forms.ColumnHeader();
            this.col8 = new System.Windows.Forms.ColumnHeader();
            this.col9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.grpRptRDCmd = new System.Windows.Forms.GroupBox();
            this.btnRptRD_DeleteAll = new System.Windows.Forms.Button();
            this.btnRptRD_Save = new System.Windows.Forms.Button();
            this.btnRptRD_Read = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.lblEvtTotalNum = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.grpEvtRDCmd = new System.Windows.Forms.GroupBox();
            this.btnEvtRD_DeleteAll = new System.Windows.Forms.Button();
            this.btnEvtRD_Save = new System.Windows.Forms.Button();
            this.btnEvtRD_Read = new System.Windows.Forms.Button();
            this.svfExportSetting = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.grpRptRDCmd.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.grpEvtRDCmd.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabStop = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.lblRptTotalNum);
            this.tabPage4.Controls.Add(this.label23);
            this.tabPage4.Controls.Add(this.lsvRptRD);
            this.tabPage4.Controls.Add(this.grpRptRDCmd);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // lblRptTotalNum
            // 
            resources.ApplyResources(this.lblRptTotalNum, "lblRptTotalNum");
            this.lblRptTotalNum.Name = "lblRptTotalNum";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // lsvRptRD
            // 
            this.lsvRptRD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lsvRptRD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvRptRD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col1,
            this.col2,
            this.col4,
            this.col5,
            this.col6,
            this.col7,
            this.col8,
            this.col9,
            this.columnHeader6});
            resources.ApplyResources(this.lsvRptRD, "lsvRptRD");
            this.lsvRptRD.GridLines = true;
            this.lsvRptRD.Name = "lsvRptRD";
            this.lsvRptRD.UseCompatibleStateImageBehavior = false;
            this.lsvRptRD.View = System.Windows.Forms.View.Details;
            // 
            // col1
            // 
            resources.ApplyResources(this.col1, "col1");
            // 
            // col2
            // 
            resources.ApplyResources(this.col2, "col2");
            // 
            // col4
            // 
            resources.ApplyResources(this.col4, "col4");
            // 
            // col5
            // 
            resources.ApplyResources(this.col5, "col5");
            // 
            // col6
            // 
            resources.ApplyResources(this.col6, "col6");
            // 
            // col7
            // 
            resources.ApplyResources(this.col7, "col7");
            // 
            // col8
            // 
            resources.ApplyResources(this.col8, "col8");
            // 
            // col9
            // 
            resources.ApplyResources(this.col9, "col9");
            // 
            // columnHeader6
            // 
            resources.ApplyResources(this.columnHeader6, "columnHeader6");
            // 
            // grpRptRDCmd
            // 
            this.grpRptRDCmd.Controls.Add(this.btnRptRD_DeleteAll);
            this.grpRptRDCmd.Controls.Add(this.btnRptRD_Save);
            this.grpRptRDCmd.Controls.Add(this.btnRptRD_Read);
            resources.ApplyResources(this.grpRptRDCmd, "grpRptRDCmd");
            this.grpRptRDCmd.Name = "grpRptRDCmd";
            this.grpRptRDCmd.TabStop = false;
            // 
            // btnRptRD_DeleteAll
            // 
            this.btnRptRD_DeleteAll.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnRptRD_DeleteAll, "btnRptRD_DeleteAll");
            this.btnRptRD_DeleteAll.Name = "btnRptRD_DeleteAll";
            this.btnRptRD_DeleteAll.UseVisualStyleBackColor = true;
            this.btnRptRD_DeleteAll.Click += new System.EventHandler(this.btnRptRD_DeleteAll_Click);
            // 
            // btnRptRD_Save
            // 
            this.btnRptRD_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnRptRD_Save, "btnRptRD_Save");
            this.btnRptRD_Save.Name = "btnRptRD_Save";
            this.btnRptRD_Save.UseVisualStyleBackColor = true;
            this.btnRptRD_Save.Click += new System.EventHandler(this.btnRptRD_Save_Click);
            // 
            // btnRptRD_Read
            // 
            this.btnRptRD_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnRptRD_Read, "btnRptRD_Read");
            this.btnRptRD_Read.Name = "btnRptRD_Read";
            this.btnRptRD_Read.UseVisualStyleBackColor = true;
            this.btnRptRD_Read.Click += new System.EventHandler(this.btnRptRD_Read_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.lblEvtTotalNum);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.listView1);
            this.tabPage5.Controls.Add(this.grpEvtRDCmd);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // lblEvtTotalNum
            // 
            resources.ApplyResources(this.lblEvtTotalNum, "lblEvtTotalNum");
            this.lblEvtTotalNum.Name = "lblEvtTotalNum";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.GridLines = true;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // grpEvtRDCmd
            // 
            this.grpEvtRDCmd.Controls.Add(this.btnEvtRD_DeleteAll);
            this.grpEvtRDCmd.Controls.Add(this.btnEvtRD_Save);
            this.grpEvtRDCmd.Controls.Add(this.btnEvtRD_Read);
            resources.ApplyResources(this.grpEvtRDCmd, "grpEvtRDCmd");
            this.grpEvtRDCmd.Name = "grpEvtRDCmd";
            this.grpEvtRDCmd.TabStop = false;
            // 
            // btnEvtRD_DeleteAll
            // 
            this.btnEvtRD_DeleteAll.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnEvtRD_DeleteAll, "btnEvtRD_DeleteAll");
            this.btnEvtRD_DeleteAll.Name = "btnEvtRD_DeleteAll";
            this.btnEvtRD_DeleteAll.UseVisualStyleBackColor = true;
            this.btnEvtRD_DeleteAll.Click += new System.EventHandler(this.btnEvtRD_DeleteAll_Click);
            // 
            // btnEvtRD_Save
            // 
            this.btnEvtRD_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnEvtRD_Save, "btnEvtRD_Save");
            this.btnEvtRD_Save.Name = "btnEvtRD_Save";
            this.btnEvtRD_Save.UseVisualStyleBackColor = true;
            this.btnEvtRD_Save.Click += new System.EventHandler(this.btnEvtRD_Save_Click);
            // 
            // btnEvtRD_Read
            // 
            this.btnEvtRD_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnEvtRD_Read, "btnEvtRD_Read");
            this.btnEvtRD_Read.Name = "btnEvtRD_Read";
            this.btnEvtRD_Read.UseVisualStyleBackColor = true;
            this.btnEvtRD_Read.Click += new System.EventHandler(this.btnEvtRD_Read_Click);
            // 
            // svfExportSetting
            // 
            resources.ApplyResources(this.svfExportSetting, "svfExportSetting");
            // 
            // frmRecords
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRecords";
            this.Shown += new System.EventHandler(this.frmRecords_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.grpRptRDCmd.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.grpEvtRDCmd.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label lblRptTotalNum;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ListView lsvRptRD;
        private System.Windows.Forms.ColumnHeader col1;
        private System.Windows.Forms.ColumnHeader col2;
        private System.Windows.Forms.ColumnHeader col4;
        private System.Windows.Forms.ColumnHeader col5;
        private System.Windows.Forms.ColumnHeader col6;
        private System.Windows.Forms.ColumnHeader col7;
        private System.Windows.Forms.ColumnHeader col8;
        private System.Windows.Forms.ColumnHeader col9;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.GroupBox grpRptRDCmd;
        private System.Windows.Forms.Button btnRptRD_DeleteAll;
        private System.Windows.Forms.Button btnRptRD_Save;
        private System.Windows.Forms.Button btnRptRD_Read;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label lblEvtTotalNum;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.GroupBox grpEvtRDCmd;
        private System.Windows.Forms.Button btnEvtRD_DeleteAll;
        private System.Windows.Forms.Button btnEvtRD_Save;
        private System.Windows.Forms.Button btnEvtRD_Read;
        private System.Windows.Forms.SaveFileDialog svfExportSetting;
    }
}
