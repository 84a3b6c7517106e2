using System.IO;
using System.Linq;

/// <summary>
/// Tells whether a folder holds anything.
/// </summary>
internal static class TargetFolderOpener
{
    internal static bool IsCompletelyEmpty(string FolderPath)
    {
        return !Directory.EnumerateFileSystemEntries(FolderPath).Any();
    }
}
