using static TestAccess;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuickMove.Common;
using QuickMoveManager.Properties;
using Xunit;

public class MainWindowTests
{
    /// <summary>
    /// Opens the main window as the program does, past the one-time data-file maintenance.
    /// </summary>
    static MainForm Open()
    {
        // Set before the form is made; with it false, showing the form opens the maintenance
        // dialog.
        Settings.Default.DataFileMaintDone = true;
        MainForm form = new MainForm();
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>
    /// Calls a private event handler by its exact method name, with a null sender.
    /// </summary>
    static void Handler(MainForm form, string name) =>
        typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

    static void Tray(MainForm form, string item) => Field<ToolStripMenuItem>(form, item).PerformClick();

    /// <summary>
    /// The page in front is the first child of panContent.
    /// </summary>
    static Control Front(MainForm form) => form.Controls.Find("panContent", true)[0].Controls[0];

    [Fact]
    public void NavigationAndTrayItemsPutTheirPageInFront()
    {
        using (MainForm form = Open())
        {
            // The window opens on the settings page.
            Assert.IsType<SettingsPanel>(Front(form));
            Tray(form, "trayContextManageService");
            Assert.IsType<HomeView>(Front(form));
            Tray(form, "trayContextOptions");
            Assert.IsType<OptionsControl>(Front(form));
            // The installed version file sits under a hidden folder name, so About says it is missing.
            ModalWatcher.Run(() => Tray(form, "trayContextAbout"));
            Assert.IsType<AboutPanel>(Front(form));
            // The error label shows the application log as a RichTextBox.
            Handler(form, "lblErrors_Click");
            Assert.IsType<RichTextBox>(Front(form));
            Tray(form, "trayContextFileEvents");
            Assert.IsType<SettingsPanel>(Front(form));
        }
    }

    [Fact]
    public void AboutPanelLeftToTheFinaliserDisposesNoneOfItsParts()
    {
        AboutPanel panel = null;
        ModalWatcher.Run(() => panel = new AboutPanel());
        // The finaliser calls Dispose(false), which must leave the panel's components alone.
        typeof(AboutPanel).GetMethod("Dispose", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(bool) }, null).Invoke(panel, new object[] { false });
        Assert.NotEmpty(Field<System.ComponentModel.IContainer>(panel, "components").Components);
        panel.Dispose();
    }

    [Fact]
    public void CloseMinimisesWhenTheOptionsSaySoAndExitStillCloses()
    {
        // Ticking the checkbox changes the saved setting, so its old value is restored and saved
        // afterwards.
        bool minimiseOnClose = Settings.Default.MinimiseOnClose;
        try
        {
            // No using block: the form must outlive Close, and only Exit disposes it.
            MainForm form = Open();
            Tray(form, "trayContextOptions");
            ((CheckBox)form.Controls.Find("chkMinimiseOnClose", true)[0]).Checked = true;
            form.Close();
            // Without a window manager (Xvfb) the window cannot show as minimised; it stays open.
            Assert.False(form.IsDisposed);
            Tray(form, "trayContextExit");
            Assert.True(form.IsDisposed);
        }
        finally
        {
            Settings.Default.MinimiseOnClose = minimiseOnClose;
            Settings.Default.Save();
        }
    }

    [Fact]
    public void CloseIsRefusedWhileAnUpdateCheckRuns()
    {
        using (MainForm form = Open())
        {
            bool closedDuringCheck = true;
            // Close is tried while the update check's message box is still open; the form must not
            // be disposed then.
            ModalWatcher.Run(() => Tray(form, "trayContextUpdate"), message => { form.Close(); closedDuringCheck = form.IsDisposed; });
            Assert.False(closedDuringCheck);
            form.Close();
            Assert.True(form.IsDisposed);
        }
    }

    [Fact]
    public void BalloonShowsAtMostFourQueuedMessagesATick()
    {
        using (MainForm form = Open())
        {
            // The queue is read directly so the test knows what the tick should take.
            var queue = Field<System.Collections.Generic.Queue<string>>(form, "NotifyQueue");
            for (int i = 1; i <= 6; i++)
                AppAction.NotifyPopUp("message " + i, true);
            // The service link's lost-host notice may already be queued ahead of them.
            int queued = queue.Count;
            // Each message is followed by a newline. With six queued and nothing ahead of them,
            // the balloon shows messages 1 to 4 and two are left.
            string expected = string.Concat(queue.Take(4).Select(m => m + Environment.NewLine));
            Handler(form, "NotifyQMTray_DispTimer_Tick");
            Assert.Equal(expected, Field<NotifyIcon>(form, "NotifyIconMain").BalloonTipText);
            Assert.Equal(queued - 4, queue.Count);
            // Closing disposes the tray icon and its balloon (Mono's NotifyIcon is not in the
            // form's components, so disposing the form alone leaves it to the finaliser).
            form.Close();
        }
    }

