/*
 * Shows the saved favourite folders in a read-only grid and lets the user add, edit, delete and
 * open them, or pick one as the target path. Rows come from a FavFolder object loaded when the
 * form loads. Each add, edit or delete goes through that object first, and the grid is then
 * rebuilt from its table, so grid row order matches table order. Adding and editing share one
 * small dialog built at runtime that fills a FavFolderRow, and the hidden PK column carries each
 * row's DateTime key back out of the grid. OK copies the selected row's folder into PathToMoveTo
 * for the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using FenriVo.Toolbox;
using FenriVoKey.External;
using QuickMove.Common.Properties;
using Action = Burkovsky.Controls.Action;

namespace QuickMove.Common
{
    public partial class FormFavFolders : FormBaseDialog
    {
        /// <summary>
        /// Result for the caller after the dialog closes: the chosen folder path, or empty after
        /// Cancel or after OK with nothing selected.
        /// </summary>
        public string PathToMoveTo;
        /// <summary>
        /// In-memory favourites table; the grid only mirrors it and is rebuilt from it after each
        /// change.
        /// </summary>
        private FavFolder favFolder = new FavFolder();
        private Direction OpenMode;
        private IContainer components;
        private ContextMenuStrip pumMain;
        private ToolStripMenuItem toolStripMenuItem1;
        private ActionListProviderBasic actionListProviderBasic;
        private Action aiDel;
        private Action aiAdd;
        private Action aiEdit;
        private ToolStripMenuItem toolStripMenuItem3;
        private Action aiDCEdit;
        private Action aiDCSelect;
        private Panel panelMenu;
        private ToolStrip toolStripMain;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton miClear;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem miDCEdit;
        private ToolStripMenuItem miDCSelect;
        private ToolStrip miniToolStrip;
        private DataGridView grid;
        private Panel panelMain;
        private Action aiOpenFolderLocation;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton3;
        private DataGridViewTextBoxColumn gridColName;
        private DataGridViewTextBoxColumn gridColFolder;
        /// <summary>
        /// Hidden column holding the row's DateTime key, read back by GetFavFolderRow so edits and
        /// deletes can find the stored row.
        /// </summary>
        private DataGridViewTextBoxColumn gridColPK;

        public FormFavFolders(Direction OpenMode)
        {
            ApplyOpenMode(OpenMode, "");
        }

        public FormFavFolders(Direction OpenMode, string FileToMove_InclPath_SaveCAPS)
        {
            ApplyOpenMode(OpenMode, FileToMove_InclPath_SaveCAPS);
        }



        /// <summary>
        /// Both constructors route here, and it builds the controls, so it has to run before the
        /// form is used. Outgoing mode switches the base dialog to OK-only buttons; Incoming keeps
        /// the default buttons.
        /// </summary>
        internal void ApplyOpenMode(Direction OpenMode, string FileToMove_InclPath_SaveCAPS)
        {
            this.InitializeComponent();
            this.OpenMode = OpenMode;
            switch (OpenMode)
            {
                case Direction.Incoming:
                    {
                        break;
                    }

                case Direction.Outgoing:
                    {
                        UseOkOnlyButtons();
                        break;
                    }
            }
        }

        private void FormFavFolders_Load(object sender, EventArgs e)
        {
            // The designer checks Edit by default; checking Select here fires its CheckedChanged,
            // which unchecks Edit, so one item ends up checked.
            if (Settings.Default.FavFoldersDoubleClickSelects)
            {
                miDCSelect.Checked = true;
            }
            else
            {
                miDCEdit.Checked = true;
            }
            favFolder.Load();
            LoadRows(favFolder);
        }


        public void LoadRows(FavFolder lastUsedFolder)
        {
            grid.Rows.Clear();
            if (lastUsedFolder.DataTable.Rows != null)
            {
                foreach (FavFolderRow row in lastUsedFolder.DataTable.Rows)
                {
                    // Object order must match the column order Name, Folder, PK set up in
                    // InitializeComponent.
                    grid.Rows.Add(new object[] { row.FavName, row.FavFolderPath, row.PK });
                }
            }
        }

        /// <summary>
        /// Rebuilds a row from the grid cells rather than from the table; the PK cell holds the
        /// DateTime that LoadRows put there, which Convert.ToDateTime returns unchanged.
        /// </summary>
        public FavFolderRow GetFavFolderRow(int rowindex)
        {
            return new FavFolderRow()
            {
                FavName = grid.Rows[rowindex].Cells[gridColName.Name].Value.ToString(),
                FavFolderPath = grid.Rows[rowindex].Cells[gridColFolder.Name].Value.ToString(),
                PK = Convert.ToDateTime(grid.Rows[rowindex].Cells[gridColPK.Name].Value)
            };
        }

        private void miEdit_Click(object sender, EventArgs e)
        {
            EditFavFolder();
        }



        //always selecting row/s before you right-click
        private void grid_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = ((DataGridView)sender).HitTest(e.X, e.Y);
                // Only cell hits count; a right-click on a header or empty area leaves the
                // selection as is. Right-clicking a row that is already selected keeps a multi-row
                // selection intact, so Delete still acts on all of those rows.
                if (hit.Type == DataGridViewHitTestType.Cell)
                {
                    if (!grid.Rows[hit.RowIndex].Selected)
                    {
                        grid.ClearSelection();
                        grid.Rows[hit.RowIndex].Selected = true;
                    }
                }
            }
        }

        private void EditFavFolder()
        {
            if (grid.SelectedRows.Count == 0)
            {
                return;
            }
            // Only the first selected row is edited, even when several are selected.
            FavFolderRow row = GetSelectedFavFolderRow();
            if (AskFavFolder(row))
            {
                // The PK stays, so the saved row is replaced rather than added again.
                favFolder.ReplaceRow(row);
                ShowRowsSelecting(row);
            }
        }

        private FavFolderRow GetSelectedFavFolderRow()
        {
            return GetFavFolderRow(grid.SelectedRows[0].Index);
        }

        private void OK_B_Click(object sender, EventArgs e)
        {
            // With no favourite selected the path stays empty, as after Cancel.
            PathToMoveTo = grid.SelectedRows.Count == 0 ? "" : GetSelectedFavFolderRow().FavFolderPath;
            DialogResult = DialogResult.OK;
        }

        private void miDel_Click(object sender, EventArgs e)
        {
            // Grid indexes stay valid during the loop because the grid is rebuilt only after all
            // deletes; the table is saved once at the end.
            foreach (DataGridViewRow row in grid.SelectedRows)
            {
                favFolder.Delete(GetFavFolderRow(row.Index), false, false);
            }
            favFolder.Save();
            LoadRows(favFolder);
        }

        private void miAdd_Click(object sender, EventArgs e)
        {
            // The current time becomes the new row's key, which ShowRowsSelecting later uses to
            // find it.
            FavFolderRow row = new FavFolderRow() { PK = DateTime.Now, FavName = "", FavFolderPath = "" };
            if (AskFavFolder(row))
            {
                favFolder.AddRow(row, true, true);
                ShowRowsSelecting(row);
            }
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            // The Double-Click menu decides: select the folder and close, or edit it.
            if (Settings.Default.FavFoldersDoubleClickSelects)
            {
                OK_B_Click(sender, e);
            }
            else
            {
                EditFavFolder();
            }
        }

        /// <summary>
        /// Reloads the grid from the table and selects the given row (grid rows follow the table's
        /// order).
        /// </summary>
        private void ShowRowsSelecting(FavFolderRow row)
        {
            LoadRows(favFolder);
            // The table index doubles as the grid index because LoadRows adds rows in table order;
            // a row found at table index 2 selects grid row 2.
            int index = favFolder.FindIndexByPK(row.PK, false);
            grid.ClearSelection();
            grid.Rows[index].Selected = true;
        }

        /// <summary>
        /// Asks for the favourite's name and folder (typed, or the folder picked with "...");
        /// true and the row filled when the user clicks OK.
        /// </summary>
        private bool AskFavFolder(FavFolderRow row)
        {
            using (FormBaseDialog F = new FormBaseDialog() { Text = "Fav Folder", ClientSize = new Size(420, 100), StartPosition = FormStartPosition.CenterParent })
            {
                TextBox tbName = new TextBox() { Name = "tbFavName", Text = row.FavName, Location = new Point(60, 10), Width = 350 };
                TextBox tbFolder = new TextBox() { Name = "tbFavFolder", Text = row.FavFolderPath, Location = new Point(60, 36), Width = 320 };
                Button btBrowse = new Button() { Text = "...", Location = new Point(385, 35), Width = 25 };
                // Starts the browser at whatever folder is typed and overwrites the box only when
                // the user confirms.
                btBrowse.Click += (s, e) =>
                {
                    using (FolderBrowserDialog FB = new FolderBrowserDialog() { SelectedPath = tbFolder.Text })
                    {
                        if (FB.ShowDialog(F) == DialogResult.OK)
                        {
                            tbFolder.Text = FB.SelectedPath;
                        }
                    }
                };
                F.Controls.AddRange(new Control[] { new Label() { Text = "Name:", Location = new Point(8, 13), AutoSize = true }, tbName, new Label() { Text = "Folder:", Location = new Point(8, 39), AutoSize = true }, tbFolder, btBrowse });
                // Makes OK close F with DialogResult.OK, the only result that writes back into
                // row.
                F.btOK.DialogResult = DialogResult.OK;
                F.ActiveControl = tbName;
                // The row is changed only on OK, so a cancelled edit leaves the caller's row and
                // the table as they were.
                if (F.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }
                row.FavName = tbName.Text;
                row.FavFolderPath = tbFolder.Text;
                return true;
            }
        }

        private void Cancel_B_Click(object sender, EventArgs e)
        {
            PathToMoveTo = "";
        }

        private void miDoubleClickSelect_Click(object sender, EventArgs e)
        {
            // Runs through the aiDCSelect action; saving at once keeps the choice across sessions,
            // and grid_DoubleClick reads it on the next double-click.
            Settings.Default.FavFoldersDoubleClickSelects = true;
            Settings.Default.Save();
        }
        private void miDoubleClickEdit_Click(object sender, EventArgs e)
        {
            Settings.Default.FavFoldersDoubleClickSelects = false;
            Settings.Default.Save();
        }



        /// <summary>
        /// Unchecking the other item keeps the two Double-Click items exclusive; the Click handlers
        /// below check the clicked item, so together one item is checked at a time.
        /// </summary>
        private void miDCEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (miDCEdit.Checked)
            {
                miDCSelect.Checked = false;
            }
        }
        private void miDCSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (miDCSelect.Checked)
            {
                miDCEdit.Checked = false;
            }
        }
        private void miDCEdit_Click(object sender, EventArgs e)
        {
            if (!miDCEdit.Checked)
            {
                miDCEdit.Checked = true;
            }
        }
        private void miDCSelect_Click(object sender, EventArgs e)
        {
            if (!miDCSelect.Checked)
            {
                miDCSelect.Checked = true;
            }
        }

        private void miOpenFolderLocation_Click(object sender, EventArgs e)
        {
            if (grid.Rows.Count == 0)
            {
                return;
            }
            // Opens the first selected row's folder through ShellHelper.
            ShellHelper.ExecOpenFolder(GetSelectedFavFolderRow().FavFolderPath);
        }


        /// <summary>
        /// Disposes the container that owns the context menu and the action provider along with the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Edit, Delete, Add, Open Folder Location and the two Double-Click choices are Actions
        /// whose Execute events hold the handlers; menu items and toolbar buttons only point at
        /// them through SetAction, so both run the same code. The grid is read-only with full-row
        /// selection, and its CellDoubleClick and MouseDown events drive the double-click and
        /// right-click behaviour above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormFavFolders));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            pumMain = new ContextMenuStrip(components);
            toolStripMenuItem3 = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripMenuItem2 = new ToolStripMenuItem();
            actionListProviderBasic = new ActionListProviderBasic(components);
            aiEdit = new Action();
            aiDel = new Action();
            aiOpenFolderLocation = new Action();
            aiAdd = new Action();
            aiDCEdit = new Action();
            aiDCSelect = new Action();
            toolStripButton1 = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            miClear = new ToolStripButton();
            toolStripDropDownButton1 = new ToolStripDropDownButton();
            miDCEdit = new ToolStripMenuItem();
            miDCSelect = new ToolStripMenuItem();
            toolStripButton3 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            panelMenu = new Panel();
            toolStripMain = new ToolStrip();
            miniToolStrip = new ToolStrip();
            grid = new DataGridView();
            gridColName = new DataGridViewTextBoxColumn();
            gridColFolder = new DataGridViewTextBoxColumn();
            gridColPK = new DataGridViewTextBoxColumn();
            panelMain = new Panel();
            panelButtons.SuspendLayout();
            (imageHelp as ISupportInitialize).BeginInit();
            pumMain.SuspendLayout();
            (actionListProviderBasic as ISupportInitialize).BeginInit();
            panelMenu.SuspendLayout();
            toolStripMain.SuspendLayout();
            (grid as ISupportInitialize).BeginInit();
            panelMain.SuspendLayout();
            SuspendLayout();
            // 
            // btOK
            // 
            actionListProviderBasic.SetAction(btOK, null);
            btOK.Location = new Point(387, 10);
            btOK.Click += new EventHandler(OK_B_Click);
            // 
            // btCancel
            // 
            actionListProviderBasic.SetAction(btCancel, null);
            btCancel.Location = new Point(465, 10);
            btCancel.Click += new EventHandler(Cancel_B_Click);
            // 
            // panelSpacer
            // 
            panelSpacer.Location = new Point(462, 10);
            // 
            // panelButtons
            // 
            panelButtons.Location = new Point(0, 207);
            panelButtons.Size = new Size(545, 38);
            // 
            // pumMain
            // 
            pumMain.Items.AddRange(new ToolStripItem[] { toolStripMenuItem3, toolStripMenuItem1, toolStripSeparator2, toolStripMenuItem2 });
            pumMain.Name = "pumStd";
            pumMain.Size = new Size(189, 76);
            // 
            // toolStripMenuItem3
            // 
            actionListProviderBasic.SetAction(toolStripMenuItem3, aiEdit);
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(188, 22);
            toolStripMenuItem3.Text = "&Edit";
            // 
            // toolStripMenuItem1
            // 
            actionListProviderBasic.SetAction(toolStripMenuItem1, aiDel);
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(188, 22);
            toolStripMenuItem1.Text = "De&lete";
            // 
            // toolStripSeparator2
            // 
            actionListProviderBasic.SetAction(toolStripSeparator2, null);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(185, 6);
            // 
            // toolStripMenuItem2
            // 
            actionListProviderBasic.SetAction(toolStripMenuItem2, aiOpenFolderLocation);
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(188, 22);
            toolStripMenuItem2.Text = "&Open Folder Location";
            // 
            // actionListProviderBasic
            // 
            actionListProviderBasic.Actions.Add(aiDel);
            actionListProviderBasic.Actions.Add(aiAdd);
            actionListProviderBasic.Actions.Add(aiEdit);
            actionListProviderBasic.Actions.Add(aiDCEdit);
            actionListProviderBasic.Actions.Add(aiDCSelect);
            actionListProviderBasic.Actions.Add(aiOpenFolderLocation);
            // 
            // aiEdit
            // 
            aiEdit.Text = "&Edit";
            aiEdit.Execute += new EventHandler(miEdit_Click);
            // 
            // aiDel
            // 
            aiDel.Text = "De&lete";
            aiDel.Execute += new EventHandler(miDel_Click);
            // 
            // aiOpenFolderLocation
            // 
            aiOpenFolderLocation.Text = "&Open Folder Location";
            aiOpenFolderLocation.Execute += new EventHandler(miOpenFolderLocation_Click);
            // 
            // aiAdd
            // 
            aiAdd.Text = "&Add";
            aiAdd.Execute += new EventHandler(miAdd_Click);
            // 
            // aiDCEdit
            // 
            aiDCEdit.Text = "Edit";
            aiDCEdit.Execute += new EventHandler(miDoubleClickEdit_Click);
            // 
            // aiDCSelect
            // 
            aiDCSelect.Text = "Select";
            aiDCSelect.Execute += new EventHandler(miDoubleClickSelect_Click);
            // 
            // toolStripButton1
            // 
            actionListProviderBasic.SetAction(toolStripButton1, aiAdd);
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(33, 19);
            toolStripButton1.Text = "&Add";
            // 
            // toolStripButton2
            // 
            actionListProviderBasic.SetAction(toolStripButton2, aiEdit);
            toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(31, 19);
            toolStripButton2.Text = "&Edit";
            // 
            // miClear
            // 
            actionListProviderBasic.SetAction(miClear, aiDel);
            miClear.DisplayStyle = ToolStripItemDisplayStyle.Text;
            miClear.Image = (Image)resources.GetObject("miClear.Image");
            miClear.ImageTransparentColor = Color.Magenta;
            miClear.Name = "miClear";
            miClear.Size = new Size(44, 19);
            miClear.Text = "De&lete";
            // 
            // toolStripDropDownButton1
            // 
            actionListProviderBasic.SetAction(toolStripDropDownButton1, null);
            toolStripDropDownButton1.Alignment = ToolStripItemAlignment.Right;
            toolStripDropDownButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { miDCEdit, miDCSelect });
            toolStripDropDownButton1.Image = (Image)resources.GetObject("toolStripDropDownButton1.Image");
            toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            toolStripDropDownButton1.Size = new Size(125, 19);
            toolStripDropDownButton1.Text = "Double-Click";
            // 
            // miDCEdit
            // 
            actionListProviderBasic.SetAction(miDCEdit, aiDCEdit);
            miDCEdit.Checked = true;
            miDCEdit.CheckState = CheckState.Checked;
            miDCEdit.Name = "miDCEdit";
            miDCEdit.Size = new Size(131, 22);
            miDCEdit.Text = "Edit";
            miDCEdit.CheckedChanged += new EventHandler(miDCEdit_CheckedChanged);
            miDCEdit.Click += new EventHandler(miDCEdit_Click);
            // 
            // miDCSelect
            // 
            actionListProviderBasic.SetAction(miDCSelect, aiDCSelect);
            miDCSelect.Name = "miDCSelect";
            miDCSelect.Size = new Size(131, 22);
            miDCSelect.Text = "Select";
            miDCSelect.CheckedChanged += new EventHandler(miDCSelect_CheckedChanged);
            miDCSelect.Click += new EventHandler(miDCSelect_Click);
            // 
            // toolStripButton3
            // 
            actionListProviderBasic.SetAction(toolStripButton3, aiOpenFolderLocation);
            toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Text;
            toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(125, 19);
            toolStripButton3.Text = "&Open Folder Location";
            // 
            // toolStripSeparator1
            // 
            actionListProviderBasic.SetAction(toolStripSeparator1, null);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 22);
            // 
            // panelMenu
            // 
            panelMenu.BackColor = Color.Transparent;
            panelMenu.BackgroundImageLayout = ImageLayout.Stretch;
            panelMenu.BorderStyle = BorderStyle.FixedSingle;
            panelMenu.Controls.Add(toolStripMain);
            panelMenu.Dock = DockStyle.Top;
            panelMenu.Location = new Point(5, 5);
            panelMenu.Name = "panelMenu";
            panelMenu.Size = new Size(535, 28);
            panelMenu.TabIndex = 9;
            // 
            // toolStripMain
            // 
            toolStripMain.Dock = DockStyle.Fill;
            toolStripMain.GripStyle = ToolStripGripStyle.Hidden;
            toolStripMain.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton2, miClear, toolStripDropDownButton1, toolStripSeparator1, toolStripButton3 });
            toolStripMain.Location = new Point(0, 0);
            toolStripMain.Name = "toolStripMain";
            toolStripMain.Padding = new Padding(2, 2, 1, 2);
            toolStripMain.RenderMode = ToolStripRenderMode.System;
            toolStripMain.ShowItemToolTips = false;
            toolStripMain.Size = new Size(533, 26);
            toolStripMain.TabIndex = 9;
            toolStripMain.Text = "ToolStrip1";
            // 
            // miniToolStrip
            // 
            miniToolStrip.AutoSize = false;
            miniToolStrip.CanOverflow = false;
            miniToolStrip.Dock = DockStyle.None;
            miniToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            miniToolStrip.Location = new Point(0, 0);
            miniToolStrip.Name = "miniToolStrip";
            miniToolStrip.Padding = new Padding(2, 2, 1, 2);
            miniToolStrip.RenderMode = ToolStripRenderMode.System;
            miniToolStrip.ShowItemToolTips = false;
            miniToolStrip.Size = new Size(722, 26);
            miniToolStrip.TabIndex = 9;
            // 
            // grid
            // 
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(171, 171, 171);
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid.Columns.AddRange(new DataGridViewColumn[] { gridColName, gridColFolder, gridColPK });
            grid.ContextMenuStrip = pumMain;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(153, 180, 209);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            grid.DefaultCellStyle = dataGridViewCellStyle2;
            grid.Dock = DockStyle.Fill;
            grid.Location = new Point(5, 33);
            grid.Name = "grid";
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Size = new Size(535, 174);
            grid.TabIndex = 6;
            grid.CellDoubleClick += new DataGridViewCellEventHandler(grid_DoubleClick);
            grid.MouseDown += new MouseEventHandler(grid_MouseDown);
            // 
            // gridColName
            // 
            gridColName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            gridColName.HeaderText = "Fav Name";
            gridColName.Name = "gridColFavName";
            gridColName.ReadOnly = true;
            gridColName.Width = 60;
            // 
            // gridColFolder
            // 
            gridColFolder.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridColFolder.HeaderText = "Fav Folder";
            gridColFolder.Name = "gridColFavFolder";
            gridColFolder.ReadOnly = true;
            // 
            // gridColPK
            // 
            gridColPK.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            gridColPK.FillWeight = 1.0F;
            gridColPK.HeaderText = "PK";
            gridColPK.Name = "gridColPK";
            gridColPK.ReadOnly = true;
            gridColPK.Visible = false;
            // 
            // panelMain
            // 
            panelMain.Controls.Add(grid);
            panelMain.Controls.Add(panelMenu);
            panelMain.Dock = DockStyle.Fill;
            panelMain.Location = new Point(0, 0);
            panelMain.Name = "panelMain";
            panelMain.Padding = new Padding(5, 5, 5, 0);
            panelMain.Size = new Size(545, 207);
            panelMain.TabIndex = 0;
            // 
            // FormFavFolders
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(545, 245);
            Controls.Add(panelMain);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FormFavFolders";
            ShowInTaskbar = true;
            Text = "Fav Folders";
            Load += new EventHandler(FormFavFolders_Load);
            Controls.SetChildIndex(panelButtons, 0);
            Controls.SetChildIndex(panelMain, 0);
            panelButtons.ResumeLayout(false);
            (imageHelp as ISupportInitialize).EndInit();
            pumMain.ResumeLayout(false);
            (actionListProviderBasic as ISupportInitialize).EndInit();
            panelMenu.ResumeLayout(false);
            panelMenu.PerformLayout();
            toolStripMain.ResumeLayout(false);
            toolStripMain.PerformLayout();
            (grid as ISupportInitialize).EndInit();
            panelMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
