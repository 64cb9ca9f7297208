using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LwcV3;
using Xunit;

public class UnitTests
{
    // Runs body; the add dialog (Form6) that opens is filled by set and confirmed with its Add
    // button, other modal windows (warnings) are answered OK and their captions returned.
    static List<string> Dlg(Action<Form6> set, Action body)
    {
        var seen = new List<string>();
        var done = new HashSet<Form>();
        // A WinForms timer ticks on the UI thread, so it runs inside the modal dialog's message
        // loop.
        var t = new Timer { Interval = 100 };
        t.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Non-modal windows such as the status log are skipped, and each dialog is handled
                // once.
                if (!f.Modal || !done.Add(f))
                    continue;
                if (f is Form6 f6)
                {
                    set(f6);
                    // Posted, so that the Add click runs from the dialog's own loop after this
                    // tick returns.
                    f6.BeginInvoke(new Action(() => ((IButtonControl)f6.AcceptButton).PerformClick()));
                }
                else
                {
                    seen.Add(f.Text);
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            }
        };
        t.Start();
        // The timer is stopped even when body throws, so it cannot answer dialogs of later tests.
        try { body(); } finally { t.Stop(); t.Dispose(); }
        return seen;
    }

    static Action<Form6> Id(string id) => f6 => f6.txtAddUId.Text = id;

    /// <summary>
    /// Code 255 selects the unit node, below 50 a slot node, otherwise the first box under the
    /// selected slot.
    /// </summary>
    static void Select(Form1 f1, ushort uid, int code) =>
        f1.frm2.treeView1.SelectedNode = code == 255 ? f1.lwbTreeUnit[f1.IndexOfUnitId(uid)]
            : (code < 50 ? Slot(f1, uid, code) : Slot(f1, uid, f1.SeldSlot).Nodes[0]);

    static TreeNode Slot(Form1 f1, ushort uid, int s) => f1.lwbTreeUnit[f1.IndexOfUnitId(uid)].Nodes[s];

    [Fact]
    public void TreeMenuAddsCopiesRenumbersAndDeletesUnitsModulesAndBoxes()
    {
        Ui.Run(f1 =>
        {
            Dlg(Id("0034"), () => Acfrm12.frm2AddDelNode(0));
            // The units are kept sorted by ID, and "12" becomes 0x12 before 0x34.
            Dlg(Id("12"), () => Acfrm12.frm2AddDelNode(3));
            Assert.Equal(new ushort[] { 0x12, 0x34 }, f1.LWBs.Units.Select(u => u.Id));
            Assert.Equal("LWB-64S", f1.LWBs.Units[0].Type);
            Assert.Equal(9, f1.LWBs.Units[0].Nos);
            Assert.Equal(6, f1.LWBs.Units[1].Nos);
            Assert.Equal(0x12, f1.SeldUnit);
            Assert.Equal(2, f1.frm2.treeView1.Nodes.Count);

            // copy 0034, then give the copy another ID; the clock master follows it
            Select(f1, 0x34, 255);
            // The copy gets " (Copy)" in its name and its own module objects.
            Dlg(Id("0056"), () => Acfrm12.frm2AddDelNode(4));
            LwbUnit copy = f1.LWBs.Units[2];
            Assert.Equal("LWB-24 (Copy)", copy.Name);
            Assert.NotSame(f1.LWBs.Units[1].LwbMod[0], copy.LwbMod[0]);
            f1.sysParams.ClkMstrUnit = 0x56;
            // Renumbering keeps the list sorted and moves the clock master with the unit.
            Dlg(Id("0078"), () => Acfrm12.frm2AddDelNode(6));
            Assert.Equal(new ushort[] { 0x12, 0x34, 0x78 }, f1.LWBs.Units.Select(u => u.Id));
            copy = f1.LWBs.Units[2];
            Assert.Equal("LWB-24 (Copy)", copy.Name);
            Assert.Equal(0x78, f1.SeldUnit);
            Assert.Equal(0x78, f1.sysParams.ClkMstrUnit);

            // slot A becomes an N-MUX4, gets a commentary box, whose ID changes, and loses it
            Select(f1, 0x78, 0);
            // An empty module slot holds 255 in every gain_bxi entry.
            Acfrm12.frm2AddDelNode(Form1.MOD_MENU_ID + 0x16);
            Module m = copy.LwbMod[0];
            Assert.Equal(0x16, m.type);
            Assert.Equal(new byte[] { 255, 255, 255, 255 }, m.gain_bxi);
            Dlg(f6 => { }, () => Acfrm12.frm2AddDelNode(10));
            CcsBox b = Assert.Single(copy.Boxes);
            Assert.Equal(new byte[] { 1, 0, 0, 0x40 }, new byte[] { b.Type, b.Id, b.CmmSlt, b.ChNum });
            Assert.Equal(new byte[] { 1, 1, 0 }, new byte[] { m.pad_src_trm_nob, m.ptm_emp_pow_bxt, m.gain_bxi[0] });
            Assert.Equal(0, f1.SeldBoxIdx);
            Assert.Equal("0: ", f1.frm2.treeView1.SelectedNode.Text.Substring(0, 3));
            // The module keeps the box ID in gain_bxi[0], so both change together.
            Acfrm12.frm2ChgBoxID(7);
            Assert.Equal(7, b.Id);
            Assert.Equal(7, m.gain_bxi[0]);
            Assert.Equal("7: ", f1.frm2.treeView1.SelectedNode.Text.Substring(0, 3));
            // Deleting the box puts the module fields back to their empty values.
            Acfrm12.frm2AddDelNode(55);
            Assert.Empty(copy.Boxes);
            Assert.Equal(new byte[] { 0, 0, 255 }, new byte[] { m.pad_src_trm_nob, m.ptm_emp_pow_bxt, m.gain_bxi[0] });

            Select(f1, 0x34, 255);
            Acfrm12.frm2AddDelNode(5);
            Assert.Equal(new ushort[] { 0x12, 0x78 }, f1.LWBs.Units.Select(u => u.Id));
            // Deleting the selected unit leaves no unit selected (0xEEEE).
            Assert.Equal(0xEEEE, f1.SeldUnit);
            Assert.Equal(2, f1.frm2.treeView1.Nodes.Count);
            Assert.True(f1.set_changed);
            string log = f1.frm4.richTextBox1.Text;
            for (int i = 1; i <= 5; i++)
                Assert.Contains(ConstData.CurrStsStrs[i].Split(new[] { "ABCDE", "FGHIJ" }, 0).Last(), log);
        });
    }

    [Fact]
    public void DoubledOrMalformedUnitIdAndModuleChangeWithoutSlotAreRefused()
    {
        Ui.Run(f1 =>
        {
            Dlg(Id("0012"), () => Acfrm12.frm2AddDelNode(0));
            List<string> seen = Dlg(Id("0012"), () => Assert.False(f1.ShowAddWindow(1)));
            Assert.Equal(new[] { f1.AppNameWarning }, seen);
            // 0xEEEE is the value for no unit, so it cannot be given as an ID.
            seen = Dlg(Id("EEEE"), () => Acfrm12.frm2AddDelNode(2));
            Assert.Equal(new[] { f1.AppNameWarning }, seen);
            Assert.Equal(1, f1.LWBs.uNum);

            // the module menu offers modules only: no box kinds, no unnamed codes
            ToolStripMenuItem mods = f1.frm2.treeView1.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => (byte)i.Tag == 7);
            Assert.DoesNotContain(mods.DropDownItems.Cast<ToolStripItem>(), i => i.Text == "" || ConstData.BOX_STR.Contains(i.Text));
            Assert.Contains(mods.DropDownItems.Cast<ToolStripItem>(), i => (byte)i.Tag == Form1.MOD_MENU_ID + 0x16);

            Select(f1, 0x12, 255);
            // With a unit node selected there is no slot, so one dialog comes and slot A stays
            // type 0.
            seen = Dlg(null, () => Acfrm12.frm2AddDelNode(Form1.MOD_MENU_ID + 1));
            Assert.Equal(new[] { f1.AppName }, seen);
            Assert.Equal(0, f1.LWBs.Units[0].LwbMod[0].type);
        });
    }

    [Fact]
    public void CopyKeepsOnlyChosenPartsAndLeavesInputRoutingsWithTheOriginal()
    {
        Ui.Run(f1 =>
        {
            f1.AddCopyDeleteUnit(1, "0001", "A", false, false, false, false, 10, "", 3);
            LwbUnit a = f1.LWBs.Units[0];
            f1.SeldSlot = 2;
            Assert.False(f1.ChgModule(Form1.MOD_MENU_ID + 0x16));
            f1.AddDeleteBox(14, "5", 2, true);
            a.Tg_Rtno[0] = a.MO_Rtno[3] = 11;
            a.MO_Rtno[70] = a.Dly_Rtno[100, 1] = 12;
            a.MO_Name[70] = "out";
            a.Boxes[0].RtNo[0] = 13;

            // With these flags the copy keeps the output routing at 70 and the box routing; the
            // other routings and the output name are left empty.
            f1.AddCopyDeleteUnit(4, "0002", "B", true, false, true, false, 0, "", 0);
            LwbUnit b = f1.LWBs.Units[1];
            Assert.Equal(new[] { 0, 0, 12, 0 }, new[] { b.Tg_Rtno[0], b.MO_Rtno[3], b.MO_Rtno[70], b.Dly_Rtno[100, 1] });
            Assert.Equal("", b.MO_Name[70]);
            Assert.Equal(13, b.Boxes[0].RtNo[0]);     // an 8out box has no inputs
            Assert.Equal(new[] { 11, 11, 12, 12 }, new[] { a.Tg_Rtno[0], a.MO_Rtno[3], a.MO_Rtno[70], a.Dly_Rtno[100, 1] });
            Assert.Equal("out", a.MO_Name[70]);
            Assert.Equal(10, b.OptnBM);

            // SeldUnit holds an ID, so 1 picks unit 0001 as the copy source.
            f1.SeldUnit = 1;
            f1.AddCopyDeleteUnit(4, "0003", "C", false, false, false, false, 0, "", 0);
            LwbUnit c = f1.LWBs.Units[2];
            // With all flags false, no box is copied, and the module keeps its type with its box
            // fields reset.
            Assert.Empty(c.Boxes);
            Assert.Equal(new byte[] { 0x16, 0, 255 }, new byte[] { c.LwbMod[2].type, c.LwbMod[2].pad_src_trm_nob, c.LwbMod[2].gain_bxi[0] });
            Assert.Equal(0, c.MO_Rtno[70]);
            Assert.Single(a.Boxes);
        });
    }
}
