namespace ChargeMaster3.Properties
{
    /// <summary>
    /// User settings, kept between starts.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// "0" means no language chosen yet; else the culture name (zh-CN, en-US, ja-JP).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string DefaultLanguage
        {
            get { return ((string)(this["DefaultLanguage"])); }
            set { this["DefaultLanguage"] = value; }
        }

        /// <summary>
        /// Address of the app-update service that MainWindow asks at start (ForceUpdataProgram).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://update.charger-vendor.example/api/upgrade")]
        public string AppUpgradeUrl
        {
            get { return ((string)(this["AppUpgradeUrl"])); }
        }

        /// <summary>
        /// Address of the firmware list that MainWindow (Forced_Upgrade) and SystemWindow ask for
        /// the connected charger's serial number.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://upgrade.charger-vendor.example/")]
        public string FirmwareUpgradeUrl
        {
            get { return ((string)(this["FirmwareUpgradeUrl"])); }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int UpdateTest
        {
            get { return ((int)(this["UpdateTest"])); }
            set { this["UpdateTest"] = value; }
        }
    }
}
