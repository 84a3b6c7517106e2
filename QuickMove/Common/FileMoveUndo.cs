/*
 * Keeps the record of file moves in an XML-backed table of FileMoveRow, stored in the local-scope
 * data file. The size-and-age constructor passes the archive limits to the table and re-raises its
 * FileArchived as this class's FileArchived. Dispose unhooks that handler. The other members pass
 * their flags straight to the table.
 */
using FenriVo.DataFiles;
using System;
using System.Windows.Forms;

namespace QuickMove.Common {

    /// <summary>
    /// Stores the undo list.
    /// </summary>
    public class FileMoveUndo:IDisposable
    {

        public event MethodInvoker FileArchived;

       /// <summary>
       /// Unlike ApplicationLog, the size-and-age constructor subscribes to this same instance
       /// without replacing it.
       /// </summary>
       public XMLDataTable<FileMoveRow> DataTable = new XMLDataTable<FileMoveRow>();

        /// <summary>
        /// Built this way, the table's archive event is not forwarded.
        /// </summary>
        public FileMoveUndo(string FilenameAndPath)
        {
            DataTable.Init(FilenameAndPath);
        }

        public FileMoveUndo(int ArchiveOnSizeBytes, int ArchiveAgeLimitDays)
        {
            DataTable.FileArchived += DataTable_FileArchived;
            DataTable.Init(QMDataFiles.GetDataFilePath(Scope.Local), ArchiveOnSizeBytes, ArchiveAgeLimitDays);
        }

        public void Dispose()
        {
            DataTable.FileArchived -= DataTable_FileArchived;   
        }

        private void DataTable_FileArchived()
        {
            FileArchived?.Invoke();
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
            

        public void Load(bool AutoMakeBackupIfCorrupted=true)
        {
            DataTable.Load(AutoMakeBackupIfCorrupted);
        }


        public void Save()
        {
            DataTable.Save();
        }

        public void AddRow(FileMoveRow Row, bool ImmediateSave, bool LoadFirst)
        {
            DataTable.AddRow(Row, ImmediateSave, LoadFirst);
        }

        #endregion



    }
}
