using System.Configuration;

namespace FM11YXConfigurator
{
    /// <summary>
    /// The program's own user settings, kept like Properties.Settings; an empty Version marks the
    /// first run of a build.
    /// </summary>
    internal sealed class AppConfig : ApplicationSettingsBase
    {
        private static readonly AppConfig instance = (AppConfig)Synchronized(new AppConfig());

        public static AppConfig Instance
        {
            get { return instance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Version
        {
            get { return (string)this["Version"]; }
            set { this["Version"] = value; }
        }
    }
}
