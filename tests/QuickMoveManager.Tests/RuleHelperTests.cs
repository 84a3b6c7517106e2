using System;
using System.IO;
using FenriVo.Updater;
using QuickMove.Common;
using QuickMove.Common.AlwaysRunThisFileTemplates;
using Xunit;

public class RuleHelperTests
{
    [Fact]
    public void RunFilesForEachStateLieInTheCommonAndTheUsersRunFolders()
    {
        string allUsers = MoveToRunFileManager.GetAllUsersRunFilePath(Toggle.Enabled);
        string currentUser = MoveToRunFileManager.GetCurrentUserRunFilePath(Toggle.Enabled);

        // The "/" separator assumes Unix paths.
        Assert.StartsWith(TextTransform.GetCommonDataFolder() + "/", allUsers);
        Assert.StartsWith(TextTransform.GetUserDataFolder(MoveToRunFileManager.RunFolderRootName) + "/", currentUser);
        // Both scopes use the same file name; the toggle state changes the path.
        Assert.Equal(Path.GetFileName(allUsers), Path.GetFileName(currentUser));
        Assert.NotEqual(allUsers, MoveToRunFileManager.GetAllUsersRunFilePath(Toggle.Disabled));
    }

    [Fact]
    public void RuleTextParsesBackAndAnythingElseFallsBackToTheDefault()
    {
        foreach (OverwriteExistingFileRule rule in Enum.GetValues(typeof(OverwriteExistingFileRule)))
            Assert.Equal(rule, rule.ToString().ParseOverwriteRule());
        foreach (FilePermissionsRule rule in Enum.GetValues(typeof(FilePermissionsRule)))
            Assert.Equal(rule, rule.ToString().ParseFilePermissionsRule());

        // Unknown text and null fall back to Warn; empty text gives the Default permissions rule.
        Assert.Equal(OverwriteExistingFileRule.Warn, "overwrite".ParseOverwriteRule());
        Assert.Equal(OverwriteExistingFileRule.Warn, ((string)null).ParseOverwriteRule());
        Assert.Equal(FilePermissionsRule.Default, "".ParseFilePermissionsRule());
        // A value outside the enum turns into empty text.
        Assert.Equal("", ((OverwriteExistingFileRule)9).OverwriteRuleToText());
        Assert.Equal("", ((FilePermissionsRule)9).PermissionsRuleToText());
    }

    [Theory]
    [InlineData(2, 0, 0, 0, true)]
    [InlineData(1, 3, 0, 0, true)]
    [InlineData(1, 2, 4, 0, true)]
    [InlineData(1, 2, 3, 5, true)]
    [InlineData(1, 2, 3, 4, false)]
    [InlineData(1, 1, 9, 9, false)]
    [InlineData(0, 9, 9, 9, false)]
    public void NewerVersionIsFoundPartByPartFromMajorDown(int major, int minor, int build, int revision, bool newer)
    {
        CLFileVersionInfo installed = new CLFileVersionInfo { Major = 1, Minor = 2, Build = 3, Revision = 4 };
        Assert.Equal(newer, installed.NewerVersionInHere(new CLFileVersionInfo { Major = major, Minor = minor, Build = build, Revision = revision }));
    }

    [Fact]
    public void ProxyPartsFromTheSettingsMakeTheProxyAddress()
    {
        WebProxyDetailsForXML parts = new WebProxyDetailsForXML { Enabled = true, Type = "http", Host = "proxy.local", Port = "8080" };

        // Uri adds the trailing slash to a bare host and port.
        Assert.Equal(new Uri("http://proxy.local:8080/"), parts.webProxyDetails().uri);
        Assert.True(parts.webProxyDetails().Enabled);
        // Without parts set there is no proxy address.
        Assert.Null(new WebProxyDetailsForXML().webProxyDetails().uri);
    }

    [Fact]
    public void EncryptedTextDecryptsBackUnderAGivenOrAGeneratedKeyAndEmptyStaysEmpty()
    {
        CryptoHelper crypto = new CryptoHelper("0123456789abcdefghijklmn");
        string encrypted = crypto.Encrypt("user name");

        Assert.NotEqual("user name", encrypted);
        Assert.Equal("user name", crypto.Decrypt(encrypted));
        Assert.Equal("", crypto.Decrypt(""));
        Assert.Null(crypto.Decrypt(null));

        // The generated key keeps every byte it is made of, and works as a key.
        string key = crypto.GenerateKey();
        // 18 bytes encode to exactly 24 Base64 characters with no padding, the same length as the
        // key above.
        Assert.Equal(18, Convert.FromBase64String(key).Length);
        CryptoHelper generated = new CryptoHelper(key);
        Assert.Equal("user name", generated.Decrypt(generated.Encrypt("user name")));
    }
}
