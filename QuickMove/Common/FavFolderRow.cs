using FenriVo.DataFiles;
using System;

namespace QuickMove.Common
{

    /// <summary>
    /// This is the definition of our favourite folders
    /// </summary>
    public class FavFolderRow: IXMLDataRow<FavFolderRow>
    {
        #region IXMLDataRow METHODS

        /// <summary>
        /// Return true if this is the matching PK
        /// </summary>
        public bool PKMatch(string Value)
        {
            // Keys compare in round-trip form ("o"), to the tick, so two folders created within
            // one second keep keys of their own.
            return this.PK.ToString("o") == Value;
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
        
        public DateTime PK
        {
            get => _PK;
            set {
                 _PK = value;
            }
        }
        private DateTime _PK;

        public string FavFolderPath
        {
            get {
                // Always returned lower-cased, so the stored case is lost to readers; a null path
                // throws here.
                return this._FavFolderPath.ToLower();
            }
            set {
                _FavFolderPath = value;
            }
        }
        private string _FavFolderPath;

        public string FavName {
            get {
                return this._FavName;
            }
            set {
                _FavName = value;
    }
        }
        private string _FavName;


        #endregion


    }
}
