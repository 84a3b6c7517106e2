/*
 * Dialog where a user tests and saves a license name and key. On load it shows the caller's
 * message and fills both boxes from the first stored KeyDetail row. Test checks the boxes through
 * CLLicense.Instance.Check and records the outcome in WasLucky. Save reads WasLucky, asks before
 * storing the pair, writes it and announces Pro mode.
 */
using System.Diagnostics;
using System.Windows.Forms;
using FenriVo.DataFiles;
using QuickMove.Messaging;
using MessageParts = FenriVo.Messaging.Globals.MessageParts;

namespace QuickMove.Common
{
    public partial class FormGoPro : FormBaseDialog
    {
        /// <summary>
        /// True when the dialog is opened for a blocked function; Msg is then that function's name
        /// rather than a full message.
        /// </summary>
        bool TryingLuck;
        string Msg;
        private KeyDetail _KeyDetail = new KeyDetail();
        /// <summary>
        /// Set by every Test call and read by the Save handler; a pass stays recorded until Test
        /// runs again.
        /// </summary>
        bool WasLucky;

        public FormGoPro()
        {
            InitializeComponent();
        }
        public FormGoPro(bool TryingLuck, string Msg)
        {
            InitializeComponent();
            this.TryingLuck = TryingLuck;
            this.Msg = Msg;
        }
        private void FormGoPro_Load(object sender, System.EventArgs e)
        {
            if (TryingLuck)
            {
                // For example, Msg "move files" shows "Sorry, you can't move files yet".
                lbMessage.Text = "Sorry, you can't " + Msg + " yet";
            }
            else
            {
                lbMessage.Text = Msg;
            }
            // KeyDetail's readers return empty strings when no rows are loaded, so both boxes then
            // start blank.
            _KeyDetail.Load();
            textBoxUserName.Text = _KeyDetail.LicUserName();
            textBoxKey.Text = _KeyDetail.KeySent();
        }
        private void pictureBox1_Click(object sender, System.EventArgs e)
        {
            // Both picture links use this handler and pass the purchase page address to
            // Process.Start.
            Process.Start(@"http://www.product-site.example/work/gopro/gopro.html");
        }
        /// <summary>
        /// Shows an error and returns true when either box is blank or whitespace, so both callers
        /// stop.
        /// </summary>
        private bool ShowError()
        {
            if (string.IsNullOrWhiteSpace(textBoxUserName.Text) || string.IsNullOrWhiteSpace(textBoxKey.Text))
            {
                StaticMessages.Messages.Error($"{MessageParts.BackSpace(1)}Enter your Username and Key");
                return true;
            }
            return false;
        }
        private void buttonTest_Click(object sender, System.EventArgs e)
        {
            if (ShowError() == false)
            {
                Test();
            }
        }
        private bool Test()
        {
            CLLicense CLL = CLLicense.Instance;
            LicenseResult LR = CLL.Check(textBoxKey.Text, textBoxUserName.Text);

            if (LR.IsLicOK == true)
            {
                btCancel.Text = "Close";
                StaticMessages.Messages.Info_OK($"Test OK! You have entered the correct Username and Key to get the Pro version" + MessageParts.NewLine(1) + "To save this to your system, please click the SAVE button below.");
                WasLucky = true;
                return true;
            }
            else
            {
                StaticMessages.Messages.Error($"{MessageParts.BackSpace(3)}The following Username and Key are incorrect:{MessageParts.NewLine(1)}" + textBoxUserName.Text + @":" + textBoxKey.Text + MessageParts.NewLine(1) + LR.Msg + MessageParts.NewLine(1));
                WasLucky = false;
                return false;
            }
        }
        private void buttonSave_Click(object sender, System.EventArgs e)
        {
            if (ShowError())
            {
                return;

            }

            // If no Test has passed yet, Save runs one first, so the pair is written only after a
            // passing check.
            if (WasLucky == false)
            {
                Test();
            }
            if (WasLucky)
            {
                if (StaticMessages.ShortMessages.Info_YesNo("Save your license to this system?") == DialogResult.Yes)
                {
                    try
                    {
                        KeyDetailRow KD = new KeyDetailRow();
                        KD.KeySent = textBoxKey.Text;
                        KD.LicUserName = textBoxUserName.Text;
                        // Pro mode is announced and the dialog closed only after the row is
                        // written. If the write fails, the dialog stays open with the error and no
                        // announcement is made.
                        _KeyDetail.AddRow(KD);
                        AppAction.AnnounceGoProChange(true);
                        // Setting DialogResult on a modal form closes it, and ShowDialog returns
                        // OK.
                        DialogResult = DialogResult.OK;

                    }
                    catch (System.Exception ex1)
                    {
                        StaticMessages.ShortMessages.Error("A problem occurred when saving your license:", ex1.Message);
                    }
                }
            }
        }
    }
}
