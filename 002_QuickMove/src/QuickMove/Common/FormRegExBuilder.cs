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
        public ListBox lbResult = new ListBox();

        public FormRegExBuilder(string RegEx, string PathToBuild, string FileToMove_InclPath, bool BuildPath)
        {
            tbRegEx.Text = RegEx;
            tbPathToBuild.Text = PathToBuild;
        }
    }
}
