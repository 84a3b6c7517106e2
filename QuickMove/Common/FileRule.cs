using FenriVo.DataFiles;
using System.Linq;
using System.Windows.Forms;

namespace QuickMove.Common
{
    /// <summary>
    /// The use defined file rules that detrmines how files are moved
    /// </summary>
    public class FileRule
    {
       public XMLDataTable<FileRuleRow> DataTable = new XMLDataTable<FileRuleRow>(); 

        #region PUBLIC METHODS

        public FileRule()
        {
            DataTable.Init(QMDataFiles.GetDataFilePath(Scope.Remote));
        }

        /// <summary>
        /// Backs up both before and after the delete, so a copy exists of the state on either side
        /// of the change.
        /// </summary>
        public void Delete(System.DateTime PKFieldValue, bool ImmediateSave, bool LoadFirst)
        {
            BackupFile();
            DataTable.Delete(PKFieldValue.ToString("o"), ImmediateSave, LoadFirst);
            BackupFile();
        }

        /// <summary>
        /// The delete saves immediately without loading; the add then reloads first, so the row is
        /// replaced and not duplicated.
        /// </summary>
        public void Edit(FileRuleRow Row)
        {
            Delete(Row.PK, true, false);
            AddRow(Row, true, true);
        }

        public void Delete(FileRuleRow Row, bool ImmediateSave, bool LoadFirst)
        {
            Delete(Row.PK, ImmediateSave, LoadFirst);
        }

        public FileRuleRow Find(System.DateTime PKFieldValue, bool LoadFirst)
        {
            return DataTable.Find(PKFieldValue.ToString("o"), LoadFirst);
        }

        public int FindIndex(System.DateTime PKFieldValue, bool LoadFirst)
        {
            return DataTable.FindIndex(PKFieldValue.ToString("o"), LoadFirst);
        }

        /// <summary>
        /// Rewrites the rule file through the current row layout: loading gives each rule the
        /// defaults for values its file lacks and passes the rest through the rule's setters, and
        /// saving writes those valid values back. Backed up first, like every change.
        /// </summary>
        public void ReapplyDataFileValidValues()
        {
            BackupFile();
            Load();
            Save();
        }

        public void BackupFile()
        {
            DataTable.BackupFile();
        }

    

        /// <summary>
        /// Rows are re-sorted by rule name after every load because the file order is not relied
        /// on.
        /// </summary>
        public void Load()
        {
            DataTable.Load(true);
            SortByRuleName();
        }

        public void SortByRuleName()
        {
            DataTable.Rows = DataTable.Rows.OrderBy(x => x.RuleName).ToList();
        }

        public void Save()
        {
            DataTable.Save();
        }

        /// <summary>
        /// Re-sorts after adding so the in-memory list stays in rule-name order; backups bracket
        /// the change.
        /// </summary>
        public void AddRow(FileRuleRow Row, bool ImmediateSave, bool LoadFirst)
        {
            BackupFile();
            DataTable.AddRow(Row, ImmediateSave, LoadFirst);
            SortByRuleName();
            BackupFile();
        }

        #endregion



    }
}
