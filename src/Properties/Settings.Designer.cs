namespace GPRS_Utility.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    [CompilerGenerated, GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings) SettingsBase.Synchronized(new Settings()));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [DefaultSettingValue("en"), UserScopedSetting, DebuggerNonUserCode]
        public string DefaultLang
        {
            get
            {
                return (string) this["DefaultLang"];
            }
            set
            {
                this["DefaultLang"] = value;
            }
        }
    }
}
