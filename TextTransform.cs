using System;
using System.IO;

/// <summary>
/// Where QuickMove keeps its data files: one folder for all users and one per user.
/// </summary>
internal static class TextTransform
{
    const string ProductFolder = "QuickMove";

    internal static string GetCommonDataFolder()
    {
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ProductFolder);
    }

    internal static string GetUserDataFolder(string RootName)
    {
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), RootName);
    }

    /// <summary>
    /// The full path of a data file by its name, in the common data folder.
    /// </summary>
    internal static string GetCommonDataFilePath(string DataFileName)
    {
        return Path.Combine(GetCommonDataFolder(), DataFileName);
    }
}
