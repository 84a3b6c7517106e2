/*
 * Keeps the favourite folders in an XML-backed table stored in the global-scope data file. Rows
 * are found and deleted by their DateTime key, always turned into round-trip ("o") text to match
 * FavFolderRow.PKMatch. ReplaceRow updates a row by deleting it and adding it again.
 */
using FenriVo.DataFiles;
using System;

namespace QuickMove.Common {

    /// <summary>
    /// The loaded folders
    /// </summary>
    public class FavFolder
    {
    
      public XMLDataTable<FavFolderRow> DataTable = new XMLDataTable<FavFolderRow>(); 

        #region PUBLIC METHODS

        public FavFolder()
        {
            DataTable.Init(QMDataFiles.GetDataFilePath(Scope.Global));
        }

        /// <summary>
        /// Rows are keyed by the timestamp in round-trip form ("o"), to the tick.
        /// </summary>
        public void DeleteByPK(DateTime PKFieldValue, bool ImmediateSave, bool LoadFirst)
        {
            DataTable.Delete(PKFieldValue.ToString("o"), ImmediateSave, LoadFirst);
        }

        public void Delete(FavFolderRow Row, bool ImmediateSave, bool LoadFirst)
        {
            DeleteByPK(Row.PK, ImmediateSave, LoadFirst);

        }

        public void ReplaceRow(FavFolderRow Row)
        {
            // The delete is saved at once, so the AddRow that loads first reads a file that no
            // longer holds the old row.
            DeleteByPK(Row.PK, true, false);
            AddRow(Row, true, true);
        }


        public FavFolderRow FindByPK(DateTime PKFieldValue, bool LoadFirst)
        {
            // The "o" text includes the DateTime Kind: Utc adds "Z", Local adds an offset, and
            // Unspecified adds nothing. A key with the right ticks but a different Kind therefore
            // finds nothing.
            return DataTable.Find(PKFieldValue.ToString("o"), LoadFirst);
        }

        public int FindIndexByPK(DateTime PKFieldValue, bool LoadFirst)
        {
            return DataTable.FindIndex(PKFieldValue.ToString("o"), LoadFirst);
        }

        public void Load()
        {
            DataTable.Load(true);
        }

        public void Save()
        {
            DataTable.Save();
        }

        public void AddRow(FavFolderRow Row, bool ImmediateSave, bool LoadFirst)
        {
            DataTable.AddRow(Row, ImmediateSave, LoadFirst);
        }

        #endregion



    }
}
