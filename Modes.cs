/// <summary>
/// The file-move log shows either as the home view or as the undo view.
/// </summary>
internal enum HomeUndoMode { Home = 0, Undo = 1 }

/// <summary>
/// The advanced options panel sits inside the home page or stands alone in its own window.
/// </summary>
internal enum OptionsPanelMode { Embedded = 0, Standalone = 1 }
