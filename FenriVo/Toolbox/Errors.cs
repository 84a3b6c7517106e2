using System.Windows.Forms;

namespace FenriVo.Toolbox
{
    /// <summary>
    /// Message boxes for errors met while working with data files.
    /// </summary>
    public class Errors
    {
        public static readonly Errors err = new Errors();

        /// <summary>
        /// A plain notice, such as where a backup went.
        /// </summary>
        public void MessageBox(string Message)
        {
            System.Windows.Forms.MessageBox.Show(Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// An error: what failed, then the system's own message.
        /// </summary>
        public void MessageBox(string Message, string SystemMessage)
        {
            System.Windows.Forms.MessageBox.Show(Message + System.Environment.NewLine + SystemMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void MessageBoxWarning(string Message)
        {
            System.Windows.Forms.MessageBox.Show(Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public DialogResult MessageBoxContinueYesNo(string Message)
        {
            return System.Windows.Forms.MessageBox.Show(Message, "Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public DialogResult MessageBoxContinue(string Message)
        {
            return System.Windows.Forms.MessageBox.Show(Message, "Continue", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
        }
    }
}
