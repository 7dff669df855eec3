/*
 * Declares plain records for configuration and status: analog ranges, counters, digital I/O, event
 * messages, GPRS connection settings, Modbus device maps, mail settings, phone entries, report
 * times, and whole-system and I/O records. Each class holds fields only and has no methods.
 * SYS_INFO groups DIO_Info and Phone_Info arrays, and SYSIO_INFO groups Modbus_Info entries.
 * Arrays of class types are created at fixed lengths, but their elements start as null, so a
 * caller must create each element before reading its fields.
 */
namespace ConfigInfo
{
    using System;

    public class AIO_Type_Code
    {
        public int dotNum;
        public float iMaxVal;
        public float iMinVal;
        public int iUnit;
        public ushort iNHex;
        public ushort iPHex;
    }

    public class Counter_Info
    {
        /// <summary>
        /// Both arrays have eight slots, and index i in bEnb pairs with index i in lCounters.
        /// </summary>
        public uint[] bEnb = new uint[8];
        public ulong[] lCounters = new ulong[8];
    }

    public class DIO_Info
    {
        public uint bDOChannel;
        public uint bIsDOEnable;
        public uint bType;
        public uint dwDIHoldSec;
        public uint dwSec;
    }

    public class DIO_Note
    {
        /// <summary>
        /// Ten DI and two DO descriptions, the same lengths as SYS_INFO.DIInfo and DOInfo; each
        /// string is null until it is assigned.
        /// </summary>
        public string[] DIDescription = new string[10];
        public string[] DODescription = new string[2];
    }

    public class Event_Message
    {
        public uint bEvtNum;
        public string cMessage;
        public uint bType;
    }

    public class GPRS_PARTS
    {
        public int bConnStatus;
        public string cAPN;
        public int cdnsorip;
        public string cLocIP;
        public string cPri_DNS;
        public string cPwd;
        public string cSec_DNS;
        public string cSerDN;
        public string cSerIP;
        public string cTCPMode;
        public string cUserName;
        public int ciphead;
        public int cipats_mode;
        public int cipats_time;
        public int cipccfg_esc;
        public int cipccfg_NmRetry;
        public int cipccfg_SendSz;
        public int cipccfg_WaitTm;
        public int cipccon;
        public int cipcsgp;
        public int cipdpdp_ival;
        public int cipdpdp_mode;
        public int cipdpdp_tm;
        public int cipflp;
        public int cipmode;
        public int cipsprt;
        public int cipsrip;
        public int cipserver;
        public uint dwLocPort;
        public uint dwSerPort;
    }

    public class Lannotra_Modbus
    {
        public string name;
        public uint NameID;
        public uint DILen;
        public uint DOLen;
        public uint AILen;
        public uint AOLen;
        public uint DIAddr;
        public uint DOAddr;
        public uint AIAddr;
        public uint AOAddr;
        public uint AI_DataFormat_Len;
        /// <summary>
        /// AI_DataFormat and AO_DataFormat have three slots, and AI_Type and AO_Type have 64
        /// (0x40); each array has a matching _Len field beside it, and nothing here keeps those
        /// counts within the array sizes.
        /// </summary>
        public uint[] AI_DataFormat = new uint[3];
        public uint AI_Type_Len;
        public uint[] AI_Type = new uint[0x40];
        public uint AO_DataFormat_Len;
        public uint[] AO_DataFormat = new uint[3];
        public uint AO_Type_Len;
        public uint[] AO_Type = new uint[0x40];
    }

    public class MAIL_MSG
    {
        public int authorization;
        public string auth_passwd;
        public string auth_user;
        public string charset;
        public string cEncode;
        public string cMailSubj;
        /// <summary>
        /// There are 20 recipient slots, each null until it is set; to_addr_len is a separate field
        /// and is not tied to this length here.
        /// </summary>
        public string[] cRecAddr = new string[20];
        public string from;
        public int priority;
        public int ssl_state;
        public int to_addr_len;
        public int used_tls;
    }

