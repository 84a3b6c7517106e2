partial class MainForm2
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // components is never assigned in InitializeComponent, so this stays null; the panel and
        // button are disposed by base.Dispose through Controls.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form-Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.optionsPanel = new AdvancedOptionsPanel();
        this.closeButton = new System.Windows.Forms.Button();
        this.SuspendLayout();
        this.optionsPanel.BackColor = System.Drawing.Color.Gray;
        this.optionsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.optionsPanel.Location = new System.Drawing.Point(0, 0);
        this.optionsPanel.Name = ResourceStrings.Get(42095);
        this.optionsPanel.Size = new System.Drawing.Size(924, 491);
        this.optionsPanel.TabIndex = 0;
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.Location = new System.Drawing.Point(425, 234);
        this.closeButton.Name = ResourceStrings.Get(42100);
        this.closeButton.Size = new System.Drawing.Size(75, 23);
        this.closeButton.TabIndex = 2;
        this.closeButton.Text = ResourceStrings.Get(41987);
        this.closeButton.UseVisualStyleBackColor = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.CancelButton = this.closeButton;
        this.ClientSize = new System.Drawing.Size(924, 491);
        this.Controls.Add(this.optionsPanel);
        this.Controls.Add(this.closeButton);
        this.Name = ResourceStrings.Get(41995);
        this.Text = ResourceStrings.Get(42014);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// As the form's CancelButton, this closes the window with DialogResult.Cancel when Escape is
    /// pressed.
    /// </summary>
    private System.Windows.Forms.Button closeButton;
    private AdvancedOptionsPanel optionsPanel;
}
