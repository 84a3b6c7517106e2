/// <summary>
/// The Manage App page.
/// </summary>
internal class HomeView : QuickMove.Common.UCBase
{
    internal void resetPage()
    {
    }
}
