using System;
using System.Xml.Serialization;

namespace FenriVo.Updater
{
    /// <summary>
    /// A product's version as written in its version XML file.
    /// </summary>
    public class ProductVersionInfo
    {
        public string ProductName;
        public CLFileVersionInfo ProductVersion = new CLFileVersionInfo();

        public string VersionAsString(CLFileVersionInfo Version)
        {
            return Version.Major + "." + Version.Minor + "." + Version.Build + "." + Version.Revision;
        }
    }

    /// <summary>
    /// Reads the installed version of a product from the version XML file in its install folder.
    /// </summary>
    public class UpdaterManager
    {
        public string VersionXMLFilename = "Version.xml";
        public string ErrorMessage1 = string.Empty;

        /// <summary>
        /// Carries the updater's own settings over to a new version. The updater keeps none in this
        /// build: the update source is one of the manager's settings, which Program.Main carries
        /// over just before calling this, so there is nothing left to do.
        /// </summary>
        public void MigrateSettingsToNewVersion()
        {
        }

        public ProductVersionInfo GetProductVersionDetailFromLocalInstalledAppXML(string Folder)
        {
            try
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(System.IO.Path.Combine(Folder, VersionXMLFilename)))
                {
                    return (ProductVersionInfo)new XmlSerializer(typeof(ProductVersionInfo)).Deserialize(fs);
                }
            }
            catch (Exception ex)
            {
                ErrorMessage1 = "Unable to read the installed version: " + ex.Message;
                return null;
            }
        }
    }
}
