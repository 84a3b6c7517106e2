/*
 * Works out the destination folder for a file that a rule has matched. ActionContent carries the
 * file path and the rule. MoveToAction is the abstract base that each action type implements. The
 * one subclass here picks a subfolder either from the first N letters of the file name or from a
 * regular expression, and can create the folder. Any failure inside GetTargetPath is caught,
 * written to the application log, shown as an error when the QMApp state is Off, and reported as
 * an empty string. TestRegex runs the regex path in test mode, which returns the computed path
 * without checking or creating folders. File-system calls go through the AlphaFS Path, Directory
 * and FileInfo types.
 */
using Alphaleonis.Win32.Filesystem;
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using QuickMove.Messaging;

namespace QuickMove.Common
{
    public class ActionContent
    {
        internal string FileToMove_InclPath;
        internal FileRuleRow RuleToUse;
    }

    [XmlInclude(typeof(MoveToAction_MoveToFolderBasedOnFilename))]
    public abstract partial class MoveToAction
    {
        /// <summary>
        /// Set only by TestRegex, and never reset, so an instance used for a test stays in test
        /// mode.
        /// </summary>
        protected bool InTestMode;

        /// <summary>
        /// Included in the edit-log text; GetTargetPath does not read it.
        /// </summary>
        internal bool Enabled = true;
        protected StringBuilder ActionMessageQueue = new StringBuilder();

        #region ABSTRACT METHODS

        public abstract string GetTargetPath(ActionContent Content, OnOffState QMApp);

        /// <summary>
        /// MemberwiseClone copies fields only, so the copy shares the same ActionMessageQueue
        /// StringBuilder.
        /// </summary>
        internal virtual MoveToAction ShallowCopy()
        {
            return (MoveToAction)this.MemberwiseClone();
        }

        public abstract string ActionAsStringForEditLog();

        #endregion

        #region ABSTRACT MEMBERS

        public abstract MoveToActionType ActionType { get; }


        public abstract string Name { get; set; }


        public abstract string Description { get; set; }

        #endregion

        #region STATIC METHODS


        internal static MoveToActionType GetActionTypeFromActionTypeName(string ActionTypeName)
        {
            try
            {
                // Enum.Parse is case-sensitive, and a numeric string such as "99" parses even when
                // no member has that value. Null, empty or unknown names throw and end in the
                // catch below.
                return (MoveToActionType)Enum.Parse(typeof(MoveToActionType), ActionTypeName);
            }
            catch (Exception)
            {
                // thw word EXCEPTION is there for code analysis
                return MoveToActionType.NoActionType;
            }
        }
        #endregion

        public void RaiseError(string CustomErrorMessage, string SystemErrorMessage, string InnerException)
        {
            // The system message and the inner-exception text are joined with a newline into the
            // detail part of the error.
            StaticMessages.Messages.Error(CustomErrorMessage, SystemErrorMessage + Environment.NewLine + InnerException);
        }

    }


    public class MoveToAction_MoveToFolderBasedOnFilename : MoveToAction
    {
        /// <summary>
        /// Used with Substring below: a file name shorter than this throws, which the catch turns
        /// into an empty result.
        /// </summary>
        public int NoOfLetters = 1;
        public MoveToFolderBasedOnFilenameOption MoveToFolderBasedOnFilenameOption;
        public bool CreateFolderIfNone=true;
        public string RegEx = string.Empty;
        public string RegExPath = string.Empty;
        /// <summary>
        /// Group 0 is the whole match, so by default the entire matched text becomes the folder
        /// name.
        /// </summary>
        public int RegExGroupNumberToUse;
        public bool UseRegExPathBuilder;

        public MoveToAction_MoveToFolderBasedOnFilename()
        {
            this.Name = "Move File to Folder Based on Filename";
            this.Description = "Move File to Folder Based on Filename";
        }

        public override string ActionAsStringForEditLog()
        {
            return " Enabled:" + Enabled + "," + " ActionType:" + this.ActionType + "," + " MoveToFolderBasedOnFilenameOption:" + this.MoveToFolderBasedOnFilenameOption + "," + " NoOfLetters:" + this.NoOfLetters + "," + " CreateFolderIfNone:" + this.CreateFolderIfNone + "," + " RegEx:" + this.RegEx + "," + " RegExPath:" + RegExPath + "," + " RegExGroupNumberToUse:" + RegExGroupNumberToUse + "," + " UseRegExPathBuilder:" + UseRegExPathBuilder;
        }

