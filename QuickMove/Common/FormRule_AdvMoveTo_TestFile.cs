/*
 * Dialog that asks for a file name, filled in by the second constructor. OK closes it with
 * DialogResult OK for non-blank text and Cancel otherwise; tbFileName is public.
 */
namespace QuickMove.Common
{
    public partial class FormRule_AdvMoveTo_TestFile : FormBaseDialog
    {
        public FormRule_AdvMoveTo_TestFile()
        {
            InitializeComponent();
        }
        public FormRule_AdvMoveTo_TestFile(string filename)
        {
            InitializeComponent();
            tbFileName.Text = filename;
        }

        private void btOK_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(tbFileName.Text))
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            else
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            Close();
        }
    }
}
