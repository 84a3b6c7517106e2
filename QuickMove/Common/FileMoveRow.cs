using FenriVo.DataFiles;
using System;
using System.Windows.Forms;

#pragma warning disable 67
namespace QuickMove.Common
{
    /// <summary>
    /// Stores each line of the undo table
    /// </summary>
    public class FileMoveRow : IXMLDataRow<FileMoveRow>
    {

        #region IXMLDataRow METHODS

        /// <summary>
        /// Return true if this is the matching PK
        /// </summary>
        public bool PKMatch(string Value)
        {
            // Matching is by the move time in round-trip form ("o"), to the tick, so moves within
            // the same second keep keys of their own.
            return this.MoveDateTime.ToString("o") == Value;
        }

        /// <summary>
        /// One-line description of the move; it reads the current source and target, so after
        /// reversal it describes the undo.
        /// </summary>
        public string LogString()
        {
            return "<" + this.Filename + " > MOVED FROM: <" + this.SourcePath + "> TO <" + this.TargetPath + "> USING RULE <" + this.RuleName + ">";
        }

        /// <summary>
        /// THIS IS USED TO UNDO ANY ACTIONS
        /// </summary>
        public void ReverseSourceAndTarget()
        {
            // Swapping source and target turns a recorded move into the move that undoes it;
            // calling this twice restores the original.
            string strSource = this.SourcePath;
            this.SourcePath = this.TargetPath;
            this.TargetPath = strSource;
        }


        /// <summary>
        /// Set this to TRUE if encryption should be used
        /// </summary>
        public bool RecordSetUsesEncryption()
        {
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

        #region PUBLIC PROPERTIES
        public string RuleName;
        public DateTime RulePK;
        public DateTime MoveDateTime;
        public string Filename;
        public string SourcePath;
        public string TargetPath;

        #endregion


    }
}
