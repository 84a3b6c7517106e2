/*
 * Runs the data-file classes against the real data folders: rules, favourite folders, the move
 * log, a corrupt or locked file, licence details and named data files. Each test works inside a
 * DataFolderGuard over the folder it touches, so on Dispose the files it made are removed and the
 * files it changed are restored. Calls that may show a message box run under ModalWatcher, and the
 * test checks the texts it returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenriVo.Toolbox;
using QuickMove.Common;
using Xunit;

public class DataTableTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own id. Suffixing names with
    /// it keeps the assertions off rows left in the shared files by other runs.
    /// </summary>
    private readonly string id = Guid.NewGuid().ToString("N");

    [Fact]
    public void RuleAddedIsSavedBackedUpAndReloadedSortedByName()
    {
        string file = QMDataFiles.GetDataFilePath(Scope.Remote);
        using (new DataFolderGuard(TextTransform.GetCommonDataFolder()))
        {
            List<string> seen = ModalWatcher.Run(() =>
            {
                FileRule rules = new FileRule();
                // zeta is added first and has the earlier PK, so alpha coming first after the
                // reload shows that the ordering is by name.
                rules.AddRow(new FileRuleRow { PK = DateTime.Now, RuleName = "zeta" + id, PathToMoveTo = "/tmp" }, true, true);
                rules.AddRow(new FileRuleRow { PK = DateTime.Now.AddSeconds(1), RuleName = "alpha" + id, PathToMoveTo = "/tmp" }, true, true);
            });
            FileRule reloaded = new FileRule();
            reloaded.Load();

            // Adding rules this way is expected to show no message at all.
            Assert.Empty(seen);
            // The filter keeps only this test's rows, since the shared rules file may hold others.
            Assert.Equal(new[] { "alpha" + id, "zeta" + id }, reloaded.DataTable.Rows.Select(r => r.RuleName).Where(n => n.EndsWith(id)));
            // One backup a day, holding the day's latest rules.
            Assert.Contains("alpha" + id, File.ReadAllText(CLD.MakeBackupFilenameWithPath(file, false)));
        }
    }

    [Fact]
    public void ReapplyingValidValuesRewritesAnOlderRuleFile()
    {
        string file = QMDataFiles.GetDataFilePath(Scope.Remote);
        using (new DataFolderGuard(TextTransform.GetCommonDataFolder()))
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // The path here has padding and capitals, and the row lacks OverwriteExistingFileRule
            // and FilePermissionsRule.
            File.WriteAllText(file, "<?xml version=\"1.0\"?><ArrayOfFileRuleRow><FileRuleRow><PK>2001-01-01T00:00:00</PK><RuleName>old</RuleName><PathToMoveTo> /tmp/Target </PathToMoveTo></FileRuleRow></ArrayOfFileRuleRow>");

            new FileRule().ReapplyDataFileValidValues();

            string text = File.ReadAllText(file);
            // Reapplying trims and lowercases the path, rewriting " /tmp/Target " as
            // "/tmp/target". The two missing fields are written as Warn and Default.
            Assert.Contains("<PathToMoveTo>/tmp/target</PathToMoveTo>", text);
            Assert.Contains("<OverwriteExistingFileRule>Warn</OverwriteExistingFileRule>", text);
            Assert.Contains("<FilePermissionsRule>Default</FilePermissionsRule>", text);
        }
    }

    [Fact]
    public void FavouriteFolderIsFoundByItsKeyAndGoneOnceDeleted()
    {
        DateTime pk = DateTime.Now.AddDays(-1);
        using (new DataFolderGuard(TextTransform.GetCommonDataFolder()))
        {
            FavFolder folders = new FavFolder();
            folders.AddRow(new FavFolderRow { PK = pk, FavName = "docs", FavFolderPath = "/tmp/Docs" + id }, true, true);
            // Made a tick later, in the same second, the other folder still has a key of its own.
            folders.AddRow(new FavFolderRow { PK = pk.AddTicks(1), FavName = "other", FavFolderPath = "/tmp/other" }, true, true);

            // Each check uses a fresh FavFolder, so it reads the saved file rather than memory.
            // The stored "/tmp/Docs" path comes back lowercased.
            Assert.Equal("/tmp/docs" + id, new FavFolder().FindByPK(pk, true).FavFolderPath);
            folders.DeleteByPK(pk, true, true);
            Assert.Null(new FavFolder().FindByPK(pk, true));
            // Only the exact key is deleted; the row one tick later survives.
            Assert.NotNull(new FavFolder().FindByPK(pk.AddTicks(1), true));
        }
    }

    [Fact]
    public void MoveLogPastItsSizeIsArchivedAndOldArchivesCleared()
    {
        string file = QMDataFiles.GetDataFilePath(Scope.Local);
        string folder = Path.GetDirectoryName(file);
        using (new DataFolderGuard(folder))
        {
            Directory.CreateDirectory(folder);
            // One archive name carries a date in 2000 and the other carries today's date. The
            // cleanup must remove the first and keep the second.
            string old = Path.Combine(folder, "Local_20000101_000000.xml");
            string recent = Path.Combine(folder, "Local_" + DateTime.Today.ToString("yyyyMMdd") + ".xml");
            File.WriteAllText(old, "");
            File.WriteAllText(recent, "");
            int archived = 0;
            using (FileMoveUndo log = new FileMoveUndo(200, 30))
            {
                log.FileArchived += () => archived++;
                // This single row already pushes the log past the limits given to the constructor.
                // The table ends empty, the live file is gone, and the row is moved into an
                // archive.
                log.AddRow(new FileMoveRow { MoveDateTime = DateTime.Now, Filename = id + ".txt", SourcePath = "/a", TargetPath = "/b" }, true, false);
                Assert.Empty(log.DataTable.Rows);
            }

            Assert.Equal(1, archived);
            Assert.False(File.Exists(file));
            // Exactly one Local_*.xml archive may contain this test's row.
            Assert.Single(Directory.GetFiles(folder, "Local_*.xml"), f => File.ReadAllText(f).Contains(id));
            Assert.False(File.Exists(old));
            Assert.True(File.Exists(recent));
        }
    }

    [Fact]
    public void CorruptDataFileIsLeftInPlaceWhenNoBackupIsAskedAndElseBackedUpAndReplaced()
    {
        string folder = QMDataFiles.DataPath(Scope.Network);
        string file = Path.Combine(folder, "corrupt" + id + ".xml");
        using (new DataFolderGuard(TextTransform.GetCommonDataFolder()))
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(file, "<not xml");
            ApplicationLog log = new ApplicationLog(file);

            // With no backup asked, the unreadable file stays byte for byte as it was, and exactly
            // one read error is shown.
            List<string> seenNoBackup = ModalWatcher.Run(() => log.Load(false));
            Assert.Equal("<not xml", File.ReadAllText(file));
            // A plain Load moves the file to corrupt<id>_*.bak.xml with its content unchanged. It
            // leaves the table empty and names the backup in a message.
            List<string> seen = ModalWatcher.Run(() => log.Load());

            Assert.Empty(log.DataTable.Rows);
            Assert.False(File.Exists(file));
            string backup = Assert.Single(Directory.GetFiles(folder, "corrupt" + id + "_*.bak.xml"));
            Assert.Equal("<not xml", File.ReadAllText(backup));
            Assert.Contains("Unable to read data file", Assert.Single(seenNoBackup));
            Assert.Contains(seen, t => t.Contains("XML Schema has changed"));
            Assert.Contains(seen, t => t.Contains(Path.GetFileName(backup)));
        }
    }

    [Fact]
    public void SaveOrLoadThatKeepsFailingIsShownAndTheFileKeepsItsRows()
    {
        string folder = QMDataFiles.DataPath(Scope.Network);
        string file = Path.Combine(folder, "failing" + id + ".xml");
        using (new DataFolderGuard(TextTransform.GetCommonDataFolder()))
        {
            ApplicationLog log = new ApplicationLog(file);
            log.AddRow(new ApplicationLogRow { LogDateTime = DateTime.Now, Detail = "kept" + id }, true, false);
            string saved = File.ReadAllText(file);

            // A lone surrogate can't be written as XML, so every try fails the same way.
            log.DataTable.Rows.Add(new ApplicationLogRow { LogDateTime = DateTime.Now, Detail = "\uD800" });
            // The failed save shows one message and leaves the previously saved text intact.
            List<string> seenSave = ModalWatcher.Run(() => log.Save());
            Assert.Contains("Unable to save data file", Assert.Single(seenSave));
            Assert.Equal(saved, File.ReadAllText(file));

            // FileShare.None makes the next load fail. On the "Continue?" box the callback
            // releases the lock and answers Yes, so the retry succeeds.
            FileStream locked = new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            List<string> seenLoad = ModalWatcher.Run(() => log.Load(), f =>
            {
                if (f.Text != "Continue?") return;
                locked.Dispose();
                f.DialogResult = DialogResult.Yes;
            });
            Assert.Contains("Unable to read", seenLoad[0]);
            Assert.Contains("Try again?", seenLoad[1]);
            // After the retried load the table holds only the saved row, and the unsaved surrogate
            // row is gone.
            Assert.Equal("kept" + id, Assert.Single(log.DataTable.Rows).Detail);
        }
    }

    [Fact]
    public void LicenceDetailsLandInTheCommonLicenceFolderThoughTheirPathUsesBackslashes()
    {
        string folder = Path.Combine(TextTransform.GetCommonDataFolder(), "License");
        using (new DataFolderGuard(TextTransform.GetCommonDataFolder()))
        {
            // Removing any existing License.xml means the existence check below can only pass if
            // AddRow wrote the file. The guard puts the old file back afterwards.
            if (File.Exists(Path.Combine(folder, "License.xml")))
                File.Delete(Path.Combine(folder, "License.xml"));
            new KeyDetail().AddRow(new KeyDetailRow { PK = DateTime.Now, KeySent = "key", LicUserName = "user" + id });

            KeyDetail reloaded = new KeyDetail();
            reloaded.Load();
            Assert.True(File.Exists(Path.Combine(folder, "License.xml")));
            Assert.Equal("user" + id, reloaded.LicUserName());
        }
    }

    [Fact]
    public void NamedDataFileIsMadeWhenMissingAndRefusedWhenItCannotBeHad()
    {
        using (new DataFolderGuard(TextTransform.GetCommonDataFolder()))
        {
            // Reload without leave to create fails on a missing file. With leave it makes the
            // file, and a folder occupying the path makes it fail.
            Assert.False(DataFileLoader.Reload("state" + id, false));
            Assert.True(DataFileLoader.Reload("state" + id, true));
            Assert.True(File.Exists(TextTransform.GetCommonDataFilePath("state" + id)));
            Directory.CreateDirectory(TextTransform.GetCommonDataFilePath("folder" + id));
            Assert.False(DataFileLoader.Reload("folder" + id, true));
        }
    }
}

/// <summary>
/// Puts a data folder back as a test found it: files the test made go (and folders it made, once
/// empty), files it changed get their old content back.
/// </summary>
internal sealed class DataFolderGuard : IDisposable
{
    /// <summary>
    /// The top folder, which Dispose may delete once it is empty if it was not there at the start.
    /// </summary>
    private readonly string folder;
    /// <summary>
    /// The folders present at the start, which are never deleted.
    /// </summary>
    private readonly HashSet<string> folders = new HashSet<string>();
    /// <summary>
    /// A byte snapshot of every file present at the start, keyed by full path.
    /// </summary>
    private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

    internal DataFolderGuard(string folder)
    {
        this.folder = folder;
        // For a folder missing at the start nothing is recorded. Every file under it later counts
        // as new, and the folder itself may go.
        if (!Directory.Exists(folder))
            return;
        folders.Add(folder);
        folders.UnionWith(Directory.GetDirectories(folder, "*", SearchOption.AllDirectories));
        foreach (string f in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
            files[f] = File.ReadAllBytes(f);
    }

    public void Dispose()
    {
        if (!Directory.Exists(folder))
            return;
        // Files that are not in the snapshot were made by the test.
        foreach (string f in Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Where(f => !files.ContainsKey(f)))
            File.Delete(f);
        // The longest paths go first, so children are deleted before their parents. For a new a/b,
        // b goes first and then a, once empty.
        foreach (string d in Directory.GetDirectories(folder, "*", SearchOption.AllDirectories).Append(folder).Where(d => !folders.Contains(d)).OrderByDescending(d => d.Length))
            if (!Directory.EnumerateFileSystemEntries(d).Any())
                Directory.Delete(d);
        // This writes every snapshot back, recreating the deleted files and undoing any edits.
        // Their folders are still there, since folders present at the start are never deleted.
        foreach (KeyValuePair<string, byte[]> f in files)
            File.WriteAllBytes(f.Key, f.Value);
    }
}
