/*
 * Wraps an XML-backed table of ApplicationLogRow entries and mirrors added rows into a read-only
 * RichTextBox for the main screen. The path constructor only points the table at a given file. The
 * size-and-age constructor uses the network-scope data file, passes the archive limits to the
 * table, and re-raises the table's FileArchived as ArchivePerformed. Dispose removes that handler
 * again. Load, Save, Delete and AddRow hand their flags straight to the table.
 */
using FenriVo.DataFiles;
using System;
using System.Windows.Forms;

namespace QuickMove.Common {

    /// <summary>
    /// Stores log messages for the main screen in an app that are to be written to xml file
    /// </summary>
    public class ApplicationLog:IDisposable
    {
        public event MethodInvoker ArchivePerformed;
        /// <summary>
        /// The size-and-age constructor replaces this instance before subscribing, so the archive
        /// handler is attached to the replacement.
        /// </summary>
        public XMLDataTable<ApplicationLogRow> DataTable = new XMLDataTable<ApplicationLogRow>();

        /// <summary>
        /// The main screen's view of the log: every row added through AddApplicationLogToRichTextBox
        /// is shown here as one line.
        /// </summary>
        public RichTextBox RichTextBox = new RichTextBox { ReadOnly = true, Dock = DockStyle.Fill };

        /// <summary>
        /// This constructor attaches no archive handler, so ArchivePerformed is not raised for an
        /// instance built this way.
        /// </summary>
        public ApplicationLog(string FilenameAndPath)
        {
            DataTable.Init(FilenameAndPath);
        }

        public ApplicationLog(int ArchiveOnSizeBytes, int ArchiveAgeLimitDays)
        {
            DataTable = new XMLDataTable<ApplicationLogRow>();
            // Subscribing before Init means any FileArchived raised during Init is already
            // forwarded.
            DataTable.FileArchived += DataTable_FileArchived;
            DataTable.Init(QMDataFiles.GetDataFilePath(Scope.Network), ArchiveOnSizeBytes, ArchiveAgeLimitDays);
        }

        public void Dispose()
        {
            DataTable.FileArchived -= DataTable_FileArchived;
        }

        private void DataTable_FileArchived()
        {
            ArchivePerformed?.Invoke();
        }

        #region PUBLIC METHODS


        public void Delete(string StringToMatch, bool ImmediateSave, bool LoadFirst)
        {
            DataTable.Delete(StringToMatch, ImmediateSave, LoadFirst);
        }

        public bool DeleteFile()
        {
             return DataTable.DeleteFile();  
        }
            
        public void Load(bool AutoMakeBackupIfCorrupted = true)
        {
            DataTable.Load(AutoMakeBackupIfCorrupted);
        }


        public void Save()
        {
            DataTable.Save();
        }

        public void AddApplicationLogToRichTextBox(ApplicationLogRow Row, bool ImmediateSave, bool LoadFirst)
        {
            AddRow(Row, ImmediateSave, LoadFirst);
            // The row is handed to the table first, so if AddRow throws, nothing is shown. The
            // line reads "LogDateTime - Detail", with the time in the default DateTime text of the
            // current culture.
            RichTextBox.AppendText(Row.LogDateTime + " - " + Row.Detail + Environment.NewLine);
        }

        public void AddRow(ApplicationLogRow Row, bool ImmediateSave, bool LoadFirst)
        {
            DataTable.AddRow(Row, ImmediateSave, LoadFirst);
        }

        #endregion



    }
}
