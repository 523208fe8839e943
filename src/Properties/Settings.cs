using System.Configuration;

namespace GarleVan.Properties
{
    /// <summary>
    /// User settings that FormMain reads and saves: the last port opened and the last folder of
    /// the file dialog.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string port
        {
            get { return (string)this["port"]; }
            set { this["port"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string dirpath
        {
            get { return (string)this["dirpath"]; }
            set { this["dirpath"] = value; }
        }
    }
}
