/*
 * Shows three minimise options as checkboxes stacked at the top. LoadSettings fills them from the
 * user settings, and each later tick writes all three back, saves them and announces them. The
 * loading flag keeps the changes LoadSettings makes itself from setting off saves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuickMove.Common;
using QuickMoveManager.Properties;

/// <summary>
/// The Options page: how the window minimises. Each change is saved at once and announced, so the
/// main window follows it.
/// </summary>
internal class OptionsControl : QuickMove.Common.UCBase
{
    private readonly CheckBox chkMinimiseToTray = new CheckBox { Name = "chkMinimiseToTray", Text = "Minimise to the tray (no taskbar button while minimised)" };
    private readonly CheckBox chkMinimiseOnClose = new CheckBox { Name = "chkMinimiseOnClose", Text = "Minimise instead of closing when the window is closed" };
    private readonly CheckBox chkMinimiseOnRun = new CheckBox { Name = "chkMinimiseOnRun", Text = "Start minimised" };
    private bool loading;

    internal OptionsControl()
    {
        BackColor = Color.Gray;
        Padding = new Padding(10);
        // With Dock Top the box added last docks first, so the on-screen order is the reverse of
        // this array: tray at the top, start minimised at the bottom.
        foreach (CheckBox option in new[] { chkMinimiseOnRun, chkMinimiseOnClose, chkMinimiseToTray })
        {
            option.Dock = DockStyle.Top;
            option.Height = 30;
            option.ForeColor = Color.Gainsboro;
            option.Font = new Font("Microsoft Sans Serif", 10F);
            // All three boxes share one handler, which saves every box, not only the one that
            // changed.
            option.CheckedChanged += SaveSettings;
            Controls.Add(option);
        }
    }

    internal void LoadSettings()
    {
        // Loading sets the boxes one by one; nothing is saved until all three show the settings.
        loading = true;
        chkMinimiseToTray.Checked = Settings.Default.MinimiseToTray;
        chkMinimiseOnClose.Checked = Settings.Default.MinimiseOnClose;
        chkMinimiseOnRun.Checked = Settings.Default.MinimiseOnRun;
        loading = false;
    }

    private void SaveSettings(object sender, EventArgs e)
    {
        if (loading)
            return;
        Settings.Default.MinimiseToTray = chkMinimiseToTray.Checked;
        Settings.Default.MinimiseOnClose = chkMinimiseOnClose.Checked;
        Settings.Default.MinimiseOnRun = chkMinimiseOnRun.Checked;
        // Save writes every setting of the class, not only these three.
        Settings.Default.Save();
        // Listeners receive the same three values that were just written to the settings.
        AppAction.NotifyMinimiseSettingsChanged(chkMinimiseToTray.Checked, chkMinimiseOnClose.Checked, chkMinimiseOnRun.Checked);
    }
}
