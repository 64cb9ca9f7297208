using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using LwcV3;
using Xunit;

public class RoutingTests
{
    // Unit 0001: slot A a mic input module (4 ch), slot B an output module (8 ch).
    private static LwbUnit AddUnit(Form1 f1, byte inType = 0x01, byte inCh = 4)
    {
        // ID 1 is unit "0001", the only unit, so it is Units[0].
        f1.LWBs.Insert("LWB-24", 1);
        LwbUnit u = f1.LWBs.Units[0];
        u.SetNos(2);
        u.InitUnitConfig(0, inType, 0, inCh);
        // Type 0x1A fills slot B with an 8-channel output module.
        u.InitUnitConfig(1, 0x1A, 0, 8);
        return u;
    }

    // As Acfrm17 enters the edit mode, without the window.
    private static void BeginEdit(Form1 f1)
    {
        int grpRes = 0;
        // 0 means every routing number and group was read.
        Assert.Equal(0, f1.RdAllRtNoAndGrp(false, false, true, false));
        // Both routing lists and then the group list are rebuilt in this order, as the edit mode
        // does.
        f1.RestructRoutingList(f1.LWBs, false, false);
        f1.RestructRoutingList(f1.LWBs, false, true);
        f1.RestructRtGrpUserList(f1.LWBs, true, false, ref grpRes);
    }

    private static int Drop(byte sltbx, int item, int rtno, ref int rtnData)
    {
        string[] s = new string[6];
        ushort bw = 0;
        // The code packs panel and item: panel 71, item 32 gives 14200032. The result is 0 for an
        // input, 1 for an output, and negative when refused.
        return Acfrm17.frm7DragDropRouting(sltbx * 200000 + item, rtno, ref rtnData, ref s, ref bw);
    }

    private static object Priv(object o, string name, params object[] args)
    {
        MethodInfo m = o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
        return m.Invoke(o, args);
    }

    [Fact]
    public void InputRoutedToTwoOutputsRenamedGroupedAndApplied()
    {
        Ui.Run(f1 =>
        {
            LwbUnit u = AddUnit(f1);
            int data = 0;
            string[] s = new string[6];
            ushort bw = 0;
            BeginEdit(f1);
            // An input drop also fills the source label, the channel number "1", and bw = 1.
            Assert.Equal(0, Acfrm17.frm7DragDropRouting(0 * 200000 + 0, 5, ref data, ref s, ref bw));
            Assert.Equal("A: " + ConstData.MOD_STR[1], s[0]);
            Assert.Equal("1", s[1]);
            Assert.Equal(1, bw);
            Assert.Equal(1, Drop(1, 0, 5, ref data));
            Assert.Equal(1, Drop(1, 1, 5, ref data));
            Assert.Equal(0, Acfrm17.frm7ChNameChanged(1, 0, 0, 0, "Mic1"));
            Acfrm17.frm7SetGrpNoT(0, 0, 0, 1, 3);
            byte grpT = 0;
            Assert.Equal(0, Acfrm17.frm7GetCurrGrpNo(0, 0, 0, 1, ref grpT));
            Assert.Equal(3, grpT);
            Assert.Equal(0, u.LwbMod[0].rtno[0]);               // staged only

            // 1 means no group is over its size, so Apply may go on.
            Assert.Equal(1, Acfrm17.frm7ChkGrpMemCount());
            Assert.Equal(0, Acfrm17.frm7ApplyPushed());
            Assert.Equal(new[] { 5, 5, 0 }, new[] { u.LwbMod[1].rtno[0], u.LwbMod[1].rtno[1], u.LwbMod[1].rtno[2] });
            Assert.Equal(5, u.LwbMod[0].rtno[0]);
            Assert.Equal(3, u.LwbMod[0].grp_exslt_dir[0]);
            // Routing n is at Rtgs[n - 1]; both the live list and its backup count two
            // destinations.
            Assert.Equal(2, f1.RtLst.Rtgs[4].dNum);
            Assert.Equal(2, f1.RtLstBk.Rtgs[4].dNum);

            string tip = f1.strRtLst4Tip(5, false);
            Assert.Contains("RtNo.: 5", tip);
            Assert.Contains("Mic1", tip);
            Assert.Equal(4, tip.Split('\n').Length);            // number, source and two destinations
            // The short form gives only the source name, and a routing number without a source
            // gives "".
            Assert.Equal("Mic1", f1.strRtLst4Tip(5, true));
            Assert.Equal("", f1.strRtLst4Tip(6, false));
            Assert.Contains("Mic1", f1.strGrpLst4Tip(3));
            Assert.Equal("", f1.strGrpLst4Tip(4));
        });
    }

