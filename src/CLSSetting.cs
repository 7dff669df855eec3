/*
 * Builds semicolon-separated "@" command strings for a device on the static frmMain.serialPort1,
 * then either sends each one or, when IsSaveFile is true, stores it in a fixed strSaveCmd slot
 * without touching the port. Plain commands go through SetCmd, and the hex-encoded description
 * commands go through SetCmdByte. Both write the command, read one reply line and report success
 * only when the third ';' field of that reply is "OK". Every exchange writes and then reads on the
 * same shared port, so a reply is matched to whichever command was written last. The debug,
 * mail-test, login, PIN, delete, DO-control, reset and default commands ignore IsSaveFile and
 * always go to the port.
 */
using System;
using System.Text;

namespace GPRS_Utility
{
    /// <summary>
    /// 設定命令
    /// </summary>
    public class CLSSetting
    {
        /// <summary>
        /// strSplit joins outgoing fields; chrSplit is the same ';' as a char, used to split
        /// replies in SetCmd, SetCmdByte and setCPIN.
        /// </summary>
        string strSplit = ";";
        char chrSplit = ';';
        /// <summary>
        /// String terminator appended by SetCmd; cEnd below is the same CR as a byte, written as
        /// the last byte of byte-encoded commands.
        /// </summary>
        string strEnd = "\r";
        byte cEnd = 0x0d;                   // CR
        /// <summary>
        /// When true, each setter that checks it stores its command in strSaveCmd and returns true
        /// with a null strReport instead of writing to the port.
        /// </summary>
        public bool IsSaveFile = false;
        /// <summary>
        /// Each setter owns fixed indices: 0-3 single commands, 4+iNo phone entries, 8+counter gift
        /// alarms, 15-18 single settings, 19+channel counters, 25/35/45/55+channel DI types, DI, DO
        /// and event texts, 72-103 single settings with recipients at 74+channel, 130+channel
        /// Modbus devices and 150 upward Modbus AI/AO. A slot that is never set keeps its earlier
        /// value, which is null at start.
        /// </summary>
        public string[] strSaveCmd = new string[300];

        /// <summary>
        /// Writes the command plus CR, blocks on ReadLine for one reply and returns true only when
        /// the reply's third ';' field is "OK". For example, "x;y;OK" gives true and "x;y;ER" gives
        /// false, and strReport holds the raw reply in both cases. Any exception is caught,
        /// including a timeout, a closed port or a reply with fewer than three fields. Then
        /// strReport becomes the exception message and the result is false.
        /// </summary>
        private bool SetCmd(string strCmd, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write(strCmd + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                string[] strReturn = strReport.Split(chrSplit);
                if (strReturn[2] == "OK")
                    return true;
                else
                    return false;
            }
            catch (Exception SysEx)
            {
                strReport = SysEx.Message;
                return false;
            }
        }
        /// <summary>
        /// Same exchange as SetCmd, but the bytes are written as given, so the caller must already
        /// have put the CR terminator at the end of bCmd.
        /// </summary>
        private bool SetCmdByte(byte[] bCmd, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write(bCmd, 0, bCmd.Length);
                strReport = frmMain.serialPort1.ReadLine();
                string[] strReturn = strReport.Split(chrSplit);
                if (strReturn[2] == "OK")
                    return true;
                else
                    return false;
            }
            catch (Exception SysEx)
            {
                strReport = SysEx.Message;
                return false;
            }
        }

        // 設定DEBUG
        public bool set99Debug(uint iEnb, out string strReport)
        {
            // Bypasses SetCmd: the reply is never checked for "OK", and strReport is null on every
            // exit, so callers learn only the bool.
            try
            {
                string strCmd = "@DEBUG" + strSplit + iEnb;
                frmMain.serialPort1.Write(strCmd + strEnd);
                // With iEnb 0 the loop keeps reading while lines arrive, and the read timeout that
                // ends it counts as success. With any other value it waits until a line is returned.
                if (iEnb == 0)
                {
                    do
                    {
                        strReport = frmMain.serialPort1.ReadLine();
                    } while (strReport != null);
                }
                else
                {
                    do
                    {
                        strReport = frmMain.serialPort1.ReadLine();
                    } while (strReport == null);
                }
                strReport = null ;
                return true;
            }
            catch (TimeoutException)
            {
                strReport = null ;
                return iEnb == 0;
            }
            catch 
            {
                // Any other exception also yields a null report, whereas SetCmd passes the
                // exception message back.
                strReport = null ;
                return false;
            }
        }

