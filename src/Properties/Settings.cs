/*
 * Declares seven user-scoped settings on ApplicationSettingsBase. Each property reads and writes
 * the base class's indexer under its own name and casts the stored object to its type, and its
 * DefaultSettingValue supplies the value until a saved one exists. Every caller goes through the
 * one instance returned by Default, so a value set anywhere is seen everywhere, and Save writes
 * them all.
 */
namespace Torvanor_Device_Management.Properties
{
    /// <summary>
    /// The user settings of the program, saved per user by Save().
    /// </summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized marks the settings object for locked access from several threads and
        /// returns that same object, so the cast back to Settings holds.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Seconds a command may wait for the unit's reply.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("10")]
        public int TimeoutForCommandExecuting
        {
            // The key is the property name, which ApplicationSettingsBase uses to find the
            // setting. The int cast holds because the setting's type is taken from the property.
            get { return (int)this["TimeoutForCommandExecuting"]; }
            set { this["TimeoutForCommandExecuting"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("True")]
        public bool AutoShowConnectionSetting
        {
            get { return (bool)this["AutoShowConnectionSetting"]; }
            set { this["AutoShowConnectionSetting"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool EnableSlowClockControl
        {
            get { return (bool)this["EnableSlowClockControl"]; }
            set { this["EnableSlowClockControl"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool HiddenPromptAfterFinished
        {
            get { return (bool)this["HiddenPromptAfterFinished"]; }
            set { this["HiddenPromptAfterFinished"] = value; }
        }

        /// <summary>
        /// File that the raw view appends what the unit sent to.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string LogFilePath
        {
            get { return (string)this["LogFilePath"]; }
            set { this["LogFilePath"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string LastOpenComPort
        {
            get { return (string)this["LastOpenComPort"]; }
            set { this["LastOpenComPort"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string LastSavePath
        {
            get { return (string)this["LastSavePath"]; }
            set { this["LastSavePath"] = value; }
        }
    }
}
