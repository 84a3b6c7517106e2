using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace QuickMove.Common
{
    /// <summary>
    /// Lets the user try a regular expression and a path to build on a test file.
    /// </summary>
    public class FormRegExBuilder : FormBaseDialog
    {
        public TextBox tbRegEx = new TextBox();
        public TextBox tbPathToBuild = new TextBox();
        /// <summary>
        /// One line a group of the last test's match, so the selected index is the group number.
        /// </summary>
        public ListBox lbResult = new ListBox();
        private TextBox tbResultPath = new TextBox();
        private Button btTest = new Button();
        private string FileToMove_InclPath;
        private bool BuildPath;

        public FormRegExBuilder(string RegEx, string PathToBuild, string FileToMove_InclPath, bool BuildPath)
        {
            this.FileToMove_InclPath = FileToMove_InclPath;
            this.BuildPath = BuildPath;
            Text = "RegEx Builder";
            ClientSize = new Size(500, 260);
            StartPosition = FormStartPosition.CenterParent;
            tbRegEx.SetBounds(95, 10, 395, 20);
            tbRegEx.Name = "tbRegEx";
            tbRegEx.Text = RegEx;
            tbPathToBuild.SetBounds(95, 36, 395, 20);
            tbPathToBuild.Name = "tbPathToBuild";
            tbPathToBuild.Text = PathToBuild;
            // The path is built only when the rule uses the path builder.
            tbPathToBuild.Enabled = BuildPath;
            btTest.SetBounds(95, 62, 120, 23);
            btTest.Text = "Test a file name...";
            btTest.Click += btTest_Click;
            lbResult.SetBounds(95, 91, 395, 95);
            lbResult.Name = "lbResult";
            tbResultPath.SetBounds(95, 192, 395, 20);
            tbResultPath.Name = "tbResultPath";
            tbResultPath.ReadOnly = true;
            Controls.AddRange(new Control[] { Caption("RegEx:", 13), tbRegEx, Caption("Path to build:", 39), tbPathToBuild, btTest, Caption("Groups:", 94), lbResult, Caption("Target path:", 195), tbResultPath });
            btOK.DialogResult = DialogResult.OK;
        }

        private static Label Caption(string Text, int Top)
        {
            return new Label() { Text = Text, Location = new Point(8, Top), AutoSize = true };
        }

        /// <summary>
        /// Asks for the file name to test (the file to move at first), then lists the match's groups
        /// and shows the target path the rule would give it. A regex that fails or does not match
        /// is reported by the test itself and leaves the list empty.
        /// </summary>
        private void btTest_Click(object sender, System.EventArgs e)
        {
            using (FormRule_AdvMoveTo_TestFile F = new FormRule_AdvMoveTo_TestFile(FileToMove_InclPath))
            {
                if (F.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                FileToMove_InclPath = F.tbFileName.Text;
            }
            int Group = lbResult.SelectedIndex == -1 ? 0 : lbResult.SelectedIndex;
            MoveToAction_MoveToFolderBasedOnFilename Action = new MoveToAction_MoveToFolderBasedOnFilename() { RegExGroupNumberToUse = Group };
            tbResultPath.Text = Action.TestRegex(tbRegEx.Text, tbPathToBuild.Text, new FileRuleRow(), FileToMove_InclPath, BuildPath);
            lbResult.Items.Clear();
            if (tbResultPath.Text != string.Empty)
            {
                GroupCollection Groups = new Regex(tbRegEx.Text, RegexOptions.IgnoreCase).Match(new System.IO.FileInfo(FileToMove_InclPath).Name).Groups;
                for (int i = 0; i < Groups.Count; i++)
                {
                    lbResult.Items.Add(i + ": " + Groups[i].Value);
                }
                lbResult.SelectedIndex = System.Math.Min(Group, Groups.Count - 1);
            }
        }
    }
}
