using System.Windows.Forms;

/// <summary>
/// Copies the selected grid rows to the clipboard.
/// </summary>
internal static class GridClipboard
{
    internal static void CopyToClipboard(DataGridView Grid, DataGridViewClipboardCopyMode CopyMode)
    {
        Grid.ClipboardCopyMode = CopyMode;
        DataObject content = Grid.GetClipboardContent();
        if (content != null)
            Clipboard.SetDataObject(content);
    }
}
