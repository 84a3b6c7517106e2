/*
 * A license file row holding a key, a user name and a DateTime key; it reports no encryption, and
 * its Encrypt and Decrypt do nothing.
 */
namespace QuickMove.Common
{
    using System;
    using FenriVo.DataFiles;

    public sealed class KeyDetailRow : IXMLDataRow<KeyDetailRow>
    {
        public DateTime PK;
        public string KeySent;
        public string LicUserName;

        public KeyDetailRow()
        {
        }
        public bool PKMatch(string Value)
        {
            // PK is compared in the current culture's DateTime.ToString() format.
            return this.PK.ToString() == Value;
        }

        public bool RecordSetUsesEncryption()
        {
            return false;
        }

        public void Encrypt()
        {
        }

        public void Decrypt()
        {
        }
    }
}
