using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.CSharp.RuntimeBinder;

internal partial class FileMoveLogControl : QuickMove.Common.UCBase {

    internal void ApplyHomeUndoMode(HomeUndoMode UCHomeUndoMode) {
        switch (UCHomeUndoMode) {
            case HomeUndoMode.Home:
                this.clearHistoryButton.Visible = true;
                this.exportListButton.Visible = true;
                this.importListButton.Visible = false;
                this.copyWithHeaderButton.Visible = true;
                this.copyWithoutHeaderButton.Visible = false;
                break;

            case HomeUndoMode.Undo:
                this.clearHistoryButton.Visible = false;
                this.exportListButton.Visible = false;
                this.importListButton.Visible = true;
                this.copyWithHeaderButton.Visible = false;
                this.copyWithoutHeaderButton.Visible = true;
                break;
        }
    }

    private void SetRowActionsEnabled(bool IsEnabled) {
        openFileAction.Enabled = openFolderAction.Enabled = removeEntryAction.Enabled = showInFolderAction.Enabled = openContentAction.Enabled = clearHistoryAction.Enabled = IsEnabled;
        historyGrid.ContextMenuStrip = IsEnabled ? gridContextMenu : null;
    }

    private void WriteToGrid(QuickMove.Common.FileMoveRow FD) {
        if (this.historyGrid.InvokeRequired) {
            historyGrid.Invoke(new AddRowDelegate(WriteToGrid), new object[] { FD });
            return;
        }

        this.historyGrid.Rows.Insert(0, FD.MoveDateTime, FD.Filename, FD.SourcePath, FD.TargetPath, FD.RuleName, FD.RulePK);

        this.SetRowActionsEnabled(true);
    }

    private QuickMove.Common.FileMoveRow CreateRowFromSelection(int rowindex) {
        return new QuickMove.Common.FileMoveRow {
            MoveDateTime = DateTime.Now,
            Filename = historyGrid.SelectedRows[rowindex].Cells[fileNameColumn.Name].Value.ToString(),
            SourcePath = historyGrid.SelectedRows[rowindex].Cells[sourceColumn.Name].Value.ToString(),
            TargetPath = this.historyGrid.SelectedRows[rowindex].Cells[targetColumn.Name].Value.ToString(),
            RuleName = historyGrid.SelectedRows[rowindex].Cells[ruleNameColumn.Name].Value.ToString(),
            RulePK = Convert.ToDateTime(historyGrid.SelectedRows[rowindex].Cells[rulePkColumn.Name].Value)
        };
    }

    private void OpenFileAction_Execute(object sender, EventArgs e) {
        this.OpenSelectedFile();
    }

    internal void SetCurrentRow(QuickMove.Common.FileMoveRow FD) {
        this.currentRow = FD;
    }

    private void ClearHistoryAction_Execute(object sender, EventArgs e) {
        this.ClearHistory();
    }

    private void ClearHistory() {
        historyGrid.Rows.Clear();
        this.SetRowActionsEnabled(false);
    }

    private void HistoryGrid_MouseDown(object sender, MouseEventArgs e) {
        if (e.Button == MouseButtons.Right) {
            DataGridView.HitTestInfo hti = ((DataGridView)sender).HitTest(e.X, e.Y);

            if (hti.Type == DataGridViewHitTestType.Cell && !historyGrid.Rows[hti.RowIndex].Selected) {
                historyGrid.ClearSelection();
                historyGrid.Rows[hti.RowIndex].Selected = true;
            }
        }
    }

    private void ShowInFolderAction_Execute(object sender, EventArgs e) {
        if (this.NoRowSelected()) { return; }

        FenriVoKey.External.ShellHelper.ExecOpenFolder(historyGrid.SelectedRows[0].Cells[targetColumn.Name].Value.ToString());
    }

    private void ExportListAction_Execute(object sender, EventArgs e) {
        using (SecondaryForm f = new SecondaryForm()) {
            f.ShowDialog();
        }
    }

