/*
 * Converts overwrite and permission rule values between their enum names and the explanations
 * shown to users. Each parse method falls back to a fixed value, Warn or Default, when parsing
 * throws. Each text method returns an empty string for a value it has no case for.
 */
using System;
using QuickMove.Common;

internal static class RuleExtensions
{
    public static OverwriteExistingFileRule ParseOverwriteRule(this string Description)
    {
        // Null, empty or unknown names throw and yield Warn. A numeric string such as "99" parses
        // without throwing, even when no member has that value.
        try
        {
            return (OverwriteExistingFileRule)Enum.Parse(typeof(OverwriteExistingFileRule), Description);
        }
        catch { return OverwriteExistingFileRule.Warn; }
    }

    public static string OverwriteRuleToText(this OverwriteExistingFileRule pOverwriteExistingFileRule)
    {
        switch (pOverwriteExistingFileRule)
        {
            case OverwriteExistingFileRule.Warn: return "When an existing file is found at the target location, you will be warned and offered whether to Skip, Overwrite, or Rename";
            case OverwriteExistingFileRule.Overwrite: return "When an existing file is found at the target location, it will be overwritten";
            case OverwriteExistingFileRule.RenameThenOverwrite: return "When an existing file is found at the target location, the original file is renamed (extra letter(s) added to end of its name), and then the new file is saved at the target location";
            // Reached by values with no case, such as a number that ParseOverwriteRule accepted
            // but that names no member.
            default: return "";
        }
    }

    public static FilePermissionsRule ParseFilePermissionsRule(this string Description)
    {
        try
        {
            // The same fallback applies here, with Default instead of Warn.
            return (FilePermissionsRule)Enum.Parse(typeof(FilePermissionsRule), Description);
        }
        catch { return FilePermissionsRule.Default; }
    }

    public static string PermissionsRuleToText(this FilePermissionsRule pFilePermissionsRule)
    {
        switch (pFilePermissionsRule)
        {
            case FilePermissionsRule.Default: return "Use Rule-based defaults";
            case FilePermissionsRule.Force_Inheritance_on_Local_Volume_Moves: return "Force target folder's non-inherited permissions to carry over to sub-folders and files on local volume moves";
            // An unnamed numeric value from ParseFilePermissionsRule ends here and gives empty
            // text.
            default: return "";
        }
    }
}
