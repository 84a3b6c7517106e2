internal partial class AboutPanel
{
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel pnlSuperHeader;
    private System.Windows.Forms.Button bt_Close;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Panel pnlHeader;
    private System.Windows.Forms.PictureBox pb_lowerRight;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Label lbl_Version;
    private System.Windows.Forms.LinkLabel lk_Fenrivo;
    private System.Windows.Forms.LinkLabel lk_QuickMoveWebsite;
    private System.Windows.Forms.LinkLabel lk_OpenSourceCommunity;
    private System.Windows.Forms.Label lbl_company;
    private System.Windows.Forms.Label lbl_copyrigth;
    private System.Windows.Forms.Label lbl_productDesc;
    private System.Windows.Forms.Label lbl_machine;
    private System.Windows.Forms.Label lbl_user;
    private System.Windows.Forms.Label lbl_product;
    private System.Windows.Forms.PictureBox pb_contact;
    private System.Windows.Forms.PictureBox pb_logo;
    private System.Windows.Forms.Panel headerline4;
    private System.Windows.Forms.MenuStrip mnu_Settings;
    private System.Windows.Forms.ToolStripMenuItem menuStrip1mnu_Debug;
    private System.Windows.Forms.ToolStripMenuItem menuStrip1mnu_Backup;
    private System.Windows.Forms.ToolStripMenuItem menuStrip1mnu_Import_from_IMPORT_file;
    private System.Windows.Forms.ToolStripMenuItem menuStrip1mnu_Export_to_IMPORT_file;
    private System.Windows.Forms.ToolStripMenuItem menuStrip1mnuReloadFromDataset;
    private System.Windows.Forms.ToolStripMenuItem MenuHelp;
    private System.Windows.Forms.ToolStripMenuItem menuEditLanguage;
    
    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
            toolTip1.Dispose();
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
        components = new System.ComponentModel.Container();
        toolTip1 = new System.Windows.Forms.ToolTip(components);
        pnlSuperHeader = new System.Windows.Forms.Panel();
        bt_Close = new System.Windows.Forms.Button();
        panel1 = new System.Windows.Forms.Panel();
        panel3 = new System.Windows.Forms.Panel();
        mnu_Settings = new System.Windows.Forms.MenuStrip();
        menuEditLanguage = new System.Windows.Forms.ToolStripMenuItem();
        menuStrip1mnu_Debug = new System.Windows.Forms.ToolStripMenuItem();
        menuStrip1mnu_Backup = new System.Windows.Forms.ToolStripMenuItem();
        menuStrip1mnu_Export_to_IMPORT_file = new System.Windows.Forms.ToolStripMenuItem();
        menuStrip1mnu_Import_from_IMPORT_file = new System.Windows.Forms.ToolStripMenuItem();
        menuStrip1mnuReloadFromDataset = new System.Windows.Forms.ToolStripMenuItem();
        MenuHelp = new System.Windows.Forms.ToolStripMenuItem();
        lbl_copyrigth = new System.Windows.Forms.Label();
        lk_Fenrivo = new System.Windows.Forms.LinkLabel();
        lk_QuickMoveWebsite = new System.Windows.Forms.LinkLabel();
        lk_OpenSourceCommunity = new System.Windows.Forms.LinkLabel();
        lbl_company = new System.Windows.Forms.Label();
        lbl_productDesc = new System.Windows.Forms.Label();
        lbl_machine = new System.Windows.Forms.Label();
        lbl_user = new System.Windows.Forms.Label();
        lbl_product = new System.Windows.Forms.Label();
        lbl_Version = new System.Windows.Forms.Label();
        pb_lowerRight = new System.Windows.Forms.PictureBox();
        pb_contact = new System.Windows.Forms.PictureBox();
        pb_logo = new System.Windows.Forms.PictureBox();
        pnlHeader = new System.Windows.Forms.Panel();
        headerline4 = new System.Windows.Forms.Panel();
        pnlSuperHeader.SuspendLayout();
        panel1.SuspendLayout();
        mnu_Settings.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(pb_lowerRight)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(pb_contact)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(pb_logo)).BeginInit();
        pnlHeader.SuspendLayout();
        SuspendLayout();
        // 
        // pnlSuperHeader
        // 
        pnlSuperHeader.BackColor = System.Drawing.Color.Gray;
        pnlSuperHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        pnlSuperHeader.Controls.Add(bt_Close);
        pnlSuperHeader.Dock = System.Windows.Forms.DockStyle.Fill;
        pnlSuperHeader.Location = new System.Drawing.Point(0, 0);
        pnlSuperHeader.Name = "pnlSuperHeader";
        pnlSuperHeader.Size = new System.Drawing.Size(1318, 560);
        pnlSuperHeader.TabIndex = 0;
        // 
        // bt_Close
        // 
        bt_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        bt_Close.Location = new System.Drawing.Point(151, 394);
        bt_Close.Name = "bt_Close";
        bt_Close.Size = new System.Drawing.Size(75, 20);
        bt_Close.TabIndex = 31;
        bt_Close.Text = "Close";
        bt_Close.UseVisualStyleBackColor = true;
        // 
        // panel1
        // 
        panel1.BackColor = System.Drawing.Color.Transparent;
        panel1.BackgroundImage = QuickMoveManager.Properties.Resources.ResourceBitmap8;
        panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        panel1.Controls.Add(panel3);
        panel1.Controls.Add(mnu_Settings);
        panel1.Controls.Add(lbl_copyrigth);
        panel1.Controls.Add(lk_Fenrivo);
        panel1.Controls.Add(lk_QuickMoveWebsite);
        panel1.Controls.Add(lk_OpenSourceCommunity);
        panel1.Controls.Add(lbl_company);
        panel1.Controls.Add(lbl_productDesc);
        panel1.Controls.Add(lbl_machine);
        panel1.Controls.Add(lbl_user);
        panel1.Controls.Add(pb_lowerRight);
        panel1.Controls.Add(pb_contact);
        panel1.Controls.Add(lbl_product);
        panel1.Controls.Add(lbl_Version);
        panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        panel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        panel1.Location = new System.Drawing.Point(0, 85);
        panel1.Name = "panel1";
        panel1.Padding = new System.Windows.Forms.Padding(10);
        panel1.Size = new System.Drawing.Size(1318, 475);
        panel1.TabIndex = 66;
        // 
        // panel3
        // 
        panel3.BackgroundImage = QuickMoveManager.Properties.Resources.ResourceBitmap10;
        panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
        panel3.Location = new System.Drawing.Point(10, 436);
        panel3.Name = "panel3";
        panel3.Size = new System.Drawing.Size(1298, 5);
        panel3.TabIndex = 89;
        // 
        // mnu_Settings
        // 
        mnu_Settings.BackColor = System.Drawing.Color.Transparent;
        mnu_Settings.Dock = System.Windows.Forms.DockStyle.Bottom;
        mnu_Settings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { menuEditLanguage, menuStrip1mnu_Debug, menuStrip1mnu_Backup, menuStrip1mnu_Export_to_IMPORT_file, menuStrip1mnu_Import_from_IMPORT_file, menuStrip1mnuReloadFromDataset, MenuHelp });
        mnu_Settings.Location = new System.Drawing.Point(10, 441);
        mnu_Settings.Name = "mnu_Settings";
        mnu_Settings.Size = new System.Drawing.Size(1298, 24);
        mnu_Settings.TabIndex = 93;
        mnu_Settings.Text = "menuStrip1";
        // 
        // menuEditLanguage
        // 
        menuEditLanguage.Name = "menuEditLanguage";
        menuEditLanguage.Size = new System.Drawing.Size(93, 20);
        menuEditLanguage.Text = "Edit Language";
        menuEditLanguage.Click += menuEditLanguage_Click;
        // 
        // menuStrip1mnu_Debug
        // 
        menuStrip1mnu_Debug.Name = "menuStrip1mnu_Debug";
        menuStrip1mnu_Debug.Size = new System.Drawing.Size(70, 20);
        menuStrip1mnu_Debug.Text = "Debugging";
        menuStrip1mnu_Debug.Visible = false;
        menuStrip1mnu_Debug.Click += menuStrip1mnu_Debug_Click;
        // 
        // menuStrip1mnu_Backup
        // 
        menuStrip1mnu_Backup.Name = "menuStrip1mnu_Backup";
        menuStrip1mnu_Backup.Size = new System.Drawing.Size(55, 20);
        menuStrip1mnu_Backup.Text = "Backup";
        menuStrip1mnu_Backup.Visible = false;
        menuStrip1mnu_Backup.Click += menuStrip1mnu_Backup_Click;
        // 
        // menuStrip1mnu_Export_to_IMPORT_file
        // 
        menuStrip1mnu_Export_to_IMPORT_file.Name = "menuStrip1mnu_Export_to_IMPORT_file";
        menuStrip1mnu_Export_to_IMPORT_file.Size = new System.Drawing.Size(38, 20);
        menuStrip1mnu_Export_to_IMPORT_file.Text = "Save";
        menuStrip1mnu_Export_to_IMPORT_file.Visible = false;
        menuStrip1mnu_Export_to_IMPORT_file.Click += menuStrip1mnu_Export_to_IMPORT_file_Click;
        // 
        // menuStrip1mnu_Import_from_IMPORT_file
        // 
        menuStrip1mnu_Import_from_IMPORT_file.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        menuStrip1mnu_Import_from_IMPORT_file.Name = "menuStrip1mnu_Import_from_IMPORT_file";
        menuStrip1mnu_Import_from_IMPORT_file.Size = new System.Drawing.Size(87, 20);
        menuStrip1mnu_Import_from_IMPORT_file.Text = "Restore EXPORT";
        menuStrip1mnu_Import_from_IMPORT_file.Click += menuStrip1mnu_Import_from_IMPORT_file_Click;
        // 
        // menuStrip1mnuReloadFromDataset
        // 
        menuStrip1mnuReloadFromDataset.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        menuStrip1mnuReloadFromDataset.Name = "menuStrip1mnuReloadFromDataset";
        menuStrip1mnuReloadFromDataset.Size = new System.Drawing.Size(91, 20);
        menuStrip1mnuReloadFromDataset.Text = "Restore BACKUP";
        menuStrip1mnuReloadFromDataset.Click += menuStrip1mnuReloadFromDataset_Click;
        // 
        // MenuHelp
        // 
        MenuHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        MenuHelp.Name = "MenuHelp";
        MenuHelp.Size = new System.Drawing.Size(47, 20);
        MenuHelp.Text = "Help";
        MenuHelp.Click += MenuHelp_Click;
        // 
        // lbl_copyrigth
        // 
        lbl_copyrigth.AutoSize = true;
        lbl_copyrigth.BackColor = System.Drawing.Color.Transparent;
        lbl_copyrigth.Location = new System.Drawing.Point(318, 43);
        lbl_copyrigth.Name = "lbl_copyrigth";
        lbl_copyrigth.Size = new System.Drawing.Size(45, 16);
        lbl_copyrigth.TabIndex = 77;
        lbl_copyrigth.Text = "label9";
        // 
        // lk_Fenrivo
        // 
        lk_Fenrivo.AutoSize = true;
        lk_Fenrivo.BackColor = System.Drawing.Color.Transparent;
        lk_Fenrivo.LinkColor = System.Drawing.Color.Navy;
        lk_Fenrivo.Location = new System.Drawing.Point(645, 68);
        lk_Fenrivo.Name = "lk_Fenrivo";
        lk_Fenrivo.Size = new System.Drawing.Size(37, 16);
        lk_Fenrivo.TabIndex = 68;
        lk_Fenrivo.TabStop = true;
        lk_Fenrivo.Text = "Example Vendor";
        lk_Fenrivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        lk_Fenrivo.LinkClicked += lk_Fenrivo_LinkClicked;
        // 
        // lk_QuickMoveWebsite
        // 
        lk_QuickMoveWebsite.AutoSize = true;
        lk_QuickMoveWebsite.BackColor = System.Drawing.Color.Transparent;
        lk_QuickMoveWebsite.LinkColor = System.Drawing.Color.Navy;
        lk_QuickMoveWebsite.Location = new System.Drawing.Point(645, 43);
        lk_QuickMoveWebsite.Name = "lk_QuickMoveWebsite";
        lk_QuickMoveWebsite.Size = new System.Drawing.Size(37, 16);
        lk_QuickMoveWebsite.TabIndex = 66;
        lk_QuickMoveWebsite.TabStop = true;
        lk_QuickMoveWebsite.Text = "Example Vendor";
        lk_QuickMoveWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        lk_QuickMoveWebsite.LinkClicked += lk_QuickMoveWebsite_LinkClicked;
        // 
        // lk_OpenSourceCommunity
        // 
        lk_OpenSourceCommunity.AutoSize = true;
        lk_OpenSourceCommunity.BackColor = System.Drawing.Color.Transparent;
        lk_OpenSourceCommunity.LinkColor = System.Drawing.Color.Navy;
        lk_OpenSourceCommunity.Location = new System.Drawing.Point(500, 43);
        lk_OpenSourceCommunity.Name = "lk_OpenSourceCommunity";
        lk_OpenSourceCommunity.Size = new System.Drawing.Size(124, 16);
        lk_OpenSourceCommunity.TabIndex = 65;
        lk_OpenSourceCommunity.TabStop = true;
        lk_OpenSourceCommunity.Text = "github.com/example-vendor";
        lk_OpenSourceCommunity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        lk_OpenSourceCommunity.LinkClicked += lk_OpenSourceCommunity_LinkClicked;
        // 
        // lbl_company
        // 
        lbl_company.AutoSize = true;
        lbl_company.BackColor = System.Drawing.Color.Transparent;
        lbl_company.Cursor = System.Windows.Forms.Cursors.Hand;
        lbl_company.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        lbl_company.Location = new System.Drawing.Point(380, 43);
        lbl_company.Name = "lbl_company";
        lbl_company.Size = new System.Drawing.Size(114, 16);
        lbl_company.TabIndex = 58;
        lbl_company.Text = "Example Company";
        // 
        // lbl_productDesc
        // 
        lbl_productDesc.AutoSize = true;
        lbl_productDesc.BackColor = System.Drawing.Color.Transparent;
        lbl_productDesc.Cursor = System.Windows.Forms.Cursors.Hand;
        lbl_productDesc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        lbl_productDesc.Location = new System.Drawing.Point(380, 68);
        lbl_productDesc.Name = "lbl_productDesc";
        lbl_productDesc.Size = new System.Drawing.Size(114, 16);
        lbl_productDesc.TabIndex = 57;
        lbl_productDesc.Text = "Example Company";
        // 
        // lbl_machine
        // 
        lbl_machine.AutoSize = true;
        lbl_machine.BackColor = System.Drawing.Color.Transparent;
        lbl_machine.Location = new System.Drawing.Point(318, 68);
        lbl_machine.Name = "lbl_machine";
        lbl_machine.Size = new System.Drawing.Size(45, 16);
        lbl_machine.TabIndex = 44;
        lbl_machine.Text = "label5";
        // 
        // lbl_user
        // 
        lbl_user.AutoSize = true;
        lbl_user.BackColor = System.Drawing.Color.Transparent;
        lbl_user.Location = new System.Drawing.Point(71, 68);
        lbl_user.Name = "lbl_user";
        lbl_user.Size = new System.Drawing.Size(115, 16);
        lbl_user.TabIndex = 43;
        lbl_user.Text = "someone@vendor.example";
        // 
        // lbl_product
        // 
        lbl_product.AutoSize = true;
        lbl_product.BackColor = System.Drawing.Color.Transparent;
        lbl_product.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        lbl_product.Location = new System.Drawing.Point(42, 43);
        lbl_product.Name = "lbl_product";
        lbl_product.Size = new System.Drawing.Size(85, 16);
        lbl_product.TabIndex = 39;
        lbl_product.Text = "QuickMove";
        // 
        // lbl_Version
        // 
        lbl_Version.AutoSize = true;
        lbl_Version.BackColor = System.Drawing.Color.Transparent;
        lbl_Version.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        lbl_Version.Location = new System.Drawing.Point(9, 10);
        lbl_Version.Name = "lbl_Version";
        lbl_Version.Size = new System.Drawing.Size(132, 20);
        lbl_Version.TabIndex = 38;
        lbl_Version.Text = "RELEASE 3.123 ";
        // 
        // pb_lowerRight
        // 
        pb_lowerRight.BackColor = System.Drawing.Color.Transparent;
        pb_lowerRight.Cursor = System.Windows.Forms.Cursors.Hand;
        pb_lowerRight.Image = QuickMoveManager.Properties.Resources.ResourceBitmap1;
        pb_lowerRight.Location = new System.Drawing.Point(45, 64);
        pb_lowerRight.Name = "pb_lowerRight";
        pb_lowerRight.Size = new System.Drawing.Size(15, 24);
        pb_lowerRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        pb_lowerRight.TabIndex = 42;
        pb_lowerRight.TabStop = false;
        // 
        // pb_contact
        // 
        pb_contact.BackColor = System.Drawing.Color.Transparent;
        pb_contact.Cursor = System.Windows.Forms.Cursors.Hand;
        pb_contact.Image = QuickMoveManager.Properties.Resources.ResourceBitmap14;
        pb_contact.Location = new System.Drawing.Point(12, 39);
        pb_contact.Name = "pb_contact";
        pb_contact.Size = new System.Drawing.Size(24, 24);
        pb_contact.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        pb_contact.TabIndex = 40;
        pb_contact.TabStop = false;
        // 
        // pb_logo
        // 
        pb_logo.BackColor = System.Drawing.Color.Transparent;
        pb_logo.Cursor = System.Windows.Forms.Cursors.Hand;
        pb_logo.Dock = System.Windows.Forms.DockStyle.Left;
        pb_logo.Image = QuickMoveManager.Properties.Resources.ResourceBitmap4;
        pb_logo.Location = new System.Drawing.Point(0, 0);
        pb_logo.Name = "pb_logo";
        pb_logo.Size = new System.Drawing.Size(243, 80);
        pb_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        pb_logo.TabIndex = 0;
        pb_logo.TabStop = false;
        pb_logo.Click += pb_logo_Click;
        // 
        // pnlHeader
        // 
        pnlHeader.BackColor = System.Drawing.Color.Transparent;
        pnlHeader.BackgroundImage = QuickMoveManager.Properties.Resources.ResourceBitmap8;
        pnlHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        pnlHeader.Controls.Add(pb_logo);
        pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
        pnlHeader.Location = new System.Drawing.Point(0, 0);
        pnlHeader.Name = "pnlHeader";
        pnlHeader.Size = new System.Drawing.Size(1318, 80);
        pnlHeader.TabIndex = 31;
        // 
        // headerline4
        // 
        headerline4.BackgroundImage = QuickMoveManager.Properties.Resources.ResourceBitmap10;
        headerline4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        headerline4.Dock = System.Windows.Forms.DockStyle.Top;
        headerline4.Location = new System.Drawing.Point(0, 80);
        headerline4.Name = "headerline4";
        headerline4.Size = new System.Drawing.Size(1318, 5);
        headerline4.TabIndex = 65;
        // 
        // UCAbout
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        Controls.Add(panel1);
        Controls.Add(headerline4);
        Controls.Add(pnlHeader);
        Controls.Add(pnlSuperHeader);
        Name = "UCAbout";
        Size = new System.Drawing.Size(1318, 560);
        pnlSuperHeader.ResumeLayout(false);
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        mnu_Settings.ResumeLayout(false);
        mnu_Settings.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(pb_lowerRight)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(pb_contact)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(pb_logo)).EndInit();
        pnlHeader.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion
}
