using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace FenriVo.Toolbox
{
    /// <summary>
    /// File-name helpers for dated archives and backups of the data files.
    /// </summary>
    public static class CLD
    {
        const string DateStampFormat = "yyyyMMdd_HHmmss";
        const string DateOnlyFormat = "yyyyMMdd";
        const string BackupFolderName = "Backup";
        // A stamp that ends a file name (before its extension): "_20260101" or "_20260101_120000".
        static readonly Regex DateStampAtEnd = new Regex(@"_(\d{8})(_\d{6})?$");

        /// <summary>
        /// "c:\data\log.xml" gives "c:\data\log_20260101_120000.xml"; with OnlyDate the time is left out.
        /// </summary>
        public static string MakeDateStampFilename(string PathAndFilename, bool OnlyDate)
        {
            string stamp = DateTime.Now.ToString(OnlyDate ? DateOnlyFormat : DateStampFormat, CultureInfo.InvariantCulture);
            return Path.Combine(Path.GetDirectoryName(PathAndFilename), Path.GetFileNameWithoutExtension(PathAndFilename) + "_" + stamp + Path.GetExtension(PathAndFilename));
        }

        /// <summary>
        /// Deletes the files in a folder whose name ends in a date stamp (as MakeDateStampFilename
        /// makes it) dated more than AgeLimitDays ago and whose extension is Extension, in any case.
        /// </summary>
        public static void ClearOldDateStampFiles(string FolderPath, int AgeLimitDays, string Extension)
        {
            if (!Directory.Exists(FolderPath))
                return;
            DateTime limit = DateTime.Today.AddDays(-AgeLimitDays);
            foreach (string file in Directory.GetFiles(FolderPath))
            {
                if (!string.Equals(Path.GetExtension(file), "." + Extension.TrimStart('.'), StringComparison.OrdinalIgnoreCase))
                    continue;
                Match stamp = DateStampAtEnd.Match(Path.GetFileNameWithoutExtension(file));
                if (stamp.Success && DateTime.TryParseExact(stamp.Groups[1].Value, DateOnlyFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime stamped) && stamped < limit)
                    File.Delete(file);
            }
        }

        /// <summary>
        /// A backup name in the Backup folder beside the file, stamped with the day only (one a
        /// day) unless IncludeTime.
        /// </summary>
        public static string MakeBackupFilenameWithPath(string PathAndFilename, bool IncludeTime)
        {
            string folder = Path.Combine(Path.GetDirectoryName(PathAndFilename), BackupFolderName);
            return Path.Combine(folder, Path.GetFileName(MakeDateStampFilename(PathAndFilename, !IncludeTime)));
        }

        /// <summary>
        /// A backup name beside the file, "log_20260101_120000.bak.xml", stamped to the second
        /// unless OnlyDate. Not being a date-stamped name, ClearOldDateStampFiles leaves it alone.
        /// </summary>
        public static string MakeBackupFilename(string PathAndFilename, bool OnlyDate)
        {
            string stamped = MakeDateStampFilename(PathAndFilename, OnlyDate);
            return Path.ChangeExtension(stamped, ".bak" + Path.GetExtension(PathAndFilename));
        }

        /// <summary>
        /// Opens the folder in the desktop's file manager; where none can be started, says so.
        /// </summary>
        public static void OpenWindowsExplorerHere(string FolderPath)
        {
            try
            {
                FenriVoKey.External.ShellHelper.ExecOpenFolder(FolderPath);
            }
            catch (Exception ex)
            {
                Errors.err.MessageBox("Unable to open the folder <" + FolderPath + ">.", ex.Message);
            }
        }
    }
}
