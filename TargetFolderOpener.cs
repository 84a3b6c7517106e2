using System.IO;
using System.Linq;

/// <summary>
/// Opens folders for the user and tells whether a folder holds anything.
/// </summary>
internal static class TargetFolderOpener
{
    internal static void OpenFolder(string FolderPath)
    {
        FenriVoKey.External.ShellHelper.ExecOpenFolder(FolderPath);
    }

    internal static bool IsCompletelyEmpty(string FolderPath)
    {
        return !Directory.EnumerateFileSystemEntries(FolderPath).Any();
    }
}