        // 設定EMAIL測試
        public bool set99MailTest(uint iEnb, out string strReport)
        {
            // Sent at once even when IsSaveFile is true, so it never reaches strSaveCmd.
            string strCmd = "@TMAIL" + strSplit + iEnb;
            if (SetCmd(strCmd, out strReport))
                return true;
            else
                return false;
        }

        // 設定登入標記
        public int set98IsLoginFlag(int iFlag, out string strReport)
        {
            // Returns an int rather than a bool: 1 when SetCmd succeeds, and -1 otherwise, which
            // includes a caught exception. It is never saved.
            string strCmd = "@ISLOGIN" + strSplit + iFlag;
            if (SetCmd(strCmd, out strReport))
                return 1;
            else
                return -1;
        }

        // 設定機台ID
        public bool set00MachineID(string mID, out string strReport)
        {
            string strCmd = "@STAN" + strSplit + mID;
            // Save mode: the command replaces slot 0, the port is untouched and strReport is null
            // rather than a reply.
            if (IsSaveFile == true)
            {
                strSaveCmd[0] = strCmd;
                strReport = null;
                return true;
            }
            if (SetCmd(strCmd, out strReport))
                return true;
            else
                return false;
        }

        // 設定日期/時間
        public bool set01SMSTime(string strYMD, string strHMS, uint iAdjRptTime, out string strReport)
        {
            string strCmd;
            // Only an iAdjRptTime of exactly 1 is added as a fourth field; 0 or any other value
            // sends just the date and time fields.
            if (iAdjRptTime == 1)
                strCmd = "@TIME" + strSplit + strYMD + strSplit + strHMS + strSplit + iAdjRptTime;
            else
                strCmd = "@TIME" + strSplit + strYMD + strSplit + strHMS;

            if (IsSaveFile == true)
            {
                // Slot 1 keeps whichever of the two command forms was built above.
                strSaveCmd[1] = strCmd;
                strReport = null;
                return true;
            }
            if (SetCmd(strCmd, out strReport))
                return true;
            else
                return false;
        }

        // 設定SIM卡號碼
        public bool set02SIMNumber(string strSIMNum, out string strReport)
        {
            string strCmd = "@SIMNUM" + strSplit + strSIMNum;
            if (IsSaveFile == true)
            {
                strSaveCmd[2] = strCmd;
                strReport = null;
                return true;
            }
            if (SetCmd(strCmd, out strReport))
                return true;
            else
                return false;
        }

        // 設定密碼
        public bool set03NewPassword(string strOldPwd, string strNewPwd, out string strReport)
        {
            // Old and new password are sent as two consecutive fields; save mode keeps the pair in
            // slot 3.
            string strCmd = "@PASS" + strSplit + strOldPwd + strSplit + strNewPwd;
            if (IsSaveFile == true)
            {
                strSaveCmd[3] = strCmd;
                strReport = null;
                return true;
            }
            if (SetCmd(strCmd, out strReport))
                return true;
            else
                return false;
        }

        // 聯絡人資料設定
        public bool set04PhoInfo(uint iNo, string strNum, string RptAuthority, out string strReport)
        {
            string strCmd;
            int i;
            // RptAuthority is parsed as hexadecimal; a string that is not valid hex makes Convert
            // throw before any command is built, and nothing here catches it.
            uint iAuthority = Convert.ToUInt32(RptAuthority, 16);
            RptAuthority = null ;
            // Emits the six low bits as '1' or '0' from bit 0 upward, so the string reads least
            // significant bit first and bits above 5 are dropped. Example: "25" is 37 = 100101b,
            // so bits 0..5 are 1,0,1,0,0,1, giving "101001". Starting from null works because null
            // + "1" is "1".
            for (i = 0; i < 6; i++)
            {
                if ((iAuthority & (1 << i)) != 0)
                    RptAuthority = RptAuthority + "1";
                else
                    RptAuthority = RptAuthority + "0";
            }

            // The entry number joins the keyword with no separator, e.g. iNo 2 gives
            // "@PHO2;<number>;101001".
            strCmd = "@PHO" + iNo + strSplit + strNum + strSplit + RptAuthority;
            if (IsSaveFile == true)
            {
                // Slot is 4 + iNo, so iNo 1 is stored at index 5.
                strSaveCmd[(4 + iNo)] = strCmd;
                strReport = null;
                return true;
            }
            if (SetCmd(strCmd, out strReport))
                return true;
            else
                return false;
        }

