using System;
using System.Drawing;
using System.Windows.Forms;
using QuickMove.Common;

/// <summary>
/// The Manage App page: where the program and its data files are kept.
/// </summary>
internal class HomeView : QuickMove.Common.UCBase
{
    private readonly Label lblDetails = new Label { Name = "lblDetails", Dock = DockStyle.Fill, ForeColor = Color.Gainsboro, Padding = new Padding(10), Font = new Font("Microsoft Sans Serif", 10F) };

    internal HomeView()
    {
        BackColor = Color.Gray;
        Controls.Add(lblDetails);
    }

    /// <summary>
    /// Fills the page afresh each time it is opened.
    /// </summary>
    internal void resetPage()
    {
        lblDetails.Text = "Manage App" + Environment.NewLine + Environment.NewLine
            + "Program folder: " + QMDataFiles.InstalledLocation + Environment.NewLine
            + "Shared data folder: " + QMDataFiles.DataPath(Scope.Network) + Environment.NewLine
            + "User data folder: " + QMDataFiles.DataPath(Scope.Local);
    }
}
