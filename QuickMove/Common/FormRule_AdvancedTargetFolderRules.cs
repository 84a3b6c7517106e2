/*
 * Provides a dialog that edits, on a rule row, the one action that moves a file into a sub-folder
 * chosen from its name, either by its first N letters or by a regular expression with an optional
 * path builder. On load, buildForm copies an existing action of that exact type into the controls.
 * The checked and changed handlers then keep the dependent controls enabled or disabled and clear
 * stale errors. On OK, the Validating handlers and ValidateForm gate SaveFormToRow, which creates,
 * updates or removes the action in the row's MoveToActions list. The error provider is the only
 * channel between validation and saving: any non-empty error text blocks the save.
 */
namespace QuickMove.Common
{
    using System;
    using System.Windows.Forms;

    public partial class FormRule_AdvancedTargetFolderRules : FormBaseDialog
    {
        /// <summary>
        /// Rule being edited; SaveFormToRow changes its MoveToActions list in place, so changes
        /// stay on this row even if the caller ignores the dialog result.
        /// </summary>
        private FileRuleRow fileRuleRow;
        /// <summary>
        /// Full path of a sample file, handed unchanged to the regex builder dialog.
        /// </summary>
        private string FileToMove_InclPath;
        /// <summary>
        /// Action under edit; null until buildForm finds one or SaveFormToRow creates one, and set
        /// back to null when the feature is switched off.
        /// </summary>
        internal MoveToAction_MoveToFolderBasedOnFilename moveToFolderBasedOnFilename;
        /// <summary>
        /// Mirrors the last setExpanded call; setLinkToRegBuilder reads it to decide whether the
        /// advanced link is offered.
        /// </summary>
        private bool FormExpanded;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.CheckBox cbMoveToSub_CreateFolderIfNone;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown UpDownMoveToSub_NoOfLetterOfFilename;
        private System.Windows.Forms.CheckBox cbMoveToSubFolder;
        private System.Windows.Forms.RadioButton rbFindSubFolder_RegEx;
        private System.Windows.Forms.RadioButton rbFindSubFolder_Firstletters;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.LinkLabel linklabelTestRegEx;
        private System.Windows.Forms.TextBox tbFindSubFolder_PathToBuild;
        private System.Windows.Forms.CheckBox cbMoveToSub_BuildPath;
        private System.Windows.Forms.LinkLabel linkLabelRegExAdvanced;
        private System.Windows.Forms.Label labelRegEx;
        private System.Windows.Forms.ComboBox comboBoxRegEx;
        private System.Windows.Forms.Timer timerSetComboRegExText;
        private System.Windows.Forms.NumericUpDown SpinRegExGroup;
        private System.Windows.Forms.Label labelRegExGroup;

        /// <summary>
        /// Placeholder text for the regex combo; validateComboBoxRegEx treats an unchanged
        /// placeholder in an enabled combo as an error.
        /// </summary>
        private string RegExComboDef_String = QuickMove.Common.Properties.Resources.FormRule_AdvancedTargetFolderRules_RegEx_text_InclGroup;

        public FormRule_AdvancedTargetFolderRules()
        {
            this.InitializeComponent();
        }

        public FormRule_AdvancedTargetFolderRules(FileRuleRow fileRuleRow, string FileToMove_InclPath)
        {
            // The editing constructor swaps in a different placeholder resource before the
            // controls are built, so buildForm and validation compare against this one.
            RegExComboDef_String = QuickMove.Common.Properties.Resources.FormRule_AdvancedTargetFolderRules_RegEx_text;

            InitializeComponent();
            this.fileRuleRow = fileRuleRow;
            this.FileToMove_InclPath = FileToMove_InclPath;
        }


        private void FormRule_AdvancedTargetFolderRules_Load(object sender, EventArgs e)
        {
            // The form height only takes effect once the form exists, so the collapsed or expanded
            // state is set on Load rather than in the constructor.
            updateForm();
        }

        // update form when loaded
        private void updateForm()
        {
            this.setExpanded(false);
            // Runs after the collapse, so a saved action that uses the path builder can re-expand
            // the form at the end of buildForm.
            buildForm();
        }

