/*
 * Builds paths to a run file in a shared folder under the common data folder or a per-user folder
 * under the user data folder. Each path joins that folder with the name GetRunFileName picks for
 * the toggle. Folder names come from numbered resource strings.
 */
using System.Linq;

namespace QuickMove.Common.AlwaysRunThisFileTemplates
{
    public static partial class MoveToRunFileManager
    {
        /// <summary>
        /// Uses the same file name as GetCurrentUserRunFilePath; only the folder differs.
        /// </summary>
        public static string GetAllUsersRunFilePath(Toggle FileType)
        {
            return Alphaleonis.Win32.Filesystem.Path.Combine(new string[] { AllUsersRunFolder(), GetRunFileName(FileType) });
        }
        public static string GetCurrentUserRunFilePath(Toggle FileType)
        {
            return Alphaleonis.Win32.Filesystem.Path.Combine(new string[] { CurrentUserRunFolder(), GetRunFileName(FileType) });
        }

        public static string AllUsersRunFolder()
        {
            return Alphaleonis.Win32.Filesystem.Path.Combine(new string[] { TextTransform.GetCommonDataFolder(), ResourceStrings.Get(26051) });
        }
        public static string CurrentUserRunFolder()
        {
            return Alphaleonis.Win32.Filesystem.Path.Combine(new string[] { TextTransform.GetUserDataFolder(RunFolderRootName), ResourceStrings.Get(25668) });
        }

        /// <summary>
        /// Set once when the class initializes; CurrentUserRunFolder passes it to
        /// GetUserDataFolder. The field is public and writable, so a later assignment changes every
        /// per-user path built afterward.
        /// </summary>
        public static string RunFolderRootName = ResourceStrings.Get(27397);

    }
}
