using System.Drawing;
using System.Windows.Forms;

namespace QuickMove.Common
{
    /// <summary>
    /// The base of every QuickMove form: one font and colour scheme.
    /// </summary>
    public class FormBase : Form
    {
        public FormBase()
        {
            Font = new Font("Microsoft Sans Serif", 8.25F);
            BackColor = Color.Gray;
        }
    }

    /// <summary>
    /// A dialog with a button bar at the bottom: a help image on the left, OK and Cancel on the right.
    /// </summary>
    public class FormBaseDialog : FormBase
    {
        protected internal Button btOK;
        protected internal Button btCancel;
        protected internal Panel panelSpacer;
        protected internal Panel panelButtons;
        protected internal PictureBox imageHelp;

        public FormBaseDialog()
        {
            // Buttons at least 26 px high in the dialogs' 36/38 px bars: Mono draws no text on a
            // button too low for its font.
            panelButtons = new Panel { Dock = DockStyle.Bottom, Height = 38, Padding = new Padding(5), Name = "panelButtons" };
            btCancel = new Button { Dock = DockStyle.Right, Width = 75, Text = "Cancel", Name = "btCancel", DialogResult = DialogResult.Cancel, UseVisualStyleBackColor = true };
            panelSpacer = new Panel { Dock = DockStyle.Right, Width = 5, Name = "panelSpacer" };
            btOK = new Button { Dock = DockStyle.Right, Width = 75, Text = "OK", Name = "btOK", UseVisualStyleBackColor = true };
            imageHelp = new PictureBox { Dock = DockStyle.Left, Width = 26, Name = "imageHelp", Visible = false, SizeMode = PictureBoxSizeMode.CenterImage };
            panelButtons.Controls.Add(btOK);
            panelButtons.Controls.Add(panelSpacer);
            panelButtons.Controls.Add(btCancel);
            panelButtons.Controls.Add(imageHelp);
            Controls.Add(panelButtons);
            AcceptButton = btOK;
            CancelButton = btCancel;
        }

        /// <summary>
        /// Leaves only the OK button, which then also answers Escape.
        /// </summary>
        protected void UseOkOnlyButtons()
        {
            btCancel.Visible = false;
            panelSpacer.Visible = false;
            CancelButton = btOK;
        }
    }

    /// <summary>
    /// The base of every QuickMove user control.
    /// </summary>
    public class UCBase : UserControl
    {
        public UCBase()
        {
            Font = new Font("Microsoft Sans Serif", 8.25F);
        }
    }

    public delegate void dGoProStatus(bool GoProState);
}
