using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuickMove.Common;
namespace QuickMove.Common
{
	public class UCRuleGrid : UCBase {

		public UCRuleGrid() {
			this.InitializeComponent();
		}

		public void DeleteByPKValue(DateTime PKFieldValue, bool ImmediateSave, bool LoadFirst) {
			this.fileRule.Delete(PKFieldValue, ImmediateSave, LoadFirst);
		}

		public void DeleteRow(QuickMove.Common.FileRuleRow Row, bool ImmediateSave, bool LoadFirst) {
			this.fileRule.Delete(Row, ImmediateSave, LoadFirst);
		}

		public void EditRow(QuickMove.Common.FileRuleRow Row) {
			this.fileRule.Edit(Row);
		}

		public void AddRowToRules(QuickMove.Common.FileRuleRow Row) {
			this.fileRule.AddRow(Row, true, true);
		}

		public void LoadRules(FileRule fileRule) {
			this.fileRule = fileRule;
			this.grid.Rows.Clear();
			if (fileRule.DataTable.Rows != null) {
				foreach (FileRuleRow fileRuleRow in fileRule.DataTable.Rows) {
					DataGridViewRow dataGridViewRow = new DataGridViewRow();
					dataGridViewRow.CreateCells(this.grid, new object[] {
						fileRuleRow.RuleName,
						fileRuleRow.Match,
						fileRuleRow.WhenFoundInThisFolder,
						fileRuleRow.PathToMoveTo,
						fileRuleRow.Rank,
						fileRuleRow.PK,
						fileRuleRow.OverwriteExistingFileRule.ToString(),
						(int)fileRuleRow.RegExTextType,
						fileRuleRow.AlwaysRunThisFileName,
						fileRuleRow.AlwaysRunThisFileParams,
						fileRuleRow.AlwaysRunThisFileRunAsAdmin,
						fileRuleRow.FilePermissionsRule
					});
					dataGridViewRow.Tag = fileRuleRow.MoveToActions;
					this.grid.Rows.Add(dataGridViewRow);
				}
			}
		}

		public QuickMove.Common.FileRuleRow ReadRow(int rowindex) {
			QuickMove.Common.FileRuleRow r = new QuickMove.Common.FileRuleRow();
			r.RuleName = this.grid.Rows[rowindex].Cells[this.ColName.Name].Value.ToString();
			r.Match = this.grid.Rows[rowindex].Cells[this.ColMatch.Name].Value.ToString();
			r.WhenFoundInThisFolder = this.grid.Rows[rowindex].Cells[this.ColWhenFoundInThisFolder.Name].Value.ToString();
			r.PathToMoveTo = this.grid.Rows[rowindex].Cells[this.ColPathToMoveTo.Name].Value.ToString();
			r.AlwaysRunThisFileName = this.grid.Rows[rowindex].Cells[this.ColMoveToRunFileName.Name].Value.ToString();
			r.AlwaysRunThisFileParams = this.grid.Rows[rowindex].Cells[this.ColMoveToRunFileParams.Name].Value.ToString();
			r.AlwaysRunThisFileRunAsAdmin = Convert.ToBoolean(this.grid.Rows[rowindex].Cells[this.ColMoveToRunFileRunAsAdmin.Name].Value);
			r.Rank = Convert.ToInt32(this.grid.Rows[rowindex].Cells[this.ColRank.Name].Value);
			r.PK = Convert.ToDateTime(this.grid.Rows[rowindex].Cells[this.ColPK.Name].Value);
			if (this.grid.Rows[rowindex].Cells[this.ColOverwriteExistingFileRule.Name].Value != null) {
				r.OverwriteExistingFileRule = RuleExtensions.ParseOverwriteRule(this.grid.Rows[rowindex].Cells[this.ColOverwriteExistingFileRule.Name].Value.ToString());
			} else {
				r.OverwriteExistingFileRule = OverwriteExistingFileRule.Warn;
			}
			if (this.grid.Rows[rowindex].Cells[this.ColFilePermissions.Name].Value != null) {
				r.FilePermissionsRule = RuleExtensions.ParseFilePermissionsRule(this.grid.Rows[rowindex].Cells[this.ColFilePermissions.Name].Value.ToString());
			} else {
				r.FilePermissionsRule = QuickMove.Common.FilePermissionsRule.Default;
			}
			r.RegExTextType = (QuickMove.Common.RegExTextType)Convert.ToInt32(this.grid.Rows[rowindex].Cells[this.ColRegExTextType.Name].Value);
			r.MoveToActions = (List<MoveToAction>)this.grid.Rows[rowindex].Tag;
			return r;
		}