        // 小禮品設定
        public bool set08GiftDiffNum(uint iCounterNum, uint iNum, uint iEnb, out string strReport)
        {
            // Counter number is glued to "@CTALM"; save mode uses slot 8 + iCounterNum.
            string strCmd = "@CTALM" + iCounterNum + strSplit + iNum + strSplit + iEnb;
            if (IsSaveFile == true)
            {
                strSaveCmd[8 + iCounterNum] = strCmd;
                strReport = null;
                return true;
            }
            if (SetCmd(strCmd, out strReport))
                return true;
            else
                return false;
        }

        // 設定自動報告時間
        public bool set09AutoReportDay(uint iDay, string strHMD, uint iEnb, out string strReport)
        {
            // Day, time text and enable flag follow in that order; save mode uses slot 15.
            string strCmd = "@ADAY" + strSplit + iDay + strSplit + strHMD + strSplit + iEnb;
            if (IsSaveFile == true)
            {
                strSaveCmd[15] = strCmd;
                strReport = null;
                return true;
            }
            if (SetCmd(strCmd, out strReport))
                return true;
            else
                return false;
        }

        // 設定語言
        public bool set10Language(uint iLangID, out string strReport)
        {
            string strCmd = "@LANG" + strSplit + iLangID ;
            if (IsSaveFile == true)
            {
                strSaveCmd[16] = strCmd;
                strReport = null;
                return true;
            }
            if (SetCmd(strCmd, out strReport))
                return true;
            else
                return false;
        }

        // 設定開店時間
        public bool set11OpenTime(string strTime, uint iEnb, out string strReport)
        {
            // Save mode uses slot 17; set10Language above uses 16 and set12BATAlert below uses 18.
            string strCmd = "@STR" + strSplit + strTime + strSplit + iEnb ;
            if (IsSaveFile == true)
            {
                strSaveCmd[17] = strCmd;
                strReport = null;
                return true;
            }
            if (SetCmd(strCmd, out strReport))
                return true;
            else
                return false;
        }
        
        // 設定低電量發報
        public bool set12BATAlert(uint iPercent, uint iEnb, out string strReport)
        {
            string strCmd = "@SETBAT" + strSplit + iPercent + strSplit + iEnb;
            if (IsSaveFile == true)
            {
                strSaveCmd[18] = strCmd;
                strReport = null;
                return true;
            }
            // The condition is inverted compared with the setters above, but the result is the
            // same: SetCmd's bool is returned unchanged.
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }             

