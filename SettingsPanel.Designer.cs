internal class SettingsPanel : QuickMove.Common.UCBase
{
    private FileMoveLogControl fileMoveLogControl;
    private AdvancedOptionsPanel advancedOptionsPanel;

    internal SettingsPanel()
    {
        InitializeComponent();
        fileMoveLogControl = new FileMoveLogControl();
        advancedOptionsPanel = new AdvancedOptionsPanel();
        this.generalTabPage.Controls.Add(fileMoveLogControl);
        this.advancedTabPage.Controls.Add(advancedOptionsPanel);
        fileMoveLogControl.ApplyHomeUndoMode(HomeUndoMode.Home);
        advancedOptionsPanel.ApplyMode(OptionsPanelMode.Embedded);
    }

    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary> 
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
        this.productsToolStripMenuItemTop = new System.Windows.Forms.ToolStripMenuItem();
        this.productsToolStripMenuItemTop_Add = new System.Windows.Forms.ToolStripMenuItem();
        this.productsToolStripMenuSeperator1 = new System.Windows.Forms.ToolStripSeparator();
        this.productsToolStripMenuItemTop_Delete = new System.Windows.Forms.ToolStripMenuItem();
        this.panel1 = new System.Windows.Forms.Panel();
        this.tabControl = new System.Windows.Forms.TabControl();
        this.generalTabPage = new System.Windows.Forms.TabPage();
        this.advancedTabPage = new System.Windows.Forms.TabPage();
        this.panel1.SuspendLayout();
        this.tabControl.SuspendLayout();
        this.SuspendLayout();
        // 
        // productsToolStripMenuItemTop
        // 
        this.productsToolStripMenuItemTop.Name = ResourceStrings.Get(36416);
        this.productsToolStripMenuItemTop.Size = new System.Drawing.Size(32, 19);
        // 
        // productsToolStripMenuItemTop_Add
        // 
        this.productsToolStripMenuItemTop_Add.Name = ResourceStrings.Get(36434);
        this.productsToolStripMenuItemTop_Add.Size = new System.Drawing.Size(32, 19);
        // 
        // productsToolStripMenuSeperator1
        // 
        this.productsToolStripMenuSeperator1.ForeColor = System.Drawing.Color.Gainsboro;
        this.productsToolStripMenuSeperator1.Name = ResourceStrings.Get(36445);
        this.productsToolStripMenuSeperator1.Size = new System.Drawing.Size(100, 6);
        // 
        // productsToolStripMenuItemTop_Delete
        // 
        this.productsToolStripMenuItemTop_Delete.Name = ResourceStrings.Get(36466);
        this.productsToolStripMenuItemTop_Delete.Size = new System.Drawing.Size(32, 19);
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.tabControl);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(1285, 685);
        this.panel1.TabIndex = 0;
        // 
        // tabControl
        // 
        this.tabControl.Controls.Add(this.generalTabPage);
        this.tabControl.Controls.Add(this.advancedTabPage);
        this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabControl.Location = new System.Drawing.Point(0, 0);
        this.tabControl.Name = "tabControl_Items";
        this.tabControl.SelectedIndex = 0;
        this.tabControl.Size = new System.Drawing.Size(1285, 685);
        this.tabControl.TabIndex = 0;
        // 
        // generalTabPage
        // 
        this.generalTabPage.BackColor = System.Drawing.Color.White;
        this.generalTabPage.Location = new System.Drawing.Point(4, 22);
        this.generalTabPage.Name = "tabPage1_Items";
        this.generalTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.generalTabPage.Size = new System.Drawing.Size(1277, 659);
        this.generalTabPage.TabIndex = 0;
        this.generalTabPage.Text = "Product";
        // 
        // advancedTabPage
        // 
        this.advancedTabPage.Location = new System.Drawing.Point(4, 22);
        this.advancedTabPage.Name = "tabPage2_Items";
        this.advancedTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.advancedTabPage.Size = new System.Drawing.Size(1038, 629);
        this.advancedTabPage.TabIndex = 1;
        this.advancedTabPage.Text = "Language";
        this.advancedTabPage.UseVisualStyleBackColor = true;
        // 
        // UCSettings
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Controls.Add(this.panel1);
        this.Name = "UCSettings";
        this.Size = new System.Drawing.Size(1285, 685);
        this.panel1.ResumeLayout(false);
        this.tabControl.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.ToolStripMenuItem productsToolStripMenuItemTop;
    private System.Windows.Forms.ToolStripMenuItem productsToolStripMenuItemTop_Add;
    private System.Windows.Forms.ToolStripSeparator productsToolStripMenuSeperator1;
    private System.Windows.Forms.ToolStripMenuItem productsToolStripMenuItemTop_Delete;
    public System.Windows.Forms.TabControl tabControl;
    public System.Windows.Forms.TabPage generalTabPage;
    public System.Windows.Forms.TabPage advancedTabPage;
}