        /// <summary>
        /// Looks for a folder with a name that matches the first N characters of the filename or a RegEx group specified.
        /// If no matching folder is found then a base target one is created and returned.
        /// </summary>
        public override string GetTargetPath(ActionContent Content, OnOffState QMApp)
        {
            try
            {

                string TargetPath;
                // FileInfo.Name keeps only the name and extension: "c:\in\Invoice_42.pdf" gives
                // "Invoice_42.pdf".
                string Filename = new FileInfo(Content.FileToMove_InclPath).Name;

                switch (this.MoveToFolderBasedOnFilenameOption)
                {

                    case MoveToFolderBasedOnFilenameOption.FirstNLetters:
                        // With NoOfLetters 2, PathToMoveTo "d:\sorted" and "Invoice.pdf", the
                        // result is "d:\sorted\In". The letters keep the file name's case, while
                        // the base path is lower case.
                        TargetPath = Path.Combine(Content.RuleToUse.PathToMoveTo, Filename.Substring(0, NoOfLetters));

                        // This branch ignores InTestMode. Without CreateFolderIfNone, it returns
                        // the path even when that folder does not exist.
                        if (Directory.Exists(TargetPath) == false && CreateFolderIfNone)
                        {
                            Directory.CreateDirectory(TargetPath);
                        }

                        return TargetPath;


                    case MoveToFolderBasedOnFilenameOption.RegEx:
                    {

                        // The pattern is compiled on every call and matches without regard to
                        // case; an invalid pattern throws ArgumentException into the catch.
                        Regex r = new Regex(this.RegEx,RegexOptions.IgnoreCase);
                        Match m = r.Match(Filename);

                        if (m.Success)
                        {

                            if (UseRegExPathBuilder == false)
                            {
                                // A group number that the pattern lacks yields an empty group, so
                                // the result is just PathToMoveTo.
                                TargetPath = Path.Combine(Content.RuleToUse.PathToMoveTo, m.Groups[RegExGroupNumberToUse].ToString());
                            }
                            else
                            {
                                // The template must hold the whole path, because PathToMoveTo is
                                // not added. Each "<name>" token is replaced by that group's
                                // value, numbered groups included, such as "<1>". For example,
                                // "(?<client>[a-z]+)_" on "acme_42.pdf" with "d:\clients\<client>"
                                // gives "d:\clients\acme".
                                string BuiltPath = this.RegExPath;
                                string[] groups = r.GetGroupNames();
                                foreach (string groupname in groups)
                                {
                                    string GroupValue = m.Groups[groupname].Value;
                                    BuiltPath = BuiltPath.Replace("<" + groupname + ">", GroupValue);
                                }

                                TargetPath = BuiltPath;
                            }

 
                            // Test mode returns before any folder is checked or created.
                            if (InTestMode == true)
                            {
                                return TargetPath;
                            }


                            if (Directory.Exists(TargetPath))
                            {
                                return TargetPath;
                            }
                            else
                            {
                                // If the folder is missing and CreateFolderIfNone is off, control
                                // falls to the break and the method returns "".
                                if (CreateFolderIfNone)
                                {
                                    Directory.CreateDirectory(TargetPath);
                                    return TargetPath;
                                }

                            }
                        }
                        else
                        {
                            // Thrown into this method's own catch, so a non-matching file ends as
                            // a logged error and an empty result.
                            throw new Exception("No folder could be found or created for <" + Filename + ">. Please consider refining your Regular Expression.");
                        }
                        // Leaving the switch, like any option other than the two handled, ends in
                        // the empty return at the bottom.
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                string ExceptionDescription = "Unable to create a useful target folder";
                string ExceptionString = e.Message;
                string ExceptionInnerString = e.InnerException != null ? e.InnerException.Message : string.Empty;
                
                AppAction.NotifyApplicationLog(ExceptionDescription + " [" + ExceptionString + "] - [" + ExceptionInnerString + "]");

                // When the state is not Off, the failure is only logged. TestRegex passes Off, so
                // a failed test always shows the error.
                if (QMApp == OnOffState.Off)
                {
                    RaiseError(ExceptionDescription, ExceptionString, ExceptionInnerString);
                }
             

                // An empty string is the failure signal; callers cannot tell it from the empty
                // result of the no-folder fall-through.
                return string.Empty;
            }

            return "";
        }


        #region ABSTRACT MEMBER IMPLEMENTATIONS

        public override MoveToActionType ActionType {
            get {
                return MoveToActionType.MoveToFolderBasedOnFilename;
            }


        }

        public override string Name {
            get; set;
        }

        public override string Description {
            get; set;
        }



        #endregion

        /// <summary>
        /// Overwrites this instance's RegEx, RegExPath, UseRegExPathBuilder and option, and sets
        /// InTestMode, so testing a live action changes it for later use. RegExGroupNumberToUse
        /// keeps its current value. Filename may include a folder, since GetTargetPath keeps only
        /// the name.
        /// </summary>
        public string TestRegex(string RegEx, string RegExPath, FileRuleRow fileRuleRow, string Filename, bool UseRegExPathBuilder)
        {
            this.RegEx = RegEx;
            this.RegExPath = RegExPath;
            this.UseRegExPathBuilder = UseRegExPathBuilder;

            ActionContent ActionContentToTest = new ActionContent();
            ActionContentToTest.FileToMove_InclPath = Filename;
            ActionContentToTest.RuleToUse = fileRuleRow;

            this.MoveToFolderBasedOnFilenameOption = MoveToFolderBasedOnFilenameOption.RegEx;
            this.InTestMode = true;
            return this.GetTargetPath(ActionContentToTest, OnOffState.Off);
        }


    }
}
