/*
 * Stores the license name and key in License.xml, in the QuickMove\License folder under common
 * application data. The constructor only points the table at that file, and callers run Load
 * before KeySent or LicUserName. Those two read the first row only and return an empty string when
 * there are no rows.
 */
namespace QuickMove.Common
{
    using System;
    using FenriVo.DataFiles;

    public sealed class KeyDetail
    {
        public XMLDataTable<KeyDetailRow> DataTable = new XMLDataTable<KeyDetailRow>();
        string _Path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\QuickMove\License";

        public KeyDetail()
        {
            DataTable.Init(_Path + @"\License.xml");
        }
        public string KeySent()
        {
            if (DataTable.Rows.Count == 0)
            {
                return string.Empty;
            }
            else
            {
                return DataTable.Rows[0].KeySent;
            }
        }
        public string LicUserName()
        {
            if (DataTable.Rows.Count == 0)
            {
                return string.Empty;
            }
            else
            {
                return DataTable.Rows[0].LicUserName;
            }

        }

        public void Load()
        {
            DataTable.Load();
        }
        public void AddRow(KeyDetailRow Row)
        {
            DataTable.AddRow(Row, true, false);
        }
    }
}
