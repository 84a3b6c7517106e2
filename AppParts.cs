using System.Windows.Forms;
using FenriVo.Updater;
using QuickMove.Common;
using QuickMoveManager.Properties;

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
/// Checks for a newer version of the named product: the version offered by the update source (the
/// version XML in the folder the UpdateSourceFolder setting names) against the running one.
/// Nothing is downloaded or installed.
/// </summary>
internal class UpdateRoutine
{
    internal readonly string ProductName;

    /// <summary>
    /// True while a check runs; the main window does not close meanwhile.
    /// </summary>
    internal bool Busy;

    internal UpdateRoutine(string ProductName)
    {
        this.ProductName = ProductName;
    }

    /// <summary>
    /// A manual check always answers; a quiet one speaks only when a newer version is offered.
    /// </summary>
    internal void CheckForUpdate(bool ManualUpdateRequested)
    {
        Busy = true;
        try
        {
            System.Version running = typeof(UpdateRoutine).Assembly.GetName().Version;
            CLFileVersionInfo installed = new CLFileVersionInfo { Major = running.Major, Minor = running.Minor, Build = running.Build, Revision = running.Revision };
            UpdaterManager manager = new UpdaterManager();
            string source = System.IO.Path.Combine(QMDataFiles.InstalledLocation, Settings.Default.UpdateSourceFolder);
            ProductVersionInfo offered = manager.GetProductVersionDetailFromLocalInstalledAppXML(source);
            bool newer = offered != null && installed.NewerVersionInHere(offered.ProductVersion);
            string message;
            if (offered is null)
                message = manager.ErrorMessage1;
            else if (newer)
                message = ProductName + " " + offered.VersionAsString(offered.ProductVersion) + " is available (installed: " + offered.VersionAsString(installed) + ").";
            else
                message = ProductName + " " + offered.VersionAsString(installed) + " is up to date.";

            if (ManualUpdateRequested || newer)
                MessageBox.Show(message, ProductName);
        }
        finally
        {
            Busy = false;
        }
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
    /// Checks that the named data file (TextTransform.GetCommonDataFilePath(name)) can be had:
    /// opened for reading and writing, made empty in its folder when missing and CreateIfMissing.
    /// False when it can't.
    /// </summary>
    internal static bool Reload(string DataFileName, bool CreateIfMissing)
    {
        string PathAndFilename = TextTransform.GetCommonDataFilePath(DataFileName);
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
