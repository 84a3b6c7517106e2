using static TestAccess;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuickMove.Common;
using Xunit;

public class DialogTests
{
    [Fact]
    public void FavouriteFolderIsAddedSelectedAndReturned()
    {
        // Both paths start with folder, so the cleanup's StartsWith catches both rows.
        string folder = Path.Combine(Path.GetTempPath(), "fav" + Guid.NewGuid().ToString("N")), other = folder + "-other";
        try
        {
            using (FormFavFolders form = new FormFavFolders(Direction.Incoming))
            {
                form.Show();
                // other is added first, folder second, each through the add dialog.
                foreach (string added in new[] { other, folder })
                    ModalWatcher.Run(() => Field<ToolStripButton>(form, "toolStripButton1").PerformClick(), f =>
                    {
                        f.Controls.Find("tbFavName", true)[0].Text = added == folder ? "Test" : "Other";
                        f.Controls.Find("tbFavFolder", true)[0].Text = added;
                        ((FormBaseDialog)f).btOK.PerformClick();
                    });
                // A right-click on the other, unselected row selects it, so the menu's Delete
                // removes that one and the newly added favourite is left to be chosen.
                DataGridView grid = Field<DataGridView>(form, "grid");
                // Cells[1] holds the favourite's path.
                DataGridViewRow Row(string path) => grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == path);
                grid.ClearSelection();
                // folder is selected first, so Delete can only remove other if the right-click
                // moves the selection.
                Row(folder).Selected = true;
                System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(0, Row(other).Index, false);
                // OnMouseDown is protected, so it is called by reflection; five pixels in lands
                // inside the first cell of other's row.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Right, 1, cell.X + 5, cell.Y + 5, 0) });
                Field<ToolStripMenuItem>(form, "toolStripMenuItem1").PerformClick();
                // Selection may have moved after the delete, so folder is chosen again before OK.
                Row(folder).Selected = true;
                form.btOK.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(folder, form.PathToMoveTo);
            }
            // A fresh FavFolder reads the file, so this checks that add and delete were both
            // saved.
            FavFolder saved = new FavFolder();
            saved.Load();
            Assert.Contains(saved.DataTable.Rows, r => r.FavFolderPath == folder && r.FavName == "Test");
            Assert.DoesNotContain(saved.DataTable.Rows, r => r.FavFolderPath == other);
        }
        finally
        {
            // Runs even on failure, taking this test's rows out of the favourites file.
            FavFolder saved = new FavFolder();
            saved.Load();
            saved.DataTable.Rows.RemoveAll(r => r.FavFolderPath.StartsWith(folder));
            saved.Save();
        }
    }

    [Fact]
    public void LicenceTestCatchesAnEmptyNameOrKeyAndRefusesAKey()
    {
        using (FormGoPro form = new FormGoPro(false, "Go Pro"))
        {
            form.Show();
            // With name and key both empty, exactly one message is shown.
            var seen = ModalWatcher.Run(() => Field<Button>(form, "buttonTest").PerformClick());
            Assert.Contains("Enter your Username and Key", Assert.Single(seen));

            Field<TextBox>(form, "textBoxUserName").Text = "Jane Doe";
            Field<TextBox>(form, "textBoxKey").Text = "SmFuZSBEb2U=";
            // Save tests first; the refused key is reported and nothing is asked or saved.
            seen = ModalWatcher.Run(() => form.btOK.PerformClick());
            Assert.Contains("Username and Key are incorrect", Assert.Single(seen));
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            // A refused key leaves the licence unchanged.
            Assert.False(CLLicense.GonePro);
        }
    }

    [Fact]
    public void AdvancedRulesRefuseMovingIntoSubFoldersWithoutALicence()
    {
        FileRuleRow rule = new FileRuleRow() { PathToMoveTo = "/tmp" };
        using (FormRule_AdvancedTargetFolderRules form = new FormRule_AdvancedTargetFolderRules(rule, "/tmp/2024-05 report.pdf"))
        {
            form.Show();
            CheckBox subFolder = Field<CheckBox>(form, "cbMoveToSubFolder");
            // The user's click on "move to sub-folder" meets the licence check: Go Pro is shown.
            var seen = ModalWatcher.Run(() => typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(subFolder, new object[] { EventArgs.Empty }));
            Assert.Contains("Sorry, you can't move files into sub-folders yet", Assert.Single(seen));
            Assert.False(subFolder.Checked);
            form.btOK.PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // OK after the refusal adds no move-to action to the rule.
            Assert.Empty(rule.MoveToActions);
        }
    }

    [Fact]
    public void RulePickerReturnsTheChosenRule()
    {
        FileRule rules = new FileRule();
        // Distinct PKs keep the two rows apart.
        rules.DataTable.Rows.Add(new FileRuleRow() { PK = new DateTime(2024, 1, 1), RuleName = "Invoices", PathToMoveTo = "/tmp/a" });
        rules.DataTable.Rows.Add(new FileRuleRow() { PK = new DateTime(2024, 1, 2), RuleName = "Photos", PathToMoveTo = "/tmp/b" });
        using (FileRuleDialog dialog = new FileRuleDialog(rules))
        {
            dialog.Show();
            // Row 1 is Photos, both in adding order and by name.
            Field<UCRuleGrid>(dialog, "ucRuleGrid").grid.Rows[1].Selected = true;
            dialog.btOK.PerformClick();
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal("Photos", dialog.FileRuleRow.RuleName);
        }
    }
}
