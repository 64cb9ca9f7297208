/*
 * Exercises Form3's private handlers through reflection on Form1's frm3 inside Ui.Run. Fld reads a
 * private field and Call invokes a private method. Each test selects a unit with Unit or sets
 * Form1 state directly, fills the controls the handler reads, and runs the handler. It then checks
 * the staged T values the handler writes and the controls it rewrites.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using LwcV3;
using Xunit;

public class Form3Tests
{
    const BindingFlags Bf = BindingFlags.NonPublic | BindingFlags.Instance;

    static T Fld<T>(Form3 f3, string name) => (T)typeof(Form3).GetField(name, Bf).GetValue(f3);
    static void Call(Form3 f3, string name, params object[] a) => typeof(Form3).GetMethod(name, Bf).Invoke(f3, a);

    // A selected unit with one 8-channel module in slot 0.
    static LwbUnit Unit(Form1 f1, ushort id)
    {
        f1.LWBs.Insert("LWB-24", id);
        LwbUnit u = f1.LWBs.Units[f1.LWBs.uNum - 1];
        u.SetNos(1);
        // Slot 0 gets module type 0x0A with 8 channels, and the selection points every handler at
        // it.
        u.InitUnitConfig(0, 0x0A, 0, 8);
        f1.SeldUnit = id;
        f1.SeldSlot = 0;
        return u;
    }

    [Fact]
    public void ChannelRenameKeepsSingleByteCharactersAndMarksTheName()
    {
        Ui.Run(f1 =>
        {
            LwbUnit u = Unit(f1, 0x0A01);
            int sel = 0;
            // full-width letters become half-width, é is dropped, the caret moves back by one
            string name = Acfrm13.frm3ChangingModChName(2, "Ｖｏ\u00e9c1", 1, 4, ref sel);
            Assert.Equal("Voc1", name);
            Assert.Equal(3, sel);
            Assert.Equal("Voc1", u.LwbMod[0].nameT[2]);
            Assert.Equal(Color.LightGreen, Fld<TextBox[]>(f1.frm3, "txtModNam")[2].BackColor);
        });
    }

    [Fact]
    public void DelayTimeIsClampedToMillisecondsAndFrames()
    {
        Ui.Run(f1 =>
        {
            LwbUnit u = Unit(f1, 0x0A02);
            Form3 f3 = f1.frm3;
            TextBox txt = Fld<TextBox>(f3, "txtDly1");
            ComboBox unit = Fld<ComboBox>(f3, "cbxDlyMUs");
            // Unit index 0: 9999 is clamped to 5460, stored with bit 0x8000 set, and the box is
            // rewritten to "5460".
            txt.Text = "9999";
            unit.SelectedIndex = 0;
            Call(f3, "DelayTimeChanged");
            Assert.Equal(5460 | 0x8000, u.Dly_TimeT[0]);
            Assert.Equal("5460", txt.Text);
            // delay 2 in frames of 20.83: at most 48
            Fld<RadioButton>(f3, "rbnDly2").Checked = true;
            // For delay 2, 2000 is capped at 48 frames, stored without 0x8000; the box shows 48 ×
            // 20.83 = 999.84 in "F" form.
            txt.Text = "2000";
            unit.SelectedIndex = 1;
            Call(f3, "DelayTimeChanged");
            Assert.Equal(48, u.Dly_TimeT[1]);
            Assert.Equal((48 * 20.83).ToString("F"), txt.Text);
        });
    }

    [Fact]
    public void MultiChannelRoutingEntryNumbersTheRangeConsecutively()
    {
        Ui.Run(f1 =>
        {
            LwbUnit u = Unit(f1, 0x0A03);
            Form3 f3 = f1.frm3;
            f3.tabControl2.SelectedIndex = 3;       // tone generator
            // Start 2 (index 1) to end 4 counting up from 100 fills Tg_RtnoT[1..3] with 100, 101
            // and 102 and leaves the rest 0.
            Fld<Label>(f3, "lblMrtSch").Text = "2";  // start channel, 1-based
            Fld<TextBox>(f3, "txtMrtEch").Text = "4";
            Fld<TextBox>(f3, "txtMrtRno").Text = "100";
            Fld<RadioButton>(f3, "rbnMrtCsc").Checked = true;
            Call(f3, "btnMrt_Click", null, null);
            Assert.Equal(new[] { 0, 100, 101, 102, 0, 0 }, u.Tg_RtnoT);
        });
    }

    [Fact]
    public void MultiChannelRoutingStopsAtTheLastChannelOfTheModule()
    {
        Ui.Run(f1 =>
        {
            LwbUnit u = Unit(f1, 0x0A05);
            u.InitUnitConfig(0, 25, 0, 8);          // NM2200-IT
            Form3 f3 = f1.frm3;
            f3.tabControl2.SelectedIndex = 1;
            // The range 4 to 12 runs past the 8-channel module, so numbering stops at index 7: 201
            // to 205.
            Fld<Label>(f3, "lblMrtSch").Text = "4";
            Fld<TextBox>(f3, "txtMrtEch").Text = "12";
            Fld<TextBox>(f3, "txtMrtRno").Text = "201";
            Fld<RadioButton>(f3, "rbnMrtCsc").Checked = true;
            Call(f3, "btnMrt_Click", null, null);
            Assert.Equal(new[] { 0, 0, 0, 201, 202, 203, 204, 205 }, u.LwbMod[0].rtnoT);
        });
    }

    [Fact]
    public void TopologyFollowsTheLinksAndResetForgetsStoredPlaces()
    {
        Ui.Run(f1 =>
        {
            ushort[] ids = { 0x0B01, 0x0B02, 0x0B03 };
            foreach (ushort id in ids)
                f1.LWBs.Insert("LWB-24", id);
            // All 24 entries are filled, with 0xEEEE marking an empty one; unit 2 has no upId and
            // heads the chain, giving 0B03, 0B01, 0B02.
            var map = new Form3.NEXT_UNIT[24];
            for (int i = 0; i < 24; i++)
                map[i] = new Form3.NEXT_UNIT { myId = (i < 3) ? ids[i] : (ushort)0xEEEE };
            // unit 2 -> unit 0 -> unit 1
            map[2].dnId = ids[0]; map[2].opt = 2;
            map[0].upId = ids[2]; map[0].dnId = ids[1]; map[0].opt = 3;
            map[1].upId = ids[0]; map[1].opt = 1;
            f1.unitTplgyMap = map;
            Form3 f3 = f1.frm3;
            // The stored place 300,100 puts pnl[1] at 330,124. Reset returns it to 135,48 and sets
            // the stored place to -1.
            f3.TpgyPos[0, 0] = 300;
            f3.TpgyPos[0, 1] = 100;
            f3.UpdateTopologyMap(map, false, false, false);
            Label[] ids3 = Fld<Label[]>(f3, "lblUnitId");
            Assert.Equal(new[] { "0B03", "0B01", "0B02" }, new[] { ids3[0].Text, ids3[1].Text, ids3[2].Text });
            Panel[] pnl = Fld<Panel[]>(f3, "pnlTplgy");
            Assert.Equal(new Point(330, 124), pnl[1].Location);
            Call(f3, "btnTpgRst_Click", null, null);
            Assert.Equal(new Point(135, 48), pnl[1].Location);
            Assert.Equal(-1, f3.TpgyPos[0, 0]);
        });
    }

    [Fact]
    public void ListenSettingsPasteOntoAnotherBoxOnly()
    {
        Ui.Run(f1 =>
        {
            LwbUnit u = Unit(f1, 0x0A04);
            for (byte id = 1; id <= 2; id++)
                u.Boxes.Add(new CcsBox(1, id, 0, 0) { ChNum = 0x20 });
            f1.SeldBoxIdx = 0;
            // Copy and paste carry the intercom gains while menuPrefCpCpg is checked. Paste is
            // refused on tab 0 but taken on tab 2. Routing box 9 lands in IntCmRtNoT[1 * 9 + 1 +
            // 1] = 11, the gain -6 is stored as 42, and the box turns light green.
            f1.menuPrefCpCpg.Checked = true;
            Form3 f3 = f1.frm3;
            f3.tabControl2.SelectedIndex = 2;
            TextBox[] ort = Fld<TextBox[]>(f3, "txtBoxOrt"), cpg = Fld<TextBox[]>(f3, "txtBoxCpg");
            ort[9].Text = "77";
            cpg[9].Text = "-6";
            Assert.True(f3.CopyOutChSettings());
            f1.SeldBoxIdx = 1;
            f3.tabControl2.SelectedIndex = 0;
            Assert.False(f3.PasteOutChSettings());
            f3.tabControl2.SelectedIndex = 2;
            Assert.True(f3.PasteOutChSettings());
            Assert.Equal(77, u.Boxes[1].IntCmRtNoT[1 * 9 + 1 + 1]);
            Assert.Equal(42, u.Boxes[1].IntCmGainT[9]);
            Assert.Equal(Color.LightGreen, ort[9].BackColor);
        });
    }
}