		private void grid_MouseDown(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Right) {
				DataGridView.HitTestInfo hitTestInfo = ((DataGridView)sender).HitTest(e.X, e.Y);
				if (hitTestInfo.Type == DataGridViewHitTestType.Cell && !this.grid.Rows[hitTestInfo.RowIndex].Selected) {
					this.grid.ClearSelection();
					this.grid.Rows[hitTestInfo.RowIndex].Selected = true;
				}
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grid = new System.Windows.Forms.DataGridView();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMatch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColWhenFoundInThisFolder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPathToMoveTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOverwriteExistingFileRule = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRegExTextType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMoveToRunFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMoveToRunFileParams = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMoveToRunFileRunAsAdmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFilePermissions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColName,
            this.ColMatch,
            this.ColWhenFoundInThisFolder,
            this.ColPathToMoveTo,
            this.ColRank,
            this.ColPK,
            this.ColOverwriteExistingFileRule,
            this.ColRegExTextType,
            this.ColMoveToRunFileName,
            this.ColMoveToRunFileParams,
            this.ColMoveToRunFileRunAsAdmin,
            this.ColFilePermissions});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(1850, 986);
            this.grid.TabIndex = 6;
            this.grid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDown);
            // 
            // ColName
            // 
            this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColName.FillWeight = 20F;
            this.ColName.HeaderText = "Match Name";
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.Width = 85;
            // 
            // ColMatch
            // 
            this.ColMatch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColMatch.FillWeight = 20F;
            this.ColMatch.HeaderText = "Criteria";
            this.ColMatch.Name = "ColMatch";
            this.ColMatch.ReadOnly = true;
            this.ColMatch.Width = 79;
            // 
            // ColWhenFoundInThisFolder
            // 
            this.ColWhenFoundInThisFolder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColWhenFoundInThisFolder.FillWeight = 30F;
            this.ColWhenFoundInThisFolder.HeaderText = "When in Folder";
            this.ColWhenFoundInThisFolder.Name = "ColWhenFoundInThisFolder";
            this.ColWhenFoundInThisFolder.ReadOnly = true;
            this.ColWhenFoundInThisFolder.Width = 156;
            // 
            // ColPathToMoveTo
            // 
            this.ColPathToMoveTo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColPathToMoveTo.FillWeight = 30F;
            this.ColPathToMoveTo.HeaderText = "Path to Files";
            this.ColPathToMoveTo.Name = "ColPathToMoveTo";
            this.ColPathToMoveTo.ReadOnly = true;
            this.ColPathToMoveTo.Width = 122;
            // 
            // ColRank
            // 
            this.ColRank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColRank.HeaderText = "Rank";
            this.ColRank.Name = "ColRank";
            this.ColRank.ReadOnly = true;
            this.ColRank.Visible = false;
            // 
            // ColPK
            // 
            this.ColPK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColPK.HeaderText = "PK";
            this.ColPK.Name = "ColPK";
            this.ColPK.ReadOnly = true;
            this.ColPK.Visible = false;
            // 
            // ColOverwriteExistingFileRule
            // 
            this.ColOverwriteExistingFileRule.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColOverwriteExistingFileRule.HeaderText = "OverwriteExistingFileRule";
            this.ColOverwriteExistingFileRule.Name = "ColOverwriteExistingFileRule";
            this.ColOverwriteExistingFileRule.ReadOnly = true;
            this.ColOverwriteExistingFileRule.Visible = false;
            // 
            // ColRegExTextType
            // 
            this.ColRegExTextType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColRegExTextType.HeaderText = "RegExTextType";
            this.ColRegExTextType.Name = "ColRegExTextType";
            this.ColRegExTextType.ReadOnly = true;
            this.ColRegExTextType.Visible = false;
            // 
            // ColMoveToRunFileName
            // 
            this.ColMoveToRunFileName.HeaderText = "AlwaysRunThisFileName";
            this.ColMoveToRunFileName.Name = "ColMoveToRunFileName";
            this.ColMoveToRunFileName.ReadOnly = true;
            this.ColMoveToRunFileName.Visible = false;
            // 
            // ColMoveToRunFileParams
            // 
            this.ColMoveToRunFileParams.HeaderText = "AlwaysRunThisFileParams";
            this.ColMoveToRunFileParams.Name = "ColMoveToRunFileParams";
            this.ColMoveToRunFileParams.ReadOnly = true;
            this.ColMoveToRunFileParams.Visible = false;
            // 
            // ColMoveToRunFileRunAsAdmin
            // 
            this.ColMoveToRunFileRunAsAdmin.HeaderText = "AlwaysRunThisFileRunAsAdmin";
            this.ColMoveToRunFileRunAsAdmin.Name = "ColMoveToRunFileRunAsAdmin";
            this.ColMoveToRunFileRunAsAdmin.ReadOnly = true;
            this.ColMoveToRunFileRunAsAdmin.Visible = false;
            // 
            // ColFilePermissions
            // 
            this.ColFilePermissions.HeaderText = "FilePermissionsRule";
            this.ColFilePermissions.Name = "ColFilePermissions";
            this.ColFilePermissions.ReadOnly = true;
            this.ColFilePermissions.Visible = false;
            // 
            // UCRuleGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.grid);
            this.Name = "UCRuleGrid";
            this.Size = new System.Drawing.Size(1850, 986);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;

		public System.Windows.Forms.DataGridView grid;

		private System.Windows.Forms.DataGridViewTextBoxColumn ColName;

		private System.Windows.Forms.DataGridViewTextBoxColumn ColMatch;

		private System.Windows.Forms.DataGridViewTextBoxColumn ColWhenFoundInThisFolder;

		private System.Windows.Forms.DataGridViewTextBoxColumn ColPathToMoveTo;

		private System.Windows.Forms.DataGridViewTextBoxColumn ColRank;

		private System.Windows.Forms.DataGridViewTextBoxColumn ColPK;

		private System.Windows.Forms.DataGridViewTextBoxColumn ColOverwriteExistingFileRule;

		private System.Windows.Forms.DataGridViewTextBoxColumn ColRegExTextType;

		private System.Windows.Forms.DataGridViewTextBoxColumn ColMoveToRunFileName;

		private System.Windows.Forms.DataGridViewTextBoxColumn ColMoveToRunFileParams;

		private System.Windows.Forms.DataGridViewTextBoxColumn ColMoveToRunFileRunAsAdmin;

		private System.Windows.Forms.DataGridViewTextBoxColumn ColFilePermissions;

		private FileRule fileRule = new FileRule();
	}
}