    [Fact]
    public void DropsOntoUsedChannelsOrRoutingsAndOverfullGroupsAreRefused()
    {
        Ui.Run(f1 =>
        {
            LwbUnit u = AddUnit(f1, 0x19, 16);                  // NM2200-IT: 16 inputs
            u.OptnBM = 0b10;                                    // fixed MADI at Fs mode 1: 32 in, 32 out
            u.MO_Fs = 1;
            int data = 0;
            BeginEdit(f1);
            // The sequence matters: each later refusal relies on routing 7 having input A-1 and
            // output B-1.
            Assert.Equal(0, Drop(0, 0, 7, ref data));
            Assert.Equal(1, Drop(1, 0, 7, ref data));
            Assert.Equal(-11, Drop(1, 0, 8, ref data));        // output routed already
            Assert.Equal(7, data);
            Assert.Equal(-12, Drop(0, 1, 7, ref data));        // routing 7 has its input
            Assert.Equal(-1, Drop(1, 8, 7, ref data));         // no such item
            Assert.Equal(-10, Drop(71, 32, 7, ref data));      // MADI output at another Fs
            Assert.Equal(1, Drop(71, 32, 9, ref data));
            Assert.Equal(9, u.MO_RtnoT[64]);                   // 2nd half stored from 64
            Assert.Equal(7, u.LwbMod[1].rtnoT[0]);
            Assert.Equal(0, u.LwbMod[0].rtnoT[1]);

            // Ten members in one group is refused with one warning, and nothing is applied.
            for (byte ch = 0; ch < 10; ch++)
                Acfrm17.frm7SetGrpNoT(0, 0, ch, 0x19, 1);
            int res = 1;
            var seen = Ui.Answer(DialogResult.OK, () => res = Acfrm17.frm7ChkGrpMemCount());
            Assert.Equal(0, res);
            Assert.Single(seen);
            Assert.Equal(0, u.LwbMod[0].grp_exslt_dir[9]);      // nothing applied

            ushort bw = 0;
            // Disconnecting clears the routing's source to 0xFF, so the input can be dropped
            // again.
            Acfrm17.frm7DisconnectChByDAD(0, 0, 0, 0, 0x19, true, ref bw);
            Assert.Equal(1, bw);
            Assert.Equal(0xFF, f1.RtLst.Rtgs[6].Src.Uidx);
            Assert.Equal(0, Drop(0, 1, 7, ref data));          // the routing takes another input now
        });
    }

    [Fact]
    public void RoutingWindowDropsApplyAndRefuses()
    {
        Ui.Run(f1 =>
        {
            LwbUnit u = AddUnit(f1);
            f1.menuWinRouting.PerformClick();
            Form7 f7 = f1.frm7;
            Assert.Equal(5, f7.SPList.pNum);                    // A, B, Tg, delay 1, delay 2
            // The private handler is called directly to enter edit mode.
            Priv(f7, "BtnRtMode_Clicked");
            Assert.True(f7.RtEdit);
            DataGridView dgv = (DataGridView)typeof(Form7).GetField("dgvRtLst", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f7);

            Action<int, int[], int> drop = (pnl, items, row) =>
            {
                ListBox lb = f7.SPList.Sltpnls[pnl].LbxChInfo;
                lb.ClearSelected();
                foreach (int i in items)
                    lb.SetSelected(i, true);
                int id = (int)lb.Tag;
                // DroppedCode is set as the drag source would set it: tag 1002 with item 3 gives
                // 200403.
                SlotPanel.DroppedCode = id / 1000 * 200000 + id % 1000 * 200 + items[0];
                Rectangle r = dgv.GetCellDisplayRectangle(1, row, false);
                Point p = dgv.PointToScreen(new Point(r.X + 2, r.Y + 2));
                var e = new DragEventArgs(null, 0, p.X, p.Y, DragDropEffects.Copy, DragDropEffects.None);
                // DragOver must allow Copy at that screen point before DragDrop accepts it.
                Priv(f7, "dgvRtLst_DragOver", dgv, e);
                Assert.Equal(DragDropEffects.Copy, e.Effect);
                Priv(f7, "dgvRtLst_DragDrop", dgv, e);
            };
            drop(0, new[] { 0 }, 2);                            // input A-1 onto routing 3
            // Two outputs onto routing 3 ask one question; the second destination goes on the next
            // row, 3.
            var seen = Ui.Answer(DialogResult.Yes, () => drop(1, new[] { 0, 1 }, 2));  // both to routing 3
            Assert.Single(seen);
            Assert.Equal("0001", dgv.Rows[2].Cells["SrcUid"].Value);
            Assert.Equal("2", dgv.Rows[3].Cells["DsnCh"].Value);
            Assert.Equal(Color.DarkSeaGreen, dgv.Rows[2].DefaultCellStyle.BackColor);    // changed
            Assert.StartsWith("   1 [3]", (string)f7.SPList.Sltpnls[0].LbxChInfo.Items[0]);

            Priv(f7, "BtnRtApply_Clicked");
            Assert.False(f7.RtEdit);
            Assert.Equal(new[] { 3, 3, 3 }, new[] { u.LwbMod[0].rtno[0], u.LwbMod[1].rtno[0], u.LwbMod[1].rtno[1] });
            Assert.Equal(3, dgv.Rows[2].Cells["RtNo"].Value);
            // Row 3 continues routing 3, so it shows no number of its own.
            Assert.Equal("", dgv.Rows[3].Cells["RtNo"].Value);
            Assert.Equal(Color.LightGray, dgv.Rows[2].DefaultCellStyle.BackColor);

            Priv(f7, "BtnRtMode_Clicked");
            // Out-of-range or overflowing group texts are ignored, and the staged group stays 0.
            dgv.Rows[2].Cells["Grp"].Value = "257";             // no group above 12
            dgv.Rows[2].Cells["Grp"].Value = "99999999999";
            Assert.Equal(0, u.LwbMod[0].grp_exslt_dirT[0]);
            dgv.Rows[2].Cells["Grp"].Value = "5";
            Assert.Equal(5, u.LwbMod[0].grp_exslt_dirT[0]);
            // B-2 is already routed, so a single warning comes and row 6 gets no destination.
            seen = Ui.Answer(DialogResult.OK, () => drop(1, new[] { 1 }, 6));          // output B-2 again
            Assert.Single(seen);
            Assert.Equal("", dgv.Rows[6].Cells["DsnUid"].Value);
            f7.Dispose();
        });
    }
}
