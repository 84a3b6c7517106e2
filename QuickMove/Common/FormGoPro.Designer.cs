namespace QuickMove.Common
{
    partial class FormGoPro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoPro));
            this.lbMessage = new System.Windows.Forms.Label();
            this.labelBuy = new System.Windows.Forms.Label();
            this.labelInstructions = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.pictureBoxPro = new System.Windows.Forms.PictureBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelHeader = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBuy = new System.Windows.Forms.PictureBox();
            this.buttonTest = new System.Windows.Forms.Button();
            this.textBoxKey = new System.Windows.Forms.TextBox();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.labelInfo = new System.Windows.Forms.Label();
            this.pictureBoxLink = new System.Windows.Forms.PictureBox();
            this.labelKey = new System.Windows.Forms.Label();
            this.labelUserName = new System.Windows.Forms.Label();
            this.panelButtons.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLink)).BeginInit();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(301, 5);
            this.btOK.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(389, 5);
            this.btCancel.Size = new System.Drawing.Size(222, 26);
            this.btCancel.Text = "Cancel";
            // 
            // panelSpacer
            // 
            this.panelSpacer.Location = new System.Drawing.Point(376, 5);
            this.panelSpacer.Margin = new System.Windows.Forms.Padding(4);
            this.panelSpacer.Size = new System.Drawing.Size(13, 26);
            // 
            // panelButtons
            // 
            this.panelButtons.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelButtons.Location = new System.Drawing.Point(0, 368);
            this.panelButtons.Size = new System.Drawing.Size(616, 36);
            // 
            // lbMessage
            // 
            this.lbMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMessage.Location = new System.Drawing.Point(12, 84);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(597, 44);
            this.lbMessage.TabIndex = 1;
            this.lbMessage.Text = "Message";
            this.lbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBuy
            // 
            this.labelBuy.AutoSize = true;
            this.labelBuy.Location = new System.Drawing.Point(51, 222);
            this.labelBuy.Name = "labelBuy";
            this.labelBuy.Size = new System.Drawing.Size(216, 16);
            this.labelBuy.TabIndex = 2;
            this.labelBuy.Text = "Get your license key online here:";
            // 
            // labelInstructions
            // 
            this.labelInstructions.AutoSize = true;
            this.labelInstructions.Location = new System.Drawing.Point(51, 253);
            this.labelInstructions.Name = "labelInstructions";
            this.labelInstructions.Size = new System.Drawing.Size(497, 32);
            this.labelInstructions.TabIndex = 4;
            this.labelInstructions.Text = "Enter the Username and Key you received below, click Test to check them\r\nand then click Save to store them on this system.";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.pictureBoxPro);
            this.panelTop.Controls.Add(this.labelTitle);
            this.panelTop.Controls.Add(this.labelHeader);
            this.panelTop.Controls.Add(this.pictureBox1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(616, 70);
            this.panelTop.TabIndex = 24;
            // 
            // pictureBoxPro
            // 
            this.pictureBoxPro.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBoxPro.BackColor = System.Drawing.Color.Gray;
            this.pictureBoxPro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPro.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPro.Image")));
            this.pictureBoxPro.Location = new System.Drawing.Point(202, 12);
            this.pictureBoxPro.Name = "pictureBoxPro";
            this.pictureBoxPro.Size = new System.Drawing.Size(65, 50);
            this.pictureBoxPro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPro.TabIndex = 23;
            this.pictureBoxPro.TabStop = false;
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = System.Drawing.Color.Gray;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(273, 25);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(123, 24);
            this.labelTitle.TabIndex = 24;
            this.labelTitle.Text = "Go Pro!";
            // 
            // labelHeader
            // 
            this.labelHeader.BackColor = System.Drawing.Color.Gray;
            this.labelHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeader.Location = new System.Drawing.Point(202, 0);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(414, 70);
            this.labelHeader.TabIndex = 2;
            this.labelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Gray;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(202, 70);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBoxBuy
            // 
            this.pictureBoxBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxBuy.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBuy.Image")));
            this.pictureBoxBuy.Location = new System.Drawing.Point(273, 220);
            this.pictureBoxBuy.Name = "pictureBoxBuy";
            this.pictureBoxBuy.Size = new System.Drawing.Size(86, 21);
            this.pictureBoxBuy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxBuy.TabIndex = 25;
            this.pictureBoxBuy.TabStop = false;
            this.pictureBoxBuy.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // buttonTest
            // 
            this.buttonTest.Location = new System.Drawing.Point(415, 326);
            this.buttonTest.Name = "buttonTest";
            // 26 high: Mono draws no text on a lower button in this font.
            this.buttonTest.Size = new System.Drawing.Size(132, 26);
            this.buttonTest.TabIndex = 29;
            this.buttonTest.Text = "Test";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // textBoxKey
            // 
            this.textBoxKey.Location = new System.Drawing.Point(127, 326);
            this.textBoxKey.Name = "textBoxKey";
            this.textBoxKey.Size = new System.Drawing.Size(283, 22);
            this.textBoxKey.TabIndex = 28;
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new System.Drawing.Point(127, 298);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(283, 22);
            this.textBoxUserName.TabIndex = 26;
            // 
            // labelInfo
            // 
            this.labelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInfo.Location = new System.Drawing.Point(12, 139);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(597, 47);
            this.labelInfo.TabIndex = 30;
            this.labelInfo.Text = "The Pro version unlocks all functions of the program.";
            // 
            // pictureBoxLink
            // 
            this.pictureBoxLink.BackColor = System.Drawing.Color.Gray;
            this.pictureBoxLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLink.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLink.Image")));
            this.pictureBoxLink.Location = new System.Drawing.Point(54, 189);
            this.pictureBoxLink.Name = "pictureBoxLink";
            this.pictureBoxLink.Size = new System.Drawing.Size(184, 21);
            this.pictureBoxLink.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLink.TabIndex = 25;
            this.pictureBoxLink.TabStop = false;
            this.pictureBoxLink.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // labelKey
            // 
            this.labelKey.AutoSize = true;
            this.labelKey.Location = new System.Drawing.Point(79, 329);
            this.labelKey.Name = "labelKey";
            this.labelKey.Size = new System.Drawing.Size(31, 16);
            this.labelKey.TabIndex = 34;
            this.labelKey.Text = "Key:";
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.Location = new System.Drawing.Point(79, 301);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(42, 16);
            this.labelUserName.TabIndex = 33;
            this.labelUserName.Text = "Name:";
            // 
            // FormGoPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new System.Drawing.Size(616, 404);
            this.Controls.Add(this.labelKey);
            this.Controls.Add(this.labelUserName);
            this.Controls.Add(this.pictureBoxLink);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.buttonTest);
            this.Controls.Add(this.textBoxKey);
            this.Controls.Add(this.textBoxUserName);
            this.Controls.Add(this.pictureBoxBuy);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.labelInstructions);
            this.Controls.Add(this.labelBuy);
            this.Controls.Add(this.lbMessage);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormGoPro";
            this.ShowInTaskbar = true;
            this.Text = "Go Pro";
            this.Load += new System.EventHandler(this.FormGoPro_Load);
            this.Controls.SetChildIndex(this.lbMessage, 0);
            this.Controls.SetChildIndex(this.labelBuy, 0);
            this.Controls.SetChildIndex(this.labelInstructions, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.pictureBoxBuy, 0);
            this.Controls.SetChildIndex(this.textBoxUserName, 0);
            this.Controls.SetChildIndex(this.textBoxKey, 0);
            this.Controls.SetChildIndex(this.buttonTest, 0);
            this.Controls.SetChildIndex(this.panelButtons, 0);
            this.Controls.SetChildIndex(this.labelInfo, 0);
            this.Controls.SetChildIndex(this.pictureBoxLink, 0);
            this.Controls.SetChildIndex(this.labelUserName, 0);
            this.Controls.SetChildIndex(this.labelKey, 0);
            this.panelButtons.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLink)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.Label labelBuy;
        private System.Windows.Forms.Label labelInstructions;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label labelHeader;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBoxPro;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.PictureBox pictureBoxBuy;
        private System.Windows.Forms.Button buttonTest;
        private System.Windows.Forms.TextBox textBoxKey;
        private System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.PictureBox pictureBoxLink;
        private System.Windows.Forms.Label labelKey;
        private System.Windows.Forms.Label labelUserName;
    }
}
