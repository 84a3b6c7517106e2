using FenriVo.Toolbox;
using QuickMove.Common;
using QuickMoveManager;
using QuickMoveManager.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Form which moves a file and shows every step in a log list
/// </summary>
internal partial class FileMoveForm : ToolbarFormBase
{
    /// <summary>
    /// Is the Request to cancel this operation
    /// </summary>
    bool CancelRequest = false;

    /// <summary>
    /// The data files to move: each file's path with the path it moves to
    /// </summary>
    internal Dictionary<string, string> DataFiles = new Dictionary<string, string>();

    /// <summary>
    /// Helper class component
    /// </summary>
    internal FileMoveForm()
    {
        InitializeComponent();
    }

    private void FileMoveForm_Load(object sender, EventArgs e)
    {
        btnCancel.Text = Resource.txt_ui_Close;
        timer1.Enabled = true;
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
        timer1.Enabled = false;
        DoTask();
    }

    string BuildLogString()
    {
        string log = "";
        foreach (var item in listBox_Files.Items)
        {
            log = log + item + System.Environment.NewLine;
        }
        return log;
    }

    bool MoveFile(string Source, string Target, bool DeleteFolderToo)
    {
        try
        {
            System.IO.FileInfo sFile = new System.IO.FileInfo(Source);
            string SourceFolder = sFile.DirectoryName;
            System.IO.FileInfo tFile = new System.IO.FileInfo(Target);
            string TargetFolder = tFile.DirectoryName;

            if (System.IO.Directory.Exists(SourceFolder) && sFile.Exists)
            {
                if (System.IO.Directory.Exists(TargetFolder) == false)
                {
                    System.IO.Directory.CreateDirectory(TargetFolder);
                }

                AddLogEntry(Resource.str_Copy + Source + " -> " + Target);
                System.IO.File.Copy(Source, Target);
                AddLogEntry(Resource.str_CopyFinish + Source + " -> " + Target);

                AddLogEntry(Resource.str_DeleteFile + Source);
                System.IO.File.Delete(Source);
                AddLogEntry(Resource.fs_DeletedFile + Source);

                // do we have to delete the folder too
                if (DeleteFolderToo)
                {
                    // but only if its a folder without any files or subfolders
                    if (TargetFolderOpener.IsCompletelyEmpty(SourceFolder))
                    {
                        AddLogEntry(Resource.str_DeleteFile + SourceFolder);
                        System.IO.Directory.Delete(SourceFolder);
                        AddLogEntry(Resource.fs_DeletedFile + SourceFolder);
                    }
                }
                return true;
            }
            else
            {
                return true;
            }
        }
        catch (System.IO.FileNotFoundException ef)
        {
            AddLogEntry(ef.Message);
            return true;
        }
        catch (Exception ex)
        {
            AddLogEntry(ex.Message);
            return false;
        }
    }

    void DoTask()
    {
        lbl_Overview.Text = Resource.str_DataFileMaint;
        bool AllMoved = true;
        foreach (KeyValuePair<string, string> DataFile in DataFiles)
        {
            AllMoved = MoveFile(DataFile.Key, DataFile.Value, true) && AllMoved;
        }

        // only when every file got moved is the maintenance recorded as done, else it runs again on the next start
        if (AllMoved)
        {
            Settings.Default.DataFileMaintDone = true;
            Settings.Default.Save();
        }
        AddLogEntry(AllMoved ? Resource.str_DataFileMaintDone : Resource.str_DataFileMaintFailed);
        btnCancel.Enabled = true;
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        CancelRequest = true;
    }

    private void FileMoveForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // the steps shown go to the application log too
        AppAction.NotifyApplicationLog(BuildLogString());
    }

    void AddLogEntry(string info)
    {
        listBox_Files.Items.Add(DateTime.Now.ToString() + " - " + info);
    }
}
