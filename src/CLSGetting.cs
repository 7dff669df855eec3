/*
 * Reads settings and status from a device over the serial port held in frmMain.serialPort1, with
 * one method per query. Each method writes an '@' command ended by a carriage return, reads one
 * reply line, splits it on the separator and treats field 2 as the status. "OK" means the values
 * start at field 3, while "NO" or "ER" means the device answered without a value, which some
 * methods still count as success. On any other status, or on an exception such as a short reply or
 * a non-numeric field, the outputs get fixed fallbacks and the method returns false; in the
 * exception case strReport holds the message. Every method uses the one shared port and assumes
 * the next line read answers its own command, so calls must not overlap.
 */
using System;
using System.Text;

namespace GPRS_Utility
{
    // Return Status (getXXXXXX):
    //   true: successfully to get parameter, parameter is valid
    //   false: error to get parameter, parameter is not valid 
    // ========================================================================
    public class CLSGetting
    {
        /// <summary>
        /// Used when building commands, while chrSplit is the character used to split replies. The
        /// two are public and independent, so change them together or requests and parsing will
        /// disagree.
        /// </summary>
        public string strSplit = ";";
        public char chrSplit = ';';

        /// <summary>
        /// Ends every command written to the port. Replies are read separately, either by ReadLine
        /// or, in the byte-level description readers, by scanning for CR LF.
        /// </summary>
        string strEnd = "\r";

        public CLSGetting() 
        {

        }

        public bool getXXX(out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@XXX" + strEnd);

                // SerialPort.ReadLine blocks until a full line arrives. If the port has a read
                // timeout set, the timeout exception lands in the catch below.
                strReport = frmMain.serialPort1.ReadLine();
                return true;
            }
            catch (Exception e)
            {
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// 取得是否已login
        /// </summary>
        /// <param name="bFlag"></param>
        /// <param name="PINStatus"></param>
        /// <param name="strReport"></param>
        /// <returns></returns>
        public bool getIsLoginFlag(out bool bFlag, out int PINStatus, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@ISLOGIN" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                
                strBuf = strReport.Split(chrSplit);

                // A reply with fewer than three fields throws IndexOutOfRangeException on this
                // index. The catch turns that into a false return with the message in strReport,
                // and every other parser in this class relies on the same behaviour.
                if(strBuf[2]=="OK")
                {
                    // Field 3 goes through int first because Convert.ToBoolean on a string accepts
                    // only "True" or "False". Through the int, "0" gives false, and "1" or any
                    // other nonzero number gives true.
                    bFlag = Convert.ToBoolean(Convert.ToInt32(strBuf[3]));
                    PINStatus = Convert.ToInt32(strBuf[4]);

                    return true;
                }

                // A non-OK reply leaves strReport as the raw line but gives the same outputs as an
                // exception: bFlag false, PINStatus -1 and a false return.
                bFlag = false;
                PINStatus = -1;
                return false;
            }
            catch (Exception e)
            {
                strReport = e.Message;
                bFlag = false;
                PINStatus = -1;
                return false;
            }
        }

        /// <summary>
        /// Unlike the other queries, this returns an int: 1 when the device answers "OK", -1 on
        /// "NO", and -2 on any other status or on an exception. For "OK" and "NO", field 3 is
        /// parsed into iPINErrorCode; in the -2 cases it is 0.
        /// </summary>
        public int getLogin(string strPwd, out int iPINErrorCode, out string strReport)
        {
            string[] strBuf;

            try
            {
                // The password follows the command and one separator, and it is sent as given,
                // with no escaping. For example, strPwd "1234" sends "@LOGIN;1234" followed by CR.
                frmMain.serialPort1.Write("@LOGIN" + strSplit + strPwd + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                // 執行ok
                if (strBuf[2] == "OK")
                {
                    iPINErrorCode = Convert.ToInt32(strBuf[3]);
                    return 1;
                }

                // 密碼錯誤
                if (strBuf[2] == "NO")
                {
                    // A "NO" reply whose field 3 is not numeric throws here and ends in the catch,
                    // so the caller sees -2 rather than -1.
                    iPINErrorCode = Convert.ToInt32(strBuf[3]);
                    return -1;
                }

                // 執行錯誤
                iPINErrorCode = 0;
                return -2;
            }
            catch (Exception e)
            {
                iPINErrorCode = 0;
                strReport = e.Message;
                return -2;
            }
        }

        /// <summary>
        /// Has three outcomes. "OK" returns true with field 3 as the ID. "NO" or "ER" also return
        /// true, but with mID null, so callers must test mID for null as well as the result. Any
        /// other status or an exception returns false.
        /// </summary>
        public bool getMachineID(out string mID, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@STAN" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    mID = strBuf[3];
                    return true;
                }
                else if (strBuf[2] == "NO" || strBuf[2] == "ER")
                {
                    mID = null;
                    return true;
                }
                else
                {
                    mID = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                mID = null;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Only "OK" counts as success here. "NO" and "ER" return false, like any other status.
        /// </summary>
        public bool getFirmwareVer(out string strVer, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@FVER" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    strVer = strBuf[3];
                    return true;
                }
                else
                {
                    strVer = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                strVer = null;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads field 3 of the reply into strPwd. Any status other than "OK" gives null and false.
        /// </summary>
        public bool getPassword(out string strPwd, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@PASS" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    strPwd = strBuf[3];
                    return true;
                }
                else
                {
                    strPwd = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                strPwd = null;
                strReport = e.Message;
                return false;
            }
        }

        public bool getCounterVal(uint iCh, out uint iEnb, out ulong iVal, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@CN" + iCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iEnb = Convert.ToUInt32(strBuf[3]);
                    iVal = Convert.ToUInt64(strBuf[4]);

                    return true;
                }

                iEnb = 0;
                iVal = 0;

                return false;
            }
            catch (Exception e)
            {
                iEnb = 0;
                iVal = 0;
                strReport = e.Message;
                return false;
            }
        }

