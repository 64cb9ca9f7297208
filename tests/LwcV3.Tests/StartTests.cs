using System.Windows.Forms;
using LwcV3;
using Xunit;

public class StartTests
{
    [Fact]
    public void MainWindowOpensWithStatusLogOfflineWithoutKey()
    {
        Ui.Run(f1 =>
        {
            // Without a key, the program starts offline with no dongle, and the status log opens
            // beside the main window.
            Assert.Same(f1, Application.OpenForms["Form1"]);
            var f4 = (Form4)Application.OpenForms["Form4"];
            Assert.NotNull(f4);
            Assert.Contains(ConstData.CurrStsStrs[0], f4.richTextBox1.Text);
            Assert.Equal(0, f1.Mode);
            Assert.Equal(0, f1.DnglConn);
        });
    }

    // Window > Status & Messages shows the closed status log again at its height
    [Fact]
    public void StatusLogClosedAndShownKeepsItsHeight()
    {
        Ui.Run(f1 =>
        {
            int h = f1.frm4.Height;
            // Close must leave the same Form4 usable; the menu shows it again at the height it
            // had.
            f1.frm4.Close();
            Assert.False(f1.frm4.Visible);
            f1.menuWinStatus.PerformClick();
            Assert.True(f1.frm4.Visible);
            Assert.Equal(h, f1.frm4.Height);
        });
    }
}
