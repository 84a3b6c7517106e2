/*
 * Builds a form whose log control fills the client area, with a close button that Escape also
 * triggers; InitializeComponent subscribes the load handler, which puts the log in undo mode
 * before refreshing it.
 */
using System;
using System.Windows.Forms;

internal class SecondaryForm : QuickMove.Common.FormBase
{
    private System.ComponentModel.IContainer components;
    private Button closeButton;
    private FileMoveLogControl logControl;

    internal SecondaryForm()
    {
        this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        this.logControl.ApplyHomeUndoMode(HomeUndoMode.Undo);
        this.logControl.RefreshData();
    }

    private void InitializeComponent()
    {
        this.closeButton = new Button();
        this.logControl = new FileMoveLogControl();
        base.SuspendLayout();
        this.closeButton.DialogResult = DialogResult.Cancel;
        this.closeButton.Location = new System.Drawing.Point(406, 208);
        this.closeButton.Name = ResourceStrings.Get(42027);
        this.closeButton.Size = new System.Drawing.Size(75, 23);
        this.closeButton.TabIndex = 1;
        this.closeButton.Text = ResourceStrings.Get(42034);
        this.closeButton.UseVisualStyleBackColor = true;
        this.logControl.BackColor = System.Drawing.Color.Gray;
        this.logControl.Dock = DockStyle.Fill;
        this.logControl.Location = new System.Drawing.Point(0, 0);
        this.logControl.Name = ResourceStrings.Get(42042);
        this.logControl.Size = new System.Drawing.Size(924, 491);
        this.logControl.TabIndex = 2;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.CancelButton = this.closeButton;
        base.ClientSize = new System.Drawing.Size(924, 491);
        base.Controls.Add(this.logControl);
        base.Controls.Add(this.closeButton);
        base.Name = ResourceStrings.Get(42182);
        this.Text = ResourceStrings.Get(42196);
        this.Load += new EventHandler(this.OnFormLoad);
        base.ResumeLayout(false);
    }
}
