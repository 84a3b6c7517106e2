/*
 * Collects the delegate signatures and enums shared across the program; most sit in the global
 * namespace, while the command-line, move-action, overwrite, permission and text-match enums live
 * in QuickMove.Common, whose names the using directive brings into scope for the global delegates.
 */
using QuickMove.Common;

/// <summary>
/// Plain value type holding two integers; copies are independent and both fields default to zero.
/// </summary>
internal struct IntPair
{
    public int First;
    public int Second;
}

public delegate void MinimiseOptionsHandler(bool MinimiseToTray, bool MinimiseOnClose, bool MinimiseOnRun);// This is when minimise to tray changes.
public delegate void FileMoveLogHandler(FileMoveRow Log);
public delegate void ApplicationLogHandler(ApplicationLogRow Log);
public delegate void MessageHandler(string stdstring);
public delegate void LuckMessageHandler(bool TryingLuck, string stdstring);
public delegate void LicenseStateHandler(bool IsLicensed);
public delegate void RuleChangedHandler(FileRuleRow OldRule, FileRuleRow NewRule);
public delegate void RuleDeletedHandler(FileRuleRow DelRule);
public delegate void RuleAddedHandler(FileRuleRow NewRule);
public delegate bool StatusCheck();

public enum OnOffState { Off = 0, On = 1 };
public enum Level { None = 0, Low = 1, Medium = 2, High = 3, Critical = 4 };
public enum SortOrder { Unsorted = 0, ByName = 1, BySize = 2, ByDate = 3 };
/// <summary>
/// Values fall by ten from Highest to Low, so a larger number means higher priority, e.g. High (30)
/// outranks Normal (20).
/// </summary>
public enum Priority { Highest = 40, High = 30, Normal = 20, Low = 10 };
public enum Visibility { Hidden = 0, Visible = 1 };
public enum Scope { Local = 0, Network = 1, Remote = 2, Global = 3 };

public delegate void RefreshHandler();// Used to force rule refresh Rule changes
public delegate void NotifyHandler(string EventMessage, bool ShowEvenIfNOTMinimised);
public delegate void EventMessageHandler(string EventMessage);

public enum Direction { Incoming = 0, Outgoing = 1 };
public enum Toggle { Disabled = 0, Enabled = 1 };

namespace QuickMove.Common
{
    public enum CommandLineFlags { ProcessUsingRules = 0, OpenQuickMoveDialog = 1 };

    public enum MoveToActionType { MoveToFolderBasedOnFilename = 0, NoActionType = 1 };

    /// <summary>
    /// Warn is zero, so an unset field of this type defaults to warning rather than overwriting.
    /// </summary>
    public enum OverwriteExistingFileRule { Warn = 0, Overwrite = 1, RenameThenOverwrite = 2 };
    public enum FilePermissionsRule { Default = 0, Force_Inheritance_on_Local_Volume_Moves = 1 };


    public enum RegExTextType { RegEx = 0, PlainText = 1 };
    public enum MoveToFolderBasedOnFilenameOption { FirstNLetters = 0, RegEx = 1 };
}
