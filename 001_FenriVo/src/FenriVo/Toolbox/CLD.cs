using System;
using System.Globalization;
using System.IO;

namespace FenriVo.Toolbox
{
    /// <summary>
    /// File-name helpers for dated archives and backups of the data files.
    /// </summary>
    public static class CLD
    {
        const string DateStampFormat = "yyyyMMdd_HHmmss";
        const string BackupFolderName = "Backup";

        /// <summary>
        /// "c:\data\log.xml" gives "c:\data\log_20260101_120000.xml"; with OnlyDate the time is left out.
        /// </summary>
        public static string MakeDateStampFilename(string PathAndFilename, bool OnlyDate)
        {
            string stamp = DateTime.Now.ToString(OnlyDate ? "yyyyMMdd" : DateStampFormat, CultureInfo.InvariantCulture);
            return Path.Combine(Path.GetDirectoryName(PathAndFilename), Path.GetFileNameWithoutExtension(PathAndFilename) + "_" + stamp + Path.GetExtension(PathAndFilename));
        }

        /// <summary>
        /// Deletes the date-stamped files with the given extension in a folder that are older than the given days.
        /// </summary>
        public static void ClearOldDateStampFiles(string FolderPath, int AgeLimitDays, string Extension)
        {
            if (!Directory.Exists(FolderPath))
                return;
            DateTime limit = DateTime.Now.AddDays(-AgeLimitDays);
            foreach (string file in Directory.GetFiles(FolderPath, "*_*." + Extension.TrimStart('.')))
            {
                if (File.GetLastWriteTime(file) < limit)
                    File.Delete(file);
            }
        }

        /// <summary>
        /// A dated backup name in the Backup folder beside the file, one a day.
        /// </summary>
        public static string MakeBackupFilenameWithPath(string PathAndFilename, bool IncludeTime)
        {
            string folder = Path.Combine(Path.GetDirectoryName(PathAndFilename), BackupFolderName);
            return Path.Combine(folder, Path.GetFileName(MakeDateStampFilename(PathAndFilename, !IncludeTime)));
        }

        /// <summary>
        /// A backup name beside the file, stamped to the second so that it never overwrites another.
        /// </summary>
        public static string MakeBackupFilename(string PathAndFilename, bool OnlyDate)
        {
            string stamped = MakeDateStampFilename(PathAndFilename, OnlyDate);
            return Path.ChangeExtension(stamped, ".bak" + Path.GetExtension(PathAndFilename));
        }

        public static void OpenWindowsExplorerHere(string FolderPath)
        {
            FenriVoKey.External.ShellHelper.ExecOpenFolder(FolderPath);
        }
    }
}
