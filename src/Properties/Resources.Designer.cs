namespace GPRS_Utility.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GPRS_Utility.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string strChangePwdFail {
            get {
                return ResourceManager.GetString("strChangePwdFail", resourceCulture);
            }
        }

        internal static string strChangePwdSuccess {
            get {
                return ResourceManager.GetString("strChangePwdSuccess", resourceCulture);
            }
        }

        internal static string strChrExclamation {
            get {
                return ResourceManager.GetString("strChrExclamation", resourceCulture);
            }
        }

        internal static string strContrlDOFail {
            get {
                return ResourceManager.GetString("strContrlDOFail", resourceCulture);
            }
        }

        internal static string strContrlDOSuccess {
            get {
                return ResourceManager.GetString("strContrlDOSuccess", resourceCulture);
            }
        }

        internal static string strDefaultSettingsFail {
            get {
                return ResourceManager.GetString("strDefaultSettingsFail", resourceCulture);
            }
        }

        internal static string strDefaultSettingsSuccess {
            get {
                return ResourceManager.GetString("strDefaultSettingsSuccess", resourceCulture);
            }
        }

        internal static string strDelEvtRDFail
        {
            get
            {
                return ResourceManager.GetString("strDelEvtRDFail", resourceCulture);
            }
        }

        internal static string strDelEvtRDRequest
        {
            get
            {
                return ResourceManager.GetString("strDelEvtRDRequest", resourceCulture);
            }
        }

        internal static string strDelEvtRDSuccess
        {
            get
            {
                return ResourceManager.GetString("strDelEvtRDSuccess", resourceCulture);
            }
        }

        internal static string strDelEvtRDTitle
        {
            get
            {
                return ResourceManager.GetString("strDelEvtRDTitle", resourceCulture);
            }
        }

        internal static string strDelRptRDFail
        {
            get
            {
                return ResourceManager.GetString("strDelRptRDFail", resourceCulture);
            }
        }

        internal static string strDelRptRDRequest
        {
            get
            {
                return ResourceManager.GetString("strDelRptRDRequest", resourceCulture);
            }
        }

        internal static string strDelRptRDSuccess
        {
            get
            {
                return ResourceManager.GetString("strDelRptRDSuccess", resourceCulture);
            }
        }

        internal static string strDelRptRDTitle
        {
            get
            {
                return ResourceManager.GetString("strDelRptRDTitle", resourceCulture);
            }
        }

        internal static string strDIONoteLess {
            get {
                return ResourceManager.GetString("strDIONoteLess", resourceCulture);
            }
        }

        internal static string strDownloadFail {
            get {
                return ResourceManager.GetString("strDownloadFail", resourceCulture);
            }
        }

        internal static string strDownloadSuccess {
            get {
                return ResourceManager.GetString("strDownloadSuccess", resourceCulture);
            }
        }

        internal static string strEvtLess {
            get {
                return ResourceManager.GetString("strEvtLess", resourceCulture);
            }
        }

        internal static string strExportFail {
            get {
                return ResourceManager.GetString("strExportFail", resourceCulture);
            }
        }

        internal static string strExportFinished {
            get {
                return ResourceManager.GetString("strExportFinished", resourceCulture);
            }
        }

        internal static string strExportTitle {
            get {
                return ResourceManager.GetString("strExportTitle", resourceCulture);
            }
        }

        internal static string strFail {
            get {
                return ResourceManager.GetString("strFail", resourceCulture);
            }
        }

        internal static string strImportFail {
            get {
                return ResourceManager.GetString("strImportFail", resourceCulture);
            }
        }

        internal static string strImportFinished {
            get {
                return ResourceManager.GetString("strImportFinished", resourceCulture);
            }
        }

        internal static string strImportFormatUnMach {
            get {
                return ResourceManager.GetString("strImportFormatUnMach", resourceCulture);
            }
        }

        internal static string strImportTitle {
            get {
                return ResourceManager.GetString("strImportTitle", resourceCulture);
            }
        }

        internal static string strInputCounterNum
        {
            get
            {
                return ResourceManager.GetString("strInputCounterNum", resourceCulture);
            }
        }

        internal static string strInputGiftNum
        {
            get
            {
                return ResourceManager.GetString("strInputGiftNum", resourceCulture);
            }
        }

        internal static string strInputMID {
            get {
                return ResourceManager.GetString("strInputMID", resourceCulture);
            }
        }

        internal static string strInputNewPwd {
            get {
                return ResourceManager.GetString("strInputNewPwd", resourceCulture);
            }
        }

        internal static string strInputOldPwd {
            get {
                return ResourceManager.GetString("strInputOldPwd", resourceCulture);
            }
        }

        internal static string strInputPIN
        {
            get
            {
                return ResourceManager.GetString("strInputPIN", resourceCulture);
            }
        }

        internal static string strInputPlusSec
        {
            get
            {
                return ResourceManager.GetString("strInputPlusSec", resourceCulture);
            }
        }

        internal static string strInputpwd {
            get {
                return ResourceManager.GetString("strInputpwd", resourceCulture);
            }
        }

        internal static string strIsCloseForm
        {
            get
            {
                return ResourceManager.GetString("strIsCloseForm", resourceCulture);
            }
        }

        internal static string strIsCloseFormTitle
        {
            get
            {
                return ResourceManager.GetString("strIsCloseFormTitle", resourceCulture);
            }
        }

        internal static string strIsDefaultSettings
        {
            get
            {
                return ResourceManager.GetString("strIsDefaultSettings", resourceCulture);
            }
        }

        internal static string strIsReset {
            get {
                return ResourceManager.GetString("strIsReset", resourceCulture);
            }
        }

        internal static string strIsSaveConfigure
        {
            get
            {
                return ResourceManager.GetString("strIsSaveConfigure", resourceCulture);
            }
        }

        internal static string strLabelLogin {
            get {
                return ResourceManager.GetString("strLabelLogin", resourceCulture);
            }
        }

        internal static string strLabelLogout {
            get {
                return ResourceManager.GetString("strLabelLogout", resourceCulture);
            }
        }

        internal static string strLoggedon
        {
            get
            {
                return ResourceManager.GetString("strLoggedon", resourceCulture);
            }
        }

        internal static string strNewOldPwdFail {
            get {
                return ResourceManager.GetString("strNewOldPwdFail", resourceCulture);
            }
        }

        internal static string strNotConnectToDevice {
            get {
                return ResourceManager.GetString("strNotConnectToDevice", resourceCulture);
            }
        }

        internal static string strPINInvalid {
            get {
                return ResourceManager.GetString("strPINInvalid", resourceCulture);
            }
        }

        internal static string strPUKInvalid {
            get {
                return ResourceManager.GetString("strPUKInvalid", resourceCulture);
            }
        }

        internal static string strPwdIncorrect {
            get {
                return ResourceManager.GetString("strPwdIncorrect", resourceCulture);
            }
        }

        internal static string strReadBATFail {
            get {
                return ResourceManager.GetString("strReadBATFail", resourceCulture);
            }
        }

        internal static string strReadBATSuccess {
            get {
                return ResourceManager.GetString("strReadBATSuccess", resourceCulture);
            }
        }

        internal static string strReadCounterFail
        {
            get
            {
                return ResourceManager.GetString("strReadCounterFail", resourceCulture);
            }
        }

        internal static string strReadCounterSuccess
        {
            get
            {
                return ResourceManager.GetString("strReadCounterSuccess", resourceCulture);
            }
        }

        internal static string strReadCSQFail {
            get {
                return ResourceManager.GetString("strReadCSQFail", resourceCulture);
            }
        }

        internal static string strReadCSQSuccess {
            get {
                return ResourceManager.GetString("strReadCSQSuccess", resourceCulture);
            }
        }

        internal static string strReadDIsFail {
            get {
                return ResourceManager.GetString("strReadDIsFail", resourceCulture);
            }
        }

        internal static string strReadDIsSuccess {
            get {
                return ResourceManager.GetString("strReadDIsSuccess", resourceCulture);
            }
        }

        internal static string strReadGiftFail
        {
            get
            {
                return ResourceManager.GetString("strReadGiftFail", resourceCulture);
            }
        }

        internal static string strReadGiftSuccess
        {
            get
            {
                return ResourceManager.GetString("strReadGiftSuccess", resourceCulture);
            }
        }

        internal static string strReading {
            get {
                return ResourceManager.GetString("strReading", resourceCulture);
            }
        }

        internal static string strReadingParas
        {
            get
            {
                return ResourceManager.GetString("strReadingParas", resourceCulture);
            }
        }

        internal static string strReadRDFail {
            get {
                return ResourceManager.GetString("strReadRDFail", resourceCulture);
            }
        }

        internal static string strReadRDSucess {
            get {
                return ResourceManager.GetString("strReadRDSucess", resourceCulture);
            }
        }

        internal static string strReadRemainPINFail
        {
            get
            {
                return ResourceManager.GetString("strReadRemainPINFail", resourceCulture);
            }
        }

        internal static string strReadRemainPINSuccess
        {
            get
            {
                return ResourceManager.GetString("strReadRemainPINSuccess", resourceCulture);
            }
        }

        internal static string strReadRptInfoFail {
            get {
                return ResourceManager.GetString("strReadRptInfoFail", resourceCulture);
            }
        }

        internal static string strReadRptInfoSuccess {
            get {
                return ResourceManager.GetString("strReadRptInfoSuccess", resourceCulture);
            }
        }

        internal static string strReadRptRDFail
        {
            get
            {
                return ResourceManager.GetString("strReadRptRDFail", resourceCulture);
            }
        }

        internal static string strReadRptRDSuccess
        {
            get
            {
                return ResourceManager.GetString("strReadRptRDSuccess", resourceCulture);
            }
        }

        internal static string strReadTimeFail {
            get {
                return ResourceManager.GetString("strReadTimeFail", resourceCulture);
            }
        }

        internal static string strReadTimeSuccess {
            get {
                return ResourceManager.GetString("strReadTimeSuccess", resourceCulture);
            }
        }

        internal static string strReadVerFail {
            get {
                return ResourceManager.GetString("strReadVerFail", resourceCulture);
            }
        }

        internal static string strReadVerSuccess {
            get {
                return ResourceManager.GetString("strReadVerSuccess", resourceCulture);
            }
        }

        internal static string strResetFail
        {
            get
            {
                return ResourceManager.GetString("strResetFail", resourceCulture);
            }
        }

        internal static string strResetSuccess
        {
            get
            {
                return ResourceManager.GetString("strResetSuccess", resourceCulture);
            }
        }

        internal static string strSaveConfigureTitle {
            get {
                return ResourceManager.GetString("strSaveConfigureTitle", resourceCulture);
            }
        }

        internal static string strSaveCsvFail {
            get {
                return ResourceManager.GetString("strSaveCsvFail", resourceCulture);
            }
        }

        internal static string strSaveCsvSuccess {
            get {
                return ResourceManager.GetString("strSaveCsvSuccess", resourceCulture);
            }
        }

        internal static string strSaveExcelFail {
            get {
                return ResourceManager.GetString("strSaveExcelFail", resourceCulture);
            }
        }

        internal static string strSaveExcelSuccess {
            get {
                return ResourceManager.GetString("strSaveExcelSuccess", resourceCulture);
            }
        }

        internal static string strSaveRecordTitle
        {
            get
            {
                return ResourceManager.GetString("strSaveRecordTitle", resourceCulture);
            }
        }

        internal static string strSetCounterFail
        {
            get
            {
                return ResourceManager.GetString("strSetCounterFail", resourceCulture);
            }
        }

        internal static string strSetCounterSuccess
        {
            get
            {
                return ResourceManager.GetString("strSetCounterSuccess", resourceCulture);
            }
        }

        internal static string strSetDIToDefault {
            get {
                return ResourceManager.GetString("strSetDIToDefault", resourceCulture);
            }
        }

        internal static string strSetGiftFail
        {
            get
            {
                return ResourceManager.GetString("strSetGiftFail", resourceCulture);
            }
        }

        internal static string strSetGiftSuccess
        {
            get
            {
                return ResourceManager.GetString("strSetGiftSuccess", resourceCulture);
            }
        }

        internal static string strSetPINCorrect {
            get {
                return ResourceManager.GetString("strSetPINCorrect", resourceCulture);
            }
        }

        internal static string strSetPINError
        {
            get
            {
                return ResourceManager.GetString("strSetPINError", resourceCulture);
            }
        }

        internal static string strSetPINFailed {
            get {
                return ResourceManager.GetString("strSetPINFailed", resourceCulture);
            }
        }

        internal static string strSetTimeFail {
            get {
                return ResourceManager.GetString("strSetTimeFail", resourceCulture);
            }
        }

        internal static string strSetTimeSuccess {
            get {
                return ResourceManager.GetString("strSetTimeSuccess", resourceCulture);
            }
        }

        internal static string strSetting {
            get {
                return ResourceManager.GetString("strSetting", resourceCulture);
            }
        }

        internal static string strTitleDefaultSettings
        {
            get
            {
                return ResourceManager.GetString("strTitleDefaultSettings", resourceCulture);
            }
        }

        internal static string strTitleReset {
            get {
                return ResourceManager.GetString("strTitleReset", resourceCulture);
            }
        }

        internal static string strUnLogin {
            get {
                return ResourceManager.GetString("strUnLogin", resourceCulture);
            }
        }

        internal static string strUploadFail {
            get {
                return ResourceManager.GetString("strUploadFail", resourceCulture);
            }
        }

        internal static string strUploadSuccess {
            get {
                return ResourceManager.GetString("strUploadSuccess", resourceCulture);
            }
        }
    }
}