        // 設定CounterX
        public bool set13Counters(uint iCh, uint iEnb, ulong iVal, out string strReport)
        {
            // iVal is a ulong, so counter values beyond the uint range are still sent as decimal
            // text; save mode uses slot 19 + iCh.
            string strCmd = "@CN" + iCh + strSplit + iEnb + strSplit + iVal ;
            if (IsSaveFile == true)
            {
                strSaveCmd[19 + iCh] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

        // 設定DI類別
        public bool set19DIType(uint iCh, uint iVal, uint iIsDoEnb, uint iDOCh, uint iSec, uint iDIHoldSec, out string strReport)
        {
            // Channel is glued to "@DIS", followed by five ';' fields in parameter order; save
            // mode uses slot 25 + iCh.
            string strCmd = "@DIS" + iCh + strSplit + iVal + strSplit + iIsDoEnb + strSplit + iDOCh + strSplit + iSec + strSplit + iDIHoldSec;
            if (IsSaveFile == true)
            {       
                strSaveCmd[25+iCh] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

        // 設定DI Description
        public bool set29DIDescription(uint iCh, string strDescription, out string strReport)
        {
            // Shares slot 35 + iCh with set29DIDescriptionU, so in save mode whichever runs last
            // owns the slot.
            string strCmd = "@DINE" + iCh + strSplit + strDescription;
            if (IsSaveFile == true)
            {
                strSaveCmd[35 + iCh] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

        // 設定DI Description Unicode
        public bool set29DIDescriptionU(uint iCh, uint iLang, string strDescription, out string strReport)
        {
            int i;
            // The prefix stays plain ASCII text; only the description after it is hex-encoded.
            string strComd = "@DINU" + iCh + strSplit;
            byte[] bDesp;

            // iLang 1 selects UTF-16 little-endian bytes, two per char, so each char becomes four
            // hex digits, e.g. 'A' gives 41 00 and then "4100". Any other iLang uses ASCII, one
            // byte and two digits per char, and the ASCII encoder turns non-ASCII chars into '?'.
            if (iLang == 1)
            {
                byte[] bTmp = new byte[(strDescription.Length * 2)];
                System.Text.Encoding.Unicode.GetBytes(strDescription, 0, strDescription.Length, bTmp, 0);

                // Length is the prefix, plus chars × 2 bytes × 2 digits, plus 1 for CR. For
                // example, "@DINU3;" (7) with "Hi" gives 7 + 8 + 1 = 16 bytes.
                bDesp = new byte[(strComd.Length + strDescription.Length * 2 * 2 + 1)];
                System.Text.Encoding.ASCII.GetBytes(strComd, 0, strComd.Length, bDesp, 0);
                for (i = 0; i < bTmp.Length; i++)
                {
                    // High nibble becomes an uppercase hex digit: 0-9 add 0x30 for '0'-'9', and
                    // 10-15 add 0x37, so 10 becomes 0x41 'A'. The next line does the same for the
                    // low nibble, so byte 0x4A becomes "4A".
                    bDesp[strComd.Length + i * 2] = ((bTmp[i] & 0xf0) >> 4) < 10 ? (byte)(((bTmp[i] & 0xf0) >> 4) + 0x30) : (byte)(((bTmp[i] & 0xf0) >> 4) + 0x37);
                    bDesp[strComd.Length + i * 2 + 1] = ((bTmp[i] & 0x0f)) < 10 ? (byte)((bTmp[i] & 0x0f) + 0x30) : (byte)((bTmp[i] & 0x0f) + 0x37);
                }
                // CR occupies the final byte, so SetCmdByte writes a complete terminated line.
                bDesp[(strComd.Length + strDescription.Length * 2 * 2)] = cEnd;
            }
            else
            {
                byte[] bTmp = new byte[strDescription.Length];
                System.Text.Encoding.ASCII.GetBytes(strDescription, 0, strDescription.Length, bTmp, 0);

                // ASCII path length is the prefix plus chars × 2 digits plus 1. For example,
                // "@DINU3;" with "Hi" gives 12 bytes with payload "4869".
                bDesp = new byte[(strComd.Length + strDescription.Length * 2 + 1)];
                System.Text.Encoding.ASCII.GetBytes(strComd, 0, strComd.Length, bDesp, 0);
                for (i = 0; i < bTmp.Length; i++)
                {
                    bDesp[strComd.Length + i * 2] = ((bTmp[i] & 0xf0) >> 4) < 10 ? (byte)(((bTmp[i] & 0xf0) >> 4) + 0x30) : (byte)(((bTmp[i] & 0xf0) >> 4) + 0x37);
                    bDesp[strComd.Length + i * 2 + 1] = ((bTmp[i] & 0x0f)) < 10 ? (byte)((bTmp[i] & 0x0f) + 0x30) : (byte)((bTmp[i] & 0x0f) + 0x37);
                }
                bDesp[(strComd.Length + strDescription.Length * 2)] = cEnd;
            }

            // Save mode stores the prefix plus the raw description, not the hex bytes, and the
            // encoded buffer built above is discarded.
            if (IsSaveFile == true)
            {
                strSaveCmd[35 + iCh] = strComd + strDescription;
                strReport = null;
                return true;
            }
            if (!SetCmdByte(bDesp, out strReport))
                return false;
            else
                return true;
        }

        // 設定DO Description
        public bool set39DODescription(uint iCh, string strDescription, out string strReport)
        {
            // Plain-text DO description; shares slot 45 + iCh with set39DODescriptionU.
            string strCmd = "@DONE" + iCh + strSplit + strDescription;
            if (IsSaveFile == true)
            {
                strSaveCmd[45 + iCh] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

        // 設定DO Description Unicode
        public bool set39DODescriptionU(uint iCh, uint iLang, string strDescription, out string strReport)
        {
            int i;
            // Same encoding and buffer sizes as set29DIDescriptionU with the "@DONU" prefix; save
            // mode uses slot 45 + iCh and again stores the raw text.
            string strComd = "@DONU" + iCh + strSplit;
            byte[] bDesp;

            if (iLang == 1)
            {
                byte[] bTmp = new byte[(strDescription.Length * 2)];
                System.Text.Encoding.Unicode.GetBytes(strDescription, 0, strDescription.Length, bTmp, 0);

                bDesp = new byte[(strComd.Length + strDescription.Length * 2 * 2 + 1)];
                System.Text.Encoding.ASCII.GetBytes(strComd, 0, strComd.Length, bDesp, 0);
                for (i = 0; i < bTmp.Length; i++)
                {
                    bDesp[strComd.Length + i * 2] = ((bTmp[i] & 0xf0) >> 4) < 10 ? (byte)(((bTmp[i] & 0xf0) >> 4) + 0x30) : (byte)(((bTmp[i] & 0xf0) >> 4) + 0x37);
                    bDesp[strComd.Length + i * 2 + 1] = ((bTmp[i] & 0x0f)) < 10 ? (byte)((bTmp[i] & 0x0f) + 0x30) : (byte)((bTmp[i] & 0x0f) + 0x37);
                }
                bDesp[(strComd.Length + strDescription.Length * 2 * 2)] = cEnd;
            }
            else
            {
                byte[] bTmp = new byte[strDescription.Length];
                System.Text.Encoding.ASCII.GetBytes(strDescription, 0, strDescription.Length, bTmp, 0);

                bDesp = new byte[(strComd.Length + strDescription.Length * 2 + 1)];
                System.Text.Encoding.ASCII.GetBytes(strComd, 0, strComd.Length, bDesp, 0);
                for (i = 0; i < bTmp.Length; i++)
                {
                    bDesp[strComd.Length + i * 2] = ((bTmp[i] & 0xf0) >> 4) < 10 ? (byte)(((bTmp[i] & 0xf0) >> 4) + 0x30) : (byte)(((bTmp[i] & 0xf0) >> 4) + 0x37);
                    bDesp[strComd.Length + i * 2 + 1] = ((bTmp[i] & 0x0f)) < 10 ? (byte)((bTmp[i] & 0x0f) + 0x30) : (byte)((bTmp[i] & 0x0f) + 0x37);
                }
                bDesp[(strComd.Length + strDescription.Length * 2)] = cEnd;
            }

            if (IsSaveFile == true)
            {
                strSaveCmd[45 + iCh] = strComd + strDescription;
                strReport = null;
                return true;
            }
            if (!SetCmdByte(bDesp, out strReport))
                return false;
            else
                return true;
        }
        
        // 設定事件訊息內容
        public bool set49EventMsg(uint iCh, string strDescription, out string strReport)
        {
            // Plain-text event message; shares slot 55 + iCh with set49EventMsgU.
            string strCmd = "@EVTE" + iCh + strSplit + strDescription;
            if (IsSaveFile == true)
            {
                strSaveCmd[55 + iCh] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

        // 設定EVENT Unicode
        public bool set49EventMsgU(uint iCh, uint iLang, string strDescription, out string strReport)
        {
            int i;
            // Same hex encoding as the DI and DO Unicode setters with the "@EVTU" prefix; save
            // mode uses slot 55 + iCh.
            string strComd = "@EVTU" + iCh + strSplit;
            byte[] bDesp;

            if (iLang == 1)
            {
                byte[] bTmp = new byte[(strDescription.Length * 2)];
                System.Text.Encoding.Unicode.GetBytes(strDescription, 0, strDescription.Length, bTmp, 0);

                bDesp = new byte[(strComd.Length + strDescription.Length * 2 * 2 + 1)];
                System.Text.Encoding.ASCII.GetBytes(strComd, 0, strComd.Length, bDesp, 0);
                for (i = 0; i < bTmp.Length; i++)
                {
                    bDesp[strComd.Length + i * 2] = ((bTmp[i] & 0xf0) >> 4) < 10 ? (byte)(((bTmp[i] & 0xf0) >> 4) + 0x30) : (byte)(((bTmp[i] & 0xf0) >> 4) + 0x37);
                    bDesp[strComd.Length + i * 2 + 1] = ((bTmp[i] & 0x0f)) < 10 ? (byte)((bTmp[i] & 0x0f) + 0x30) : (byte)((bTmp[i] & 0x0f) + 0x37);
                }
                bDesp[(strComd.Length + strDescription.Length * 2 * 2)] = cEnd;
            }
            else
            {
                byte[] bTmp = new byte[strDescription.Length];
                System.Text.Encoding.ASCII.GetBytes(strDescription, 0, strDescription.Length, bTmp, 0);

                bDesp = new byte[(strComd.Length + strDescription.Length * 2 + 1)];
                System.Text.Encoding.ASCII.GetBytes(strComd, 0, strComd.Length, bDesp, 0);
                for (i = 0; i < bTmp.Length; i++)
                {
                    bDesp[strComd.Length + i * 2] = ((bTmp[i] & 0xf0) >> 4) < 10 ? (byte)(((bTmp[i] & 0xf0) >> 4) + 0x30) : (byte)(((bTmp[i] & 0xf0) >> 4) + 0x37);
                    bDesp[strComd.Length + i * 2 + 1] = ((bTmp[i] & 0x0f)) < 10 ? (byte)((bTmp[i] & 0x0f) + 0x30) : (byte)((bTmp[i] & 0x0f) + 0x37);
                }
                bDesp[(strComd.Length + strDescription.Length * 2)] = cEnd;
            }

            if (IsSaveFile == true)
            {
                strSaveCmd[55 + iCh] = strComd + strDescription;
                strReport = null;
                return true;
            }
            if (!SetCmdByte(bDesp, out strReport))
                return false;
            else
                return true;
        }

        // 設定當GT530主機5分鐘沒有接到Synch訊號時，要發送之訊息
        public bool set65Alert05(uint iMin, uint iEnb, out string strReport)
        {
            // Minutes then enable flag; save mode uses slot 72.
            string strCmd = "@ALERT5" + strSplit + iMin + strSplit + iEnb;
            if (IsSaveFile == true)
            {
                strSaveCmd[72] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

        // 信件訊息首項
        public bool set72HeaderEvtMsg(uint iTitle, out string strReport)
        {
            // Single numeric field; save mode uses slot 73.
            string strCmd = "@HEVT" + strSplit + iTitle;
            if (IsSaveFile == true)
            {
                strSaveCmd[73] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

        // 設定信件收件者
        public bool set73Rcpto(int iCh, string strAddr, out string strReport)
        {
            // An empty or null address becomes "(-CLR)", so the device receives that marker
            // instead of an empty field.
            if (strAddr == "" || strAddr == null)
                strAddr = "(-CLR)";

            string strCmd = "@RCPTO" + iCh + strSplit + strAddr;
            if (IsSaveFile == true)
            {
                // Save mode skips storing "(-CLR)" and "(+END)" commands, leaving slot 74 + iCh
                // with whatever it already held, yet still returns true.
                if (strAddr != "(-CLR)" && strAddr != "(+END)")
                    strSaveCmd[74 + iCh] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

        // 設定發信者
        public bool set74MailFrom(string strAddr, out string strReport)
        {
            // Empty or null becomes "(-CLR)"; unlike set73Rcpto, save mode stores the command in
            // slot 94 even when it carries the clear marker.
            if (strAddr == "" || strAddr == null)
                strAddr = "(-CLR)";

            string strCmd = "@MFROM" + strSplit + strAddr;
            if (IsSaveFile == true)
            {
                strSaveCmd[94] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

        // 設定信件字集和編碼
        public bool set75MailCharset(string strCharSet, string strEncode, out string strReport)
        {
            // Charset and encoding are passed through unchanged; save mode uses slot 95.
            string strCmd = "@MCSET" + strSplit + strCharSet + strSplit + strEncode;
            if (IsSaveFile == true)
            {
                strSaveCmd[95] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

        // 設定Mail Server資料和Port值
        public bool set76MailSvrIP(string strIP, string strDN, uint iPort, out string strReport)
        {
            // IP and domain-name fields each fall back to "(-CLR)" independently, and the port is
            // always sent as a decimal number.
            if (strIP == "" || strIP == null)
                strIP = "(-CLR)";
            if (strDN == "" || strDN == null)
                strDN = "(-CLR)";

            string strCmd = "@SVRIP" + strSplit + strIP + strSplit + strDN + strSplit + iPort;
            if (IsSaveFile == true)
            {
                strSaveCmd[96] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

        // 設定DNS
        public bool set77GPRS_DNS(string strPDNS, string strSDNS, out string strReport)
        {
            // Only "" is mapped to "(-CLR)"; a null passes through and concatenates as an empty
            // field.
            if (strPDNS == "")
                strPDNS = "(-CLR)";
            if (strSDNS == "")
                strSDNS = "(-CLR)";

            string strCmd = "@DNS" + strSplit + strPDNS + strSplit +strSDNS;
            if (IsSaveFile == true)
            {
                strSaveCmd[97] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

        // 設定GPRS APN
        public bool set78GPRS_APN(string strAPN, string strName, string strPwd, out string strReport)
        {
            // Each of the three fields falls back to "(-CLR)" on empty or null; save mode uses
            // slot 98.
            if (strAPN == "" || strAPN == null)
                strAPN = "(-CLR)";
            if (strName == "" || strName == null)
                strName = "(-CLR)";
            if (strPwd == "" || strPwd == null)
                strPwd = "(-CLR)";

            string strCmd = "@APN" + strSplit + strAPN + strSplit + strName + strSplit + strPwd;
            if (IsSaveFile == true)
            {
                strSaveCmd[98] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

        // 設定IO掃描時間
        public bool set79IO_ScanTime(uint iScanTm, out string strReport)
        {
            // Single numeric field; save mode uses slot 99.
            string strCmd = "@IOSCAN" + strSplit + iScanTm;
            if (IsSaveFile == true)
            {
                strSaveCmd[99] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

        // 設定認證登入Mai Server帳密和方式
        public bool set100Auth_Login(int iAuthType, string strUser, string strPwd, out string strReport)
        {
            // User and password fall back to "(-CLR)", while iAuthType is sent as a signed number
            // as given; save mode uses slot 100.
            if (strUser == "" || strUser == null)
                strUser = "(-CLR)";
            if (strPwd == "" || strPwd == null)
                strPwd = "(-CLR)";

            string strCmd = "@AUTH" + strSplit + iAuthType + strSplit + strUser + strSplit + strPwd;
            if (IsSaveFile == true)
            {
                strSaveCmd[100] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

        // 設定信件附檔大小和總大小
        public bool set82FileSize(uint iAttaSize, uint iEmailSize, out string strReport)
        {
            // Attachment size then total size; save mode uses slot 101.
            string strCmd = "@SFILE" + strSplit + iAttaSize + strSplit + iEmailSize;
            if (IsSaveFile == true) 
            {
                strSaveCmd[101] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }       
    
        // 設定信件標題
        public bool set102EmSubject( string mSubj, out string strReport)
        {
            // Subject is sent as given with no clear-marker substitution; save mode uses slot 102.
            string strCmd = "@MSUBJ" + strSplit + mSubj ;
            if (IsSaveFile == true)
            {
                strSaveCmd[102] = strCmd;
                strReport = null;
                return true;
            }
            if (SetCmd(strCmd, out strReport))
                return true;
            else
                return false;
        }
        // 設定AI物理換算功能
        public bool set103AIPhy(uint iEnb, int iMax, int iMin, int iOffset, out string strReport)
        {
            // iMax, iMin and iOffset are signed, so they can be sent with a leading '-'; save mode
            // uses slot 103.
            string strCmd = "@AIPHY" + strSplit + iEnb + strSplit + iMax + strSplit + iMin + strSplit + iOffset ;
            if (IsSaveFile == true)
            {
                strSaveCmd[103] = strCmd;
                strReport = null;
                return true;
            }
            if (SetCmd(strCmd, out strReport))
                return true;
            else
                return false;
        }
        // 設定Modbus Device
        public bool set80ModbusDev(int iCh, string strName, uint iBaud, uint iID, uint iDIAddr, uint iDOAddr, uint iAIAddr, uint iAOAddr,
                                               uint iDICh, uint iDOCh, uint iAICh, uint iAOCh, uint iAIDformat, uint iAODformat, out string strReport) 
        {
            // Channel is glued to "@MDEV", followed by thirteen ';' fields in parameter order.
            string strCmd = "@MDEV" + iCh 
                + strSplit + strName 
                + strSplit + iBaud
                + strSplit + iID
                + strSplit + iDIAddr
                + strSplit + iDOAddr
                + strSplit + iAIAddr
                + strSplit + iAOAddr
                + strSplit + iDICh
                + strSplit + iDOCh
                + strSplit + iAICh
                + strSplit + iAOCh
                + strSplit + iAIDformat
                + strSplit + iAODformat;
            if (IsSaveFile == true)
            {
                // strName is not replaced with "(-CLR)" here; the caller's value decides whether
                // save mode stores slot 130 + iCh, and clear or end markers are skipped.
                if (strName != "(-CLR)" && strName != "(+END)")
                    strSaveCmd[130 + iCh] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }
        // 設定Modbus AI/AO
        public bool set81ModbusAIO(int iCh, uint iType, uint iTypeCh, uint iResolution, uint iDotNum, int iMin, int iMax, out string strReport)
        {
            string strCmd = "@MAIO" + iCh
                + strSplit + iType
                + strSplit + iTypeCh
                + strSplit + iResolution
                + strSplit + iDotNum
                + strSplit + iMin
                + strSplit + iMax;
            if (IsSaveFile == true)
            {
                // Slot is 150 + iCh×32 + iType×16 + iTypeCh; e.g. iCh 1, iType 1, iTypeCh 3 gives
                // 201. Mixing the int iCh with uint terms makes the index a long. A result above
                // 299 throws IndexOutOfRangeException, which nothing here catches.
                strSaveCmd[150 + iCh * 32 + iType * 16 + iTypeCh] = strCmd;
                strReport = null;
                return true;
            }
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }
        // 輸入SIM卡PIN碼
        public int setCPIN(string strPIN_PUK, string strNewPIN, out string strReport)
        {
            // The CR is built into strCmd itself because this method writes directly instead of
            // through SetCmd; it is never saved to strSaveCmd.
            string strCmd;
            try
            {
                // A null strNewPIN sends only the PIN/PUK field; any other value, even "", adds a
                // second field.
                if (strNewPIN == null)
                    strCmd = "@CPIN" + strSplit + strPIN_PUK + strEnd;
                else
                    strCmd = "@CPIN" + strSplit + strPIN_PUK + strSplit + strNewPIN + strEnd;

                frmMain.serialPort1.Write(strCmd);
                strReport = frmMain.serialPort1.ReadLine();
                string[] strReturn = strReport.Split(chrSplit);
                // Three-way result: "OK" gives 1, "ER" gives 0, and any other third field or a
                // caught exception gives -1 with the message in strReport.
                if (strReturn[2] == "OK")
                    return 1;
                else if (strReturn[2] == "ER")
                    return 0;
                else
                    return -1;
            }
            catch (Exception SysEx)
            {
                strReport = SysEx.Message;
                return -1;
            }
        }

        // 刪除事件紀錄
        public bool DeleteEventRD(out string strReport)
        {
            // Ignores IsSaveFile and always sends "(-CLR)" as the only field.
            string strCmd = "@RDEVT" + strSplit + "(-CLR)";
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }
        // 刪除離店通知紀錄
        public bool DeleteAptRD(out string strReport)
        {
            // Same pattern as DeleteEventRD with the "@ARPT" keyword.
            string strCmd = "@ARPT" + strSplit + "(-CLR)";
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }
        // DO控制
        public bool setDOControl(int iCh, string strCmd, out string strReport)
        {
            // The parameter is reused, so the caller's value becomes the payload, e.g. iCh 2 and
            // "1" send "@DOC2;1".
            strCmd = "@DOC" + iCh + strSplit + strCmd;
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

        // 重設GT530
        public bool setResetGT530(out string strReport)
        {
            // Fixed literal with no fields, sent immediately whether or not IsSaveFile is set.
            string strCmd = "@MRPWQ2M3P6";
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

        // 設定預設值
        public bool setDefaultSettings(out string strReport)
        {
            // Same pattern as setResetGT530: a fixed literal sent at once, with SetCmd's result
            // passed back.
            string strCmd = "@MST2HPZU8F";
            if (!SetCmd(strCmd, out strReport))
                return false;
            else
                return true;
        }

    }
}