    public class Modbus_Info
    {
        public uint AI_DataFormat;
        /// <summary>
        /// Each per-channel array, for both AI and AO, has 32 (0x20) slots; AILen and AOLen are
        /// separate fields, and no code here limits them to 32.
        /// </summary>
        public uint[] AI_DotNum = new uint[0x20];
        public uint[] AI_Type = new uint[0x20];
        public int[] AI_Val_Max = new int[0x20];
        public int[] AI_Val_Min = new int[0x20];
        public uint AIAddr;
        public uint AILen;
        public uint AO_DataFormat;
        public uint[] AO_DotNum = new uint[0x20];
        public uint[] AO_Type = new uint[0x20];
        public int[] AO_Val_Max = new int[0x20];
        public int[] AO_Val_Min = new int[0x20];
        public uint AOAddr;
        public uint AOLen;
        public uint DIAddr;
        public uint DILen;
        public uint DOAddr;
        public uint DOLen;
        public uint ID;
        public string name;
    }

    public class Phone_Info
    {
        public string cPhoneNum;
        /// <summary>
        /// Because this field is protected, only Phone_Info and classes derived from it can read or
        /// set it.
        /// </summary>
        protected byte bReserve;
        public uint bRptAuthority;
    }

    public class ReportTime
    {
        /// <summary>
        /// Each DateTime field holds DateTime.MinValue until it is assigned.
        /// </summary>
        public DateTime dtLastOpenTime;
        public DateTime dtLastRptTime;
        public DateTime dtNextOpenTimeEnd;
        public DateTime dtNextOpenTimeSt;
        public DateTime dtNextRptTimeEnd;
        public DateTime dtNextRptTimeSt;
        public DateTime dtSMSTime;
    }

    public class SYS_INFO
    {
        public uint bARptInterval;
        /// <summary>
        /// Field initializers give three non-zero defaults: 1 here, 2000 for iAttaFileMax and 4000
        /// for iEMailFileMax; all other numbers start at 0 and strings at null.
        /// </summary>
        public uint bAutoReportDay = 1;
        public uint bEventMsgNum;
        public uint bIsPhyVal;
        public uint bAlert05Min;
        public string cAutoRtTime;
        public string cMachineID;
        public string cOpenTime;
        public string cPassword;
        public string cServerPhoneNum;
        public string cSIMNumber;
        public uint iAttaFileMax = 2000;
        public uint iBATAlertMV;
        public uint iBATAlertPercent;
        public uint iBATLevel;
        public uint iBATmV;
        public uint iBATStatus;
        public uint iCheckBATSec;
        public uint iDisEvtHeader;
        public uint iEMailFileMax = 4000;
        public uint iEnbAlert05;
        public uint iEnbAutoRtDay;
        public uint iEnbBATAlert;
        public uint iEnbOpenTime;
        /// <summary>
        /// Two parallel six-slot arrays, where index i in one pairs with index i in the other.
        /// </summary>
        public uint[] iEnbGiftDiffNum = new uint[6];
        public uint[] iGiftDiffNum = new uint[6];
        public uint iIOScanTm;
        public uint iLanguage;
        public int iPhyAIMax;
        public int iPhyAIMin;
        public int iPhyAIOffset;
        /// <summary>
        /// Ten DI entries, two DO entries and ten phone entries; the arrays exist but each element
        /// stays null until a DIO_Info or Phone_Info is assigned.
        /// </summary>
        public DIO_Info[] DIInfo = new DIO_Info[10];
        public DIO_Info[] DOInfo = new DIO_Info[2];
        public Phone_Info[] PhoneNum = new Phone_Info[10];
        public string strFirmwareVer;
    }

    public class SYSIO_INFO
    {
        public uint iBaud;
        /// <summary>
        /// Three Modbus_Info slots, each null until it is filled; MDevLen is kept separately, and
        /// nothing here holds it at or below 3.
        /// </summary>
        public Modbus_Info[] MDev = new Modbus_Info[3];
        public uint MDevLen;
    }
}
