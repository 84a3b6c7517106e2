using System.IO;

namespace QuickMove.Common
{
    public static partial class QMDataFiles
    {
        /// <summary>
        /// The folder the program runs from, where its own files are installed.
        /// </summary>
        public static string InstalledLocation = Globals.GetExecutableFolder();

        /// <summary>
        /// Local data is the user's own; the other scopes are shared by all users of the machine.
        /// </summary>
        public static string DataPath(Scope DataFileType)
        {
            if (DataFileType == Scope.Local)
                return TextTransform.GetUserDataFolder(DataFileNameText);
            return DataFileFullPath;
        }

        public static string FilenameXML(Scope DataFileType)
        {
            return DataFileType + ".xml";
        }
    }
}
