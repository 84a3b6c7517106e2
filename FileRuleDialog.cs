/*
 * Shows a file rule's entries in a grid and hands the chosen row back to the caller through
 * FileRuleRow, closing with an OK result. Double-clicking a data row and pressing OK lead to
 * ProcessFileRule, which reads the selected grid row. The toolbar button and the context menu item
 * also lead there, through the change action they share. The constructor that takes a rule fills
 * the grid and attaches the double-click handler, and Dispose detaches that handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Burkovsky.Controls;
using QuickMove.Common;

public partial class FileRuleDialog : FormBaseDialog
{

    #region members

    private FileRule fileRule;

    /// <summary>
    /// Stays null until ProcessFileRule runs, so callers should read it only after an OK result.
    /// </summary>
    public FileRuleRow FileRuleRow;

    private IContainer components;
    private UCRuleGrid ucRuleGrid;
    private Panel panelMessage;
    private Label lblMessage;
    public PictureBox messageIcon;
    private ActionListProviderBasic actionList;
    private Burkovsky.Controls.Action actChange;
    private ContextMenuStrip cmsChangeCells;
    private ToolStripMenuItem tsmiChange;
    private ToolStripSeparator tssChange;
    private Panel panelToolbar;
    private ToolStrip tsToolbar;
    private ToolStripButton tsbProceed;
    private Panel panelMain;

    #endregion

    public FileRuleDialog() { InitializeComponent(); }
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null) components.Dispose();
        }
        // Runs whatever the value of disposing; removing a handler that the parameterless
        // constructor never attached has no effect.
        ucRuleGrid.grid.CellDoubleClick -= grid_CellDoubleClick;
        base.Dispose(disposing);
    }
    public FileRuleDialog(FileRule fileRule)
    {
        InitializeComponent();
        ucRuleGrid.grid.CellDoubleClick += grid_CellDoubleClick;
        ucRuleGrid.grid.ContextMenuStrip = cmsChangeCells;
        this.fileRule = fileRule;
        ucRuleGrid.LoadRules(fileRule);
    }
    void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1) return; //don't respond if this was a column
        // Shares the OK path, so a double-click closes the dialog with whichever row is selected.
        btOK_Click(sender, e);
    }

    private void tsbProceed_Click(object sender, EventArgs e)
    {
        ProcessFileRule();
    }


    private void tsmiChange_Click(object sender, EventArgs e)
    {
        ProcessFileRule();
    }

    private void btOK_Click(object sender, EventArgs e)
    {
        ProcessFileRule();
    }

    /// <summary>
    /// Reads the selected rule back into FileRuleRow and closes with OK; does nothing when no rule
    /// is selected.
    /// </summary>
    private void ProcessFileRule()
    {
        if (ucRuleGrid.grid.SelectedRows.Count == 0) return;
        // When several rows are selected, only the first entry of SelectedRows is used.
        FileRuleRow = ucRuleGrid.ReadRow(ucRuleGrid.grid.SelectedRows[0].Index);
        // Setting DialogResult on a modal form closes it, which ends the dialog.
        DialogResult = DialogResult.OK;
    }

    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(FileRuleDialog));
        ucRuleGrid = new UCRuleGrid();
        panelMessage = new Panel();
        lblMessage = new Label();
        messageIcon = new PictureBox();
        actionList = new ActionListProviderBasic(components);
        actChange = new Burkovsky.Controls.Action();
        tsmiChange = new ToolStripMenuItem();
        tssChange = new ToolStripSeparator();
        tsbProceed = new ToolStripButton();
        cmsChangeCells = new ContextMenuStrip(components);
        panelToolbar = new Panel();
        tsToolbar = new ToolStrip();
        panelMain = new Panel();
        panelButtons.SuspendLayout();
        panelMessage.SuspendLayout();
        ((ISupportInitialize)messageIcon).BeginInit();
        ((ISupportInitialize)actionList).BeginInit();
        cmsChangeCells.SuspendLayout();
        panelToolbar.SuspendLayout();
        tsToolbar.SuspendLayout();
        panelMain.SuspendLayout();
        SuspendLayout();
        // 
        // btOK
        // 
        actionList.SetAction(btOK, null);
        btOK.Location = new Point(639, 10);
        btOK.Click += btOK_Click;
        // 
        // btCancel
        // 
        actionList.SetAction(btCancel, null);
        btCancel.Location = new Point(719, 10);
        // 
        // panelSpacer
        // 
        panelSpacer.Location = new Point(714, 10);
        // 
        // panelButtons
        // 
        panelButtons.Size = new Size(799, 38);
        // 
        // ucRuleGrid
        // 
        ucRuleGrid.BackColor = Color.Gray;
        ucRuleGrid.Dock = DockStyle.Fill;
        ucRuleGrid.Location = new Point(5, 33);
        ucRuleGrid.Name = ResourceStrings.Get(27195);
        ucRuleGrid.Size = new Size(789, 141);
        ucRuleGrid.TabIndex = 2;
        // 
        // panelMessage
        // 
        panelMessage.BackgroundImage = QuickMove.Common.Properties.Resources.leftmessagepanelgray;
        panelMessage.BackgroundImageLayout = ImageLayout.Stretch;
        panelMessage.Controls.Add(lblMessage);
        panelMessage.Controls.Add(messageIcon);
        panelMessage.Dock = DockStyle.Top;
        panelMessage.Location = new Point(0, 0);
        panelMessage.Name = ResourceStrings.Get(27146);
        panelMessage.Size = new Size(799, 50);
        panelMessage.TabIndex = 4;
        // 
        // lblMessage
        // 
        lblMessage.BackColor = Color.Transparent;
        lblMessage.Dock = DockStyle.Fill;
        lblMessage.Font = new Font(ResourceStrings.Get(27297), 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblMessage.Location = new Point(54, 0);
        lblMessage.Name = ResourceStrings.Get(27290);
        lblMessage.Size = new Size(745, 50);
        lblMessage.TabIndex = 2;
        lblMessage.Text = ResourceStrings.Get(27279);
        lblMessage.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // messageIcon
        // 
        messageIcon.BackColor = Color.Transparent;
        messageIcon.Dock = DockStyle.Left;
        messageIcon.Image = QuickMove.Common.Properties.Resources._1_Warning;
        messageIcon.Location = new Point(0, 0);
        messageIcon.Name = ResourceStrings.Get(26971);
        messageIcon.Size = new Size(54, 50);
        messageIcon.SizeMode = PictureBoxSizeMode.StretchImage;
        messageIcon.TabIndex = 4;
        messageIcon.TabStop = false;
        // 
        // actionList
        // 
        actionList.Actions.Add(actChange);
        // 
        // actChange
        // 
        actChange.Text = ResourceStrings.Get(26954);
        actChange.Execute += tsmiChange_Click;
        // 
        // tsmiChange
        // 
        actionList.SetAction(tsmiChange, actChange);
        tsmiChange.ForeColor = Color.Gainsboro;
        tsmiChange.Name = ResourceStrings.Get(27061);
        tsmiChange.Size = new Size(82, 22);
        tsmiChange.Text = ResourceStrings.Get(26954);
        // 
        // tssChange
        // 
        actionList.SetAction(tssChange, null);
        tssChange.Name = ResourceStrings.Get(27040);
        tssChange.Size = new Size(79, 6);
        // 
        // tsbProceed
        // 
        actionList.SetAction(tsbProceed, actChange);
        tsbProceed.DisplayStyle = ToolStripItemDisplayStyle.Text;
        tsbProceed.Image = (Image)resources.GetObject(ResourceStrings.Get(27036));
        tsbProceed.ImageTransparentColor = Color.Magenta;
        tsbProceed.Name = ResourceStrings.Get(27111);
        tsbProceed.Size = new Size(44, 19);
        tsbProceed.Text = ResourceStrings.Get(26954);
        // 
        // cmsChangeCells
        // 
        cmsChangeCells.BackColor = Color.Gray;
        cmsChangeCells.Items.AddRange(new ToolStripItem[] { tsmiChange, tssChange });
        cmsChangeCells.Name = ResourceStrings.Get(26645);
        cmsChangeCells.RenderMode = ToolStripRenderMode.System;
        cmsChangeCells.ShowImageMargin = false;
        cmsChangeCells.Size = new Size(83, 32);
        // 
        // panelToolbar
        // 
        panelToolbar.BackColor = Color.FromArgb(171, 171, 171);
        panelToolbar.BackgroundImageLayout = ImageLayout.Stretch;
        panelToolbar.BorderStyle = BorderStyle.FixedSingle;
        panelToolbar.Controls.Add(tsToolbar);
        panelToolbar.Dock = DockStyle.Top;
        panelToolbar.Location = new Point(5, 5);
        panelToolbar.Name = ResourceStrings.Get(26812);
        panelToolbar.Size = new Size(789, 28);
        panelToolbar.TabIndex = 6;
        // 
        // tsToolbar
        // 
        tsToolbar.Dock = DockStyle.Fill;
        tsToolbar.GripStyle = ToolStripGripStyle.Hidden;
        tsToolbar.Items.AddRange(new ToolStripItem[] { tsbProceed });
        tsToolbar.Location = new Point(0, 0);
        tsToolbar.Name = ResourceStrings.Get(26786);
        tsToolbar.Padding = new Padding(2, 2, 1, 2);
        tsToolbar.RenderMode = ToolStripRenderMode.System;
        tsToolbar.ShowItemToolTips = false;
        tsToolbar.Size = new Size(787, 26);
        tsToolbar.TabIndex = 9;
        tsToolbar.Text = ResourceStrings.Get(28478);
        // 
        // panelMain
        // 
        panelMain.BackColor = Color.DarkGray;
        panelMain.Controls.Add(ucRuleGrid);
        panelMain.Controls.Add(panelToolbar);
        panelMain.Dock = DockStyle.Fill;
        panelMain.Location = new Point(0, 50);
        panelMain.Name = ResourceStrings.Get(28453);
        panelMain.Padding = new Padding(5, 5, 5, 0);
        panelMain.Size = new Size(799, 174);
        panelMain.TabIndex = 7;
        // 
        // FileRuleDialog
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        BackColor = Color.Gray;
        ClientSize = new Size(799, 262);
        Controls.Add(panelMain);
        Controls.Add(panelMessage);
        Icon = (Icon)resources.GetObject(ResourceStrings.Get(28459));
        Name = ResourceStrings.Get(28446);
        ShowInTaskbar = true;
        Text = ResourceStrings.Get(28431);
        Controls.SetChildIndex(panelButtons, 0);
        Controls.SetChildIndex(panelMessage, 0);
        Controls.SetChildIndex(panelMain, 0);
        panelButtons.ResumeLayout(false);
        panelMessage.ResumeLayout(false);
        ((ISupportInitialize)messageIcon).EndInit();
        ((ISupportInitialize)actionList).EndInit();
        cmsChangeCells.ResumeLayout(false);
        panelToolbar.ResumeLayout(false);
        panelToolbar.PerformLayout();
        tsToolbar.ResumeLayout(false);
        tsToolbar.PerformLayout();
        panelMain.ResumeLayout(false);
        ResumeLayout(false);
    }
}
