/*
 * Holds one user rule and serves as its XML row. That covers the key, the match text, the source
 * folder, the destination, the overwrite and permission settings, the run-file options and an
 * ordered list of MoveToAction steps. The getters for Match, PathToMoveTo and
 * WhenFoundInThisFolder return lower-case text while the stored value keeps its case, so every
 * comparison and every derived value, such as the extension helpers, sees lower case. An empty
 * source folder reads back as the "<any folder>" marker. The static marker strings let other code
 * recognise special values, as AppAction does with "<run file>".
 */
using FenriVo.DataFiles;
using System;
using System.IO;
using System.Xml.Serialization;

namespace QuickMove.Common
{

    /// <summary>
    /// This stores our file rules and is where we store the new rule info
    /// </summary>
    public class FileRuleRow : IXMLDataRow<FileRuleRow>
    {
        /// <summary>
        /// The key is compared as round-trip ("o") text, so Kind and every tick count.
        /// </summary>
        public DateTime PK;
        public int Rank;
        public RegExTextType RegExTextType;


        /// <summary>
        /// The string fields start empty, so the ToLower getters do not meet null unless a null is
        /// assigned.
        /// </summary>
        private string _RuleName = string.Empty;
        private string _Match = string.Empty;
        private string _WhenFoundInThisFolder=string.Empty;
        private string _PathToMoveTo = string.Empty;
        private string _AlwaysRunThisFileName = string.Empty;
        private string _AlwaysRunThisFileParams = string.Empty;
        private bool _AlwaysRunThisFileRunAsAdmin;
        private OverwriteExistingFileRule _OverwriteExistingFileRule;
        private FilePermissionsRule _FilePermissionsRule;

        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares the same MoveToActions list and action
        /// objects; changing an action through the clone also changes the original.
        /// </summary>
        public FileRuleRow Clone()
        {
            return (FileRuleRow)this.MemberwiseClone();
        }

        /// <summary>
        /// Return true if this is the matching PK
        /// </summary>
        public bool PKMatch(string Value)
        {
            // The key is the creation time in round-trip form ("o"), to the tick, so rules made
            // within one second keep keys of their own.
            return this.PK.ToString("o") == Value;
        }

        #region PUBLIC PROPERTIES

        public string RuleName {
            get {
                return _RuleName;
            }
            set {
                _RuleName = value;
            }
        }

        public string Match
        {
            get {
                // For example, a stored "Invoice*.PDF" reads back as "invoice*.pdf".
                return _Match.ToLower();
            }
            set {
                _Match = value;
            }
        }

        public string PathToMoveTo {
            get {
                return _PathToMoveTo.ToLower();
            }
            set {
                // Surrounding spaces are dropped on write. A null value throws here, because Trim
                // is called on it.
                _PathToMoveTo = value.Trim();
            }
        }

        public OverwriteExistingFileRule OverwriteExistingFileRule {
            get {
                return _OverwriteExistingFileRule;
            }
            set {
                _OverwriteExistingFileRule = value;
            }
        }

        public FilePermissionsRule FilePermissionsRule {
            get {
                return _FilePermissionsRule;
            }
            set {
                _FilePermissionsRule = value;
            }
        }

        public string WhenFoundInThisFolder {
            get {
                // An unset folder reports the marker, so logs and callers see "<any folder>"
                // instead of an empty string.
                if (_WhenFoundInThisFolder == string.Empty) {
                    return AnyFolder_String;
                }
                
                return this._WhenFoundInThisFolder.ToLower();
            }
            set {
                _WhenFoundInThisFolder = value;
            }
        }

        public string AlwaysRunThisFileName {
            get {
                return _AlwaysRunThisFileName;
            }
            set {
                _AlwaysRunThisFileName = value;
            }
        }

        public string AlwaysRunThisFileParams {
            get {
                return _AlwaysRunThisFileParams;
            }
            set {
                _AlwaysRunThisFileParams = value;
            }
        }

        public bool AlwaysRunThisFileRunAsAdmin {
            get {
                return _AlwaysRunThisFileRunAsAdmin;
            }
            set {
                _AlwaysRunThisFileRunAsAdmin = value;
            }
        }


        [XmlIgnore]
        public static string AnyFolder_String = "<any folder>";

        [XmlIgnore]
        public static string ShowMeAListFavFolders_String = "<show me a list of last used folders>";

        public static string UseRegExToBuildPath_String = "<regex used to build path>";
        public static string AlwaysRunThisFileName_String = "<run file>";


        public static string CommandLine_FileNameParam = "%F%";
        public static string CommandLine_PathParam = "%P%";
        public static string CommandLine_PathAndFileParam = "%PF%";

        #endregion



        public string GetFileExt()
        {
          // Works on the lower-cased Match: "Report.PDF" gives ".pdf", and a match with no dot
          // gives an empty string.
          return System.IO.Path.GetExtension(Match);
        }

        public string GetFilename_ExclExt()
        {
          return  System.IO.Path.GetFileNameWithoutExtension(Match);
        }

        public string GetFilePath()
        {
            // "c:\in\report.pdf" gives "c:\in"; a bare name with no folder gives an empty string.
            return System.IO.Path.GetDirectoryName(this.Match);
        }

        public string RowAsStringForEditLog()
        {
            // Renders every setting on one line for the application log; the actions part comes
            // from the helper below.
            return "<" + RuleName + ">(" + "," + Rank + "," + RegExTextType + "," + Match + "," + WhenFoundInThisFolder + " --> " + PathToMoveTo + "," + OverwriteExistingFileRule + "," + "MoveToActions:" + RowMoveToActionsAsStringForEditLog() + "," + "FilePermissions:" + FilePermissionsRule;
        }

        private string RowMoveToActionsAsStringForEditLog()
        {
            // str starts as null, and concatenating null adds nothing, so a rule with no actions
            // adds nothing after "MoveToActions:".
            string str = null;
            int x = 1;
            foreach (MoveToAction row in MoveToActions)
            {
                // Actions are numbered from 1 in list order: two actions give " [Action#1 - …]
                // [Action#2 - …]".
                str = str + " [Action#" + x.ToString() + " - " + row.ActionAsStringForEditLog() +  "]";
                x++;
            }
          
            return str;
        }



        #region IXMLDataRow METHODS



        /// <summary>
        /// Set this to TRUE if encryption should be used
        /// </summary>
        public bool RecordSetUsesEncryption()
        {
            // Encryption is off for rules, so Encrypt and Decrypt have nothing to do.
            return false;
        }

        /// <summary>
        /// Encrypt the record set if UsesEncryption is true
        /// </summary>
        public void Encrypt()
        {
            
        }


        /// <summary>
        /// Decrypt the record set if UsesEncryption is true
        /// </summary>
        public void Decrypt()
        {
           
        }

        #endregion


        /// <summary>
        /// Each new row starts with its own empty list; only Clone shares it.
        /// </summary>
        public System.Collections.Generic.List<MoveToAction> MoveToActions = new System.Collections.Generic.List<MoveToAction>();
    }

}
