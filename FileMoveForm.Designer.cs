partial class FileMoveForm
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
        if (disposing && ( components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileMoveForm));
        this.listBox_Files = new System.Windows.Forms.ListBox();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.btnOk = new System.Windows.Forms.Button();
        this.LogoPictureBox = new System.Windows.Forms.PictureBox();
        this.panelHeader = new System.Windows.Forms.Panel();
        this.lbl_Overview = new System.Windows.Forms.Label();
        this.pictureBoxHeader = new System.Windows.Forms.PictureBox();
        this.panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).BeginInit();
        this.panelHeader.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader)).BeginInit();
        this.SuspendLayout();
        // 
        // btnDelete
        // 
        this.btnDelete.Location = new System.Drawing.Point(644, 5);
        this.btnDelete.Visible = false;
        // 
        // btnCancel
        // 
        this.btnCancel.Enabled = false;
        this.btnCancel.Location = new System.Drawing.Point(724, 5);
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // buttonSpacer
        // 
        this.buttonSpacer.Location = new System.Drawing.Point(719, 5);
        this.buttonSpacer.Size = new System.Drawing.Size(5, 23);
        // 
        // panel2
        // 
        this.panel2.BackColor = System.Drawing.Color.Gainsboro;
        this.panel2.Controls.Add(this.btnOk);
        this.panel2.Location = new System.Drawing.Point(0, 291);
        this.panel2.Size = new System.Drawing.Size(804, 33);
        this.panel2.Controls.SetChildIndex(this.btnCancel, 0);
        this.panel2.Controls.SetChildIndex(this.buttonSpacer, 0);
        this.panel2.Controls.SetChildIndex(this.btnDelete, 0);
        this.panel2.Controls.SetChildIndex(this.btnOk, 0);
        // 
        // listBox_Files
        // 
        this.listBox_Files.BackColor = System.Drawing.Color.WhiteSmoke;
        this.listBox_Files.Dock = System.Windows.Forms.DockStyle.Top;
        this.listBox_Files.Location = new System.Drawing.Point(77, 78);
        this.listBox_Files.Name = "listBox_Files";
        this.listBox_Files.ScrollAlwaysVisible = true;
        this.listBox_Files.Size = new System.Drawing.Size(727, 212);
        this.listBox_Files.TabIndex = 9;
        // 
        // timer1
        // 
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        // 
        // btnOk
        // 
        this.btnOk.Location = new System.Drawing.Point(77, 5);
        this.btnOk.Name = "btnOk";
        this.btnOk.Size = new System.Drawing.Size(75, 23);
        this.btnOk.TabIndex = 3;
        this.btnOk.Text = "OK";
        this.btnOk.UseVisualStyleBackColor = true;
        this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
        // 
        // LogoPictureBox
        // 
        this.LogoPictureBox.BackColor = System.Drawing.Color.Transparent;
        this.LogoPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
        this.LogoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(33886))));
        this.LogoPictureBox.Location = new System.Drawing.Point(0, 78);
        this.LogoPictureBox.Name = ResourceStrings.Get(33907);
        this.LogoPictureBox.Size = new System.Drawing.Size(77, 213);
        this.LogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.LogoPictureBox.TabIndex = 7;
        this.LogoPictureBox.TabStop = false;
        // 
        // panelHeader
        // 
        this.panelHeader.BackColor = System.Drawing.Color.White;
        this.panelHeader.BackgroundImage = QuickMoveManager.Properties.Resources.ResourceBitmap8;
        this.panelHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.panelHeader.Controls.Add(this.lbl_Overview);
        this.panelHeader.Controls.Add(this.pictureBoxHeader);
        this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelHeader.Location = new System.Drawing.Point(0, 0);
        this.panelHeader.Name = ResourceStrings.Get(33918);
        this.panelHeader.Size = new System.Drawing.Size(804, 78);
        this.panelHeader.TabIndex = 6;
        // 
        // lbl_Overview
        // 
        this.lbl_Overview.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Overview.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lbl_Overview.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_Overview.Location = new System.Drawing.Point(241, 0);
        this.lbl_Overview.Name = "lbl_Overview";
        this.lbl_Overview.Size = new System.Drawing.Size(563, 78);
        this.lbl_Overview.TabIndex = 6;
        this.lbl_Overview.Text = "label1";
        this.lbl_Overview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // pictureBoxHeader
        // 
        this.pictureBoxHeader.BackColor = System.Drawing.Color.Transparent;
        this.pictureBoxHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.pictureBoxHeader.Dock = System.Windows.Forms.DockStyle.Left;
        this.pictureBoxHeader.Location = new System.Drawing.Point(0, 0);
        this.pictureBoxHeader.Margin = new System.Windows.Forms.Padding(4);
        this.pictureBoxHeader.Name = ResourceStrings.Get(33854);
        this.pictureBoxHeader.Size = new System.Drawing.Size(241, 78);
        this.pictureBoxHeader.TabIndex = 71;
        this.pictureBoxHeader.TabStop = false;
        // 
        // FileMoveForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.BackColor = System.Drawing.Color.DarkGray;
        this.BackgroundImage = QuickMoveManager.Properties.Resources.ResourceBitmap8;
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ClientSize = new System.Drawing.Size(804, 324);
        this.ControlBox = false;
        this.Controls.Add(this.listBox_Files);
        this.Controls.Add(this.LogoPictureBox);
        this.Controls.Add(this.panelHeader);
        this.Name = "MyMoveFile";
        this.Text = "Wizard";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FileMoveForm_FormClosing);
        this.Load += new System.EventHandler(this.FileMoveForm_Load);
        this.Controls.SetChildIndex(this.panel2, 0);
        this.Controls.SetChildIndex(this.panelHeader, 0);
        this.Controls.SetChildIndex(this.LogoPictureBox, 0);
        this.Controls.SetChildIndex(this.listBox_Files, 0);
        this.panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).EndInit();
        this.panelHeader.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion
    private System.Windows.Forms.Panel panelHeader;
    private System.Windows.Forms.Label lbl_Overview;
    public System.Windows.Forms.PictureBox LogoPictureBox;
    private System.Windows.Forms.ListBox listBox_Files;
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.PictureBox pictureBoxHeader;
}
