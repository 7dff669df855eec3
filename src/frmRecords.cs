/*
 * Reads two record lists through the Getting object, shows them in two ListViews, writes either
 * list to a CSV file and deletes all records of either kind through the Setting object. Each read
 * or delete first calls getMachineID, then set99Debug(0), then getIsLoginFlag; a false flag shows
 * the login message and calls the main form's logout instead of going on. The ListViews are the
 * only data source for the Save handlers, so a Save before a Read writes just the header line.
 * Progress, the status label and logout all go through the owning main form, which also supplies
 * the language and the fallback date text.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Threading;
using System.Globalization;
using System.IO;


namespace GPRS_Utility
{   //====================================frmRecordr==============================================
    public partial class frmRecords : Form
    {   //===========================Initialize===============
        /// <summary>
        /// Each form gets its own Getting and Setting instances, and every read, debug and delete
        /// call in this form goes through them.
        /// </summary>
        public CLSSetting Setting = new CLSSetting();
        public CLSGetting Getting = new CLSGetting();

        private string strMessage;
        public string strLanguage = Properties.Settings.Default.DefaultLang;
        /// <summary>
        /// Looks up the localized message strings; it is created after the UI culture is set, so
        /// lookups use that culture.
        /// </summary>
        private ResourceManager rm;
        /// <summary>
        /// The owning main form, which holds the shared progress bar, status label, default date
        /// text and logout.
        /// </summary>
        private frmMain MFrm;

        public frmRecords(frmMain Mf)
        {
            // Setting the UI culture before InitializeComponent matters because ApplyResources
            // there picks captions and layout for the current UI culture; set afterwards, the
            // controls keep the previous language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Mf.strLanguage);

            InitializeComponent();

            rm = new ResourceManager("GPRS_Utility.Properties.Resources", Assembly.GetExecutingAssembly());
            MFrm = Mf;
        }       
        //==========================================frmRecordr_Shown==============================================
        private void frmRecords_Shown(object sender, EventArgs e)
        {
            // Processes pending window messages once the form first appears, so it can paint
            // before any button work starts.
            System.Windows.Forms.Application.DoEvents();
        }
        //============================================btnRptRD_Read_Click=======================================
        private void btnRptRD_Read_Click(object sender, EventArgs e)
        {   
            // Holds at most 64 rows; a total above 64 throws inside the loop and ends in the outer
            // catch with the read-failure message, leaving the rows added so far in the list.
            ListViewItem[] lsvitem = new ListViewItem[64];
            uint nTotalNum, nRecordID;
            string Year, Day, Time, strTmp;
            uint[] nCi = new uint[6];
            uint nPhoNum;
            string strReport;
            string strMachineID;
            DateTime ENTime;
            uint i, j;
            bool bResult = true;
            int iPINStatus;
            // The progress bar is hidden again on every exit: in the login branch, or after the
            // try/catch at the end.
            MFrm.tspMainProgress.Visible = true;
            MFrm.tspMainProgress.Value = 0;
            Cursor = Cursors.WaitCursor;
            try
            {   //Clear the ListView
                // The list is cleared first, so a failed or partial read never mixes with rows
                // from an earlier read.
                lsvRptRD.Items.Clear();
                //Get MachineID
                Getting.getMachineID(out strMachineID, out strReport);
                //Debug Off
                Setting.set99Debug(0, out strReport);
                //Is login?
                bool Isloginflag = false;
                // A false flag aborts before any record is read; MFrm.logout() runs after the
                // message box is closed.
                Getting.getIsLoginFlag(out Isloginflag, out iPINStatus,out strReport);

                if (!Isloginflag)
                {
                    Cursor = Cursors.Default;
                    strMessage = rm.GetString("strUnLogin");//Login Please!! , because Utility will disconnected.
                    System.Windows.Forms.MessageBox.Show(strMessage);
                    MFrm.tspMainProgress.Visible = false;
                    MFrm.tsplblCmdStatus.Text = "";
                    MFrm.logout();
                    return;
                }
                // Progress runs 10 after the login check, about 90 spread over the records, then a
                // forced 100.
                MFrm.tspMainProgress.Value = 10;
                //Get Total Number
                bResult &= Getting.getAutoRptRD(0, out nTotalNum, out Year, out Time, out Day, out strTmp, out nCi[0], out nCi[1], out nCi[2], out nCi[3], out nCi[4], out nCi[5], out nPhoNum, out strReport);
                // Record index 0 is the count query: only nTotalNum is used from this call, and
                // rows are then fetched by index 1 through nTotalNum. With a total of zero the
                // loop does not run, and the division in the progress step is never reached.
                lblRptTotalNum.Text = nTotalNum.ToString();                
                //Store to lsvitem[i]
                for (i = 0; i < nTotalNum; i++)
                {
                    //Get Records
                    bResult &= Getting.getAutoRptRD((i + 1), out nRecordID, out Year, out Time, out Day, out strTmp, out nCi[0], out nCi[1], out nCi[2], out nCi[3], out nCi[4], out nCi[5], out nPhoNum, out strReport);
                    //Set Number in first column
                    lsvitem[i] = new ListViewItem();
                    lsvitem[i].Text = Convert.ToString(i + 1);//No.of record
                    //Set Date in second column
                    try
                    {
                        // Year holds the digits as yyyyMMdd and Time as HHmmss; Convert.ToInt32
                        // strips the leading zeros and the format string below restores them, so
                        // Time "093005" becomes "9:30:5" and then "09:30:05".
                        strTmp = Convert.ToInt32(Year.Substring(0, 4)) + "/" + Convert.ToInt32(Year.Substring(4, 2)) + "/" + Convert.ToInt32(Year.Substring(6, 2)) + " " +
                            Convert.ToInt32(Time.Substring(0, 2)) + ":" + Convert.ToInt32(Time.Substring(2, 2)) + ":" + Convert.ToInt32(Time.Substring(4, 2));
                        // Convert.ToDateTime parses with the current culture, which was set in the
                        // constructor from the main form's language.
                        ENTime = Convert.ToDateTime(strTmp);
                        lsvitem[i].SubItems.Add(ENTime.ToString("yyyy/MM/dd HH:mm:ss"));//time
                    }
                    catch
                    {
                        // Any short string, non-digit text or invalid date lands here, and the row
                        // shows the main form's default date instead, so one bad timestamp does
                        // not stop the read.
                        ENTime = Convert.ToDateTime(MFrm.strDefaultDate);
                        lsvitem[i].SubItems.Add(ENTime.ToString("yyyy/MM/dd HH:mm:ss"));//time
                    }
                    //Set phone number in third column
                    lsvitem[i].SubItems.Add(Convert.ToString(nPhoNum));
                    //Set CI's after 3rd columns
                    for (j = 0; j <= 5; j++)
                    {
                        // Six CI columns follow the phone number, filled from nCi[0] to nCi[5] in order.
                        lsvitem[i].SubItems.Add(nCi[j].ToString());//CI
                    }
                    lsvRptRD.Items.Add(lsvitem[i]);

                    // Integer division spreads about 90 points over the records: with 7 records
                    // each adds 12, reaching 94 before the forced 100; with more than 90 records
                    // each adds 0.
                    MFrm.tspMainProgress.Value += 90 / ((int)nTotalNum);
                }                
                
                MFrm.tspMainProgress.Value = 100;
                Cursor = Cursors.Default;
                // bResult is the AND of every getAutoRptRD call, so a single failed record reports
                // failure even though the rows read so far stay in the list.
                if (bResult == true)
                {
                    strMessage = rm.GetString("strReadRptRDSuccess");
		            MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strMessage);
                    MessageBox.Show(strMessage);
                }
                else
                {
                    strMessage = rm.GetString("strReadRptRDFail"); 
                    MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strMessage);
                    MessageBox.Show(strMessage);
                }                
            }
            catch
            {
                Cursor = Cursors.Default;
                strMessage = rm.GetString("strReadRptRDFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strMessage);
                MessageBox.Show(strMessage);               
            }
            MFrm.tspMainProgress.Visible = false;
        }

        /// <summary>
        /// Exports the report list exactly as shown, one line per row, with no quoting of cell
        /// text.
        /// </summary>
        private void btnRptRD_Save_Click(object sender, EventArgs e)
        {   //Select filename's folder,  save the lsvRptRD's data to csv file
            System.IO.FileStream ExportStream;
            int i, j;
            string strTmp;
            try
            {
                strTmp = rm.GetString("strSaveRecordTitle");
                svfExportSetting.Title = strTmp;
                // Setting Title, Filter and InitialDirectory on every click overrides whatever the
                // other Save handler left on the shared dialog.
                svfExportSetting.Filter = "Operating Record File(*.csv)|*.csv";
                svfExportSetting.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);
                if (svfExportSetting.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Create overwrites an existing file of the same name without asking.
                    ExportStream = System.IO.File.Open(svfExportSetting.FileName, FileMode.Create);

                    // Encoding.Unicode writes UTF-16 with a byte-order mark.
                    System.IO.StreamWriter NewRecords = new System.IO.StreamWriter(ExportStream, System.Text.Encoding.Unicode);
                    // The header names nine columns, matching the nine ListView columns filled by
                    // the read: number, date, phone number, then CI0 to CI5.
                    strTmp = "No,Report Date,Number,CI0,CI1,CI2,CI3,CI4,CI5";
                    NewRecords.WriteLine(strTmp);
                    //Write the listView data into csv file
                    for (i = 0; i < lsvRptRD.Items.Count; i++)
                    {
                        // Joins the item text and every subitem with commas; the loop starts at 1
                        // because SubItems[0] is the item text itself.
                        strTmp = lsvRptRD.Items[i].Text;
                        for (j = 1; j < lsvRptRD.Items[i].SubItems.Count; j++)
                        {
                            strTmp = strTmp + "," + lsvRptRD.Items[i].SubItems[j].Text;
                        }
                        NewRecords.WriteLine(strTmp);
                    }
                    NewRecords.Close();
                    ExportStream.Close();
                    strTmp = rm.GetString("strSaveCsvSuccess");
                    MessageBox.Show(strTmp);
                }
                else return;
            }
            catch 
            {
                strTmp = rm.GetString("strSaveCsvFail");
                MessageBox.Show(strTmp);
            }
        }

        /// <summary>
        /// Asks for confirmation first; Cancel returns before the progress bar, cursor or any
        /// device call is touched.
        /// </summary>
        private void btnRptRD_DeleteAll_Click(object sender, EventArgs e)
        {   //Check Request and Login, and call DeleteAptRD to Delete, and Update
            string strCMD, strReport, strMachineID, strTitle;
            int iPINStatus;
            DialogResult drResult;
            bool bResult = true;

            strCMD = rm.GetString("strDelRptRDRequest");//Do you want to delete all the Application Report Records?
            strTitle = rm.GetString("strDelRptRDTitle");//Delete Request!
            drResult = MessageBox.Show(strCMD,strTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (drResult == DialogResult.Cancel) return;

            MFrm.tspMainProgress.Visible = true;
            MFrm.tspMainProgress.Value = 0;
            Cursor = Cursors.WaitCursor;
            //Get MachineID
            Getting.getMachineID(out strMachineID, out strReport);
            //Debug Off
            Setting.set99Debug(0, out strReport);
            //Is login?
            bool Isloginflag = false;
            Getting.getIsLoginFlag(out Isloginflag, out iPINStatus,out strReport);
            if (!Isloginflag)
            {
                Cursor = Cursors.Default;
                strCMD = rm.GetString("strUnLogin");//Login Please!! , because Utility will disconnected.
                MessageBox.Show(strCMD);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";
                MFrm.logout();
                return;
            }
            // There is no per-record work here, so progress jumps 0, 60, 100 around the single
            // delete call.
            MFrm.tspMainProgress.Value = 60;            
            bResult = Setting.DeleteAptRD(out strReport);
            MFrm.tspMainProgress.Value = 100;
            if (bResult)
            {
                // The list and total are cleared only when the delete reports success; on failure
                // the previous rows stay visible.
                lsvRptRD.Items.Clear();
                lblRptTotalNum.Text = "0";
                Cursor = Cursors.Default;
                strCMD = rm.GetString("strDelRptRDSuccess");
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strCMD);
                MessageBox.Show(strCMD);               
            }
            else
            {
                Cursor = Cursors.Default;
                strCMD = rm.GetString("strDelRptRDFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strCMD);
                MessageBox.Show(strCMD);
            }
            MFrm.tspMainProgress.Visible = false;
        }

        private void btnEvtRD_Read_Click(object sender, EventArgs e)
        {
            // Message text is stored at index j+1 so rdEvt[EvtID] lines up with an event ID; index
            // 0 keeps a blank message, and SystemEvtNum plus CustomEvtNum above 15 overruns the
            // array and ends in the outer catch.
            ConfigInfo.Event_Message[] rdEvt = new ConfigInfo.Event_Message[16]; //Retrieve the Event Message
            // Same 64-row limit as the report read: a larger total throws inside the loop and is
            // reported as a read failure.
            ListViewItem[] lsvitem = new ListViewItem[64];                        //Same as listView1
            uint nTotalNum, nRecordID, EvtID, EvtNumber, EvtCi;
            string Year, Time, strTmp1,strTmp2;

            string strReport = "", strMachineID = "";
            DateTime ENTime; //easy to convert date&time
            bool bResult = true;
            int iPINStatus;
            MFrm.tspMainProgress.Visible = true;
            MFrm.tspMainProgress.Value = 0;
            Cursor = Cursors.WaitCursor;
            try
            {
                listView1.Items.Clear();
                Getting.getMachineID(out strMachineID, out strReport);
                Setting.set99Debug(0, out strReport);
                //Is login?
                bool Isloginflag = false;
                Getting.getIsLoginFlag(out Isloginflag, out iPINStatus, out strReport);

                if (!Isloginflag)
                {
                    Cursor = Cursors.Default;
                    strMessage = rm.GetString("strUnLogin");//Login Please!! , because Utility will disconnected.
                    MessageBox.Show(strMessage);
                    MFrm.tspMainProgress.Visible = false;
                    MFrm.tsplblCmdStatus.Text = "";
                    MFrm.logout();
                    return;
                }
                // All 16 entries are constructed before the message loop below, because that loop
                // writes into rdEvt[j + 1].cMessage and the row loop reads cMessage by event ID.
                MFrm.tspMainProgress.Value = 10;
                //初始化
                for (int j = 0; j < 16; j++)
                {
                    rdEvt[j] = new ConfigInfo.Event_Message();
                }
                //Show Event Message
                for (int j = 0; j < frmMain.SystemEvtNum + frmMain.CustomEvtNum; j++)
                    bResult &= Getting.getEventMsgU((uint)j + 1, out rdEvt[j + 1].cMessage, out strReport);
                //Get Total Number
                bResult &= Getting.getEventRD(0, out nTotalNum, out Year, out Time, out EvtID, out EvtNumber, out EvtCi, out strReport);
                // As with reports, event index 0 gives the count and rows use indices 1 through
                // nTotalNum.
                lblEvtTotalNum.Text = nTotalNum.ToString();                
                //Show Event RD
                for (int j = 0; j < nTotalNum; j++)
                {
                    //Get Records
                    bResult &= Getting.getEventRD((uint)j + 1, out nRecordID, out Year, out Time, out EvtID, out EvtNumber, out EvtCi, out strReport);
                    //Set Number in first column
                    lsvitem[j] = new ListViewItem();
                    lsvitem[j].Text = Convert.ToString(j + 1);//no
                    //Set Date in second column
                    try
                    {
                        // Same yyyyMMdd and HHmmss parsing as the report read, with the main
                        // form's default date as the fallback.
                        strTmp1 = Convert.ToInt32(Year.Substring(0, 4)) + "/" + Convert.ToInt32(Year.Substring(4, 2)) + "/" + Convert.ToInt32(Year.Substring(6, 2)) + " " +
                            Convert.ToInt32(Time.Substring(0, 2)) + ":" + Convert.ToInt32(Time.Substring(2, 2)) + ":" + Convert.ToInt32(Time.Substring(4, 2));
                        ENTime = Convert.ToDateTime(strTmp1);
                        lsvitem[j].SubItems.Add(ENTime.ToString("yyyy/MM/dd HH:mm:ss"));//date
                    }
                    catch
                    {
                        ENTime = Convert.ToDateTime(MFrm.strDefaultDate);
                        lsvitem[j].SubItems.Add(ENTime.ToString("yyyy/MM/dd HH:mm:ss"));
                    }
                    //Set EventID in third column
                    lsvitem[j].SubItems.Add(Convert.ToString(EvtID));
                    //Set Number in 4th column
                    lsvitem[j].SubItems.Add(Convert.ToString(EvtNumber));
                    //Set Connected Ci
                    try
                    {
                        // Only event IDs 4 and 2 get EvtCi appended: EvtCi 3 gives "<CI3>" after
                        // the message for ID 4, and 75 gives "<75%>" for ID 2. An ID of 16 or more
                        // throws on the array index; the empty catch swallows it, so that row has
                        // no message column but is still added.
                        if (EvtID == 4) strTmp2 = rdEvt[EvtID].cMessage + "<CI" + Convert.ToString(EvtCi) + ">";
                        else if (EvtID == 2) strTmp2 = rdEvt[EvtID].cMessage + "<" + Convert.ToString(EvtCi) + "%>";
                        else strTmp2 = rdEvt[EvtID].cMessage;
                        lsvitem[j].SubItems.Add(strTmp2);
                    }
                    catch  {}
                    listView1.Items.Add(lsvitem[j]);
                    // Same integer progress step as the report read; a zero total skips the loop
                    // and the division.
                    MFrm.tspMainProgress.Value += 90 / ((int)nTotalNum);
                }                
                
                MFrm.tspMainProgress.Value = 100;
                this.Cursor = Cursors.Default;
                // bResult includes the message reads, so a failed message fetch reports failure
                // even when every record was read.
                if (bResult == true)
                {
                    strTmp1 = rm.GetString("strReadRDSucess");
                    MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strTmp1);
                        MessageBox.Show(strTmp1);
                }
                else
                {
                    strTmp2 = rm.GetString("strReadRDFail"); 
                    MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strTmp2);
                    MessageBox.Show(strTmp2);
                }                
            }
            catch
            {
                Cursor = Cursors.Default;
                strTmp1 = rm.GetString("strReadRDFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strTmp1);
                MessageBox.Show(strTmp1);               
            }
            MFrm.tspMainProgress.Visible = false;
        }

        /// <summary>
        /// Exports the event list; unlike the report export, every subitem is quoted.
        /// </summary>
        private void btnEvtRD_Save_Click(object sender, EventArgs e)
        {
            System.IO.FileStream ExportStream;
            int i, j;
            string strTmp;

            try
            {
                strTmp = rm.GetString("strSaveRecordTitle");
                svfExportSetting.Title = strTmp;
                svfExportSetting.Filter = "Event Records file(*.csv)|*.csv";
                svfExportSetting.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);
                if (svfExportSetting.ShowDialog() == DialogResult.OK)
                {
                    // Cancel returns before the writer is created, so no file is opened or
                    // truncated.
                    ExportStream = System.IO.File.Open(svfExportSetting.FileName, FileMode.Create);
                }
                else return;

                System.IO.StreamWriter NewRecords = new System.IO.StreamWriter(ExportStream,System.Text.Encoding.Unicode);
                strTmp = "No,Report Date,Event ID,Number,Event Message";
                NewRecords.WriteLine(strTmp);
	            //Write the listView data into csv file
	            for(i=0;i< listView1.Items.Count;i++)
	            {
		            strTmp = listView1.Items[i].Text;
		            for(j=1;j<listView1.Items[i].SubItems.Count;j++)
		            {
			            // Wraps each subitem in double quotes and doubles any embedded quote, so
			            // messages containing commas or quotes stay in one cell: a message with
			            // ab"c is written as "ab""c". The row number in the first column is left
			            // unquoted.
			            strTmp = strTmp +",\""+ listView1.Items[i].SubItems[j].Text.Replace("\"", "\"\"") + "\"";
		            }
		            NewRecords.WriteLine(strTmp);
	            }
	            NewRecords.Close();
                ExportStream.Close();
                strTmp = rm.GetString("strSaveCsvSuccess");
                MessageBox.Show(strTmp);
            }
            catch 
            {
                strTmp = rm.GetString("strSaveCsvFail");
                MessageBox.Show(strTmp);
            }
        }

        /// <summary>
        /// Same confirm, login check and delete sequence as the report delete, but it calls
        /// DeleteEventRD and clears the event list.
        /// </summary>
        private void btnEvtRD_DeleteAll_Click(object sender, EventArgs e)
        {
            string strCMD, strReport, strMachineID,  strTitle;
            DialogResult drResult ;
            int iPINStatus;
            bool bResult = true;

            strCMD = rm.GetString("strDelEvtRDRequest");//Do you want to delete all the Application Event Records?
            strTitle = rm.GetString("strDelEvtRDTitle");//Delete Request!
            drResult = MessageBox.Show(strCMD,strTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (drResult == DialogResult.Cancel) return;

            MFrm.tspMainProgress.Visible = true;
            MFrm.tspMainProgress.Value = 0;
            Cursor = Cursors.WaitCursor;
            //Get MachineID
            Getting.getMachineID(out strMachineID, out strReport);
            //Debug Off
            Setting.set99Debug(0, out strReport);
            //Is login?
            bool Isloginflag = false;
            Getting.getIsLoginFlag(out Isloginflag, out iPINStatus, out strReport);
            if (!Isloginflag)
            {
                Cursor = Cursors.Default;
                strCMD = rm.GetString("strUnLogin");//Login Please!! , because Utility will disconnected.
                MessageBox.Show(strCMD);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";
                MFrm.logout();
                return;
            }
            MFrm.tspMainProgress.Value = 60;            
            bResult = Setting.DeleteEventRD(out strReport);
            MFrm.tspMainProgress.Value = 100;
            if (bResult)
            {
                listView1.Items.Clear();
                lblEvtTotalNum.Text = "0";
                Cursor = Cursors.Default;
                strCMD = rm.GetString("strDelEvtRDSuccess");
                MFrm.setlblCmdStatus(MainCmdInfoShow.OK, strCMD);
                MessageBox.Show(strCMD);
            }
            else
            {
                Cursor = Cursors.Default;
                strCMD = rm.GetString("strDelEvtRDFail");
                MFrm.setlblCmdStatus(MainCmdInfoShow.Fail, strCMD);
                MessageBox.Show(strCMD);
            }
            MFrm.tspMainProgress.Visible = false;
        }
    }//=========================================Class FrmRecords End=============================
}
