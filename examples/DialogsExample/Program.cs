using System;
using System.Windows.Forms;
using QuickMove.Common;

/// <summary>
/// Opens the QuickMove dialogs one after another, each with real data, and prints what each returns.
/// </summary>
static class Program
{
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();

        // Favourite folders, from the favourites' data file.
        using (FormFavFolders favFolders = new FormFavFolders(Direction.Incoming))
        {
            Console.WriteLine("Fav folder: " + favFolders.ShowDialog() + " " + favFolders.PathToMoveTo);
        }

        // Licence: every key is refused.
        CLLicense.ShowFriendlyGoPro(string.Empty);

        // Advanced target-folder rules for a rule and the file it would move.
        FileRuleRow invoices = new FileRuleRow() { PK = DateTime.Now, RuleName = "Invoices", Match = "*.pdf", PathToMoveTo = "/tmp/archive" };
        using (FormRule_AdvancedTargetFolderRules advanced = new FormRule_AdvancedTargetFolderRules(invoices, "/tmp/inbox/2024-05-17 invoice.pdf"))
        {
            Console.WriteLine("Advanced rules: " + advanced.ShowDialog() + " " + invoices.RowAsStringForEditLog());
        }

        // Rule picker over that rule and one more (kept in memory, not saved).
        FileRule rules = new FileRule();
        rules.DataTable.Rows.Add(invoices);
        rules.DataTable.Rows.Add(new FileRuleRow() { PK = DateTime.Now.AddSeconds(1), RuleName = "Photos", Match = "*.jpg", PathToMoveTo = "/tmp/photos" });
        using (FileRuleDialog picker = new FileRuleDialog(rules))
        {
            Console.WriteLine("Rule picker: " + picker.ShowDialog() + " " + picker.FileRuleRow?.RuleName);
        }
    }
}
