/// <summary>
/// The Options page.
/// </summary>
internal class OptionsControl : QuickMove.Common.UCBase
{
    internal void LoadSettings()
    {
    }
}
