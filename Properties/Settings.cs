using System.Configuration;

namespace QuickMoveManager.Properties
{
    /// <summary>
    /// The manager's user settings, kept per user and carried over to a new version once.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Mono's settings provider writes a blank value for every setting still at its default,
        /// which reads back as an empty string; so each one is set to its value before saving.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool UpgradeRequired
        {
            get { return (bool)this[nameof(UpgradeRequired)]; }
            set { this[nameof(UpgradeRequired)] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Default")]
        public string Theme
        {
            get { return (string)this[nameof(Theme)]; }
            set { this[nameof(Theme)] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool DataFileMaintDone
        {
            get { return (bool)this[nameof(DataFileMaintDone)]; }
            set { this[nameof(DataFileMaintDone)] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MinimiseToTray
        {
            get { return (bool)this[nameof(MinimiseToTray)]; }
            set { this[nameof(MinimiseToTray)] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ShowMoveTrayNotification
        {
            get { return (bool)this[nameof(ShowMoveTrayNotification)]; }
            set { this[nameof(ShowMoveTrayNotification)] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool CheckForUpdatesOnStartup
        {
            get { return (bool)this[nameof(CheckForUpdatesOnStartup)]; }
            set { this[nameof(CheckForUpdatesOnStartup)] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool MinimiseOnClose
        {
            get { return (bool)this[nameof(MinimiseOnClose)]; }
            set { this[nameof(MinimiseOnClose)] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool MinimiseOnRun
        {
            get { return (bool)this[nameof(MinimiseOnRun)]; }
            set { this[nameof(MinimiseOnRun)] = value; }
        }

        /// <summary>
        /// The folder (relative to the program's folder, or absolute) holding the version XML that
        /// the update check reads as the offered version; it stands in for the update server.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("UpdateSource")]
        public string UpdateSourceFolder
        {
            get { return (string)this[nameof(UpdateSourceFolder)]; }
            set { this[nameof(UpdateSourceFolder)] = value; }
        }
    }
}
