using System.Diagnostics;

namespace FenriVoKey.External
{
    /// <summary>
    /// Hands paths to the desktop shell.
    /// </summary>
    public static class ShellHelper
    {
        /// <summary>
        /// Opens the folder in the desktop's file manager.
        /// </summary>
        public static void ExecOpenFolder(string FolderPath)
        {
            Process.Start(new ProcessStartInfo(FolderPath) { UseShellExecute = true });
        }
    }
}
