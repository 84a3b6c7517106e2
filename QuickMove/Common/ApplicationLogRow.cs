using FenriVo.DataFiles;
using System;

namespace QuickMove.Common
{
    /// <summary>
    /// Stores each line of the log entries
    /// </summary>
    public class ApplicationLogRow : IXMLDataRow<ApplicationLogRow>
    {
        #region IXMLDataRow METHODS

        /// <summary>
        /// Return true if this is the matching PK
        /// </summary>
        public bool PKMatch(string Value)
        {
            // The key is the timestamp text in the current culture, so two entries logged in the
            // same second share a key and a culture change stops old keys matching.
            return this.LogDateTime.ToString() == Value;
        }


        /// <summary>
        /// Set this to TRUE if encryption should be used
        /// </summary>
        public bool RecordSetUsesEncryption()
        {
            // Log rows are stored unencrypted, so Encrypt and Decrypt do nothing.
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
        public DateTime LogDateTime;

        public string Detail;
        #endregion

    }
}
