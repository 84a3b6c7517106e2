/// <summary>
/// The file-move log shows either as the home view (a) or as the undo view (b, Undo).
/// </summary>
internal enum HomeUndoMode { a = 0, b = 1, Undo = b }

/// <summary>
/// The advanced options panel sits inside the home page or stands alone in its own window.
/// </summary>
internal enum OptionsPanelMode { Embedded = 0, Standalone = 1 }
