using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LwcV3;
using Xunit;

public class Form3TabTests
{
    static T[] Arr<T>(Form3 f, string name) =>
        (T[])typeof(Form3).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

    static void AssertLocked(Form3 f, bool locked)
    {
        foreach (string n in new[] { "txtModNam", "txtModGrp", "txtModRt", "txtModGan", "txtModOrt", "txtModCpg",
                                     "txtEmbNam", "txtEmbGrp", "txtEmbRt", "txtEmbGan", "txtUnit" })
            Assert.All(Arr<TextBox>(f, n), t => Assert.Equal(locked, t.ReadOnly));
        // The fixed GPI boxes are reached inside the box bound (8): ports 1 and 2.
        Assert.All(Arr<TextBox>(f, "txtFgiRt").Take(8), t => Assert.Equal(locked, t.ReadOnly));
        foreach (string n in new[] { "btnMod48", "btnModPad", "btnModLmt", "btnModGan", "btnModSrc", "btnModIo", "btnModCpg",
                                     "btnEmbIo", "btnEmbSrc", "btnEmb48", "btnEmbPad", "btnEmbLmt", "btnEmbGan", "btnSer485" })
            Assert.All(Arr<Button>(f, n), b => Assert.Equal(!locked, b.Enabled));
        Assert.All(Arr<ComboBox>(f, "cbxSdiSrc").Concat(Arr<ComboBox>(f, "cbxSerFmt")), c => Assert.Equal(!locked, c.Enabled));
        Assert.All(Arr<RadioButton>(f, "rdbSysClk"), r => Assert.Equal(!locked, r.Enabled));
    }

    // ChangeEnabledStsFrm3 walks every array in one loop whose bounds nest by array length, and
    // ChgEnblStsIntcm2WCpg walks 32 intercom gain buttons: the tab array sizes must let both
    // reach every control.
    [Fact]
    public void LockAndUnlockReachEveryTabControl()
    {
        Ui.Run(f1 =>
        {
            Form3 f3 = f1.frm3;
            f3.ChangeEnabledStsFrm3(false, 2);
            AssertLocked(f3, true);
            f3.ChangeEnabledStsFrm3(true, 2);
            AssertLocked(f3, false);
            Assert.All(Arr<ComboBox>(f3, "cbxSdiDir"), c => Assert.True(c.Enabled));

            f3.ChgEnblStsIntcm2WCpg(false, 2);
            Assert.All(Arr<Button>(f3, "btnModCpg"), b => Assert.False(b.Enabled));
            Assert.All(Arr<TextBox>(f3, "txtModCpg"), t => Assert.True(t.ReadOnly));

            // monitor mode locks the SDI directions and the test generator whatever enbl says
            f3.ChangeEnabledStsFrm3(true, 1);
            Assert.All(Arr<ComboBox>(f3, "cbxSdiDir"), c => Assert.False(c.Enabled));
            Assert.False(((CheckBox)typeof(Form3).GetField("chkSdi", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f3)).Enabled);
        });
    }

    // AES pair p is an input when bit p is set: only input pairs show group boxes, SRC and emphasis.
    [Fact]
    public void AesInputPairsShowTheirParams()
    {
        Ui.Run(f1 =>
        {
            Form3 f3 = f1.frm3;
            f3.tabControl2.SelectedIndex = 1;
            Application.DoEvents();
            TextBox[] grp = Arr<TextBox>(f3, "txtModGrp");
            Button[] src = Arr<Button>(f3, "btnModSrc");
            Label[] emp = Arr<Label>(f3, "lblModEmp");
            MethodInfo cont = typeof(Form3).GetMethod("ContAesInParamVisible", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (var c in new[] { new byte[] { 8, 0x05, 0x05 }, new byte[] { 4, 0xFF, 0x03 } })
            {
                foreach (Control x in grp.Cast<Control>().Concat(src).Concat(emp))
                    x.Visible = false;
                cont.Invoke(f3, new object[] { c[0], c[1] });
                for (int p = 0; p < 4; p++)
                {
                    bool input = (c[2] & (1 << p)) != 0;
                    Assert.Equal(input, src[p].Visible);
                    Assert.Equal(input, emp[p].Visible);
                    Assert.Equal(input, grp[p * 2].Visible && grp[p * 2 + 1].Visible);
                }
            }
        });
    }
}
