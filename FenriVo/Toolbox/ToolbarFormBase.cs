/*
 * Builds a base form whose bottom bar docks Cancel at the far right with Delete to its left, and
 * keeps the fixed status texts the toolbar forms show; derived forms reach the controls as
 * protected fields.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FenriVo.Toolbox
{
    /// <summary>
    /// A form with a button bar at the bottom: Delete and Cancel on the right, kept apart by a spacer.
    /// </summary>
    public class ToolbarFormBase : Form
    {
        protected Button btnDelete;
        protected Button btnCancel;
        protected Panel buttonSpacer;
        protected Panel panel2;

        public ToolbarFormBase()
        {
            // Padding 5 on a 33 px bar leaves the docked buttons 23 px high.
            panel2 = new Panel { Dock = DockStyle.Bottom, Height = 33, Padding = new Padding(5), Name = "panel2" };
            // DialogResult Cancel makes a click close a modal form with that result.
            btnCancel = new Button { Dock = DockStyle.Right, Width = 75, Text = "Cancel", Name = "btnCancel", DialogResult = DialogResult.Cancel };
            buttonSpacer = new Panel { Dock = DockStyle.Right, Width = 6, Name = "buttonSpacer" };
            // No DialogResult here, so a click alone does not close the form.
            btnDelete = new Button { Dock = DockStyle.Right, Width = 75, Text = "Delete", Name = "btnDelete" };
            // Right-docked controls lay out from the last added: Cancel takes the right edge, then
            // the spacer, then Delete, which gives the 6 px gap.
            panel2.Controls.Add(btnDelete);
            panel2.Controls.Add(buttonSpacer);
            panel2.Controls.Add(btnCancel);
            Controls.Add(panel2);
            Font = new Font("Microsoft Sans Serif", 8.25F);
        }
    }

    /// <summary>
    /// Texts shown by the toolbar forms.
    /// </summary>
    public static class Resource
    {
        public const string txt_ui_Close = "Close";
        /// <summary>
        /// These status texts end in ": " so that a file name can follow.
        /// </summary>
        public const string str_Copy = "Copying: ";
        public const string str_CopyFinish = "Copied: ";
        public const string str_DeleteFile = "Deleting: ";
        public const string fs_DeletedFile = "Deleted: ";
        public const string str_DataFileMaint = "Moving the data files to their new folder";
        public const string str_DataFileMaintDone = "All data files are in place.";
        public const string str_DataFileMaintFailed = "Not every data file could be moved; this runs again on the next start.";
    }
}