        // build up form by setting checkbox and doing more initialization
        private void buildForm()
        {
            // Placeholder first; an existing regex action overwrites it further down.
            this.comboBoxRegEx.Text = RegExComboDef_String;

            //// Find a movetoFileBasedOnRegEx rule

            // find the items
            foreach (MoveToAction moveToAction in this.fileRuleRow.MoveToActions)
            {
                // Exact type match, so subclasses are not picked up; if several such actions
                // exist, the last one wins.
                if (moveToAction.GetType() == typeof(MoveToAction_MoveToFolderBasedOnFilename))
                {
                    // Runs the licence check for each matching action, so an unlicensed user sees
                    // the notice on load and the controls stay off.
                    if (this.IsMoveToSubFolderAllowed())
                    {
                        // Setting Checked raises CheckedChanged, which enables the radios and
                        // selects "first letters"; the switch below may then select the regex
                        // radio instead.
                        this.cbMoveToSubFolder.Checked = true;

                        this.moveToFolderBasedOnFilename = (MoveToAction_MoveToFolderBasedOnFilename)moveToAction;

                        switch (this.moveToFolderBasedOnFilename.MoveToFolderBasedOnFilenameOption)
                        {
                            case MoveToFolderBasedOnFilenameOption.FirstNLetters:
                                this.rbFindSubFolder_Firstletters.Checked = true;
                                break;

                            case MoveToFolderBasedOnFilenameOption.RegEx:
                                this.rbFindSubFolder_RegEx.Checked = true;
                                break;
                        }

                        // The spinner's Minimum is 1, so a stored NoOfLetters below 1 would be
                        // rejected here; SaveFormToRow always stores at least 1.
                        this.UpDownMoveToSub_NoOfLetterOfFilename.Value = this.moveToFolderBasedOnFilename.NoOfLetters;
                        this.cbMoveToSub_CreateFolderIfNone.Checked = this.moveToFolderBasedOnFilename.CreateFolderIfNone;
                        this.comboBoxRegEx.Text = this.moveToFolderBasedOnFilename.RegEx;
                        this.SpinRegExGroup.Value = this.moveToFolderBasedOnFilename.RegExGroupNumberToUse;

                        this.tbFindSubFolder_PathToBuild.Text = this.moveToFolderBasedOnFilename.RegExPath;
                        this.cbMoveToSub_BuildPath.Checked = this.moveToFolderBasedOnFilename.UseRegExPathBuilder;
                        // Expands only when the saved action uses the path builder; otherwise the
                        // collapse from updateForm stands.
                        this.setExpanded(this.cbMoveToSub_BuildPath.Checked);
                    }
                }
            }
        }

        private void linkLabelRegExAdvanced_Click(object sender, EventArgs e)
        {
            this.setExpanded(true);
        }

        private void setExpanded(bool Show)
        {
            // Height is the outer window height, and the two values switch between a short and a
            // tall layout. For example, true gives 268 and false gives 226.
            if (Show)
            {
                // Show extended form
                this.Height = 268;
                this.FormExpanded = true;
            }
            else
            {
                // Show normal form
                this.Height = 226;
                this.FormExpanded = false;
            }

            // Re-evaluated after every resize because the advanced link is only offered while
            // collapsed.
            this.setLinkToRegBuilder();
        }

        private void setLinkToRegBuilder()
        {
            // Set Font color on link
            if (!this.FormExpanded && this.rbFindSubFolder_RegEx.Checked && this.cbMoveToSubFolder.Checked)
            {
                this.linkLabelRegExAdvanced.LinkColor = System.Drawing.Color.Blue;
                this.linkLabelRegExAdvanced.Enabled = true;
            }
            else
            {
                this.linkLabelRegExAdvanced.LinkColor = System.Drawing.Color.Black;
                this.linkLabelRegExAdvanced.Enabled = false;
            }
        }

        // some controls are only available if MoveToSubFolder is enabled
        private void cb_MoveToSubFolder_Checked(object sender, EventArgs e)
        {
            // Turning the feature on always defaults to "first letters", which in turn enables the
            // letter count through its own handler.
            if (this.cbMoveToSubFolder.Checked)
            {
                this.rbFindSubFolder_Firstletters.Enabled = true;
                this.rbFindSubFolder_Firstletters.Checked = true;

                this.rbFindSubFolder_RegEx.Enabled = true;

                this.cbMoveToSub_CreateFolderIfNone.Enabled = true;
            }
            else
            {
                // Both radios end up unchecked, so their CheckedChanged handlers disable the
                // letter count, the regex combo and the path builder.
                this.rbFindSubFolder_Firstletters.Checked = false;
                this.rbFindSubFolder_Firstletters.Enabled = false;

                this.rbFindSubFolder_RegEx.Enabled = false;
                this.rbFindSubFolder_RegEx.Checked = false;

                this.cbMoveToSub_CreateFolderIfNone.Enabled = false;

                // Errors are cleared here because the controls they sit on are now disabled and
                // must not block ValidateForm.
                this.errorProvider.SetError(this.rbFindSubFolder_RegEx, string.Empty);
                this.errorProvider.SetError(this.cbMoveToSub_BuildPath, string.Empty);

                this.rbFindSubFolder_RegEx.Checked = false;
            }
        }

        /// <summary>
        /// For a user click, the CheckedChanged handler has already run by the time Click fires;
        /// unchecking here without a licence runs it again and disables everything.
        /// </summary>
        private void cbMoveToSubFolder_Clicked(object sender, EventArgs e)
        {
            if (!this.IsMoveToSubFolderAllowed())
            {
                this.cbMoveToSubFolder.Checked = false;
            }
        }

