using System.Windows.Forms;

namespace FenriVo.Toolbox
{
    /// <summary>
    /// Message boxes for errors met while working with data files.
    /// </summary>
    public class Errors
    {
        public static readonly Errors err = new Errors();

        public void MessageBox(string Message)
        {
            System.Windows.Forms.MessageBox.Show(Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void MessageBox(string Message, string SystemMessage)
        {
            MessageBox(Message + System.Environment.NewLine + SystemMessage);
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
