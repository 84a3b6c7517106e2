namespace QuickMove.Common
{
    partial class FormRule_AdvMoveTo_TestFile
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbFileName = new System.Windows.Forms.TextBox();
            this.labelFileName = new System.Windows.Forms.Label();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(318, 5);
            this.btOK.TabIndex = 0;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(403, 5);
            this.btCancel.TabIndex = 1;
            // 
            // panelSpacer
            // 
            this.panelSpacer.Location = new System.Drawing.Point(393, 5);
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 65);
            this.panelButtons.Size = new System.Drawing.Size(483, 36);
            this.panelButtons.TabIndex = 1;
            // 
            // tbFileName
            // 
            this.tbFileName.Location = new System.Drawing.Point(15, 25);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new System.Drawing.Size(452, 20);
            this.tbFileName.TabIndex = 0;
            // 
            // labelFileName
            // 
            this.labelFileName.AutoSize = true;
            this.labelFileName.Location = new System.Drawing.Point(12, 9);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(54, 13);
            this.labelFileName.TabIndex = 2;
            this.labelFileName.Text = "File name:";
            // 
            // FormRule_AdvMoveTo_TestFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(483, 101);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.tbFileName);
            this.Name = "FormRule_AdvMoveTo_TestFile";
            this.Text = "Test a file name";
            this.Controls.SetChildIndex(this.panelButtons, 0);
            this.Controls.SetChildIndex(this.tbFileName, 0);
            this.Controls.SetChildIndex(this.labelFileName, 0);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFileName;
        public System.Windows.Forms.TextBox tbFileName;
    }
}
