using System;
using System.Windows.Forms;
using LwcV3;
using Xunit;

// Going online and the firmware update without the HASP key
public class OnlineTests
{
    [Fact]
    public void StatusBarOlButtonAndFirmwareUpdateAreRefusedWithoutTheKey()
    {
        Ui.Run(f1 =>
        {
            f1.LWBs.Insert("LWB-24", 0x1001);
            LwbUnit u = f1.LWBs.Units[0];
            u.Name = "N1";
            // The status-bar button, the preference switch to online and the firmware-update menu
            // must each refuse the same way while no HASP key is present.
            Action[] paths = { () => f1.stsBarMode.PerformClick(), AcfrmPref.frmPrefChgMd2OL, () => f1.menuToolFirmUp.PerformClick() };
            foreach (Action p in paths)
            {
                // Each path must raise exactly one dialog, answered OK, that carries warning 42,
                // and must leave Mode and SysSts at 0.
                var seen = Ui.Answer(DialogResult.OK, p);
                Assert.Single(seen);
                Assert.Contains(ConstData.WarMsgs[42], seen[0]);
                Assert.Equal(0, f1.Mode);
                Assert.Equal(0, f1.SysSts);
                Assert.Null(f1.lwbDev);                 // no unit was reached
            }
            // Nothing was read from a unit, so the name set here stays.
            Assert.Equal("N1", u.Name);
            Assert.Equal(ConstData.MenuTexts[1], f1.stsBarMode.Text);
        });
    }
}
