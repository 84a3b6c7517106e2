using System.Linq;
using System.Windows.Forms;
using Xunit;

public class MainFormTests
{
    [Fact]
    public void MainWindowOpensOnTheHomePage()
    {
        using (MainForm form = new MainForm())
        {
            form.Show();
            Application.DoEvents();
            Panel content = form.Controls.Find("panContent", true).OfType<Panel>().Single();
            Assert.IsType<SettingsPanel>(content.Controls[0]);
            form.Hide();
        }
    }
}
