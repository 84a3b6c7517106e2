/*
 * Locates the app's XML data files. The base file name comes from StaticString by index and is
 * turned into a full common data-file path. GetDataFilePath combines the folder and XML file name
 * that DataPath and FilenameXML give for a Scope. Each table class passes its own scope, so rules,
 * favourites, logs and the undo list each get their own file.
 */
using FenriVoKey;
using System.IO;

namespace QuickMove.Common
{
    public static partial class QMDataFiles
    {
        public static string DataFileNameText = StaticString.GetString(505);
        /// <summary>
        /// Static fields initialize in textual order, so DataFileNameText is set before this line
        /// reads it; swapping the two lines would pass null.
        /// </summary>
        public static string DataFileFullPath = TextTransform.GetCommonDataFilePath(DataFileNameText);

        public static void LoadDataFiles()
        {
            // Only hands the full data-file path to Globals.CheckPath; no table is loaded here.
            Globals.CheckPath(DataFileFullPath);
        }

        public static string GetDataFilePath(Scope DataFileType)
        {
            return Path.Combine(DataPath(DataFileType), FilenameXML(DataFileType));
        }
    }
}
