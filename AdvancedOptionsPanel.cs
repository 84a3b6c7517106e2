/// <summary>
/// The advanced options: shown in the home page's advanced tab and, standalone, in MainForm2.
/// </summary>
internal class AdvancedOptionsPanel : QuickMove.Common.UCBase
{
    private OptionsPanelMode mode;

    internal void ApplyMode(OptionsPanelMode Mode)
    {
        mode = Mode;
    }

    internal void RefreshData()
    {
    }
}