        public bool getCounterVal_All(out ulong iVal_1, out ulong iVal_2, out ulong iVal_3, 
            out ulong iVal_4, out ulong iVal_5, out ulong iVal_6, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@ACTV" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iVal_1 = Convert.ToUInt64(strBuf[3]);
                    iVal_2 = Convert.ToUInt64(strBuf[4]);
                    iVal_3 = Convert.ToUInt64(strBuf[5]);
                    iVal_4 = Convert.ToUInt64(strBuf[6]);
                    iVal_5 = Convert.ToUInt64(strBuf[7]);
                    iVal_6 = Convert.ToUInt64(strBuf[8]);

                    return true;
                }

                // The chained assignment sets all six outputs to 0, so every out parameter is
                // assigned on this path, as C# requires before returning.
                iVal_6 = iVal_1 = iVal_2 = iVal_3 = iVal_4 = iVal_5 = 0;

                return false;
            }
            catch (Exception e)
            {
                iVal_6 = iVal_1 = iVal_2 = iVal_3 = iVal_4 = iVal_5 = 0;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads eight digital input states from fields 3 to 10. Each field is a number, and any
        /// nonzero value means true.
        /// </summary>
        public bool getDIStatus_All(out bool[] bDI, out string strReport)
        {
            string[] strBuf;

            // The array is allocated before the try so bDI is assigned even when the catch runs.
            // The failure paths then reset it to all false.
            bDI = new bool[8];

            try
            {
                frmMain.serialPort1.Write("@DIV" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    for (int i = 0; i < 8; i++)
                    {
                        // Input i comes from field i + 3, so input 0 is field 3 and input 7 is
                        // field 10.
                        bDI[i] = Convert.ToBoolean(Convert.ToInt32(strBuf[i + 3]));
                    }
                    return true;
                }
                else
                {
                    for (int i = 0; i < 8; i++)
                    {
                        bDI[i] = false;
                    }
                    return false;
                }
            }
            catch (Exception e)
            {
                for (int i = 0; i < 8; i++)
                {
                    bDI[i] = false;
                }
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// phone : iNo 1-10
        /// 
        /// RptAuthority具六個bit，數值為十進位值，轉為二進位值須注意次序
        /// 第0個bit: 數位輸入警報 DI
        /// 第1個bit: 類比輸入警報 AI
        /// 第2個bit：每日連線 HA
        /// 第3個bit：電池低電警報 Bat
        /// 第4個bit：遞送簡訊測試 Snd
        /// </summary>
        /// <param name="iNo"></param>
        /// <param name="strNum"></param>
        /// <param name="RptAuthority"></param>
        /// <param name="strReport"></param>
        /// <returns></returns>
        public bool getPhoInfo(uint iNo, out string strNum, out uint RptAuthority, out string strReport)
        {
            // iNo is appended straight to "@PHO". On "OK", field 3 is the number and field 4 is a
            // string of '0' and '1' flags that becomes RptAuthority. "NO" and "ER" return true
            // with a null number and 0 flags.
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@PHO" + iNo + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    strNum = strBuf[3];

                    RptAuthority = 0;

                    int i;

                    // Character i of field 4 sets bit i, so the leftmost character is bit 0; for
                    // example, "110001" gives 1 + 2 + 32 = 35. Only the first six characters are
                    // read, and only '1' sets a bit. A field shorter than six characters throws in
                    // Substring, and the call returns false.
                    for (i = 0; i < 6; i++)
                    {
                        if (strBuf[4].Substring(i, 1) == "1")
                        {
                            RptAuthority |= (uint)(0x1 << i);
                        }
                    }

                    return true;
                }
                else if (strBuf[2] == "NO" || strBuf[2] == "ER")
                {
                    strNum = null;
                    RptAuthority = 0;
                    return true;
                }
                else
                {
                    strNum = null;
                    RptAuthority = 0;
                    return false;
                }
            }
            catch (Exception e)
            {
                strNum = null;
                RptAuthority = 0;
                strReport = e.Message;
                return false;
            }
        }

        public bool getGiftDiffNum(uint iCounterNum, out uint iNum, out uint iEnb, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@CTALM" + iCounterNum + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iNum = Convert.ToUInt32(strBuf[3]);
                    iEnb = Convert.ToUInt32(strBuf[4]);

                    return true;
                }

                iNum = 0;
                iEnb = 0;

                return false;
            }
            catch (Exception e)
            {
                iNum = 0;
                iEnb = 0;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Both arrays are allocated with six slots before the try, so they are always assigned.
        /// The failure paths zero every slot.
        /// </summary>
        public bool getAllGiftDiffNum(out uint[] iNum, out uint[] iEnb, out string strReport)
        {
            string[] strBuf, strBuf2;

            iNum = new uint[6];
            iEnb = new uint[6];

            try
            {
                frmMain.serialPort1.Write("@ACTALM" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    for (int i = 0; i <= 5; i++)
                    {
                        // Each of fields 3 to 8 holds a pair joined by '-', so "15-1" gives iNum
                        // 15 and iEnb 1. A field without '-' throws on index 1, and the catch then
                        // zeroes every slot, including any already filled.
                        strBuf2 = strBuf[3 + i].Split('-');

                        iNum[i] = Convert.ToUInt32(strBuf2[0]);
                        iEnb[i] = Convert.ToUInt32(strBuf2[1]);
                    }

                    return true;
                }

                for (int i = 0; i <= 5; i++)
                {
                    iNum[i] = 0;
                    iEnb[i] = 0;
                }
         
                return false;
            }
            catch (Exception e)
            {
                for (int i = 0; i <= 5; i++)
                {
                    iNum[i] = 0;
                    iEnb[i] = 0;
                }
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Field 3 is parsed as a number into iDay, field 4 is kept as the raw string strHMD, and
        /// field 5 is the enable flag.
        /// </summary>
        public bool getAutoReportDay(out uint iDay, out string strHMD, out uint iEnb, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@ADAY" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iDay = Convert.ToUInt32(strBuf[3]);
                    strHMD = strBuf[4];
                    iEnb = Convert.ToUInt32(strBuf[5]);

                    return true;
                }

                iDay = 0;
                strHMD = null;
                iEnb = 0;

                return false;
            }
            catch (Exception e)
            {
                iDay = 0;
                strHMD = null;
                iEnb = 0;
                strReport = e.Message;
                return false;
            }
        }

        public bool getBATAlert(out uint iPercent, out uint iEnb, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@SETBAT" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iPercent = Convert.ToUInt32(strBuf[3]);
                    iEnb = Convert.ToUInt32(strBuf[4]);

                    return true;
                }

                iPercent = 0;
                iEnb = 0;

                return false;
            }
            catch (Exception e)
            {
                iPercent = 0;
                iEnb = 0;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Fields 3, 4 and 5 map to iStatus, iLevel and imV, in that order, and all three are
        /// parsed as unsigned numbers.
        /// </summary>
        public bool getBATInfo(out uint iStatus, out uint iLevel, out uint imV, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@BAT" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iStatus = Convert.ToUInt32(strBuf[3]);
                    iLevel = Convert.ToUInt32(strBuf[4]);
                    imV = Convert.ToUInt32(strBuf[5]);

                    return true;
                }

                iStatus = 0;
                iLevel = 0;
                imV = 0;

                return false;
            }
            catch (Exception e)
            {
                iStatus = 0;
                iLevel = 0;
                imV = 0;
                strReport = e.Message;
                return false;
            }
        }

        public bool getLanguage(out uint iLangID, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@LANG" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iLangID = Convert.ToUInt32(strBuf[3]);
                    return true;
                }

                iLangID = 0;
                return false;
            }
            catch (Exception e)
            {
                iLangID = 0;
                strReport = e.Message;
                return false;
            }
        }

        public bool getOpenTime(out string strTime, out uint iEnb, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@STR" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    strTime = strBuf[3];
                    iEnb = Convert.ToUInt32(strBuf[4]);
                    return true;
                }

                strTime = null;
                iEnb = 0;
                
                return false;
            }
            catch (Exception e)
            {
                strTime = null;
                iEnb = 0;
                strReport = e.Message;
                return false;
            }
        }

        public bool getAlert05(out uint iMin, out uint iEnb, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@ALERT5" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iMin = Convert.ToUInt32(strBuf[3]);
                    iEnb = Convert.ToUInt32(strBuf[4]);

                    return true;
                }

                iMin = 0;
                iEnb = 0;

                return false;
            }
            catch (Exception e)
            {
                iMin = 0;
                iEnb = 0;
                strReport = e.Message;
                return false;
            }
        }


        public bool get72HeaderEvtMsg(out uint iTitle, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@HEVT" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iTitle = Convert.ToUInt32(strBuf[3]);

                    return true;
                }

                iTitle = 0;

                return false;
            }
            catch (Exception e)
            {
                iTitle = 0;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Like getMachineID, a "NO" or "ER" reply still returns true with a null number, so
        /// callers must test strSIMNum as well.
        /// </summary>
        public bool getSIMNumber(out string strSIMNum, out string strReport) 
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@SIMNUM" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    strSIMNum = strBuf[3];
                    return true;
                }
                else if (strBuf[2] == "NO" || strBuf[2] == "ER")
                {
                    strSIMNum = null;
                    return true;
                }
                else
                {
                    strSIMNum = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                strSIMNum = null;
                strReport = e.Message;
                return false;
            }
        }

        public bool getDIType(uint iCh, out uint iType, out uint iIsDoEnb, out uint iDOCh, out uint iSec, out uint iDIHoldSec, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@DIS" + iCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iType = Convert.ToUInt32(strBuf[3]);
                    iIsDoEnb= Convert.ToUInt32(strBuf[4]);
                    iDOCh = Convert.ToUInt32(strBuf[5]);
                    iSec = Convert.ToUInt32(strBuf[6]);
                    iDIHoldSec = Convert.ToUInt32(strBuf[7]);

                    return true;
                }

                iType = 0;
                iIsDoEnb = 0;
                iDOCh = 0;
                iSec = 0;
                iDIHoldSec = 0;

                return false;
            }
            catch (Exception e)
            {
                iType = 0;
                iIsDoEnb = 0;
                iDOCh = 0;
                iSec = 0;
                strReport = e.Message;
                iDIHoldSec = 0;

                return false;
            }
        }

        /// <summary>
        /// Reads the reply byte by byte into a 200-byte buffer until CR LF, instead of using
        /// ReadLine. The description after the status header is therefore taken as raw ASCII and
        /// may contain the separator without being split. Returns true for "OK", "ER" or "NO", with
        /// strDescription null for the latter two.
        /// </summary>
        public bool getDIDescription(uint iCh, out string strDescription, out string strReport)
        {
            const int BufferSize = 200;

            byte[] strResult = new byte[BufferSize];
            int c;
            int i, j;
            int iTextLen;
            string strHeader;
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@DINE" + iCh + strEnd);

                strResult = new byte[BufferSize];

                i = 0;
                j = 0;

                // ReadByte returns -1 at end of stream, which ends the loop with i bytes read. A
                // reply of 200 bytes or more without CR LF indexes past the buffer, and the catch
                // returns false.
                while ((c = frmMain.serialPort1.ReadByte()) >= 0)
                {
                    strResult[i] = Convert.ToByte(c);

                    // Marks the end of the header when ';' follows "OK". j is two past the
                    // separator, so header bytes 0..j hold the separator plus two more bytes. For
                    // example, 'O' at 4, 'K' at 5 and ';' at 6 give j = 8, and the description
                    // starts at 9. If ';' is the very first byte, i - 1 is -1 and the read throws
                    // into the catch.
                    if (c == Convert.ToByte(chrSplit) && strResult[i - 1] == (byte)'K' && strResult[i - 2] == (byte)'O')
                    {
                        j = i + 2;
                    }

                    // At CR LF both bytes are zeroed and i steps back to the CR's index, which
                    // also equals the number of bytes before it. For example, CR at 15 and LF at
                    // 16 leave i at 15.
                    if (c == 0x0A && strResult[i - 1] == 0x0D)
                    {
                        strResult[i] = 0;
                        strResult[i - 1] = 0;
                        i--;
                        break;
                    }

                    i++;
                }

                // The header is bytes 0..j and is split only to read the status. When no "OK;" was
                // seen, j stays 0 and the whole line up to the CR is split.
                strHeader = Encoding.ASCII.GetString(strResult, 0, (j == 0 ? i : j + 1));

                strBuf = strHeader.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    // iTextLen is the description length. The description runs from just after the
                    // header up to the CR.
                    iTextLen = i - (j + 1);
                    strDescription = Encoding.ASCII.GetString(strResult, (j + 1), iTextLen);
                    // With j = 8 and i = 15, iTextLen is 6, covering bytes 9 to 14. strReport then
                    // joins the header and the description back into the line without its CR LF.
                    strReport = strHeader + strDescription;

                    return true;
                }
                else if (strBuf[2] == "ER" || strBuf[2] == "NO")
                {
                    strDescription = null;
                    // Without OK, the whole line up to the CR is returned in strReport, so callers
                    // can still see what the device sent.
                    strReport = Encoding.ASCII.GetString(strResult, 0, i);

                    return true;
                }
                else
                {
                    strDescription = null;
                    strReport = Encoding.ASCII.GetString(strResult, 0, i);

                    return false;
                }
            }
            catch (Exception e)
            {
                strDescription = null;
                strReport = e.Message;
                return false;
            }

        }

        public bool getDODescription(uint iCh, out string strDescription, out string strReport)
        {
            const int BufferSize = 200;

            byte[] strResult = new byte[BufferSize];
            int c;
            int i, j;
            int iTextLen;
            string strHeader;
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@DONE" + iCh + strEnd);

                strResult = new byte[BufferSize];

                i = 0;
                j = 0;

                while ((c = frmMain.serialPort1.ReadByte()) >= 0)
                {
                    strResult[i] = Convert.ToByte(c);

                    // The scan keeps going until CR LF, so if "OK;" appears again later in the
                    // line, j moves forward and the last match wins.
                    if (c == Convert.ToByte(chrSplit) && strResult[i - 1] == (byte)'K' && strResult[i - 2] == (byte)'O')
                    {
                        j = i + 2;
                    }

                    if (c == 0x0A && strResult[i - 1] == 0x0D)
                    {
                        strResult[i] = 0;
                        strResult[i - 1] = 0;
                        i--;
                        break;
                    }

                    i++;
                }

                strHeader = Encoding.ASCII.GetString(strResult, 0, (j == 0 ? i : j + 1));

                strBuf = strHeader.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    // When CR LF comes straight after "OK;", iTextLen is -2 and GetString throws
                    // into the catch. With exactly two bytes in between, iTextLen is 0 and the
                    // description is empty.
                    iTextLen = i - (j + 1);
                    strDescription = Encoding.ASCII.GetString(strResult, (j + 1), iTextLen);
                    strReport = strHeader + strDescription;

                    return true;
                }
                else if (strBuf[2] == "ER" || strBuf[2] == "NO")
                {
                    strDescription = null;
                    strReport = Encoding.ASCII.GetString(strResult, 0, i);

                    return true;
                }
                else
                {
                    strDescription = null;
                    strReport = Encoding.ASCII.GetString(strResult, 0, i);

                    return false;
                }
            }
            catch (Exception e)
            {
                strDescription = null;
                strReport = e.Message;
                return false;
            }

        }

        /// <summary>
        /// Uses ReadLine and the split fields rather than raw bytes. Field 3 selects the form: 1
        /// means field 4 is hex text decoded as UTF-16 little-endian, and any other value means the
        /// description is fields 4 onward joined back with the separator. "ER" and "NO" return true
        /// but clear strReport as well as strDescription.
        /// </summary>
        public bool getDIDescriptionU(uint iCh, out string strDescription, out string strReport)
        {
            int i, chrLng;
            string[] strBuf;
            byte Msg10, Msg;
            byte[] Message;

            try
            {
                frmMain.serialPort1.Write("@DINU" + iCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                chrLng = 0;

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    chrLng = Convert.ToInt32(strBuf[3]);

                    if (chrLng == 1)
                    {
                        Message = new Byte[strBuf[4].Length];
                        Encoding.ASCII.GetBytes(strBuf[4], 0, strBuf[4].Length, Message, 0);
                        // Each pair of hex characters becomes one byte written back into the front
                        // of the same array. This works in place because the write index i / 2
                        // never gets ahead of the read index i. Only digits and uppercase A to F
                        // decode as hex; for example, 'A' minus '7' (55) is 10.
                        for (i = 0; i < strBuf[4].Length; i += 2)
                        {
                            Msg10 = (Message[i] - '0') < 10 ?
                                (byte)(Message[i] - '0') : (byte)(Message[i] - '7');
                            Msg = (Message[i + 1] - '0') < 10 ?
                                (byte)(Message[i + 1] - '0') : (byte)(Message[i + 1] - '7');
                            Message[i / 2] = (byte)((Msg10 << 4) + Msg);
                        }

                        // Clears the unused back half, then decodes only the first Length / 2
                        // bytes as UTF-16. For example, "4100" becomes bytes 0x41 and 0x00, and
                        // those two bytes give "A".
                        for (i = (strBuf[4].Length / 2); i < strBuf[4].Length; i++)
                        {
                            Message[i] = 0;
                        }
                        strDescription = Encoding.Unicode.GetString(Message, 0, (Message.Length / 2));
                    }
                    else
                    {
                        strDescription = null;
                        // Split also broke the description at every separator inside it, so fields
                        // 4 onward are glued back together with strSplit; fields "a" and "b" give
                        // "a;b". If there is no field 4, the loop does not run and strDescription
                        // stays null.
                        for (i = 4; i < strBuf.Length; i++)
                        {
                            if (i != (strBuf.Length - 1))
                                strDescription += strBuf[i] + strSplit;
                            else
                                strDescription += strBuf[i];
                        }
                    }

                    return true;
                }
                else if (strBuf[2] == "ER" || strBuf[2] == "NO")
                {
                    strDescription = null;
                    strReport = null;
                    return true;
                }
                else
                {
                    strDescription = null;
                    strReport = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                strDescription = null;
                strReport = e.Message;
                return false;
            }

        }

        public bool getDODescriptionU(uint iCh, out string strDescription, out string strReport)
        {
            int i, chrLng;
            string[] strBuf;
            byte Msg10, Msg;
            byte[] Message;

            try
            {
                frmMain.serialPort1.Write("@DONU" + iCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                chrLng = 0;

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    chrLng = Convert.ToInt32(strBuf[3]);

                    if (chrLng == 1)
                    {
                        Message = new Byte[strBuf[4].Length];
                        Encoding.ASCII.GetBytes(strBuf[4], 0, strBuf[4].Length, Message, 0);
                        for (i = 0; i < strBuf[4].Length; i += 2)
                        {
                            Msg10 = (Message[i] - '0') < 10 ?
                                (byte)(Message[i] - '0') : (byte)(Message[i] - '7');
                            Msg = (Message[i + 1] - '0') < 10 ?
                                (byte)(Message[i + 1] - '0') : (byte)(Message[i + 1] - '7');
                            Message[i / 2] = (byte)((Msg10 << 4) + Msg);
                        }

                        for (i = (strBuf[4].Length / 2); i < strBuf[4].Length; i++)
                        {
                            Message[i] = 0;
                        }
                        // Message.Length / 2 equals the number of hex pairs, so exactly the
                        // decoded bytes become text. For example, 8 hex digits give 4 bytes, which
                        // give 2 UTF-16 characters.
                        strDescription = Encoding.Unicode.GetString(Message, 0, (Message.Length / 2));
                    }

                    else
                    {
                        strDescription = null;

                        for (i = 4; i < strBuf.Length; i++)
                        {
                            // The last field gets no trailing separator, so the rebuilt text has
                            // the same separators as the split line.
                            if (i != (strBuf.Length - 1))
                                strDescription += strBuf[i] + strSplit;
                            else
                                strDescription += strBuf[i];
                        }
                    }

                    return true;
                }
                else if (strBuf[2] == "ER" || strBuf[2] == "NO")
                {
                    strDescription = null;
                    strReport = null;
                    return true;
                }
                else
                {
                    strDescription = null;
                    strReport = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                strDescription = null;
                strReport = e.Message;
                return false;
            }

        }

        public bool getEventMsg(uint iCh, out string strDescription, out string strReport)
        {
            const int BufferSize = 256;

            byte[] strResult = new byte[BufferSize];
            int c;
            int i, j;
            int iTextLen;
            string strHeader;
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@EVTE" + iCh + strEnd);

                strResult = new byte[BufferSize];

                i = 0;
                j = 0;

                while ((c = frmMain.serialPort1.ReadByte()) >= 0)
                {
                    strResult[i] = Convert.ToByte(c);

                    if (c == Convert.ToByte(chrSplit) && strResult[i - 1] == (byte)'K' && strResult[i - 2] == (byte)'O')
                    {
                        j = i + 2;
                    }

                    // Only the two-byte CR LF sequence ends the read. A lone LF or a lone CR
                    // inside the text is kept in the buffer.
                    if (c == 0x0A && strResult[i - 1] == 0x0D)
                    {
                        strResult[i] = 0;
                        strResult[i - 1] = 0;
                        i--;
                        break;
                    }
                    
                    i++;
                }

                // The header length is j + 1 when "OK;" was found, for example 9 bytes when j is
                // 8. Otherwise it is i, the full line without CR LF.
                strHeader = Encoding.ASCII.GetString(strResult, 0, (j == 0 ? i : j + 1));

                strBuf = strHeader.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iTextLen = i - (j + 1);
                    strDescription = Encoding.ASCII.GetString(strResult, (j + 1), iTextLen);
                    strReport = strHeader + strDescription;

                    return true;
                }
                else if (strBuf[2] == "ER" || strBuf[2] == "NO")
                {
                    strDescription = null;
                    strReport = Encoding.ASCII.GetString(strResult, 0, i);

                    return true;
                }
                else
                {
                    strDescription = null;
                    strReport = Encoding.ASCII.GetString(strResult, 0, i);

                    return false;
                }
            }
            catch (Exception e)
            {
                strDescription = null;
                strReport = e.Message;
                return false;
            }

        }

        /// <summary>
        /// Decodes like getDIDescriptionU, except that an "ER" or "NO" reply returns the marker
        /// text "(-CLR)" as the description and keeps the raw reply in strReport.
        /// </summary>
        public bool getEventMsgU(uint iCh, out string strDescription, out string strReport)
        {
            int i, chrLng;
            string[] strBuf;
            byte Msg10, Msg;
            byte[] Message;

            try
            {
                frmMain.serialPort1.Write("@EVTU" + iCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                chrLng = 0;

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    chrLng = Convert.ToInt32(strBuf[3]);

                    if (chrLng == 1)
                    {
                        Message = new Byte[strBuf[4].Length];
                        Encoding.ASCII.GetBytes(strBuf[4], 0, strBuf[4].Length, Message, 0);
                        for (i = 0; i < strBuf[4].Length; i += 2)
                        {
                            Msg10 = (Message[i] - '0') < 10 ?
                                (byte)(Message[i] - '0') : (byte)(Message[i] - '7');
                            Msg = (Message[i + 1] - '0') < 10 ?
                                (byte)(Message[i + 1] - '0') : (byte)(Message[i + 1] - '7');
                            Message[i / 2] = (byte)((Msg10 << 4) + Msg);
                        }

                        for (i = (strBuf[4].Length / 2); i < strBuf[4].Length; i++)
                        {
                            Message[i] = 0;
                        }
                        strDescription = Encoding.Unicode.GetString(Message, 0, (Message.Length / 2));
                    }
                    else
                    {
                        strDescription = null;
                        
                        for (i = 4; i < strBuf.Length; i++)
                        {
                            if (i != (strBuf.Length - 1))
                                strDescription += strBuf[i] + strSplit;
                            else
                                strDescription += strBuf[i];
                        }
                    }

                    return true;
                }
                else if (strBuf[2] == "ER" || strBuf[2] == "NO")
                {
                    strDescription = "(-CLR)";
                    return true;
                }
                else
                {
                    strDescription = null;
                    strReport = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                strDescription = null;
                strReport = e.Message;
                return false;
            }

        }

        /// <summary>
        /// Fields 3 and 4 are returned as text without any date parsing, in whatever form the
        /// device sends them.
        /// </summary>
        public bool getSMSTime(out string strYMD, out string strHMS, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@TIME" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    strYMD = strBuf[3];
                    strHMS = strBuf[4];

                    return true;
                }

                strYMD = null;
                strHMS = null;

                return false;
            }
            catch (Exception e)
            {
                strYMD = null;
                strHMS = null;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads two date and time pairs: fields 3 and 4 form the first, and fields 5 and 6 the
        /// second.
        /// </summary>
        public bool getSMSNextRptTime(out string strYMD1, out string strHMS1, out string strYMD2, out string strHMS2, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@NPTTM" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    strYMD1 = strBuf[3];
                    strHMS1 = strBuf[4];

                    strYMD2 = strBuf[5];
                    strHMS2 = strBuf[6];

                    return true;
                }

                strYMD1 = null;
                strHMS1 = null;
                strYMD2 = null;
                strHMS2 = null;

                return false;
            }
            catch (Exception e)
            {
                strYMD1 = null;
                strHMS1 = null;
                strYMD2 = null;
                strHMS2 = null;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads three date and time pairs from fields 3 to 8 as text. On failure all six strings
        /// are null.
        /// </summary>
        public bool getLOpenTime(out string strYMD1, out string strHMS1, out string strYMD2, out string strHMS2, 
            out string strYMD3, out string strHMS3, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@LSTRTM" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    strYMD1 = strBuf[3];
                    strHMS1 = strBuf[4];

                    strYMD2 = strBuf[5];
                    strHMS2 = strBuf[6];

                    strYMD3 = strBuf[7];
                    strHMS3 = strBuf[8];

                    return true;
                }

                strYMD1 = null;
                strHMS1 = null;
                strYMD2 = null;
                strHMS2 = null;
                strYMD3 = null;
                strHMS3 = null;
                
                return false;
            }
            catch (Exception e)
            {
                strYMD1 = null;
                strHMS1 = null;
                strYMD2 = null;
                strHMS2 = null;
                strYMD3 = null;
                strHMS3 = null;
                strReport = e.Message;
                return false;
            }

        }

        public bool getAutoRptRD(uint iNum, out uint itotalNum, out string strRptYMD, out string strRptHMS, out string strLtYMD, 
            out string strLtHMS, out uint iC1, out uint iC2, out uint iC3, out uint iC4, out uint iC5, out uint iC6, out uint iPhoNum,
            out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@ARPT" + strSplit + iNum + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    if (iNum == 0)
                    {
                        itotalNum = Convert.ToUInt32(strBuf[4]);

                        strRptYMD = null;
                        strRptHMS = null;

                        strLtYMD = null;
                        strLtHMS = null;

                        iC1 = 0;
                        iC2 = 0;
                        iC3 = 0;
                        iC4 = 0;
                        iC5 = 0;
                        iC6 = 0;

                        iPhoNum = 0;
                    }
                    else
                    {
                        itotalNum = 0;

                        strRptYMD = strBuf[4];
                        strRptHMS = strBuf[5];

                        strLtYMD = strBuf[6];
                        strLtHMS = strBuf[7];

                        iC1 = Convert.ToUInt32(strBuf[8]);
                        iC2 = Convert.ToUInt32(strBuf[9]);
                        iC3 = Convert.ToUInt32(strBuf[10]);
                        iC4 = Convert.ToUInt32(strBuf[11]);
                        iC5 = Convert.ToUInt32(strBuf[12]);
                        iC6 = Convert.ToUInt32(strBuf[13]);

                        iPhoNum = Convert.ToUInt32(strBuf[14]);
                    }

                    return true;
                }

                itotalNum = 0;

                strRptYMD = null;
                strRptHMS = null;

                strLtYMD = null;
                strLtHMS = null;

                iC1 = 0;
                iC2 = 0;
                iC3 = 0;
                iC4 = 0;
                iC5 = 0;
                iC6 = 0;

                iPhoNum = 0;

                return false;
            }
            catch (Exception e)
            {
                itotalNum = 0;

                strRptYMD = null;
                strRptHMS = null;

                strLtYMD = null;
                strLtHMS = null;

                iC1 = 0;
                iC2 = 0;
                iC3 = 0;
                iC4 = 0;
                iC5 = 0;
                iC6 = 0;

                iPhoNum = 0;

                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Follows the same index rule as getAutoRptRD. iNum 0 yields itotalNum from field 4 only,
        /// while any other iNum fills the date and time from fields 4 and 5 and three numbers from
        /// fields 6 to 8.
        /// </summary>
        public bool getEventRD(uint iNum, out uint itotalNum, out string strRptYMD, out string strRptHMS,
            out uint iEventNo, out uint iPhoNum, out uint iOptionNum, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@RDEVT" + strSplit + iNum + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    if (iNum == 0)
                    {
                        itotalNum = Convert.ToUInt32(strBuf[4]);

                        strRptYMD = null;
                        strRptHMS = null;

                        iEventNo = 0;
                        iPhoNum = 0;
                        iOptionNum = 0;
                    }
                    else
                    {
                        itotalNum = 0;

                        strRptYMD = strBuf[4];
                        strRptHMS = strBuf[5];

                        iEventNo = Convert.ToUInt32(strBuf[6]);
                        iPhoNum = Convert.ToUInt32(strBuf[7]);
                        iOptionNum = Convert.ToUInt32(strBuf[8]);
                    }

                    return true;
                }

                itotalNum = 0;

                strRptYMD = null;
                strRptHMS = null;

                iEventNo = 0;
                iPhoNum = 0;
                iOptionNum = 0;

                return false;
            }
            catch (Exception e)
            {
                itotalNum = 0;

                strRptYMD = null;
                strRptHMS = null;

                iEventNo = 0;
                iPhoNum = 0;
                iOptionNum = 0;
                
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Field 3 is parsed as a signed int into iStrength. Because 0 is also the fallback,
        /// callers cannot tell a zero reading from a failure without the return value.
        /// </summary>
        public bool getCSQ(out int iStrength, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@SIG" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iStrength = Convert.ToInt32(strBuf[3]);
                    return true;
                }

                iStrength = 0;
                return false;
            }
            catch (Exception e)
            {
                iStrength = 0;
                strReport = e.Message;
                return false;
            }
        }

        public bool getRcpto(int iCh, out string strAddr, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@RCPTO" + iCh + strSplit + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    strAddr = strBuf[3];
                    return true;
                }
                else if (strBuf[2] == "ER")
                {
                    strAddr = null;

                    return true;
                }
                else
                {
                    strAddr = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                strAddr = null;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// An "ER" reply returns true with an empty string rather than null, unlike getRcpto, which
        /// gives null. Other non-OK statuses and exceptions give null.
        /// </summary>
        public bool getMailFrom(out string strAddr, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@MFROM" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    strAddr = strBuf[3];
                    return true;
                }
                else if (strBuf[2] == "ER")
                {
                    strAddr = "";

                    return true;
                }
                else
                {
                    strAddr = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                strAddr = null;
                strReport = e.Message;
                return false;
            }
        }

        public bool getMailCharset(out string strCharSet, out string strEncode, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@MCSET" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    strCharSet = strBuf[3];
                    strEncode = strBuf[4];

                    return true;
                }
                else
                {
                    strCharSet = null;
                    strEncode = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                strCharSet = null;
                strEncode = null;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads the IP text, the domain name text and the port from fields 3 to 5. On failure the
        /// port falls back to 25, the standard SMTP port, and both strings are null.
        /// </summary>
        public bool getMailSvrIP(out string strIP, out string strDN, out uint iPort, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@SVRIP" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    strIP = strBuf[3];
                    strDN = strBuf[4];
                    iPort = Convert.ToUInt32(strBuf[5]);

                    return true;
                }
                else
                {
                    strIP = null;
                    strDN = null;
                    iPort = 25;   //default value
                    return false;
                }
            }
            catch (Exception e)
            {
                strIP = null;
                strDN = null;
                iPort = 25;    //default value
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Fields 3 and 4 are the primary and secondary DNS entries, kept as text. Any non-OK
        /// status clears both.
        /// </summary>
        public bool getGPRS_DNS(out string strPDNS, out string strSDNS, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@DNS" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    strPDNS = strBuf[3];
                    strSDNS = strBuf[4];

                    return true;
                }
                else
                {
                    strPDNS = null;
                    strSDNS = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                strPDNS = null;
                strSDNS = null;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Fields 3, 4 and 5 give the APN, user name and password as text. Any non-OK status clears
        /// all three.
        /// </summary>
        public bool getGPRS_APN(out string strAPN, out string strName, out string strPwd, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@APN" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    strAPN = strBuf[3];
                    strName = strBuf[4];
                    strPwd = strBuf[5];

                    return true;
                }
                else
                {
                    strAPN = null;
                    strName = null;
                    strPwd = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                strAPN = null;
                strName = null;
                strPwd = null;
                strReport = e.Message;
                return false;
            }
        }

        public bool getIO_ScanTime(out uint iScanTm, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@IOSCAN" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iScanTm = Convert.ToUInt32(strBuf[3]);

                    return true;
                }
                else
                {
                    iScanTm = 0;
                    return false;
                }
            }
            catch (Exception e)
            {
                iScanTm = 0;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Field 3 is a signed int for iAuthType, and fields 4 and 5 are returned as text. Failure
        /// gives a type of 0 and null strings.
        /// </summary>
        public bool getAuth_Login(out int iAuthType, out string strUser, out string strPwd, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@AUTH" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iAuthType = Convert.ToInt32(strBuf[3]);
                    strUser = strBuf[4];
                    strPwd = strBuf[5];

                    return true;
                }
                else
                {
                    iAuthType = 0;
                    strUser = null;
                    strPwd = null;

                    return false;
                }
            }
            catch (Exception e)
            {
                iAuthType = 0;
                strUser = null;
                strPwd = null;
                strReport = e.Message;
                return false;
            }
        }

        public bool getModbusDev(int iCh, out string strName, out uint iBaud, out uint iID, out uint iDIAddr, out uint iDOAddr, 
            out uint iAIAddr, out uint iAOAddr, out uint iDICh, out uint iDOCh, out uint iAICh, out uint iAOCh, out uint iAIDformat,
            out uint iAODformat, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@MDEV" + iCh + strSplit + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    // 參數存在
                    strName = strBuf[3];
                    iBaud = Convert.ToUInt32(strBuf[4]);
                    iID = Convert.ToUInt32(strBuf[5]);

                    iDIAddr = Convert.ToUInt32(strBuf[6]);
                    iDOAddr = Convert.ToUInt32(strBuf[7]);
                    iAIAddr = Convert.ToUInt32(strBuf[8]);
                    iAOAddr = Convert.ToUInt32(strBuf[9]);

                    iDICh = Convert.ToUInt32(strBuf[10]);
                    iDOCh = Convert.ToUInt32(strBuf[11]);
                    iAICh = Convert.ToUInt32(strBuf[12]);
                    iAOCh = Convert.ToUInt32(strBuf[13]);

                    iAIDformat = Convert.ToUInt32(strBuf[14]);
                    iAODformat = Convert.ToUInt32(strBuf[15]);

                    return true;
                }
                else if (strBuf[2] == "ER")
                {
                    // 參數不存在
                    strName = null;
                    iID = 0;
                    iBaud = 0;

                    iDIAddr = 0;
                    iDOAddr = 0;
                    iAIAddr = 0;
                    iAOAddr = 0;

                    iDICh = 0;
                    iDOCh = 0;
                    iAICh = 0;
                    iAOCh = 0;

                    iAIDformat = 0;
                    iAODformat = 0;

                    return true;
                }
                else
                {
                    // 執行錯誤
                    strName = null;
                    iID = 0;
                    iBaud = 0;

                    iDIAddr = 0;
                    iDOAddr = 0;
                    iAIAddr = 0;
                    iAOAddr = 0;

                    iDICh = 0;
                    iDOCh = 0;
                    iAICh = 0;
                    iAOCh = 0;

                    iAIDformat = 0;
                    iAODformat = 0;

                    return false;
                }
            }
            catch (Exception e)
            {
                strName = null;
                iID = 0;
                iBaud = 0;

                iDIAddr = 0;
                iDOAddr = 0;
                iAIAddr = 0;
                iAOAddr = 0;

                iDICh = 0;
                iDOCh = 0;
                iAICh = 0;
                iAOCh = 0;

                iAIDformat = 0;
                iAODformat = 0;

                strReport = e.Message;
                return false;
            }
        }

        public bool getModbusAIO(int iCh, uint iType, uint iTypeCh, out uint iResolution, out uint iDotNum,
            out int iMin, out int iMax, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@MAIO" + iCh + strSplit + iType + strSplit + iTypeCh + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    // 參數存在
                    iType = Convert.ToUInt32(strBuf[3]);
                    iTypeCh = Convert.ToUInt32(strBuf[4]);
                    iResolution = Convert.ToUInt32(strBuf[5]);
                    iDotNum = Convert.ToUInt32(strBuf[6]);
                    iMin = Convert.ToInt32(strBuf[7]);
                    iMax = Convert.ToInt32(strBuf[8]);

                    return true;
                }
                else if (strBuf[2] == "ER")
                {
                    // 參數不存在
                    iType = 0;
                    iTypeCh = 0;
                    iResolution = 0;
                    iDotNum = 0;
                    iMin = 0;
                    iMax = 0;

                    return true;
                }
                else
                {
                    // 執行錯誤
                    iType = 0;
                    iTypeCh = 0;
                    iResolution = 0;
                    iDotNum = 0;
                    iMin = 0;
                    iMax = 0;
                    return false;
                }
            }
            catch (Exception e)
            {
                iType = 0;
                iTypeCh = 0;
                iResolution = 0;
                iDotNum = 0;
                iMin = 0;
                iMax = 0;
                strReport = e.Message;
                return false;
            }
        }
        /// <summary>
        /// Fields 3 and 4 give the two sizes. On failure the outputs fall back to 2000 and 4010
        /// instead of 0, so a false return still leaves nonzero values.
        /// </summary>
        public bool getFileSize(out uint iAttaSize, out uint iEmailSize, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@SFILE" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iAttaSize = Convert.ToUInt32(strBuf[3]);
                    iEmailSize = Convert.ToUInt32(strBuf[4]);

                    return true;
                }
                else
                {
                    iAttaSize = 2000;
                    iEmailSize = 4010;

                    return false;
                }
            }
            catch (Exception e)
            {
                iAttaSize = 2000;
                iEmailSize = 4010;
                strReport = e.Message;
                return false;
            }
        }

        public bool getSPIC(out int iPIN1, out int iPUK1, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@SPIC" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iPIN1 = Convert.ToInt32(strBuf[3]);
                    iPUK1 = Convert.ToInt32(strBuf[4]);

                    return true;
                }
                else
                {
                    iPIN1 = -1;
                    iPUK1 = -1;

                    return false;
                }
            }
            catch (Exception e)
            {
                iPIN1 = -1;
                iPUK1 = -1;

                strReport = e.Message;

                return false;
            }
        }

        public bool getSPIC(out int iPINState,  out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@ISCPIN" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iPINState = Convert.ToInt32(strBuf[3]);
                    return true;
                }
                else
                {
                    iPINState = -2;
                    return false;
                }
            }
            catch (Exception e)
            {
                iPINState = -2;
                strReport = e.Message;

                return false;
            }
        }

        /// <summary>
        /// Gives the same three-way result as getMachineID: "NO" or "ER" return true with a null
        /// subject.
        /// </summary>
        public bool getEmSubject(out string mSubj, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@MSUBJ" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    mSubj = strBuf[3];
                    return true;
                }
                else if (strBuf[2] == "NO" || strBuf[2] == "ER")
                {
                    mSubj = null;
                    return true;
                }
                else
                {
                    mSubj = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                mSubj = null;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Fields 3 to 6 map to iEnb, iMax, iMin and iOffset. iMax comes before iMin in the reply,
        /// and the last three are parsed as signed ints.
        /// </summary>
        public bool getAIPhy(out uint iEnb, out int iMax, out int iMin, out int iOffset, out string strReport)
        {
            string[] strBuf;

            try
            {
                frmMain.serialPort1.Write("@AIPHY" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strBuf = strReport.Split(chrSplit);

                if (strBuf[2] == "OK")
                {
                    iEnb = Convert.ToUInt32(strBuf[3]);
                    iMax = Convert.ToInt32(strBuf[4]);
                    iMin = Convert.ToInt32(strBuf[5]);
                    iOffset = Convert.ToInt32(strBuf[6]);
              
                    return true;
                }

                iEnb = 0;
                iMax = 0;
                iMin = 0;
                iOffset = 0;

                return false;
            }
            catch (Exception e)
            {
                iEnb = 0;
                iMax = 0;
                iMin = 0;
                iOffset = 0;

                strReport = e.Message;

                return false;
            }
        }
    }
}