    [Theory]
    [InlineData("9.0.0.0", true, "9.0.0.0 is available")]
    [InlineData("0.0.0.1", true, "is up to date")]
    [InlineData(null, true, "Unable to read")]
    [InlineData("9.0.0.0", false, "9.0.0.0 is available")]
    [InlineData("0.0.0.1", false, null)]
    public void UpdateCheckAnswersFromTheUpdateSource(string offered, bool manual, string expected)
    {
        // A unique folder per case keeps the Version.xml files of the cases apart.
        string folder = Path.Combine(Path.GetTempPath(), "qm-update-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        string source = Settings.Default.UpdateSourceFolder;
        try
        {
            if (offered != null)
            {
                Version v = new Version(offered);
                // Writes the offered version part by part, as the update check reads it.
                File.WriteAllText(Path.Combine(folder, "Version.xml"), "<ProductVersionInfo><ProductVersion><Major>" + v.Major + "</Major><Minor>" + v.Minor
                    + "</Minor><Build>" + v.Build + "</Build><Revision>" + v.Revision + "</Revision></ProductVersion></ProductVersionInfo>");
            }
            Settings.Default.UpdateSourceFolder = folder;
            using (MainForm form = Open())
            {
                // The manual check comes from the tray item, the automatic one from the timer. The
                // automatic check shows no window when nothing newer is offered.
                var seen = ModalWatcher.Run(() => { if (manual) Tray(form, "trayContextUpdate"); else Handler(form, "QMUpdateTimer_Tick"); });
                if (expected == null)
                    Assert.Empty(seen);
                else
                    Assert.Contains(seen, text => text.Contains(expected));
            }
        }
        finally
        {
            // Restored before the folder is deleted, so the setting never points at a missing
            // folder.
            Settings.Default.UpdateSourceFolder = source;
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void SettingsAtTheirDefaultReadBackUnchangedAfterASave()
    {
        string source = Settings.Default.UpdateSourceFolder;
        // Saving and reloading must not change a value left at its default.
        Settings.Default.Save();
        Settings.Default.Reload();
        Assert.Equal(source, Settings.Default.UpdateSourceFolder);
    }

    [Fact]
    public void DataFileMaintenanceMovesTheOldDataFilesAndLogsTheSteps()
    {
        string name = "qm-test-" + Guid.NewGuid().ToString("N") + ".xml";
        // The old per-user folder is made if needed, and removed later only if this test made it.
        string oldFolder = TextTransform.GetUserDataFolder("QuickMove");
        bool oldFolderExisted = Directory.Exists(oldFolder);
        string oldFile = Path.Combine(oldFolder, name);
        string newFile = TextTransform.GetCommonDataFilePath(name);
        Directory.CreateDirectory(oldFolder);
        File.WriteAllText(oldFile, "<x/>");
        bool done = Settings.Default.DataFileMaintDone;
        // Set false so that showing the form starts the maintenance.
        Settings.Default.DataFileMaintDone = false;
        try
        {
            using (MainForm form = new MainForm())
            {
                ModalWatcher.Run(() => form.Show(), maintenance =>
                {
                    DateTime end = DateTime.Now.AddSeconds(10);
                    // Pumps messages until the dialog's Cancel button is enabled, or 10 seconds
                    // pass; the watcher then closes the dialog.
                    while (!maintenance.Controls.Find("btnCancel", true)[0].Enabled && DateTime.Now < end)
                        Application.DoEvents();
                });
                Assert.True(File.Exists(newFile));
                Assert.False(File.Exists(oldFile));
                Assert.True(Settings.Default.DataFileMaintDone);
                Handler(form, "lblErrors_Click");
                string log = Front(form).Text;
                Assert.Contains("Copied: " + oldFile + " -> " + newFile, log);
                Assert.Contains("Deleted: " + oldFile, log);
            }
        }
        finally
        {
            File.Delete(oldFile);
            File.Delete(newFile);
            // A non-recursive delete, so a folder holding other files throws.
            if (!oldFolderExisted && Directory.Exists(oldFolder))
                Directory.Delete(oldFolder);
            Settings.Default.DataFileMaintDone = done;
            Settings.Default.Save();
        }
    }
}
