/// <summary>
/// The root name the program's files are kept under.
/// </summary>
internal class FileRoot
{
    internal readonly string Name;

    internal FileRoot(string Name)
    {
        this.Name = Name;
    }
}

/// <summary>
/// How the program was started.
/// </summary>
internal class StartupState
{
}

/// <summary>
/// Checks for a newer version of the named product.
/// </summary>
internal class UpdateRoutine
{
    internal readonly string ProductName;

    internal UpdateRoutine(string ProductName)
    {
        this.ProductName = ProductName;
    }
}

/// <summary>
/// Applies the colour theme chosen in the settings.
/// </summary>
internal static class ThemeManager
{
    internal static void SetTheme(string Theme)
    {
    }
}

/// <summary>
/// Reloads the program's named data files.
/// </summary>
internal static class DataFileLoader
{
    /// <summary>
    /// Checks that the named data file (TextTransform.c(name)) can be had: opened for reading and
    /// writing, made empty in its folder when missing and CreateIfMissing. False when it can't.
    /// </summary>
    internal static bool Reload(string DataFileName, bool CreateIfMissing)
    {
        string PathAndFilename = TextTransform.c(DataFileName);
        try
        {
            if (!System.IO.File.Exists(PathAndFilename))
            {
                if (!CreateIfMissing)
                    return false;
                QuickMove.Common.Globals.CheckPath(System.IO.Path.GetDirectoryName(PathAndFilename));
            }
            using (new System.IO.FileStream(PathAndFilename, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite))
            {
            }
            return true;
        }
        catch (System.Exception ex) when (ex is System.IO.IOException || ex is System.UnauthorizedAccessException)
        {
            return false;
        }
    }
}
