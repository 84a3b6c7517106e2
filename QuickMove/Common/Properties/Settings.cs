using System.Configuration;

namespace QuickMove.Common.Properties
{
    /// <summary>
    /// The dialogs' user settings.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool FavFoldersDoubleClickSelects
        {
            get { return (bool)this[nameof(FavFoldersDoubleClickSelects)]; }
            set { this[nameof(FavFoldersDoubleClickSelects)] = value; }
        }

        /// <summary>
        /// The port on this machine where the service program hosts its end of the link.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("58733")]
        public int ServiceLinkPort
        {
            get { return (int)this[nameof(ServiceLinkPort)]; }
            set { this[nameof(ServiceLinkPort)] = value; }
        }

        /// <summary>
        /// The port on this machine where the manager takes the service program's calls.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("58734")]
        public int ManagerLinkPort
        {
            get { return (int)this[nameof(ManagerLinkPort)]; }
            set { this[nameof(ManagerLinkPort)] = value; }
        }
    }
}
