using System.IO;

namespace QuickMove.Common
{
    public static partial class Globals
    {
        /// <summary>
        /// Makes sure the folder exists.
        /// </summary>
        public static void CheckPath(string FolderPath)
        {
            if (!Directory.Exists(FolderPath))
                Directory.CreateDirectory(FolderPath);
        }
    }
}
