using System;

internal partial class FileMoveLogControl
{
    internal FileMoveLogControl()
    {
        InitializeComponent();
    }

    internal void RefreshData()
    {
    }

    /// <summary>
    /// True when no row is selected; the row actions then do nothing.
    /// </summary>
    private bool hm()
    {
        return historyGrid.SelectedRows.Count == 0;
    }

    private void h()
    {
    }

    private void k(object sender, EventArgs e)
    {
    }

    private void m(object sender, EventArgs e)
    {
    }

    private void s(object sender, EventArgs e)
    {
    }

    private void u(object sender, EventArgs e)
    {
    }

    private void v(object sender, EventArgs e)
    {
    }

    private void w(object sender, EventArgs e)
    {
    }
}
