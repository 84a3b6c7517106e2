/*
 * Tests how MoveToAction_MoveToFolderBasedOnFilename builds a target folder from a file's name.
 * Each instance makes a fresh temp folder as the rule's PathToMoveTo, and Dispose deletes it with
 * everything inside. TargetPathFor puts the name under "/incoming/" and calls GetTargetPath in the
 * On state. The first test checks that three options give their folders and create them, while
 * TestRegex with false only computes. The second checks that a failed match gives an empty string
 * and is logged by both calls, but a message is seen only from TestRegex.
 */
using System;
using System.Collections.Generic;
using System.IO;
using QuickMove.Common;
using Xunit;

public class TargetPathTests : IDisposable
{
    // Lower case: a rule hands back its target folder lower-cased.
    private readonly string target = Path.Combine(Path.GetTempPath(), "qmtarget" + Guid.NewGuid().ToString("N"));

    public TargetPathTests()
    {
        Directory.CreateDirectory(target);
    }

    public void Dispose()
    {
        // The recursive delete also removes the subfolders GetTargetPath created.
        Directory.Delete(target, true);
    }

    private string TargetPathFor(MoveToAction_MoveToFolderBasedOnFilename action, string filename)
    {
        ActionContent content = new ActionContent { FileToMove_InclPath = "/incoming/" + filename, RuleToUse = Rule() };
        return action.GetTargetPath(content, OnOffState.On);
    }

    private FileRuleRow Rule()
    {
        return new FileRuleRow { PathToMoveTo = target };
    }

    [Fact]
    public void EachOptionGivesItsFolderAndMakesItOutsideTestMode()
    {
        // With the default option the first three letters name the folder: "report.txt" gives
        // "rep".
        MoveToAction_MoveToFolderBasedOnFilename firstLetters = new MoveToAction_MoveToFolderBasedOnFilename { NoOfLetters = 3 };
        // Group 1 of ^(\w+)- on "acme-invoice.pdf" captures "acme".
        MoveToAction_MoveToFolderBasedOnFilename group = new MoveToAction_MoveToFolderBasedOnFilename { MoveToFolderBasedOnFilenameOption = MoveToFolderBasedOnFilenameOption.RegEx, RegEx = @"^(\w+)-", RegExGroupNumberToUse = 1 };
        // Named groups fill RegExPath: "scan 2024-05-01.pdf" gives year 2024 and month 05, so the
        // result is target + "/2024/05", built with "/" exactly as written.
        MoveToAction_MoveToFolderBasedOnFilename builder = new MoveToAction_MoveToFolderBasedOnFilename { MoveToFolderBasedOnFilenameOption = MoveToFolderBasedOnFilenameOption.RegEx, RegEx = @"(?<year>\d{4})-(?<month>\d{2})", RegExPath = target + "/<year>/<month>", UseRegExPathBuilder = true };

        Assert.Equal(Path.Combine(target, "rep"), TargetPathFor(firstLetters, "report.txt"));
        Assert.Equal(Path.Combine(target, "acme"), TargetPathFor(group, "acme-invoice.pdf"));
        Assert.Equal(target + "/2024/05", TargetPathFor(builder, "scan 2024-05-01.pdf"));
        Assert.True(Directory.Exists(Path.Combine(target, "rep")) && Directory.Exists(Path.Combine(target, "acme")) && Directory.Exists(target + "/2024/05"));

        // "beta-1.txt" yields the folder name "beta", and the next assert shows this call creates
        // no folder.
        Assert.Equal(Path.Combine(target, "beta"), group.TestRegex(@"^(\w+)-", "", Rule(), "/incoming/beta-1.txt", false));
        Assert.False(Directory.Exists(Path.Combine(target, "beta")));
    }

    [Fact]
    public void FailedMatchIsLoggedAndShownOnlyWhenTheAppIsOff()
    {
        List<string> logged = new List<string>();
        ApplicationLogHandler log = row => logged.Add(row.Detail);
        AppAction.ApplicationLogAdded += log;
        try
        {
            // "^zzz" matches none of the names used, so the match fails.
            MoveToAction_MoveToFolderBasedOnFilename action = new MoveToAction_MoveToFolderBasedOnFilename { MoveToFolderBasedOnFilenameOption = MoveToFolderBasedOnFilenameOption.RegEx, RegEx = "^zzz" };

            List<string> seenOn = ModalWatcher.Run(() => Assert.Equal("", TargetPathFor(action, "report.txt")));
            List<string> seenOff = ModalWatcher.Run(() => Assert.Equal("", action.TestRegex("^zzz", "", Rule(), "/incoming/report.txt", false)));

            // seenOn must stay empty and seenOff must hold one message, so only the TestRegex path
            // with false shows the failure.
            Assert.Empty(seenOn);
            Assert.Contains("Unable to create a useful target folder", Assert.Single(seenOff));
            // Each of the two failed calls adds one log row, and each names the file.
            Assert.Equal(2, logged.Count);
            Assert.All(logged, l => Assert.Contains("report.txt", l));
        }
        finally
        {
            AppAction.ApplicationLogAdded -= log;
        }
    }
}
