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
        try
        {
            Ui.Run(f1 =>
            {
                f1.LWBs.Insert("LWB-24", 0x0101);
                f1.menuPrefOpen.PerformClick();
                FormPref fp = f1.frmPref;
                Ctl<TextBox>(fp, "txtPrfAARn").Text = "5000";
                Assert.Equal("2048", Ctl<TextBox>(fp, "txtPrfAARn").Text);
                Ctl<CheckBox>(fp, "chkPrfAtBu").Checked = true;
                Ctl<Button>(fp, "btnPrfOK").PerformClick();
                Assert.False(fp.Visible);
                Assert.Equal(2047, Form1.AutoAssignNo);
                Assert.Equal(2047, f1.LWBs.Units[0].RnAtAsgn);
                Assert.True(f1.menuPrefABup.Checked);
                Assert.Equal(0xEEEE, f1.ConnUnitId);

                f1.menuPrefOpen.PerformClick();
                Assert.Same(fp, f1.frmPref);
                Assert.Equal("2048", Ctl<TextBox>(fp, "txtPrfAARn").Text);
                Assert.True(Ctl<CheckBox>(fp, "chkPrfAtBu").Checked);
            });
            Assert.StartsWith("128,2047,", File.ReadAllText(Form1.PrefPath));
        }
        finally
        {
            File.Delete(Form1.PrefPath);
            Form1.AutoAssignNo = 0;
        }
    }

    [Fact]
    public void UpdatePrefValuesSetsEachUnitByItsBoxes()
    {
        Ui.Run(f1 =>
        {
            f1.LWBs.Insert("LWB-24", 0x0101);
            f1.LWBs.Insert("LWB-24", 0x0102);
            LwbUnit a = f1.LWBs.Units[0], b = f1.LWBs.Units[1];
            a.Add(1, 0, 0, 0x20);       // commentary box with a fader
            b.Add(2, 1, 0, 0x20);       // remote (monitor) box
            f1.Mode = 2;
            AcfrmPref.frmPrefUpdatePrefValues(0xF000, 100, new[] { 70, 50, 0, 0, 0, 1 }, 0);
            Assert.Equal(100, a.RnAtAsgn);
            Assert.Equal(100, b.RnAtAsgn);
            Assert.Equal(179, a.FdrThr);
            Assert.Equal(0, b.FdrThr);
            Assert.Equal(0, a.MonThr);
            Assert.Equal(f1.LvlTbl[11], b.MonThr);
            Assert.Equal(1, a.RefLvl);
            Assert.Equal(1, b.RefLvl);
            Assert.Equal(70, AcfrmPref.frmPrefGetFdrThr());
            a.MonThr = b.MonThr;
            Assert.Equal(-10, AcfrmPref.frmPrefGetMonCallThr());

            // Out of range: the units refuse and keep their number
            AcfrmPref.frmPrefUpdatePrefValues(0x8000, 2048, new int[6], 0);
            Assert.Equal(100, a.RnAtAsgn);
            Assert.Equal(100, b.RnAtAsgn);
            f1.Mode = 0;
            Form1.AutoAssignNo = 0;
        });
    }
}
