/*
 * Converts between OverwriteExistingFileRule values and text: GetEnum parses an enum name back
 * into a value, and Descr gives each rule a readable sentence for display.
 */
namespace Extensions
{
    using System;
    using QuickMove.Common;

    public static class ExtensionMethods
    {
        /// <summary>
        /// Enum.Parse matches names case-sensitively; anything it rejects, null included, is caught
        /// and becomes the enum value 0.
        /// </summary>
        public static OverwriteExistingFileRule GetEnum(this string Description)
        {
            try
            {
                return (OverwriteExistingFileRule)Enum.Parse(typeof(OverwriteExistingFileRule), Description);
            }
            catch
            {
                return 0;
            }
        }
        public static string Descr(this OverwriteExistingFileRule pOverwriteExistingFileRule)
        {
            OverwriteExistingFileRule MI = (OverwriteExistingFileRule)pOverwriteExistingFileRule;

            switch (MI)
            {
                case OverwriteExistingFileRule.Cancel:
                    return "Cancel the file move";
                case OverwriteExistingFileRule.Overwrite:
                    return "Overwrite the existing file";
                case OverwriteExistingFileRule.Rename1:
                    return "Auto rename the new file";
                default:
                    // Any other value, such as an integer cast into the enum, reads as Unknown.
                    return "Unknown";
            }
        }
    }
}
