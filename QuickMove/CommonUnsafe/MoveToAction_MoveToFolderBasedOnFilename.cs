/*
 * Works out the folder a file is moved to from its file name, under the rule's PathToMoveTo,
 * creating the folder when allowed. Either the first N characters of the name become a subfolder,
 * or a case-insensitive regex on the name yields one group or fills placeholders in RegExPath. Any
 * failure is passed to RaiseError and yields an empty string. TestRegex loads settings into the
 * instance and runs the regex branch in test mode, which skips all disk access.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using QuickMove.Common;
using QuickMove.Messaging;
using System.Text.RegularExpressions;


namespace QuickMove.CommonUnsafe
{
    public enum MoveToFolderBasedOnFilenameOption
    {
        FirstNLetters = 0,
        RegEx = 1
    }

    public sealed class MoveToAction_MoveToFolderBasedOnFilename : MoveToAction
    {
        public MoveToFolderBasedOnFilenameOption MoveToFolderBasedOnFilenameOption;
        public int NoOfLetters = 1;// PFV
        public bool CreateFolderIfNone = true;
        public string RegEx = string.Empty;//PFV
        public string RegExPath = string.Empty;//PFV
        public bool UseRegExPathBuilder = false;
        public int RegExGroupNumberToUse;

        public MoveToAction_MoveToFolderBasedOnFilename()
            : base()
        {
            this.Name = "Move File to Folder Based on Filename";
            this.Description = "Move File to Folder Based on Filename";
        }

        public override string GetTargetPath(ActionContent Content)
        {
            try
            {
                string TargetPath;
                FileInfo fileInfo = new FileInfo(Content.FileToMove_InclPath);
                string Filename = fileInfo.Name;

                switch (this.MoveToFolderBasedOnFilenameOption)
                {
                    case MoveToFolderBasedOnFilenameOption.FirstNLetters:
                        // Uses the name without its folder; for report.pdf with NoOfLetters 3 the
                        // target is PathToMoveTo\rep, and a name shorter than NoOfLetters makes
                        // Substring throw into the catch below.
                        TargetPath = Path.Combine(Content.RuleToUse.PathToMoveTo, Filename.Substring(0, this.NoOfLetters));

                        if (!Directory.Exists(TargetPath) && this.CreateFolderIfNone)
                            Directory.CreateDirectory(TargetPath);

                        // The path is returned even when it does not exist and CreateFolderIfNone
                        // is false.
                        return TargetPath;

                    case MoveToFolderBasedOnFilenameOption.RegEx:

                        string PathMask = string.Empty;
                        Regex regex = new Regex(this.RegEx, RegexOptions.IgnoreCase);
                        Match match = regex.Match(Filename);

                        if (match.Success)
                        {
                            // Group 0 is the whole match; other numbers pick a capture group, and
                            // a number with no group gives an empty mask.
                            if (!this.UseRegExPathBuilder)
                                PathMask = match.Groups[this.RegExGroupNumberToUse].ToString();
                            else
                            {
                                // The substitution works on a copy, so RegExPath keeps its
                                // placeholders for the next file.
                                PathMask = this.RegExPath;
                                // Each group name, numbered ones included, replaces its <name>
                                // placeholder: with RegEx (?<kind>\w+)_(?<id>\d+), RegExPath
                                // \<kind>\<id> and file invoice_42.pdf the mask is \invoice\42.
                                foreach (string groupName in regex.GetGroupNames())
                                {
                                    string value = match.Groups[groupName].Value.ToString();
                                    PathMask = PathMask.Replace("<" + groupName + ">", value);
                                }

                            }

                            // This is plain concatenation, not Path.Combine, so the mask must
                            // begin with its own separator.
                            TargetPath = Content.RuleToUse.PathToMoveTo + PathMask;
                            
                            if (this.InTestMode)
                                return TargetPath;

                            else
                            {
                                // Searches every subfolder and returns one only on an exact,
                                // case-sensitive string match; otherwise the folder is created if
                                // allowed.
                                var Dirs = Directory.GetDirectories(Content.RuleToUse.PathToMoveTo, "*.*", SearchOption.AllDirectories).ToList();
                                if(Dirs.Count()> 0)
                                {
                                    foreach (string Dir in Dirs)
                                    {
                                        if (TargetPath == Dir)
                                            return Dir;
                                    }

                                }

                                if (this.CreateFolderIfNone)
                                {
                                    Directory.CreateDirectory(TargetPath);
                                    return TargetPath;
                                 }
                            }
                        }

                        // Reached when the regex does not match, or when no folder matched and
                        // creation is off.
                        throw new Exception("No folder could be found. Please consider refining your Regular Expression.");

                    default:
                        // Unknown option values give an empty path without raising an error.
                        return "";
                }
            }
            catch (Exception e)
            {
                this.RaiseError("Unable to create a useful target folder", e.Message, e.InnerException != null ? e.InnerException.Message : string.Empty);
                return string.Empty;
            };
        }

        #region Overrides of MoveToAction

        public override MoveToActionType ActionType
        {
            get
            {
                return MoveToActionType.MoveToFolderBasedOnFilename;
            }
            // The empty setter gives XmlSerializer the public set it needs for this property;
            // assigned values are discarded.
            set
            {
            }
        }

        public override string Name { get; set; }

        public override string Description { get; set; }
        #endregion

        /// <summary>
        /// Overwrites this instance's regex settings and option and turns test mode on; all of
        /// these stay set after the call, and RegExGroupNumberToUse is used as already set.
        /// </summary>
        public string TestRegex(string RegEx, string RegExPath, FileRuleRow fileRuleRow, string Filename, bool UseRegExPathBuilder)
        {
            this.RegEx = RegEx;
            this.RegExPath = RegExPath;
            this.UseRegExPathBuilder = UseRegExPathBuilder;
            ActionContent actionContent = new ActionContent();
            actionContent.FileToMove_InclPath = Filename;
            actionContent.RuleToUse = fileRuleRow;
            this.MoveToFolderBasedOnFilenameOption = MoveToFolderBasedOnFilenameOption.RegEx;
            this.InTestMode = true;
            return this.GetTargetPath(actionContent);
        }

    }
}
