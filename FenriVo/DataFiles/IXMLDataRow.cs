namespace FenriVo.DataFiles
{
    /// <summary>
    /// A row stored in an XML data file. Encrypt and Decrypt must process every member, and the
    /// caller uses RecordSetUsesEncryption to decide whether to call them.
    /// </summary>
    public interface IXMLDataRow<T>
    {
        /// <summary>
        /// returns true if on match is on the Primary Key of the class.
        /// </summary>
        /// <param name="Value"></param>
        bool PKMatch(string Value);

        /// <summary>
        /// Inform the Generic User if recordset should be encrypted
        /// </summary>
        bool RecordSetUsesEncryption();

        /// <summary>
        /// Encryption of the record.
        /// All members need to be processed
        /// </summary>
        void Encrypt();

        /// <summary>
        /// Decryption of the record.
        /// All members need to be processed
        /// </summary>
        void Decrypt();
    }
}
