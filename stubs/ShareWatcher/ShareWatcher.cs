// Stand-in for the parts of the ShareWatcher library (a separate program of the same maker, not
// in this repo) that the manager names: its settings migration, its files page type and the
// data-file host setting.
namespace ShareWatcher.LiveFileWatch
{
    public class SettingsHandlers
    {
        /// <summary>
        /// Carries the file-watch library's settings over to a new version; the manager uses none
        /// of them, so the stand-in has none to carry.
        /// </summary>
        public void MigrateSettingsToNewVersion()
        {
        }
    }

    public class UCFiles_ShowAsPanels : System.Windows.Forms.UserControl
    {
    }
}

namespace ShareWatcher.Common
{
    public static class LFDataFiles
    {
        public static string DataHostingApplication;
    }
}
