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
    }
}
