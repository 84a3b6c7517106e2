/*
 * Defines a file-move rule row and a store that keeps those rows in an XML file under the
 * machine-wide application data folder. FileRuleRow holds what a rule matches, where the file must
 * be found, where it goes, how an existing target file is handled, and its list of move actions.
 * FileRule wraps an XMLDataTable of these rows, binds it to its file in the constructor, and
 * passes each key to it as the DateTime key's string form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuickMove.CommonUnsafe;
using FenriVo.DataFiles;
using FenriVo.CommonClasses;
using System.IO;

namespace QuickMove.Common
{
    /// <summary>
    /// The numbers are explicit, so stored values keep their meaning; the row field's default of 0
    /// is Warn.
    /// </summary>
    public enum OverwriteExistingFileRule
    {
        Warn = 0,
        Overwrite = 1,
        RenameThenOverwrite = 2
    }

    public class FileRuleRow
        : IXMLDataRow<FileRuleRow>
    {
        [XmlIgnore]
        public static string AnyFolder_String = "<any folder>";
        [XmlIgnore]
        public static string ShowMeAListFavFolders_String = "<show me a list of last used folders>";

        //PFVs involved in database
        public DateTime PK;
        private string _RuleName = string.Empty;
        private string _Match = string.Empty;
        private string _WhenFoundInThisFolder = string.Empty;
        private string _PathToMoveTo = string.Empty;
        public int Rank = 0;
        private OverwriteExistingFileRule _OverwriteExistingFileRule = 0;

        /// <summary>
        /// Holds MoveToAction subclasses; the XmlInclude on the base class lets the serializer
        /// write and read the derived type.
        /// </summary>
        public List<MoveToAction> MoveToActions = new List<MoveToAction>();

        /// <summary>
        /// The key is compared in its ToString form, the same form FileRule passes for Delete, Find
        /// and FindIndex, so both sides must format the DateTime alike.
        /// </summary>
        public bool PKMatch(string Value)
        {
            return PK.ToString() == Value;
        }

        public string RuleName
        {
            get { return _RuleName; }
            set { _RuleName = value; }
        }

        /// <summary>
        /// Stored as set but read back lower-cased; the Get* helpers below parse this lower-cased
        /// form.
        /// </summary>
        public string Match
        {
            get { return _Match.ToLower(); }
            set { _Match = value; }
        }

        public string PathToMoveTo
        {
            get { return _PathToMoveTo.ToLower(); }
            set { _PathToMoveTo = value; }
        }

        public OverwriteExistingFileRule OverwriteExistingFileRule
        {
            get { return _OverwriteExistingFileRule; }
            set { _OverwriteExistingFileRule = value; }
        }

        /// <summary>
        /// An empty stored value reads back as AnyFolder_String rather than as empty; any other
        /// value is lower-cased.
        /// </summary>
        public string WhenFoundInThisFolder
        {
            get
            {
                if (_WhenFoundInThisFolder != string.Empty)
                    return _WhenFoundInThisFolder.ToLower();
                return AnyFolder_String;
            }
            set { _WhenFoundInThisFolder = value; }
        }

        public FileRuleRow()
        {

        }
        /// <summary>
        /// These treat Match as a path: a Match of C:\Docs\Report.PDF gives .pdf, report and
        /// c:\docs.
        /// </summary>
        public string GetFileExt()
        {
            return Path.GetExtension(Match);
        }
        public string GetFilename_ExclExt()
        {
            return Path.GetFileNameWithoutExtension(Match);
        }
        public string GetFilePath()
        {
            return Path.GetDirectoryName(Match);
        }
    }

    public class FileRule
    {
        //PFVs
        private const string DataTable_Filename = "FileMatchRules.xml";
        public int SelectedRow = 0;

        //Other
        public XMLDataTable<FileRuleRow> DataTable = new XMLDataTable<FileRuleRow>();
        /// <summary>
        /// Resolves to the common application data folder plus the product name; the rules file
        /// sits directly inside it.
        /// </summary>
        private string DataFile_FileMatchRules_OutputPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\" + FenriVo.Assemblies.CLAssemblyInfo.Product;

       

        public FileRule()
        {
            // Passes both the folder and the full file path, so the table is bound to its file
            // before any other call.
            DataTable.Init(DataFile_FileMatchRules_OutputPath, DataFile_FileMatchRules_OutputPath + @"\" + DataTable_Filename);
        }

        public void Delete(DateTime PKFieldValue, bool ImmediateSave, bool LoadFirst)
        {
            DataTable.Delete(PKFieldValue.ToString(), ImmediateSave, LoadFirst);
        }

        /// <summary>
        /// Replaces a row by deleting its key and then re-adding it, saving immediately both times;
        /// the row keeps its PK, so afterwards it is found under the same key.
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

        public FileRuleRow Find(DateTime PKFieldValue, bool LoadFirst)
        {
            return DataTable.Find(PKFieldValue.ToString(), LoadFirst);
        }

        public int FindIndex(DateTime PKFieldValue, bool LoadFirst)
        {
            return DataTable.FindIndex(PKFieldValue.ToString(), LoadFirst);
        }

        public void Load()
        {
            DataTable.Load();
        }

        public void Save()
        {
            DataTable.Save();
        }

        public void AddRow(FileRuleRow Row, bool ImmediateSave, bool LoadFirst)
        {
            DataTable.AddRow(Row, ImmediateSave, LoadFirst);
        }



    }
}