        private void rbFindSubFolder_Firstletters_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbFindSubFolder_Firstletters.Checked)
            {
                // Only the regex radio's error is cleared; the path error is cleared when the
                // regex radio unchecks and the build-path checkbox changes state.
                this.UpDownMoveToSub_NoOfLetterOfFilename.Enabled = true;
                this.errorProvider.SetError(this.rbFindSubFolder_RegEx, string.Empty);
            }
            else
            {
                this.UpDownMoveToSub_NoOfLetterOfFilename.Enabled = false;
            }
        }

        private void rbFindSubFolder_RegEx_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbFindSubFolder_RegEx.Checked)
            {
                this.comboBoxRegEx.Enabled = true;

                this.linklabelTestRegEx.Enabled = true;
                // The group spinner is enabled here even if the path builder is on;
                // cb_SubFolder_BuildPath_Clicked disables it again when that checkbox next
                // changes.
                this.SpinRegExGroup.Enabled = true;
                this.setLinkToRegBuilder();

                this.cbMoveToSub_BuildPath.Enabled = true;
                // The path box follows the build-path checkbox, so a previously ticked builder
                // comes back with its text box editable.
                this.tbFindSubFolder_PathToBuild.Enabled = this.cbMoveToSub_BuildPath.Checked;
            }
            else
            {
                this.comboBoxRegEx.Enabled = false;

                this.linklabelTestRegEx.Enabled = false;
                this.SpinRegExGroup.Enabled = false;
                this.setLinkToRegBuilder();

                this.cbMoveToSub_BuildPath.Enabled = false;
                // Unchecking raises CheckedChanged, which disables the path box and the group
                // spinner through cb_SubFolder_BuildPath_Clicked.
                this.cbMoveToSub_BuildPath.Checked = false;
                this.tbFindSubFolder_PathToBuild.Enabled = false;
                // Clearing the path means a switch back to regex mode starts with an empty path,
                // which validateTextBox flags once the builder is ticked.
                this.tbFindSubFolder_PathToBuild.Text = null;
                this.setExpanded(false);
            }
        }

        //// -----------------------------------------
        ////   VALIDATING
        //// -----------------------------------------

        /// <summary>
        /// Validated ComboBox
        /// 1) clear error if none
        /// 2) if error field is blank then clear the error
        /// If the RegEx is disables then no error - assume it not tested!
        /// </summary>
        /// <param name="control">conbobox</param>
        /// <param name="ErrorHolderControl">control where error is to be shown</param>
        /// <param name="NotAllowed">what RegEx can't start with</param>
        private void validateComboBoxRegEx(ComboBox control, Control ErrorHolderControl, string NotAllowed)
        {
            // Checks run in order: an enabled placeholder, then enabled blank text, else clear.
            // For example, a disabled combo still showing the placeholder raises no error; an
            // enabled combo holding "   " gets the no-text error.
            if (control.Text == RegExComboDef_String && control.Enabled)
            {
                this.errorProvider.SetError(ErrorHolderControl, QuickMove.Common.Properties.Resources.FormRule_AdvancedRules_RegEx_ErrorRegExIcon);
            }
            else
            {
                if (string.IsNullOrWhiteSpace(control.Text) && control.Enabled)
                {
                    this.errorProvider.SetError(ErrorHolderControl, QuickMove.Common.Properties.Resources.FormRule_AdvancedTargetFolderRules_RegEx_NoText);
                }
                else
                {
                    // Whitespace-only text reaches this branch only when the combo is disabled,
                    // and it is reset to empty before the error is cleared.
                    this.clearcomboBox(control);
                    this.errorProvider.SetError(ErrorHolderControl, string.Empty);
                }
            }
        }

        private void validateTextBox(TextBox control, Control ErrorHolderControl)
        {
            // The path is required only while its text box is enabled, that is, while the
            // build-path checkbox is ticked in regex mode.
            if (string.IsNullOrWhiteSpace(control.Text) && control.Enabled)
            {
                // The error is shown beside the build-path checkbox rather than the text box, and
                // cb_SubFolder_BuildPath_Clicked clears it from there.
                this.errorProvider.SetError(ErrorHolderControl, QuickMove.Common.Properties.Resources.FormRule_AdvancedTargetFolderRules_NewPath);
            }
            else
            {
                this.clearTextBox(control);
                this.errorProvider.SetError(ErrorHolderControl, string.Empty);
            }
        }

        //// -----------------------------------------
        ////   CLEAR BOXES
        //// -----------------------------------------

        private void clearcomboBox(ComboBox control)
        {
            // Whitespace is normalised to empty so the saved value never holds blanks.
            if (string.IsNullOrWhiteSpace(control.Text))
            {
                control.Text = string.Empty;
            }
        }

        private void clearTextBox(TextBox control)
        {
            if (string.IsNullOrWhiteSpace(control.Text))
            {
                control.Text = string.Empty;
            }
        }

        //// -----------------------------------------
        ////   SAVE FORM
        //// -----------------------------------------
        private void btOK_Click(object sender, EventArgs e)
        {
            // The dialog stays open when validation fails, leaving the error icons visible for the
            // user to correct.
            if (this.SaveFormToRow())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private bool SaveFormToRow()
        {
            // Nothing is written to the row unless every checked control is free of errors.
            if (this.ValidateForm())
            {
                if (this.cbMoveToSubFolder.Checked)
                {
                    // A new action is appended only when none was found on load, so one dialog
                    // session never adds two.
                    if (this.moveToFolderBasedOnFilename == null)
                    {
                        this.moveToFolderBasedOnFilename = new MoveToAction_MoveToFolderBasedOnFilename();
                        this.fileRuleRow.MoveToActions.Add(this.moveToFolderBasedOnFilename);
                    }

                    if (this.rbFindSubFolder_Firstletters.Checked)
                    {
                        this.moveToFolderBasedOnFilename.MoveToFolderBasedOnFilenameOption = MoveToFolderBasedOnFilenameOption.FirstNLetters;
                        this.moveToFolderBasedOnFilename.NoOfLetters = (int)this.UpDownMoveToSub_NoOfLetterOfFilename.Value;
                    }
                    else
                    {
                        // In regex mode the letter count is reset to 1 rather than left at its old
                        // value.
                        this.moveToFolderBasedOnFilename.NoOfLetters = 1;
                    }

                    // Regex settings are written only in regex mode and cleared otherwise, so a
                    // switch to first letters removes any stale expression and path.
                    if (this.rbFindSubFolder_RegEx.Checked)
                    {
                        this.moveToFolderBasedOnFilename.MoveToFolderBasedOnFilenameOption = MoveToFolderBasedOnFilenameOption.RegEx;
                        this.moveToFolderBasedOnFilename.RegEx = this.comboBoxRegEx.Text;
                        this.moveToFolderBasedOnFilename.RegExGroupNumberToUse = (int)this.SpinRegExGroup.Value;
                        this.moveToFolderBasedOnFilename.UseRegExPathBuilder = this.cbMoveToSub_BuildPath.Checked;
                        this.moveToFolderBasedOnFilename.RegExPath = this.tbFindSubFolder_PathToBuild.Text;
                    }
                    else
                    {
                        // remove settings
                        this.moveToFolderBasedOnFilename.RegEx = null;
                        this.moveToFolderBasedOnFilename.RegExGroupNumberToUse = 0;
                        this.moveToFolderBasedOnFilename.UseRegExPathBuilder = false;
                        this.moveToFolderBasedOnFilename.RegExPath = null;
                    }

                    this.moveToFolderBasedOnFilename.CreateFolderIfNone = this.cbMoveToSub_CreateFolderIfNone.Checked;
                }
                else
                {
                    // remove filter
                    this.moveToFolderBasedOnFilename = null;
                    // Removes only the first action of the exact type; leaving the loop right
                    // after Remove keeps the enumerator from moving over the changed collection.
                    foreach (MoveToAction moveToAction in this.fileRuleRow.MoveToActions)
                    {
                        if (moveToAction.GetType() == typeof(MoveToAction_MoveToFolderBasedOnFilename))
                        {
                            this.fileRuleRow.MoveToActions.Remove(moveToAction);
                            break;
                        }
                    }
                }

                return true;
            }

            // Returning false leaves the row untouched and the dialog open.
            return false;
        }


        /// <summary>
        /// Validate all child controls in form
        /// Returns false if any control shows an error
        /// </summary>
        private bool ValidateForm()
        {
            // first validate all child controls
            this.ValidateChildren();

            // test all controls (copies of the lists: under Mono, GetError adds an icon control
            // beside each control it is asked about, which would keep the walk going for ever)
            foreach (Control ctrl in new System.Collections.ArrayList(this.Controls))
            {
                // GetError returns an empty string for a control with no error set, so any other
                // value blocks the save.
                if (this.errorProvider.GetError(ctrl) != string.Empty) // something is wrong
                {
                    return false;
                }
            }

            // Only direct children of the form and of panelMain are examined; the regex and path
            // errors sit on controls directly inside panelMain.
            foreach (Control control in new System.Collections.ArrayList(this.panelMain.Controls))
            {
                if (this.errorProvider.GetError(control) != string.Empty) // something is wrong
                {
                    return false;
                }
            }

            return true;
        }


        // open advanced RegEx builder
        private void linkLabelRegExAdvanced_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // first validate
            this.validateComboBoxRegEx_inclGROUPS();
            // The regex error is held by the regex radio button, so that is where this check reads
            // it.
            if (this.errorProvider.GetError(this.rbFindSubFolder_RegEx) != string.Empty)
            {
                return;         // abort and user have to correct!
            }

            // The builder receives the current expression, the path, the sample file and the
            // build-path flag, and changes nothing here unless it returns OK.
            using (QuickMove.Common.FormRegExBuilder regexForm = new QuickMove.Common.FormRegExBuilder(
                this.comboBoxRegEx.Text,
                this.tbFindSubFolder_PathToBuild.Text,
                this.FileToMove_InclPath,
                this.cbMoveToSub_BuildPath.Checked))
            {
                if (regexForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.comboBoxRegEx.Text = regexForm.tbRegEx.Text;
                    // The selected result row becomes the group number; no selection (index -1)
                    // maps to group 0.
                    this.SpinRegExGroup.Value = regexForm.lbResult.SelectedIndex == -1 ? 0 : regexForm.lbResult.SelectedIndex;
                    this.tbFindSubFolder_PathToBuild.Text = regexForm.tbPathToBuild.Text;
                }
            }
        }

        /// <summary>
        /// Moving into sub-folders is a Pro feature: without a licence the user is told so.
        /// </summary>
        private bool IsMoveToSubFolderAllowed()
        {
            // Instance loads the stored key and announces the check's result, which sets GonePro.
            if (CLLicense.Instance != null && CLLicense.GonePro)
            {
                return true;
            }
            CLLicense.ShowGoProNoGo("move files into sub-folders");
            return false;
        }

        private void imageHelp_Click(object sender, EventArgs e)
        {
            QuickMove.Messaging.StaticMessages.Messages.Info_OK(QuickMove.Common.Properties.Resources.FormRule_AdvancedTargetFolderRules_Help);
        }

        private void tbFindSubFolder_PathToBuild_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The error appears on the build-path checkbox, where ValidateForm finds it among
            // panelMain's controls.
            this.validateTextBox(this.tbFindSubFolder_PathToBuild, this.cbMoveToSub_BuildPath);
        }

        private void cb_SubFolder_BuildPath_Clicked(object sender, EventArgs e)
        {
            // Any change to the checkbox drops the old path error; the path is checked again on
            // its next Validating.
            this.errorProvider.SetError(this.cbMoveToSub_BuildPath, string.Empty);

            // Wired to CheckedChanged, so programmatic changes from the timer and from the regex
            // radio also run it.
            this.tbFindSubFolder_PathToBuild.Enabled = this.cbMoveToSub_BuildPath.Checked;
            // The group number can be edited only in regex mode, and not while the path builder is on.
            this.SpinRegExGroup.Enabled = this.rbFindSubFolder_RegEx.Checked && !this.cbMoveToSub_BuildPath.Checked;
        }

        // COMBOBOX
        private void comboBoxRegEx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // start the timer
            this.timerSetComboRegExText.Enabled = true;
        }

        private void timerSetComboRegExText_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each selection apply its preset once.
            this.timerSetComboRegExText.Enabled = false;
            switch (this.comboBoxRegEx.SelectedIndex)
            {
                // Item 0 collapses the form, replaces only the selected text and switches the path
                // builder off. Item 1 expands it, sets the whole expression and a path, and ticks
                // the builder. Any other index changes nothing.
                case 0:
                    this.setExpanded(false);

                    this.comboBoxRegEx.SelectedText = QuickMove.Common.Properties.Resources.FormRule_AdvancedTargetFolderRules_RegEx_InclGroup0_SelectedText;
                    this.tbFindSubFolder_PathToBuild.Text = string.Empty;
                    this.cbMoveToSub_BuildPath.Checked = false;
                    break;

                case 1:
                    this.setExpanded(true);

                    this.comboBoxRegEx.Text = QuickMove.Common.Properties.Resources.FormRule_AdvancedTargetFolderRules_RegEx_InclGroup_1_Text;
                    this.tbFindSubFolder_PathToBuild.Text = QuickMove.Common.Properties.Resources.FormRule_AdvancedTargetFolderRules_RegEx_InclGroup_1_PathToBuild;
                    this.cbMoveToSub_BuildPath.Checked = true;
                    break;
            }
        }

        private void validateComboBoxRegEx_inclGROUPS()
        {
            // The error is placed on the regex radio button, where ValidateForm and the link
            // handler both look for it.
            this.validateComboBoxRegEx(this.comboBoxRegEx, this.rbFindSubFolder_RegEx, RegExComboDef_String);
        }

        private void comboBoxRegEx_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.validateComboBoxRegEx_inclGROUPS();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the error provider and timer, which were created with the components
            // container.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers; it also repositions the button panel, help
        /// image and button layout taken from FormBaseDialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelMain = new System.Windows.Forms.Panel();
            this.SpinRegExGroup = new System.Windows.Forms.NumericUpDown();
            this.labelRegExGroup = new System.Windows.Forms.Label();
            this.cbMoveToSubFolder = new System.Windows.Forms.CheckBox();
            this.linklabelTestRegEx = new System.Windows.Forms.LinkLabel();
            this.comboBoxRegEx = new System.Windows.Forms.ComboBox();
            this.rbFindSubFolder_RegEx = new System.Windows.Forms.RadioButton();
            this.UpDownMoveToSub_NoOfLetterOfFilename = new System.Windows.Forms.NumericUpDown();
            this.labelRegEx = new System.Windows.Forms.Label();
            this.linkLabelRegExAdvanced = new System.Windows.Forms.LinkLabel();
            this.rbFindSubFolder_Firstletters = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.cbMoveToSub_BuildPath = new System.Windows.Forms.CheckBox();
            this.tbFindSubFolder_PathToBuild = new System.Windows.Forms.TextBox();
            this.cbMoveToSub_CreateFolderIfNone = new System.Windows.Forms.CheckBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.timerSetComboRegExText = new System.Windows.Forms.Timer(this.components);
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageHelp)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinRegExGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownMoveToSub_NoOfLetterOfFilename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // btOK
            //
            this.btOK.Font = new System.Drawing.Font(ResourceStrings.Get(20479), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOK.Location = new System.Drawing.Point(347, 9);
            this.btOK.TabIndex = 0;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            //
            // btCancel
            //
            this.btCancel.Font = new System.Drawing.Font(ResourceStrings.Get(20479), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCancel.Location = new System.Drawing.Point(426, 9);
            this.btCancel.TabIndex = 1;
            //
            // panelSpacer
            //
            this.panelSpacer.Location = new System.Drawing.Point(422, 9);
            this.panelSpacer.Size = new System.Drawing.Size(4, 23);
            //
            // panelButtons
            //
            this.panelButtons.Location = new System.Drawing.Point(0, 193);
            this.panelButtons.Padding = new System.Windows.Forms.Padding(4);
            this.panelButtons.Size = new System.Drawing.Size(505, 36);
            //
            // imageHelp
            //
            this.imageHelp.Location = new System.Drawing.Point(4, 9);
            this.imageHelp.Margin = new System.Windows.Forms.Padding(2);
            this.imageHelp.Padding = new System.Windows.Forms.Padding(4);
            this.imageHelp.Size = new System.Drawing.Size(26, 23);
            this.imageHelp.Visible = true;
            this.imageHelp.Click += new System.EventHandler(this.imageHelp_Click);
            //
            // panelMain
            //
            this.panelMain.Controls.Add(this.SpinRegExGroup);
            this.panelMain.Controls.Add(this.labelRegExGroup);
            this.panelMain.Controls.Add(this.cbMoveToSubFolder);
            this.panelMain.Controls.Add(this.linklabelTestRegEx);
            this.panelMain.Controls.Add(this.comboBoxRegEx);
            this.panelMain.Controls.Add(this.rbFindSubFolder_RegEx);
            this.panelMain.Controls.Add(this.UpDownMoveToSub_NoOfLetterOfFilename);
            this.panelMain.Controls.Add(this.labelRegEx);
            this.panelMain.Controls.Add(this.linkLabelRegExAdvanced);
            this.panelMain.Controls.Add(this.rbFindSubFolder_Firstletters);
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.cbMoveToSub_BuildPath);
            this.panelMain.Controls.Add(this.tbFindSubFolder_PathToBuild);
            this.panelMain.Controls.Add(this.cbMoveToSub_CreateFolderIfNone);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = ResourceStrings.Get(20456);
            this.panelMain.Size = new System.Drawing.Size(505, 193);
            this.panelMain.TabIndex = 3;
            //
            // SpinRegExGroup
            //
            this.SpinRegExGroup.Enabled = false;
            this.SpinRegExGroup.Location = new System.Drawing.Point(450, 112);
            this.SpinRegExGroup.Name = ResourceStrings.Get(20446);
            this.SpinRegExGroup.Size = new System.Drawing.Size(46, 20);
            this.SpinRegExGroup.TabIndex = 8;
            //
            // labelRegExGroup
            //
            this.labelRegExGroup.Location = new System.Drawing.Point(447, 97);
            this.labelRegExGroup.Name = ResourceStrings.Get(20417);
            this.labelRegExGroup.Size = new System.Drawing.Size(36, 13);
            this.labelRegExGroup.TabIndex = 7;
            this.labelRegExGroup.Text = ResourceStrings.Get(20017);
            //
            // cbMoveToSubFolder
            //
            this.cbMoveToSubFolder.AutoSize = true;
            this.cbMoveToSubFolder.Font = new System.Drawing.Font(ResourceStrings.Get(20479), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMoveToSubFolder.Location = new System.Drawing.Point(10, 11);
            this.cbMoveToSubFolder.Name = ResourceStrings.Get(20027);
            this.cbMoveToSubFolder.Size = new System.Drawing.Size(373, 21);
            this.cbMoveToSubFolder.TabIndex = 0;
            this.cbMoveToSubFolder.Text = ResourceStrings.Get(20009);
            this.cbMoveToSubFolder.UseVisualStyleBackColor = true;
            this.cbMoveToSubFolder.CheckedChanged += new System.EventHandler(this.cb_MoveToSubFolder_Checked);
            this.cbMoveToSubFolder.Click += new System.EventHandler(this.cbMoveToSubFolder_Clicked);
            //
            // linklabelTestRegEx
            //
            this.linklabelTestRegEx.Enabled = false;
            this.linklabelTestRegEx.Location = new System.Drawing.Point(342, 97);
            this.linklabelTestRegEx.Name = ResourceStrings.Get(20090);
            this.linklabelTestRegEx.Size = new System.Drawing.Size(105, 15);
            this.linklabelTestRegEx.TabIndex = 7;
            this.linklabelTestRegEx.TabStop = true;
            this.linklabelTestRegEx.Text = ResourceStrings.Get(20073);
            // TopLeft: Mono draws and hit-tests a right-aligned link outside its bounds.
            this.linklabelTestRegEx.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.linklabelTestRegEx.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRegExAdvanced_LinkClicked);
            //
            // comboBoxRegEx
            //
            this.comboBoxRegEx.Enabled = false;
            this.comboBoxRegEx.FormattingEnabled = true;
            this.comboBoxRegEx.Items.AddRange(new object[] {
            ResourceStrings.Get(20039),
            ResourceStrings.Get(20135)});
            this.comboBoxRegEx.Location = new System.Drawing.Point(33, 112);
            this.comboBoxRegEx.Name = ResourceStrings.Get(20143);
            this.comboBoxRegEx.Size = new System.Drawing.Size(414, 21);
            this.comboBoxRegEx.TabIndex = 6;
            this.comboBoxRegEx.Text = ResourceStrings.Get(20113);
            this.comboBoxRegEx.SelectedIndexChanged += new System.EventHandler(this.comboBoxRegEx_SelectedIndexChanged);
            this.comboBoxRegEx.Validating += new System.ComponentModel.CancelEventHandler(this.comboBoxRegEx_Validating);
            //
            // rbFindSubFolder_RegEx
            //
            this.rbFindSubFolder_RegEx.AutoSize = true;
            this.rbFindSubFolder_RegEx.Enabled = false;
            this.rbFindSubFolder_RegEx.Location = new System.Drawing.Point(16, 93);
            this.rbFindSubFolder_RegEx.Name = ResourceStrings.Get(20218);
            this.rbFindSubFolder_RegEx.Size = new System.Drawing.Size(116, 17);
            this.rbFindSubFolder_RegEx.TabIndex = 5;
            this.rbFindSubFolder_RegEx.Text = ResourceStrings.Get(20180);
            this.rbFindSubFolder_RegEx.UseVisualStyleBackColor = true;
            this.rbFindSubFolder_RegEx.CheckedChanged += new System.EventHandler(this.rbFindSubFolder_RegEx_CheckedChanged);
            //
            // UpDownMoveToSub_NoOfLetterOfFilename
            //
            this.UpDownMoveToSub_NoOfLetterOfFilename.Enabled = false;
            this.UpDownMoveToSub_NoOfLetterOfFilename.Location = new System.Drawing.Point(60, 68);
            this.UpDownMoveToSub_NoOfLetterOfFilename.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.UpDownMoveToSub_NoOfLetterOfFilename.Name = ResourceStrings.Get(20163);
            this.UpDownMoveToSub_NoOfLetterOfFilename.Size = new System.Drawing.Size(41, 20);
            this.UpDownMoveToSub_NoOfLetterOfFilename.TabIndex = 3;
            this.UpDownMoveToSub_NoOfLetterOfFilename.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // labelRegEx
            //
            this.labelRegEx.AutoSize = true;
            this.labelRegEx.ForeColor = System.Drawing.Color.Black;
            this.labelRegEx.Location = new System.Drawing.Point(8, 53);
            this.labelRegEx.Name = ResourceStrings.Get(19756);
            this.labelRegEx.Size = new System.Drawing.Size(149, 13);
            this.labelRegEx.TabIndex = 34;
            this.labelRegEx.Text = ResourceStrings.Get(19731);
            //
            // linkLabelRegExAdvanced
            //
            this.linkLabelRegExAdvanced.AutoSize = true;
            this.linkLabelRegExAdvanced.Enabled = false;
            this.linkLabelRegExAdvanced.Location = new System.Drawing.Point(31, 135);
            this.linkLabelRegExAdvanced.Name = ResourceStrings.Get(19829);
            this.linkLabelRegExAdvanced.Size = new System.Drawing.Size(95, 13);
            this.linkLabelRegExAdvanced.TabIndex = 9;
            this.linkLabelRegExAdvanced.TabStop = true;
            this.linkLabelRegExAdvanced.Text = ResourceStrings.Get(19820);
            this.linkLabelRegExAdvanced.Click += new System.EventHandler(this.linkLabelRegExAdvanced_Click);
            //
            // rbFindSubFolder_Firstletters
            //
            this.rbFindSubFolder_Firstletters.AutoSize = true;
            this.rbFindSubFolder_Firstletters.Enabled = false;
            this.rbFindSubFolder_Firstletters.Location = new System.Drawing.Point(16, 69);
            this.rbFindSubFolder_Firstletters.Name = ResourceStrings.Get(19805);
            this.rbFindSubFolder_Firstletters.Size = new System.Drawing.Size(44, 17);
            this.rbFindSubFolder_Firstletters.TabIndex = 2;
            this.rbFindSubFolder_Firstletters.Text = ResourceStrings.Get(19902);
            this.rbFindSubFolder_Firstletters.UseVisualStyleBackColor = true;
            this.rbFindSubFolder_Firstletters.CheckedChanged += new System.EventHandler(this.rbFindSubFolder_Firstletters_CheckedChanged);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(106, 71);
            this.label3.Name = ResourceStrings.Get(19896);
            this.label3.Size = new System.Drawing.Size(115, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = ResourceStrings.Get(19875);
            //
            // cbMoveToSub_BuildPath
            //
            this.cbMoveToSub_BuildPath.AutoSize = true;
            this.cbMoveToSub_BuildPath.Enabled = false;
            this.cbMoveToSub_BuildPath.Location = new System.Drawing.Point(33, 151);
            this.cbMoveToSub_BuildPath.Name = ResourceStrings.Get(19864);
            this.cbMoveToSub_BuildPath.Size = new System.Drawing.Size(371, 17);
            this.cbMoveToSub_BuildPath.TabIndex = 12;
            this.cbMoveToSub_BuildPath.Text = ResourceStrings.Get(19954);
            this.cbMoveToSub_BuildPath.UseVisualStyleBackColor = true;
            this.cbMoveToSub_BuildPath.CheckedChanged += new System.EventHandler(this.cb_SubFolder_BuildPath_Clicked);
            //
            // tbFindSubFolder_PathToBuild
            //
            this.tbFindSubFolder_PathToBuild.Enabled = false;
            this.tbFindSubFolder_PathToBuild.Location = new System.Drawing.Point(33, 168);
            this.tbFindSubFolder_PathToBuild.Name = ResourceStrings.Get(19516);
            this.tbFindSubFolder_PathToBuild.Size = new System.Drawing.Size(464, 20);
            this.tbFindSubFolder_PathToBuild.TabIndex = 10;
            this.tbFindSubFolder_PathToBuild.Validating += new System.ComponentModel.CancelEventHandler(this.tbFindSubFolder_PathToBuild_Validating);
            //
            // cbMoveToSub_CreateFolderIfNone
            //
            this.cbMoveToSub_CreateFolderIfNone.AutoSize = true;
            this.cbMoveToSub_CreateFolderIfNone.Checked = true;
            this.cbMoveToSub_CreateFolderIfNone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMoveToSub_CreateFolderIfNone.Enabled = false;
            this.cbMoveToSub_CreateFolderIfNone.Location = new System.Drawing.Point(10, 33);
            this.cbMoveToSub_CreateFolderIfNone.Name = ResourceStrings.Get(19472);
            this.cbMoveToSub_CreateFolderIfNone.Size = new System.Drawing.Size(191, 17);
            this.cbMoveToSub_CreateFolderIfNone.TabIndex = 1;
            this.cbMoveToSub_CreateFolderIfNone.Text = ResourceStrings.Get(19571);
            this.cbMoveToSub_CreateFolderIfNone.UseVisualStyleBackColor = true;
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // timerSetComboRegExText
            //
            this.timerSetComboRegExText.Tick += new System.EventHandler(this.timerSetComboRegExText_Tick);
            //
            // FormRule_AdvancedTargetFolderRules
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 229);
            this.Controls.Add(this.panelMain);
            this.Name = ResourceStrings.Get(19546);
            this.Text = ResourceStrings.Get(19641);
            this.Load += new System.EventHandler(this.FormRule_AdvancedTargetFolderRules_Load);
            this.Controls.SetChildIndex(this.panelButtons, 0);
            this.Controls.SetChildIndex(this.panelMain, 0);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageHelp)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinRegExGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownMoveToSub_NoOfLetterOfFilename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
