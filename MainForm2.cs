/*
 * Fills the form with an options panel that, on load, is switched to standalone mode and then
 * refreshed.
 */
using System;
using System.Windows.Forms;


internal partial class MainForm2 : QuickMove.Common.FormBase
{
    internal MainForm2()
    {
        InitializeComponent();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        optionsPanel.ApplyMode(OptionsPanelMode.Standalone);
        optionsPanel.RefreshData();
    }
}
