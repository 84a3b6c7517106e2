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
    internal static bool Reload(string DataFileName, bool CreateIfMissing)
    {
        return true;
    }
}
