using static TestAccess;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuickMove.Common;
using Xunit;

public class FileMoveLogTests
{
    /// <summary>
    /// Both paths point at the temp folder; callers pass a name with a GUID in it, so the row
    /// cannot match an entry already in the move log.
    /// </summary>
    static FileMoveRow Move(string name, DateTime movedAt)
    {
        return new FileMoveRow { MoveDateTime = movedAt, Filename = name, SourcePath = Path.GetTempPath(), TargetPath = Path.GetTempPath(), RuleName = "r", RulePK = DateTime.Now };
    }

    /// <summary>
    /// A fresh FileMoveUndo reads the move log back from its file, so these names show what was
    /// written, not what the grid displays.
    /// </summary>
    static string[] LoggedNames()
    {
        FileMoveUndo log = new FileMoveUndo(1000000, 30);
        log.Load();
        return log.DataTable.Rows.Select(r => r.Filename).ToArray();
    }

    /// <summary>
    /// Runs the test on the home page's log of a shown main window, with two moves of one second
    /// written to the move log and announced; whatever of the log file the test made is removed
    /// afterwards.
    /// </summary>
    static void OnHomeLog(Action<FileMoveLogControl, DataGridView, FileMoveRow, FileMoveRow> test)
    {
        string logFile = QMDataFiles.GetDataFilePath(Scope.Local);
        // Recorded first so that cleanup removes only the log file and folder this test created.
        bool hadFile = File.Exists(logFile), hadFolder = Directory.Exists(Path.GetDirectoryName(logFile));
        DateTime now = DateTime.Now;
        // The older row is one tick earlier than the newer one, which fixes their order in the
        // grid.
        FileMoveRow older = Move("older-" + Guid.NewGuid() + ".txt", now.AddTicks(-1)), newer = Move("newer-" + Guid.NewGuid() + ".txt", now);
        // The data-file maintenance dialog is not part of these tests.
        QuickMoveManager.Properties.Settings.Default.DataFileMaintDone = true;
        using (MainForm form = new MainForm())
        {
            form.Show();
            Application.DoEvents();
            FileMoveLogControl control = Field<FileMoveLogControl>(Field<SettingsPanel>(form, "pageHome"), "fileMoveLogControl");
            FileMoveUndo log = new FileMoveUndo(1000000, 30);
            try
            {
                foreach (FileMoveRow row in new[] { older, newer })
                {
                    // Each row is written to the log file and then announced, so it reaches both
                    // the file and the control's grid.
                    log.AddRow(row, true, true);
                    AppAction.NotifyFileMoved(row);
                }
                // Lets the announced rows reach the grid before the test reads it.
                Application.DoEvents();
                test(control, Field<DataGridView>(control, "historyGrid"), older, newer);
            }
            finally
            {
                // The round-trip "o" format keeps all seven fractional digits, so the two rows one
                // tick apart are deleted separately.
                log.Delete(older.MoveDateTime.ToString("o"), true, true);
                log.Delete(newer.MoveDateTime.ToString("o"), true, true);
                // Removed only when the test made them; a log that was already there keeps its
                // other entries.
                if (!hadFile) File.Delete(logFile);
                if (!hadFolder) Directory.Delete(Path.GetDirectoryName(logFile), true);
                form.Hide();
            }
        }
    }

    static void Click(FileMoveLogControl control, string button)
    {
        Field<ToolStripButton>(control, button).PerformClick();
    }

    [Fact]
    public void AnnouncedMoveComesFirstAndRemoveEntryDeletesItFromTheMoveLog()
    {
        OnHomeLog((control, grid, older, newer) =>
        {
            // Cells[1] holds the file name; the last announced move is listed first.
            Assert.Equal(new[] { newer.Filename, older.Filename }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            Assert.True(Field<ToolStripButton>(control, "removeEntryButton").Enabled);

            grid.ClearSelection();
            // Only the top row, the newer move, is selected for removal.
            grid.Rows[0].Selected = true;
            Click(control, "removeEntryButton");

            Assert.Equal(new[] { older.Filename }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            Assert.DoesNotContain(newer.Filename, LoggedNames());
            Assert.Contains(older.Filename, LoggedNames());
        });
    }

    [Fact]
    public void WithNothingSelectedTheRowActionsDoNothing()
    {
        OnHomeLog((control, grid, older, newer) =>
        {
            grid.ClearSelection();
            foreach (string button in new[] { "openFileButton", "openFolderButton", "removeEntryButton", "showInFolderButton", "openContentButton" })
                Click(control, button);

            // Both rows remain in the grid and in the file, since no button acts without a
            // selection.
            Assert.Equal(2, grid.Rows.Count);
            Assert.Contains(newer.Filename, LoggedNames());
        });
    }

    [Fact]
    public void HomeViewCopiesWithHeaderAndUndoViewWithout()
    {
        OnHomeLog((control, grid, older, newer) =>
        {
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            // The home view offers only the copy with a header; the undo view offers only the copy
            // without one.
            Assert.True(Field<ToolStripButton>(control, "copyWithHeaderButton").Available);
            Assert.False(Field<ToolStripButton>(control, "copyWithoutHeaderButton").Available);
            Click(control, "copyWithHeaderButton");
            string withHeader = Clipboard.GetText();

            control.ApplyHomeUndoMode(HomeUndoMode.Undo);
            Assert.False(Field<ToolStripButton>(control, "copyWithHeaderButton").Available);
            Click(control, "copyWithoutHeaderButton");
            string withoutHeader = Clipboard.GetText();

            string header = grid.Columns[0].HeaderText;
            Assert.Contains(header, withHeader);
            Assert.DoesNotContain(header, withoutHeader);
            Assert.Contains(newer.Filename, withHeader);
            Assert.Contains(newer.Filename, withoutHeader);
            // Only the selected row is copied, so the older move must be missing.
            Assert.DoesNotContain(older.Filename, withoutHeader);
        });
    }

    [Fact]
    public void ExportListOpensTheUndoViewAndLogsTheLoadItCannotBind()
    {
        string logged = null;
        // The flags start opposite to the expected result, so a dialog that never opens fails both
        // asserts.
        bool importShown = false, exportShown = true;
        ApplicationLogHandler note = row => logged = row.Detail;
        AppAction.ApplicationLogAdded += note;
        try
        {
            using (SettingsPanel page = new SettingsPanel())
            {
                // The export button opens the undo view as a modal window; its buttons are read
                // while it is still open.
                ModalWatcher.Run(() => Click(Field<FileMoveLogControl>(page, "fileMoveLogControl"), "exportListButton"), f =>
                {
                    FileMoveLogControl undo = Field<FileMoveLogControl>(f, "logControl");
                    importShown = Field<ToolStripButton>(undo, "importListButton").Available;
                    exportShown = Field<ToolStripButton>(undo, "exportListButton").Available;
                });
            }
        }
        finally
        {
            AppAction.ApplicationLogAdded -= note;
        }
        Assert.True(importShown);
        Assert.False(exportShown);
        // LoadLog asks for the move log's members by hidden names, which the stand-in gives as numbers.
        Assert.Contains(ResourceStrings.Get(37669), logged);
    }

    [Fact]
    public void MainForm2OpensTheOptionsPanelStandalone()
    {
        // Exactly one modal window must open and be closed by the watcher.
        using (MainForm2 form = new MainForm2())
            Assert.Single(ModalWatcher.Run(() => form.ShowDialog()));
    }
}
