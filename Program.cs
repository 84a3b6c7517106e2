/*
 * Sets up Windows Forms rendering, carries user settings over from a previous version on the first
 * start after an upgrade, then hands a new MainForm and the command line to ApplicationHost.
 */
using System;
using System.Windows.Forms;

internal static class Program
{
    /// <summary>
    /// Der Haupteinstiegspunkt für die Anwendung.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        try
        {
            // The flag is cleared and saved only after Upgrade succeeds, so the migration runs
            // once per version; any exception in this block resets the settings to their defaults
            // instead.
            if (QuickMoveManager.Properties.Settings.Default.UpgradeRequired)
            {
                QuickMoveManager.Properties.Settings.Default.Upgrade();
                QuickMoveManager.Properties.Settings.Default.Reload();
                QuickMoveManager.Properties.Settings.Default.UpgradeRequired = false;
                QuickMoveManager.Properties.Settings.Default.Save();

                // for Updater
                FenriVo.Updater.UpdaterManager manager = new FenriVo.Updater.UpdaterManager();
                manager.MigrateSettingsToNewVersion();

                // for LiveFileWatch
                new ShareWatcher.LiveFileWatch.SettingsHandlers().MigrateSettingsToNewVersion();
            }
        }
        catch
        {
            QuickMoveManager.Properties.Settings.Default.Reset();
        }
        // GetCommandLineArgs includes the executable path as its first element.
        new ApplicationHost(new MainForm(), true).Run(Environment.GetCommandLineArgs());
    }
}
