using System.IO;
using System.Windows.Forms;
using LwcV3;
using Xunit;

public class PrefTests
{
    private static T Ctl<T>(Form f, string name) where T : Control
    {
        return (T)f.Controls.Find(name, true)[0];
    }

    [Fact]
    public void PreferencesStandWhenReopenedAndClampTheRoutingNumber()
    {
        // The preferences file is written on close, so it is read in FormClosed and checked after
        // Run returns.
        string saved = null;
        try
        {
            Ui.Run(f1 =>
            {
                f1.FormClosed += (s, e) => saved = File.ReadAllText(Form1.PrefPath);
                f1.LWBs.Insert("LWB-24", 0x0101);
                f1.menuPrefOpen.PerformClick();
                FormPref fp = f1.frmPref;
                Ctl<TextBox>(fp, "txtPrfAARn").Text = "5000";
                // The typed 5000 is clamped to 2048 at once; the stored number is one lower, 2047.
                Assert.Equal("2048", Ctl<TextBox>(fp, "txtPrfAARn").Text);
                Ctl<CheckBox>(fp, "chkPrfAtBu").Checked = true;
                Ctl<Button>(fp, "btnPrfOK").PerformClick();
                Assert.False(fp.Visible);
                Assert.Equal(2047, Form1.AutoAssignNo);
                Assert.Equal(2047, f1.LWBs.Units[0].RnAtAsgn);
                Assert.True(f1.menuPrefABup.Checked);
                // Without a key, no unit is connected (0xEEEE).
                Assert.Equal(0xEEEE, f1.ConnUnitId);

                f1.menuPrefOpen.PerformClick();
                // Reopening reuses the same FormPref, which keeps its values.
                Assert.Same(fp, f1.frmPref);
                Assert.Equal("2048", Ctl<TextBox>(fp, "txtPrfAARn").Text);
                Assert.True(Ctl<CheckBox>(fp, "chkPrfAtBu").Checked);
            });
            Assert.StartsWith("128,2047,", saved);     // kept when the program closes
        }
        finally
        {
            // AutoAssignNo is static and would carry into other tests.
            Form1.AutoAssignNo = 0;
        }
    }
}