    private void LoadLog(object FileLog) {
        this.historyGrid.Rows.Clear();

        if (DynamicCallSites.CallWithFlag == null) {
            CSharpArgumentInfo[] flagArguments = new CSharpArgumentInfo[] {
                CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
                CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.UseCompileTimeType | CSharpArgumentInfoFlags.Constant, null)
            };
            DynamicCallSites.CallWithFlag = CallSite<System.Action<CallSite, object, bool>>.Create(
                Binder.InvokeMember(CSharpBinderFlags.ResultDiscarded, ResourceStrings.Get(37669), null, typeof(FileMoveLogControl), flagArguments));
        }
        DynamicCallSites.CallWithFlag.Target(DynamicCallSites.CallWithFlag, FileLog, false);

        if (DynamicCallSites.GetOuter == null) {
            DynamicCallSites.GetOuter = CallSite<Func<CallSite, object, object>>.Create(
                Binder.GetMember(CSharpBinderFlags.None, ResourceStrings.Get(37683), typeof(FileMoveLogControl),
                    new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
        }
        if (DynamicCallSites.GetInner == null) {
            DynamicCallSites.GetInner = CallSite<Func<CallSite, object, object>>.Create(
                Binder.GetMember(CSharpBinderFlags.None, ResourceStrings.Get(37672), typeof(FileMoveLogControl),
                    new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
        }
        if (DynamicCallSites.AsEnumerable == null) {
            DynamicCallSites.AsEnumerable = CallSite<Func<CallSite, object, System.Collections.IEnumerable>>.Create(
                Binder.Convert(CSharpBinderFlags.None, typeof(System.Collections.IEnumerable), typeof(FileMoveLogControl)));
        }

        object outer = DynamicCallSites.GetOuter.Target(DynamicCallSites.GetOuter, FileLog);
        object inner = DynamicCallSites.GetInner.Target(DynamicCallSites.GetInner, outer);
        System.Collections.IEnumerable rows = DynamicCallSites.AsEnumerable.Target(DynamicCallSites.AsEnumerable, inner);

        foreach (object row in rows) {
            if (DynamicCallSites.AddRow == null) {
                CSharpArgumentInfo[] rowArguments = new CSharpArgumentInfo[] {
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.UseCompileTimeType, null),
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
                };
                DynamicCallSites.AddRow = CallSite<System.Action<CallSite, FileMoveLogControl, object>>.Create(
                    Binder.InvokeMember(CSharpBinderFlags.InvokeSimpleName | CSharpBinderFlags.ResultDiscarded, ResourceStrings.Get(37689), null, typeof(FileMoveLogControl), rowArguments));
            }
            DynamicCallSites.AddRow.Target(DynamicCallSites.AddRow, this, row);
        }

        if (this.historyGrid.Rows.Count > 0) {
            this.historyGrid.CurrentCell = this.historyGrid[0, 0];
            openContentAction.Enabled = true;
        }
        else {
            openContentAction.Enabled = false;
        }
    }

    private void CopyRowsWithHeader_Execute(object sender, EventArgs e) {
        GridClipboard.CopyToClipboard(this.historyGrid, DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText);
    }

    private void CopyRowsWithoutHeader_Execute(object sender, EventArgs e) {
        GridClipboard.CopyToClipboard(historyGrid, DataGridViewClipboardCopyMode.EnableWithoutHeaderText);
    }

    #region Designer generated code
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileMoveLogControl));
        System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        this.gridContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.openFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.openFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.removeEntryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.showInFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.contextSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.copyWithoutHeaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.copyWithHeaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.copyCellsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.actionList = new Burkovsky.Controls.ActionListProviderBasic(this.components);
        this.openFileAction = new Burkovsky.Controls.Action();
        this.openFolderAction = new Burkovsky.Controls.Action();
        this.removeEntryAction = new Burkovsky.Controls.Action();
        this.showInFolderAction = new Burkovsky.Controls.Action();
        this.copyWithoutHeaderMenuAction = new Burkovsky.Controls.Action();
        this.copyWithHeaderMenuAction = new Burkovsky.Controls.Action();
        this.copyCellsMenuAction = new Burkovsky.Controls.Action();
        this.importEntryAction = new Burkovsky.Controls.Action();
        this.clearHistoryAction = new Burkovsky.Controls.Action();
        this.exportListAction = new Burkovsky.Controls.Action();
        this.importListAction = new Burkovsky.Controls.Action();
        this.openContentAction = new Burkovsky.Controls.Action();
        this.copyWithHeaderAction = new Burkovsky.Controls.Action();
        this.copyWithoutHeaderAction = new Burkovsky.Controls.Action();
        this.importEntryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.clearHistoryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.openFileButton = new System.Windows.Forms.ToolStripButton();
        this.openFolderButton = new System.Windows.Forms.ToolStripButton();
        this.removeEntryButton = new System.Windows.Forms.ToolStripButton();
        this.showInFolderButton = new System.Windows.Forms.ToolStripButton();
        this.toolbarSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.clearHistoryButton = new System.Windows.Forms.ToolStripButton();
        this.exportListButton = new System.Windows.Forms.ToolStripButton();
        this.importListButton = new System.Windows.Forms.ToolStripButton();
        this.openContentButton = new System.Windows.Forms.ToolStripButton();
        this.copyWithHeaderButton = new System.Windows.Forms.ToolStripButton();
        this.copyWithoutHeaderButton = new System.Windows.Forms.ToolStripButton();
        this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
        this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        this.historyGrid = new System.Windows.Forms.DataGridView();
        this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.fileNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.sourceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.targetColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ruleNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.rulePkColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.toolbarPanel = new System.Windows.Forms.Panel();
        this.toolStrip = new System.Windows.Forms.ToolStrip();
        this.gridContextMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.actionList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.historyGrid)).BeginInit();
        this.toolbarPanel.SuspendLayout();
        this.toolStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // gridContextMenu
        // 
        this.gridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.openFileMenuItem,
        this.openFolderMenuItem,
        this.removeEntryMenuItem,
        this.showInFolderMenuItem,
        this.contextSeparator,
        this.copyMenuItem});
        this.gridContextMenu.Name = ResourceStrings.Get(37829);
        this.gridContextMenu.Size = new System.Drawing.Size(189, 120);
        this.actionList.SetAction(this.openFileMenuItem, this.openFileAction);
        this.openFileMenuItem.Enabled = false;
        this.openFileMenuItem.Name = ResourceStrings.Get(37837);
        this.openFileMenuItem.Size = new System.Drawing.Size(188, 22);
        this.openFileMenuItem.Text = ResourceStrings.Get(37845);
        this.actionList.SetAction(this.openFolderMenuItem, this.openFolderAction);
        this.openFolderMenuItem.Enabled = false;
        this.openFolderMenuItem.Name = ResourceStrings.Get(37848);
        this.openFolderMenuItem.Size = new System.Drawing.Size(188, 22);
        this.openFolderMenuItem.Text = ResourceStrings.Get(37870);
        this.actionList.SetAction(this.removeEntryMenuItem, this.removeEntryAction);
        this.removeEntryMenuItem.Enabled = false;
        this.removeEntryMenuItem.Name = ResourceStrings.Get(37761);
        this.removeEntryMenuItem.Size = new System.Drawing.Size(188, 22);
        this.removeEntryMenuItem.Text = ResourceStrings.Get(37773);
        this.actionList.SetAction(this.showInFolderMenuItem, this.showInFolderAction);
        this.showInFolderMenuItem.Enabled = false;
        this.showInFolderMenuItem.Name = ResourceStrings.Get(37787);
        this.showInFolderMenuItem.Size = new System.Drawing.Size(188, 22);
        this.showInFolderMenuItem.Text = ResourceStrings.Get(37807);
        this.actionList.SetAction(this.contextSeparator, (Burkovsky.Controls.Action)(null));
        this.contextSeparator.Name = ResourceStrings.Get(37820);
        this.contextSeparator.Size = new System.Drawing.Size(185, 6);
        this.actionList.SetAction(this.copyMenuItem, (Burkovsky.Controls.Action)(null));
        this.copyMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.copyWithoutHeaderMenuItem,
        this.copyWithHeaderMenuItem,
        this.copyCellsMenuItem});
        this.copyMenuItem.Name = ResourceStrings.Get(37968);
        this.copyMenuItem.Size = new System.Drawing.Size(188, 22);
        this.copyMenuItem.Text = ResourceStrings.Get(37989);
        this.actionList.SetAction(this.copyWithoutHeaderMenuItem, this.copyWithoutHeaderMenuAction);
        this.copyWithoutHeaderMenuItem.Name = ResourceStrings.Get(37992);
        this.copyWithoutHeaderMenuItem.Size = new System.Drawing.Size(202, 22);
        this.copyWithoutHeaderMenuItem.Text = ResourceStrings.Get(38013);
        this.actionList.SetAction(this.copyWithHeaderMenuItem, this.copyWithHeaderMenuAction);
        this.copyWithHeaderMenuItem.Name = ResourceStrings.Get(37898);
        this.copyWithHeaderMenuItem.Size = new System.Drawing.Size(202, 22);
        this.copyWithHeaderMenuItem.Text = ResourceStrings.Get(37919);
        this.actionList.SetAction(this.copyCellsMenuItem, this.copyCellsMenuAction);
        this.copyCellsMenuItem.Name = ResourceStrings.Get(37936);
        this.copyCellsMenuItem.Size = new System.Drawing.Size(202, 22);
        this.copyCellsMenuItem.Text = ResourceStrings.Get(38085);
        // 
        // actionList
        // 
        this.actionList.Actions.Add(this.openFileAction);
        this.actionList.Actions.Add(this.importEntryAction);
        this.actionList.Actions.Add(this.openFolderAction);
        this.actionList.Actions.Add(this.removeEntryAction);
        this.actionList.Actions.Add(this.clearHistoryAction);
        this.actionList.Actions.Add(this.showInFolderAction);
        this.actionList.Actions.Add(this.exportListAction);
        this.actionList.Actions.Add(this.importListAction);
        this.actionList.Actions.Add(this.openContentAction);
        this.actionList.Actions.Add(this.copyWithHeaderAction);
        this.actionList.Actions.Add(this.copyWithoutHeaderAction);
        this.actionList.Actions.Add(this.copyWithHeaderMenuAction);
        this.actionList.Actions.Add(this.copyWithoutHeaderMenuAction);
        this.actionList.Actions.Add(this.copyCellsMenuAction);
        // 
        // openFileAction
        // 
        this.openFileAction.Enabled = false;
        this.openFileAction.Text = ResourceStrings.Get(37845);
        this.openFileAction.Execute += new System.EventHandler(this.OpenFileAction_Execute);
        // 
        // openFolderAction
        // 
        this.openFolderAction.Enabled = false;
        this.openFolderAction.Text = ResourceStrings.Get(37870);
        this.openFolderAction.Execute += new System.EventHandler(this.OpenFolderAction_Execute);
        // 
        // removeEntryAction
        // 
        this.removeEntryAction.Enabled = false;
        this.removeEntryAction.Text = ResourceStrings.Get(37773);
        this.removeEntryAction.Execute += new System.EventHandler(this.RemoveEntryAction_Execute);
        // 
        // showInFolderAction
        // 
        this.showInFolderAction.Enabled = false;
        this.showInFolderAction.Text = ResourceStrings.Get(37807);
        this.showInFolderAction.Execute += new System.EventHandler(this.ShowInFolderAction_Execute);
        // 
        // copyWithoutHeaderMenuAction
        // 
        this.copyWithoutHeaderMenuAction.Text = ResourceStrings.Get(38013);
        this.copyWithoutHeaderMenuAction.Execute += new System.EventHandler(this.CopyRowsWithoutHeader_Execute);
        // 
        // copyWithHeaderMenuAction
        // 
        this.copyWithHeaderMenuAction.Text = ResourceStrings.Get(37919);
        this.copyWithHeaderMenuAction.Execute += new System.EventHandler(this.CopyRowsWithHeader_Execute);
        // 
        // copyCellsMenuAction
        // 
        this.copyCellsMenuAction.Text = ResourceStrings.Get(38085);
        this.copyCellsMenuAction.Execute += new System.EventHandler(this.CopyCellContent_Execute);
        // 
        // importEntryAction
        // 
        this.importEntryAction.Text = "";
        // 
        // clearHistoryAction
        // 
        this.clearHistoryAction.Enabled = false;
        this.clearHistoryAction.Text = ResourceStrings.Get(38092);
        this.clearHistoryAction.Execute += new System.EventHandler(this.ClearHistoryAction_Execute);
        // 
        // exportListAction
        // 
        this.exportListAction.Text = ResourceStrings.Get(38102);
        this.exportListAction.Execute += new System.EventHandler(this.ExportListAction_Execute);
        // 
        // importListAction
        // 
        this.importListAction.Text = ResourceStrings.Get(38117);
        this.importListAction.Execute += new System.EventHandler(this.ImportListAction_Execute);
        // 
        // openContentAction
        // 
        this.openContentAction.Enabled = false;
        this.openContentAction.Text = ResourceStrings.Get(38133);
        this.openContentAction.Execute += new System.EventHandler(this.CopyCellContent_Execute);
        // 
        // copyWithHeaderAction
        // 
        this.copyWithHeaderAction.Text = ResourceStrings.Get(38142);
        this.copyWithHeaderAction.Execute += new System.EventHandler(this.CopyRowsWithHeader_Execute);
        // 
        // copyWithoutHeaderAction
        // 
        this.copyWithoutHeaderAction.Text = ResourceStrings.Get(38142);
        this.copyWithoutHeaderAction.Execute += new System.EventHandler(this.CopyRowsWithoutHeader_Execute);
        // 
        // importEntryMenuItem
        // 
        this.actionList.SetAction(this.importEntryMenuItem, this.importEntryAction);
        this.importEntryMenuItem.Name = ResourceStrings.Get(38017);
        this.importEntryMenuItem.Size = new System.Drawing.Size(152, 22);
        // 
        // clearHistoryMenuItem
        // 
        this.actionList.SetAction(this.clearHistoryMenuItem, this.clearHistoryAction);
        this.clearHistoryMenuItem.Enabled = false;
        this.clearHistoryMenuItem.Name = ResourceStrings.Get(38038);
        this.clearHistoryMenuItem.Size = new System.Drawing.Size(152, 22);
        this.clearHistoryMenuItem.Text = ResourceStrings.Get(38092);
        // 
        // openFileButton
        // 
        this.actionList.SetAction(this.openFileButton, this.openFileAction);
        this.openFileButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.openFileButton.Enabled = false;
        this.openFileButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(38059))));
        this.openFileButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.openFileButton.Name = ResourceStrings.Get(38070);
        this.openFileButton.Size = new System.Drawing.Size(40, 19);
        this.openFileButton.Text = ResourceStrings.Get(37845);
        // 
        // openFolderButton
        // 
        this.actionList.SetAction(this.openFolderButton, this.openFolderAction);
        this.openFolderButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.openFolderButton.Enabled = false;
        this.openFolderButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(38079))));
        this.openFolderButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.openFolderButton.Name = ResourceStrings.Get(38224);
        this.openFolderButton.Size = new System.Drawing.Size(125, 19);
        this.openFolderButton.Text = ResourceStrings.Get(37870);
        // 
        // removeEntryButton
        // 
        this.actionList.SetAction(this.removeEntryButton, this.removeEntryAction);
        this.removeEntryButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.removeEntryButton.Enabled = false;
        this.removeEntryButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(38247))));
        this.removeEntryButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.removeEntryButton.Name = ResourceStrings.Get(38262);
        this.removeEntryButton.Size = new System.Drawing.Size(57, 19);
        this.removeEntryButton.Text = ResourceStrings.Get(37773);
        // 
        // showInFolderButton
        // 
        this.actionList.SetAction(this.showInFolderButton, this.showInFolderAction);
        this.showInFolderButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.showInFolderButton.Enabled = false;
        this.showInFolderButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(38147))));
        this.showInFolderButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.showInFolderButton.Name = ResourceStrings.Get(38170);
        this.showInFolderButton.Size = new System.Drawing.Size(110, 19);
        this.showInFolderButton.Text = ResourceStrings.Get(37807);
        // 
        // toolbarSeparator
        // 
        this.actionList.SetAction(this.toolbarSeparator, (Burkovsky.Controls.Action)null);
        this.toolbarSeparator.Name = ResourceStrings.Get(38191);
        this.toolbarSeparator.Size = new System.Drawing.Size(6, 22);
        // 
        // clearHistoryButton
        // 
        this.actionList.SetAction(this.clearHistoryButton, this.clearHistoryAction);
        this.clearHistoryButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.clearHistoryButton.Enabled = false;
        this.clearHistoryButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(38339))));
        this.clearHistoryButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.clearHistoryButton.Name = ResourceStrings.Get(38349);
        this.clearHistoryButton.Size = new System.Drawing.Size(38, 19);
        this.clearHistoryButton.Text = ResourceStrings.Get(38092);
        // 
        // exportListButton
        // 
        this.actionList.SetAction(this.exportListButton, this.exportListAction);
        this.exportListButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.exportListButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(38357))));
        this.exportListButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.exportListButton.Name = ResourceStrings.Get(38377);
        this.exportListButton.Size = new System.Drawing.Size(106, 19);
        this.exportListButton.Text = ResourceStrings.Get(38102);
        // 
        // importListButton
        // 
        this.actionList.SetAction(this.importListButton, this.importListAction);
        this.importListButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.importListButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(38395))));
        this.importListButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.importListButton.Name = ResourceStrings.Get(38285);
        this.importListButton.Size = new System.Drawing.Size(100, 19);
        this.importListButton.Text = ResourceStrings.Get(38117);
        // 
        // openContentButton
        // 
        this.actionList.SetAction(this.openContentButton, this.openContentAction);
        this.openContentButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.openContentButton.Enabled = false;
        this.openContentButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(38301))));
        this.openContentButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.openContentButton.Name = ResourceStrings.Get(38318);
        this.openContentButton.Size = new System.Drawing.Size(44, 19);
        this.openContentButton.Text = ResourceStrings.Get(38133);
        // 
        // copyWithHeaderButton
        // 
        this.actionList.SetAction(this.copyWithHeaderButton, this.copyWithHeaderAction);
        this.copyWithHeaderButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.copyWithHeaderButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.copyWithHeaderButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(38325))));
        this.copyWithHeaderButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.copyWithHeaderButton.Name = ResourceStrings.Get(38468);
        this.copyWithHeaderButton.Size = new System.Drawing.Size(23, 19);
        this.copyWithHeaderButton.Text = ResourceStrings.Get(38142);
        // 
        // copyWithoutHeaderButton
        // 
        this.actionList.SetAction(this.copyWithoutHeaderButton, this.copyWithoutHeaderAction);
        this.copyWithoutHeaderButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.copyWithoutHeaderButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.copyWithoutHeaderButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(38481))));
        this.copyWithoutHeaderButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.copyWithoutHeaderButton.Name = ResourceStrings.Get(38501);
        this.copyWithoutHeaderButton.Size = new System.Drawing.Size(23, 19);
        this.copyWithoutHeaderButton.Text = ResourceStrings.Get(38142);
        // 
        // historyGrid
        // 
        this.historyGrid.AllowUserToAddRows = false;
        this.historyGrid.AllowUserToDeleteRows = false;
        this.historyGrid.AllowUserToResizeRows = false;
        this.historyGrid.BackgroundColor = System.Drawing.Color.DarkGray;
        headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
        headerCellStyle.Font = new System.Drawing.Font(ResourceStrings.Get(38519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        headerCellStyle.ForeColor = System.Drawing.Color.Black;
        headerCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
        headerCellStyle.SelectionForeColor = System.Drawing.Color.Black;
        headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.historyGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
        this.historyGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.historyGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dateColumn,
        this.fileNameColumn,
        this.sourceColumn,
        this.targetColumn,
        this.ruleNameColumn,
        this.rulePkColumn});
        cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = System.Drawing.SystemColors.Window;
        cellStyle.Font = new System.Drawing.Font(ResourceStrings.Get(38519), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        cellStyle.ForeColor = System.Drawing.Color.Black;
        cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
        cellStyle.SelectionForeColor = System.Drawing.Color.Black;
        cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.historyGrid.DefaultCellStyle = cellStyle;
        this.historyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.historyGrid.Location = new System.Drawing.Point(0, 28);
        this.historyGrid.Name = ResourceStrings.Get(38410);
        this.historyGrid.ReadOnly = true;
        this.historyGrid.RowHeadersVisible = false;
        this.historyGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.historyGrid.Size = new System.Drawing.Size(1287, 539);
        this.historyGrid.TabIndex = 5;
        this.historyGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HistoryGrid_MouseDown);
        // 
        // dateColumn
        // 
        this.dateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.dateColumn.FillWeight = 1F;
        this.dateColumn.HeaderText = ResourceStrings.Get(38413);
        this.dateColumn.Name = ResourceStrings.Get(38416);
        this.dateColumn.ReadOnly = true;
        this.dateColumn.Width = 55;
        // 
        // fileNameColumn
        // 
        this.fileNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.fileNameColumn.FillWeight = 2F;
        this.fileNameColumn.HeaderText = ResourceStrings.Get(38428);
        this.fileNameColumn.Name = ResourceStrings.Get(38442);
        this.fileNameColumn.ReadOnly = true;
        this.fileNameColumn.Width = 79;
        // 
        // sourceColumn
        // 
        this.sourceColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.sourceColumn.FillWeight = 2F;
        this.sourceColumn.HeaderText = ResourceStrings.Get(38458);
        this.sourceColumn.Name = ResourceStrings.Get(38599);
        this.sourceColumn.ReadOnly = true;
        this.sourceColumn.Width = 91;
        // 
        // targetColumn
        // 
        this.targetColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.targetColumn.FillWeight = 2F;
        this.targetColumn.HeaderText = ResourceStrings.Get(38611);
        this.targetColumn.Name = ResourceStrings.Get(38618);
        this.targetColumn.ReadOnly = true;
        this.targetColumn.Width = 81;
        // 
        // ruleNameColumn
        // 
        this.ruleNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.ruleNameColumn.FillWeight = 2F;
        this.ruleNameColumn.HeaderText = ResourceStrings.Get(38635);
        this.ruleNameColumn.Name = ResourceStrings.Get(38641);
        this.ruleNameColumn.ReadOnly = true;
        this.ruleNameColumn.Width = 85;
        // 
        // rulePkColumn
        // 
        this.rulePkColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.rulePkColumn.FillWeight = 1F;
        this.rulePkColumn.HeaderText = ResourceStrings.Get(38529);
        this.rulePkColumn.Name = ResourceStrings.Get(38538);
        this.rulePkColumn.ReadOnly = true;
        this.rulePkColumn.Visible = false;
        // 
        // toolbarPanel
        // 
        this.toolbarPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.toolbarPanel.Controls.Add(this.toolStrip);
        this.toolbarPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.toolbarPanel.Location = new System.Drawing.Point(0, 0);
        this.toolbarPanel.Name = ResourceStrings.Get(38548);
        this.toolbarPanel.Size = new System.Drawing.Size(1287, 28);
        this.toolbarPanel.TabIndex = 8;
        // 
        // toolStrip
        // 
        this.toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
        this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.openFileButton,
        this.openFolderButton,
        this.removeEntryButton,
        this.showInFolderButton,
        this.toolbarSeparator,
        this.clearHistoryButton,
        this.exportListButton,
        this.importListButton,
        this.openContentButton,
        this.copyWithHeaderButton,
        this.copyWithoutHeaderButton});
        this.toolStrip.Location = new System.Drawing.Point(0, 0);
        this.toolStrip.Name = ResourceStrings.Get(38562);
        this.toolStrip.Padding = new System.Windows.Forms.Padding(2, 2, 1, 2);
        this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.toolStrip.ShowItemToolTips = false;
        this.toolStrip.Size = new System.Drawing.Size(1285, 26);
        this.toolStrip.TabIndex = 7;
        this.toolStrip.Text = ResourceStrings.Get(38572);
        // 
        // FileMoveLogControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.Controls.Add(this.historyGrid);
        this.Controls.Add(this.toolbarPanel);
        this.Name = ResourceStrings.Get(38585);
        this.Size = new System.Drawing.Size(1287, 567);
        this.gridContextMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.actionList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.historyGrid)).EndInit();
        this.toolbarPanel.ResumeLayout(false);
        this.toolbarPanel.PerformLayout();
        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion

    private delegate void AddRowDelegate(QuickMove.Common.FileMoveRow FD);

    private static class DynamicCallSites {
        public static CallSite<System.Action<CallSite, object, bool>> CallWithFlag;
        public static CallSite<Func<CallSite, object, object>> GetOuter;
        public static CallSite<Func<CallSite, object, object>> GetInner;
        public static CallSite<System.Action<CallSite, FileMoveLogControl, object>> AddRow;
        public static CallSite<Func<CallSite, object, System.Collections.IEnumerable>> AsEnumerable;
    }

    #region Designer generated code

    private bool stateFlag;
    private QuickMove.Common.FileMoveRow currentRow;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.DataGridView historyGrid;
    private Burkovsky.Controls.ActionListProviderBasic actionList;
    private Burkovsky.Controls.Action openFileAction;
    private System.Windows.Forms.ContextMenuStrip gridContextMenu;
    private System.Windows.Forms.ToolStripMenuItem openFileMenuItem;
    private Burkovsky.Controls.Action importEntryAction;
    private Burkovsky.Controls.Action openFolderAction;
    private Burkovsky.Controls.Action removeEntryAction;
    private System.Windows.Forms.ToolStripMenuItem openFolderMenuItem;
    private System.Windows.Forms.ToolStripMenuItem removeEntryMenuItem;
    private Burkovsky.Controls.Action clearHistoryAction;
    private System.Windows.Forms.ToolStripMenuItem importEntryMenuItem;
    private System.Windows.Forms.ToolStripMenuItem clearHistoryMenuItem;
    private Burkovsky.Controls.Action showInFolderAction;
    private System.Windows.Forms.ToolStripMenuItem showInFolderMenuItem;
    private System.Windows.Forms.Panel toolbarPanel;
    private Burkovsky.Controls.Action exportListAction;
    private Burkovsky.Controls.Action importListAction;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private Burkovsky.Controls.Action openContentAction;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private System.Windows.Forms.ToolStrip toolStrip;
    private System.Windows.Forms.ToolStripButton openFileButton;
    private System.Windows.Forms.ToolStripButton openFolderButton;
    private System.Windows.Forms.ToolStripButton removeEntryButton;
    private System.Windows.Forms.ToolStripSeparator toolbarSeparator;
    private System.Windows.Forms.ToolStripButton clearHistoryButton;
    private System.Windows.Forms.ToolStripButton exportListButton;
    private System.Windows.Forms.ToolStripButton importListButton;
    private System.Windows.Forms.ToolStripButton openContentButton;
    private System.Windows.Forms.ToolStripButton showInFolderButton;
    private Burkovsky.Controls.Action copyWithHeaderAction;
    private Burkovsky.Controls.Action copyWithoutHeaderAction;
    private System.Windows.Forms.ToolStripButton copyWithHeaderButton;
    private System.Windows.Forms.ToolStripButton copyWithoutHeaderButton;
    private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn fileNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn sourceColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn targetColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn ruleNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn rulePkColumn;
    private System.Windows.Forms.ToolStripSeparator contextSeparator;
    private System.Windows.Forms.ToolStripMenuItem copyMenuItem;
    private System.Windows.Forms.ToolStripMenuItem copyWithoutHeaderMenuItem;
    private System.Windows.Forms.ToolStripMenuItem copyWithHeaderMenuItem;
    private System.Windows.Forms.ToolStripMenuItem copyCellsMenuItem;
    private Burkovsky.Controls.Action copyWithHeaderMenuAction;
    private Burkovsky.Controls.Action copyWithoutHeaderMenuAction;
    private Burkovsky.Controls.Action copyCellsMenuAction;
    #endregion
}
