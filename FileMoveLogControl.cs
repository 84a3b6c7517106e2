using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.CSharp.RuntimeBinder;
using QuickMove.Common;

internal partial class FileMoveLogControl
{
    /// <summary>
    /// The move log the grid shows and Remove entry deletes from: the user's own until a list is
    /// imported.
    /// </summary>
    private FileMoveUndo moveLog = new FileMoveUndo(1000000, 30);

    internal FileMoveLogControl()
    {
        InitializeComponent();
        AppAction.FileMoved += WriteToGrid;
    }

    protected override void Dispose(bool disposing)
    {
        // Detaches from the static AppAction event so moves no longer reach a disposed grid.
        AppAction.FileMoved -= WriteToGrid;
        moveLog.Dispose();
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    internal void RefreshData()
    {
        ShowLog(moveLog);
    }

    /// <summary>
    /// LoadLog reaches the log's members by their hidden names; where those cannot be bound the
    /// grid stays empty, the failure goes to the application log, and new moves still arrive.
    /// </summary>
    private void ShowLog(FileMoveUndo FileLog)
    {
        moveLog = FileLog;
        try
        {
            LoadLog(FileLog);
        }
        catch (RuntimeBinderException ex)
        {
            AppAction.NotifyApplicationLog(ex.Message);
        }
    }

    /// <summary>
    /// True when no row is selected; the row actions then do nothing.
    /// </summary>
    private bool NoRowSelected()
    {
        return historyGrid.SelectedRows.Count == 0;
    }

    private string SelectedCell(DataGridViewColumn Column)
    {
        return historyGrid.SelectedRows[0].Cells[Column.Name].Value.ToString();
    }

    /// <summary>
    /// Opens the moved file where it now is.
    /// </summary>
    private void OpenSelectedFile()
    {
        if (this.NoRowSelected()) { return; }

        Process.Start(Path.Combine(SelectedCell(targetColumn), SelectedCell(fileNameColumn)));
    }

    /// <summary>
    /// Opens the folder the file was moved from.
    /// </summary>
    private void OpenFolderAction_Execute(object sender, EventArgs e)
    {
        if (this.NoRowSelected()) { return; }

        FenriVoKey.External.ShellHelper.ExecOpenFolder(SelectedCell(sourceColumn));
    }

    /// <summary>
    /// Removes the selected entries from the move log file and from the grid.
    /// </summary>
    private void RemoveEntryAction_Execute(object sender, EventArgs e)
    {
        if (this.NoRowSelected()) { return; }

        foreach (DataGridViewRow row in historyGrid.SelectedRows.Cast<DataGridViewRow>().ToList())
        {
            moveLog.Delete(((DateTime)row.Cells[dateColumn.Name].Value).ToString("o"), true, true);
            historyGrid.Rows.Remove(row);
        }
        this.SetRowActionsEnabled(historyGrid.Rows.Count > 0);
    }

    /// <summary>
    /// Shows a move list chosen from disk.
    /// </summary>
    private void ImportListAction_Execute(object sender, EventArgs e)
    {
        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
            moveLog.Dispose();
            ShowLog(new FileMoveUndo(openFileDialog.FileName));
        }
    }

    /// <summary>
    /// Copies the content of the current cell.
    /// </summary>
    private void CopyCellContent_Execute(object sender, EventArgs e)
    {
        if (this.NoRowSelected()) { return; }

        Clipboard.SetDataObject(Convert.ToString(historyGrid.CurrentCell.Value));
    }
}
