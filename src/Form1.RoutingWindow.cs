/*
 * Runs the routing window (Form7): a menu opens it, and it is filled from the routing table, the
 * GPI routing numbers and each unit's slots and boxes. The menu handler creates the window once.
 * Each time the window goes from hidden to shown, the handler rebuilds the routing and group lists
 * and then fills the grid and the channel panels. Both fill methods return early while the window
 * does not exist. With onlyOpened true, they also return early until Frm7Opened has been set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
    public partial class Form1
    {
        public Form7 frm7;                      // routing window: created once, hidden when closed
        private Size frm7DefSize;               // its size as created (Tool > window size)

        //---------------------------------------------------------------------
        //  表示 > ルーティング (routing window)
        //---------------------------------------------------------------------
        private void menuWinRouting_Click(object sender, EventArgs e)
        {
            // grpRes only receives RestructRtGrpUserList's result through ref; nothing here reads
            // it.
            int grpRes = 0;
            if (frm7 == null)
            {
                frm7 = new Form7();
                frm7DefSize = frm7.Size;
                // Centres the window over this form, clamped to this form's left or top edge. For
                // example, Width 800 and frm7 Width 600 give Left + 100, while frm7 Width 900
                // gives Left + 0.
                frm7.Location = new Point(Left + Math.Max(0, (Width - frm7.Width) / 2), Top + Math.Max(0, (Height - frm7.Height) / 2));
            }
            // An already visible window skips the refill and is only activated below.
            if (!frm7.Visible)
            {
                frm7.Show();
                RestructRoutingList(LWBs, false, false);
                RestructRtGrpUserList(LWBs, false, false, ref grpRes);
                UpdateRtLstGridView(false);
                UpdateChListFrm7(false, false);
                frm7.EnblFrm7Timer();
                frm4.AddStatusComment(ConstData.CurrStsStrs[17], 17, "Whitesmoke", false);
            }
            // This is set even when the window was already visible; the onlyOpened checks read
            // this flag.
            Frm7Opened = true;
            frm7.Activate();
        }

        // The routing window is in its edit mode.
        public bool GetFrm7Stts()
        {
            // Returns false also before the window has first been created.
            return frm7 != null && frm7.RtEdit;
        }

        // Fills the routing list of the window from RtLst (onlyOpened: not while it was closed).
        public void UpdateRtLstGridView(bool onlyOpened)
        {
            string[] s = new string[6];
            ushort bw = 0;
            int row = 0;
            if (frm7 == null || (onlyOpened && !Frm7Opened))
                return;
            frm7.ClearDgvRtLst();
            for (int i = 0; i < RtLst.Rtgs.Length; i++)
            {
                RT_INFO r = RtLst.Rtgs[i];
                // Cell 1 holds index + 1, cells 2-6 the source and cells 7-11 the destination.
                // Cell 5 keeps RtNoName[i] unless a source replaces it with s[2].
                object[] data = { null, i + 1, "", "", "", RtNoName[i], "", "", "", "", "", "" };
                // Uidx 0xFF means no source, so the source cells stay empty and add nothing to bw.
                if (r.Src.Uidx != 0xFF)
                {
                    RtChStrs(r.Src, s, true);
                    data[2] = LWBs.Units[r.Src.Uidx].Id.ToString("X4");
                    data[3] = s[0];
                    data[4] = s[1];
                    data[5] = s[2];
                    data[6] = s[3];
                    bw += RtChBw(r.Src);
                }
                // one row per destination; the rows after the first carry RtNo ""
                for (int k = 0; k == 0 || k < r.dNum; k++)
                {
                    // The k == 0 test gives one row even when dNum is 0. For example, dNum 2 gives
                    // two rows, the second with blank source cells, and dNum 0 gives one row with
                    // blank destination cells.
                    if (k > 0)
                        data = new object[] { null, "", "", "", "", "", "", "", "", "", "", "" };
                    if (k < r.dNum)
                    {
                        RtChStrs(r.Dsn[k], s, false);
                        data[7] = LWBs.Units[r.Dsn[k].Uidx].Id.ToString("X4");
                        data[8] = s[0];
                        data[9] = s[1];
                        data[10] = s[2];
                        data[11] = s[3];
                    }
                    frm7.ExecuteAddDgvRtLstRow(data);
                    // row counts grid rows across all routings, while i stays the routing index.
                    frm7.SetDgvRtlstRowColorInit(row++, i, r.Src.Uidx, r.dNum);   // i: shade as Form7 refreshes it
                }
            }
            // Only source channels add to bw; the GPI share is passed separately.
            frm7.UpdateBW_Meter(bw, RtGpiBw(), true);
        }

        // GPI share of the bandwidth: one unit per routing number the fixed GPIs use.
        private ushort RtGpiBw()
        {
            // The array is sized 256 so any byte routing number indexes it; 0 is skipped.
            bool[] used = new bool[256];
            ushort n = 0;
            foreach (LwbUnit u in LWBs.Units)
                foreach (byte r in u.GpiO_Rtno)
                    if (r != 0 && !used[r])
                    {
                        used[r] = true;
                        // Each number is counted once across all units. For example, {5, 5, 0} in
                        // one unit and {5, 7} in another give 2.
                        n++;
                    }
            return n;
        }

        // Rebuilds the channel list of the window: one slot panel per module, fixed function and
        // box with channels, items "  ch [rtno] name" (staged routing numbers while editing).
        public void UpdateChListFrm7(bool onlyOpened, bool b)
        {
            string[] s = new string[6];
            string typeStr = "";
            if (frm7 == null || (onlyOpened && !Frm7Opened))
                return;
            frm7.ClearSlotPanels();
            for (byte i = 0; i < LWBs.uNum; i++)
            {
                LwbUnit u = LWBs.Units[i];
                byte cnt = 0;
                foreach (byte sb in RtSltBxs(u))
                {
                    List<int> items = RtPnlItems(u, sb);
                    string[] names = new string[items.Count];
                    // A slot or box with no items gets no panel and is not counted in cnt.
                    if (items.Count == 0)
                        continue;
                    for (int k = 0; k < items.Count; k++)
                    {
                        // The channel sits above the low 4 bits and the subchannel in them, so
                        // 0x23 gives Ch 2, Subch 3.
                        RT_CH c = new RT_CH { Uidx = i, SltBx = sb, Ch = (byte)(items[k] >> 4), Subch = (byte)(items[k] & 15) };
                        int rt = RtNoRef(u, sb, c.Ch, c.Subch, frm7.RtEdit);
                        RtChStrs(c, s, false);
                        // When s[3] is non-empty, the label gets "in" for subchannel 0, otherwise
                        // "o" plus the subchannel, such as "o3".
                        string lbl = s[1] + ((s[3] == "") ? "" : (c.Subch == 0) ? "in" : "o" + c.Subch);
                        names[k] = lbl.PadLeft(4) + " [" + ((rt != 0) ? rt.ToString() : "--") + "] " + s[2];
                    }
                    string id = RtSltBxStr(u, sb, ref typeStr);
                    // Codes below 50 are module slots and 50-69 are boxes; any other code gets
                    // type 255.
                    byte type = (sb < 50) ? u.LwbMod[sb].type : (sb < 70) ? RtBox(u, sb).Type : (byte)255;
                    // The key i * 100 + sb keeps unit and code apart; for example, unit 2, code 52
                    // gives 252.
                    frm7.AddSlotPanel(i * 100 + sb, id, typeStr, names, type);
                    cnt++;
                }
                frm7.SetUnitLbl(i, u.Id, cnt);
            }
        }

        //---------------------------------------------------------------------
        //  ツール > ウィンドウサイズ (routing window size)
        //---------------------------------------------------------------------
        public void ChgMenuToolWinSzEnabled(bool en)
        {
            menuToolWinSz.Enabled = en;
        }

        private void menuToolWinSz_Click(object sender, EventArgs e)
        {
            frm7.WindowState = FormWindowState.Normal;
            // Restores the size recorded at creation; the item stays disabled until
            // ChgMenuToolWinSzEnabled(true) is called.
            frm7.Size = frm7DefSize;
            ChgMenuToolWinSzEnabled(false);
        }
    }
}
