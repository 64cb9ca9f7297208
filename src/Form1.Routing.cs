using System;
using System.Collections.Generic;

namespace LwcV3
{
    public partial class Form1
    {
        internal RtGroup[] RtGrps;              // routing groups L1..L12 (index = group - 1)

        //---------------------------------------------------------------------
        //  チャンネルの表し方 (channel conventions)
        //  item:     index in a slot panel of the routing window
        //  ch/subch: index of the routing number field (intercom: panel and entry 0..8;
        //            box type 1/2: 0/1 USB, 2.. intercom units; MO/delay: 2nd half from 64)
        //  sltbx:    slot 0..49, box Id + 50, Tg 70, MO 71, delay 72/82, embedded audio 73
        //---------------------------------------------------------------------

        // Slot panels of a unit in the routing window's order.
        private List<byte> RtSltBxs(LwbUnit u)
        {
            List<byte> l = new List<byte>();
            for (byte s = 0; s < u.Nos; s++)
                l.Add(s);
            l.Add(70);
            if ((u.OptnBM & 0b10) != 0)
                l.Add(71);
            l.Add(72);
            l.Add(82);
            if ((u.OptnBM & 0b1000) != 0)
                l.Add(73);
            foreach (CcsBox b in u.Boxes)
                l.Add((byte)(b.Id + 50));
            return l;
        }

        private CcsBox RtBox(LwbUnit u, byte sltbx)
        {
            return u.Boxes[IdxOfBox(u, (byte)(sltbx - 50))];
        }

        // Items of a slot panel as ch << 4 | subch, in the layout of Acfrm17.frm7BringChLstStrBack.
        private List<int> RtPnlItems(LwbUnit u, byte sltbx)
        {
            List<int> l = new List<int>();
            int n = 0, half = 0;
            if (sltbx < 50)
            {
                Module m = u.LwbMod[sltbx];
                byte io = ConstData.IOTYPE_TBL[m.type];
                for (int i = 0; io == 4 && i < m.chnum * 9; i++)
                    l.Add((i / 9) << 4 | i % 9);
                if (io < 1 || io > 3)
                    return l;
                n = m.chnum;
                if (m.type == 23 && u.LgcyMdlFs != 0)
                    half = (n >>= 1) >> 1;
            }
            else if (sltbx < 70)
            {
                CcsBox b = RtBox(u, sltbx);
                if (b.Type >= 4)
                    n = (b.ChNum >> 4) + (b.ChNum & 0x0f);
                // type 1: 2 USB items (Rev 0: one), one intercom entry hidden when ChNum & 0xF == 1
                for (int k = (b.Type == 1) ? 0 : 2; (b.Type == 1 || b.Type == 2) && k < (b.ChNum >> 4) * 9 + 2; k++)
                    if (b.Type == 2 || !(((b.ChNum & 0x0f) == 1 && k == ((b.Rev == 0) ? 10 : 11)) || (b.Rev == 0 && k == 1)))
                        l.Add((k < 2) ? k << 4 : ((k - 2) / 9 + 2) << 4 | (k - 2) % 9);
            }
            else if (sltbx == 70 || sltbx == 73)
                n = (sltbx == 70) ? 6 : 64;
            else
                half = (n = FxdMadiDly_ChNum((sltbx == 71) ? u.MO_Fs : u.Dly_Fs[(sltbx == 72) ? 0 : 1])) >> 1;
            for (int i = 0; i < n; i++)
                l.Add(((half != 0 && i >= half) ? i % half + 64 : i) << 4);
            return l;
        }

        // The routing number field of a channel, staged (T) or saved.
        private ref int RtNoRef(LwbUnit u, byte sltbx, byte ch, byte subch, bool t)
        {
            if (sltbx < 50)
            {
                Module m = u.LwbMod[sltbx];
                if (ConstData.IOTYPE_TBL[m.type] == 4)
                    return ref (t ? m.intcmRtnoT : m.intcmRtno)[ch * 9 + subch];
                return ref (t ? m.rtnoT : m.rtno)[ch];
            }
            if (sltbx < 70)
            {
                CcsBox b = RtBox(u, sltbx);
                if (b.Type < 4 && ch >= 2)
                    return ref (t ? b.IntCmRtNoT : b.IntCmRtNo)[(ch - 2) * 9 + subch];
                return ref (t ? b.RtNoT : b.RtNo)[ch];
            }
            switch (sltbx)
            {
                case 70: return ref (t ? u.Tg_RtnoT : u.Tg_Rtno)[ch];
                case 71: return ref (t ? u.MO_RtnoT : u.MO_Rtno)[ch];
                case 73: return ref (t ? u.Emb_RtnoT : u.Emb_Rtno)[ch];
                default: return ref (t ? u.Dly_RtnoT : u.Dly_Rtno)[ch, (sltbx == 72) ? 0 : 1];
            }
        }

        // Input (source) channel, by the rules of Acfrm17.frm7GetRtNo.
        private bool RtIsIn(LwbUnit u, byte sltbx, byte ch, byte subch)
        {
            bool input = false;
            Acfrm17.frm7GetRtNo(u.Id, sltbx, ch, subch, ref input);
            return input;
        }

        // The group field of a channel, staged (T) or saved; only inputs have one (null = none).
        private byte[] RtGrpArr(LwbUnit u, byte sltbx, byte ch, bool t, ref int idx)
        {
            byte[] g = null;
            idx = ch;
            if (!RtIsIn(u, sltbx, ch, 0))
                return null;
            if (sltbx < 50 && u.LwbMod[sltbx].type != 0x07)     // wiring state there, not groups
                g = t ? u.LwbMod[sltbx].grp_exslt_dirT : u.LwbMod[sltbx].grp_exslt_dir;
            else if (sltbx < 70)
                g = t ? RtBox(u, sltbx).GrpT : RtBox(u, sltbx).Grp;
            else if (sltbx == 71)
                g = t ? u.MO_GrpT : u.MO_Grp;
            else if (sltbx == 73)
                g = t ? u.Emb_GrpT : u.Emb_Grp;
            return (g != null && ch < g.Length) ? g : null;
        }

        private static string RtGrpStr(byte[] g, int idx)
        {
            return (g == null || g[idx] == 0) ? "" : "L" + g[idx];
        }

        // Fs mode of a channel: MO / delay their own, MADI module 0x17 the legacy one, else the system's.
        private byte RtChFs(byte uidx, byte sltbx)
        {
            byte code = (sltbx >= 70) ? (byte)(sltbx + 130)
                : (sltbx < 50 && LWBs.Units[uidx].LwbMod[sltbx].type == 23) ? (byte)0 : (byte)255;
            return Acfrm17.frm7GetFs(uidx, code);
        }

        // Bandwidth units of a source channel (1 at Fs mode 0, 2 at 1, 4 at 2).
        private ushort RtChBw(RT_CH c)
        {
            return (ushort)(1 << RtChFs(c.Uidx, c.SltBx));
        }

        private static bool RtSame(RT_CH a, RT_CH b)
        {
            return a.Uidx == b.Uidx && a.SltBx == b.SltBx && a.Ch == b.Ch && a.Subch == b.Subch;
        }

        private bool RtIcm(LwbUnit u, byte sltbx, byte ch)
        {
            return (sltbx < 50) ? ConstData.IOTYPE_TBL[u.LwbMod[sltbx].type] == 4
                : sltbx < 70 && RtBox(u, sltbx).Type < 4 && ch >= 2;
        }

        // Slot/box id text of a panel (slot letter, box Id, fixed-function name) and its type text.
        private string RtSltBxStr(LwbUnit u, byte sltbx, ref string typeStr)
        {
            typeStr = "";
            if (sltbx >= 70)
                return ConstData.FXDMDL_STR_LVL[(sltbx == 82) ? 4 : sltbx - 70];
            if (sltbx < 50)
            {
                typeStr = ConstData.MOD_STR[u.LwbMod[sltbx].type];
                return ConstData.ASCII_ABC[sltbx];
            }
            CcsBox b = RtBox(u, sltbx);
            typeStr = ConstData.BOX_STR[BoxKind(b)];
            return b.Id.ToString("X1");
        }

        // Name of a channel, saved or staged (t; delay channels have no staged name).
        private string RtChName(RT_CH c, bool t = false)
        {
            LwbUnit u = LWBs.Units[c.Uidx];
            string s;
            if (c.SltBx < 50)
            {
                Module m = u.LwbMod[c.SltBx];
                s = (t ? m.nameT : m.name)[(m.type == 13) ? c.Ch * 2 + ((c.Subch != 0) ? 1 : 0) : c.Ch];
            }
            else if (c.SltBx < 70)
                s = (t ? RtBox(u, c.SltBx).NameT : RtBox(u, c.SltBx).Name)[c.Ch];
            else if (c.SltBx == 70)
                s = "";
            else
                s = (c.SltBx == 71) ? (t ? u.MO_NameT : u.MO_Name)[c.Ch] : (c.SltBx == 73) ? (t ? u.Emb_NameT : u.Emb_Name)[c.Ch] : u.Dly_Name[c.Ch, (c.SltBx == 72) ? 0 : 1];
            return s ?? "";
        }

        // Cell texts of a channel in the routing list: [0] slot/box, [1] channel, [2] name,
        // [3] source: saved group / destination: sub-channel, [5] source: staged group.
        private void RtChStrs(RT_CH c, string[] s, bool src)
        {
            LwbUnit u = LWBs.Units[c.Uidx];
            string typeStr = "";
            int i = 0;
            s[0] = RtSltBxStr(u, c.SltBx, ref typeStr);
            if (c.SltBx < 70)
                s[0] += ": " + typeStr;
            bool box3 = c.SltBx >= 50 && c.SltBx < 70 && RtBox(u, c.SltBx).Type < 4;
            s[1] = (box3 && c.Ch < 2) ? ConstData.LwbStdText[(c.Ch == 0) ? 4 : 11] : (box3 ? c.Ch - 1 : c.Ch + 1).ToString();
            s[2] = RtChName(c);
            s[3] = s[4] = s[5] = "";
            if (src)
            {
                s[3] = RtGrpStr(RtGrpArr(u, c.SltBx, c.Ch, false, ref i), i);
                s[5] = RtGrpStr(RtGrpArr(u, c.SltBx, c.Ch, true, ref i), i);
            }
            else if (RtIcm(u, c.SltBx, c.Ch))
                s[3] = c.Subch.ToString();
        }

        // Location text of a channel for tooltips, as the routing window words it.
        private string RtChLoc(RT_CH c)
        {
            LwbUnit u = LWBs.Units[c.Uidx];
            byte bxType = (c.SltBx >= 50 && c.SltBx < 70) ? RtBox(u, c.SltBx).Type : (byte)0;
            string s = StrUidSltCh(u.Id, (c.SltBx >= 70) ? (byte)(c.SltBx + 130) : c.SltBx, c.Ch, bxType);
            if (RtIcm(u, c.SltBx, c.Ch))
                s += (c.Subch != 0) ? "[ o" + c.Subch + " ]" : "[ in ]";
            return s;
        }

        //---------------------------------------------------------------------
        //  ルーティングリスト・グループリストの再構築 (routing and group lists)
        //---------------------------------------------------------------------

        // Rebuilds RtLst (backup: RtLstBk, the reference of the routing window's edit) from the
        // routing numbers of all channels, saved or staged (t).
        public void RestructRoutingList(LwbList lwbs, bool t, bool backup)
        {
            RT_LIST l = new RT_LIST();
            for (byte i = 0; i < lwbs.uNum; i++)
            {
                LwbUnit u = lwbs.Units[i];
                foreach (byte sb in RtSltBxs(u))
                    foreach (int it in RtPnlItems(u, sb))
                    {
                        RT_CH c = new RT_CH { Uidx = i, SltBx = sb, Ch = (byte)(it >> 4), Subch = (byte)(it & 15) };
                        int rt = RtNoRef(u, sb, c.Ch, c.Subch, t);
                        if (rt < 1 || rt > 2048)
                            continue;
                        RT_INFO r = l.Rtgs[rt - 1];
                        if (RtIsIn(u, sb, c.Ch, c.Subch))
                            r.Src = c;
                        else
                        {
                            r.Dsn.Add(c);
                            r.dNum++;
                        }
                    }
            }
            if (backup)
                RtLstBk = l;
            else
                RtLst = l;
        }

        // Rebuilds the members of groups L1..L12 from the saved or staged (t) groups.
        // grpRes = the first group with more members than it can hold (9), 0 = none.
        public void RestructRtGrpUserList(LwbList lwbs, bool t, bool b, ref int grpRes)
        {
            RtGrps = new RtGroup[12];
            for (byte g = 0; g < 12; g++)
                RtGrps[g] = new RtGroup((byte)(g + 1));
            grpRes = 0;
            foreach (LwbUnit u in lwbs.Units)
                foreach (byte sb in RtSltBxs(u))
                    foreach (int it in RtPnlItems(u, sb))
                    {
                        int i = 0;
                        byte ch = (byte)(it >> 4);
                        byte[] g = ((it & 15) == 0) ? RtGrpArr(u, sb, ch, t, ref i) : null;
                        if (g == null || g[i] < 1 || g[i] > 12)
                            continue;
                        RtGroup r = RtGrps[g[i] - 1];
                        if (r.NumOfmem < r.Member.Length)
                            r.Member[r.NumOfmem] = new GrpMem { uid = u.Id, slot = sb, ch = ch, rtno = RtNoRef(u, sb, ch, 0, t) };
                        if (++r.NumOfmem > r.Member.Length && grpRes == 0)
                            grpRes = r.No;
                    }
        }

        // Copies the routing numbers and groups of all channels: saved -> staged (T), or back (commit).
        private void RtCopyT(bool commit)
        {
            foreach (LwbUnit u in LWBs.Units)
                foreach (byte sb in RtSltBxs(u))
                    foreach (int it in RtPnlItems(u, sb))
                    {
                        byte ch = (byte)(it >> 4), sub = (byte)(it & 15);
                        int i = 0;
                        ref int rt = ref RtNoRef(u, sb, ch, sub, false);
                        ref int rtT = ref RtNoRef(u, sb, ch, sub, true);
                        if (commit)
                            rt = rtT;
                        else
                            rtT = rt;
                        byte[] g = RtGrpArr(u, sb, ch, false, ref i), gT = RtGrpArr(u, sb, ch, true, ref i);
                        if (g != null && commit)
                            g[i] = gT[i];
                        else if (g != null)
                            gT[i] = g[i];
                    }
        }

        // Before the routing edit: the routing numbers and groups of the units (offline: the saved
        // values of LWBs) become the staged ones.
        public int RdAllRtNoAndGrp(bool a, bool b, bool newGrpAndMicConv, bool d)
        {
            RtCopyT(false);
            return 0;
        }

        // True when ci is the source (isSource) or a destination of the routing as it was when the
        // edit began. ci: unit Id (0xFFFF none), destination Subch = sub-channel - 1 (255 none).
        public bool ChkChInfoOfRtLst(int rtno, Acfrm17.ChInfo ci, bool isSource)
        {
            RT_INFO r = RtLstBk.Rtgs[rtno - 1];
            if (isSource)
                return (ci.Unit == 0xFFFF) ? r.Src.Uidx == 0xFF : RtIsChInfo(r.Src, ci, r.Src.Subch);
            return r.Dsn.Exists(c => RtIsChInfo(c, ci, (byte)(c.Subch - 1)));
        }

        private bool RtIsChInfo(RT_CH c, Acfrm17.ChInfo ci, byte subch)
        {
            return c.Uidx != 0xFF && LWBs.Units[c.Uidx].Id == ci.Unit && c.SltBx == ci.SltBx && c.Ch == ci.Ch && subch == ci.Subch;
        }

        //---------------------------------------------------------------------
        //  ルーティングウィンドウでの編集 (staged in T fields and RtLst until Apply)
        //---------------------------------------------------------------------

        public int DragDropRoutingMod(byte uidx, byte sltbx, byte item, int rtno, ref int rtnData, ref string[] getStr, ref ushort bwcAdd)
        {
            return DragDropRouting(uidx, sltbx, item, rtno, ref rtnData, getStr, ref bwcAdd);
        }

        public int DragDropRoutingBox(byte uidx, byte boxId, byte item, int rtno, ref int rtnData, ref string[] getStr, ref ushort bwcAdd)
        {
            return DragDropRouting(uidx, (byte)(boxId + 50), item, rtno, ref rtnData, getStr, ref bwcAdd);
        }

        // Joins a panel item to routing rtno: 0 = it became the source, 1 = it was added as a
        // destination; -11 = the channel has a routing number already (rtnData), -12 = the routing
        // has a source already, -10 = the channel's Fs differs from the routing's; -1 = no item.
        private int DragDropRouting(byte uidx, byte sltbx, byte item, int rtno, ref int rtnData, string[] getStr, ref ushort bwcAdd)
        {
            LwbUnit u = LWBs.Units[uidx];
            List<int> items = RtPnlItems(u, sltbx);
            if (item >= items.Count || rtno < 1 || rtno > 2048)
                return -1;
            RT_CH c = new RT_CH { Uidx = uidx, SltBx = sltbx, Ch = (byte)(items[item] >> 4), Subch = (byte)(items[item] & 15) };
            RT_INFO r = RtLst.Rtgs[rtno - 1];
            bool src = RtIsIn(u, sltbx, c.Ch, c.Subch);
            ref int rtT = ref RtNoRef(u, sltbx, c.Ch, c.Subch, true);
            RT_CH other = src ? ((r.dNum != 0) ? r.Dsn[0] : null) : ((r.Src.Uidx != 0xFF) ? r.Src : null);
            if (rtT != 0)
            {
                rtnData = rtT;
                return -11;
            }
            if (src && r.Src.Uidx != 0xFF)
                return -12;
            if (other != null && RtChFs(other.Uidx, other.SltBx) != RtChFs(uidx, sltbx))
                return -10;
            rtT = rtno;
            if (src)
            {
                r.Src = c;
                bwcAdd += RtChBw(c);
            }
            else
            {
                r.Dsn.Add(c);
                r.dNum++;
            }
            RtChStrs(c, getStr, src);
            return src ? 0 : 1;
        }

        public void DisconnectChByDADMod(byte uidx, byte sltbx, byte ch, byte subch, byte mbType, bool isSource, ref ushort bwcDel)
        {
            LwbUnit u = LWBs.Units[uidx];
            ref int rtT = ref RtNoRef(u, sltbx, ch, subch, true);
            if (rtT < 1 || rtT > 2048)
                return;
            RT_INFO r = RtLst.Rtgs[rtT - 1];
            RT_CH c = new RT_CH { Uidx = uidx, SltBx = sltbx, Ch = ch, Subch = subch };
            int k = r.Dsn.FindIndex(d => RtSame(d, c));
            if (isSource && RtSame(r.Src, c))
            {
                r.Src = new RT_CH();
                bwcDel += RtChBw(c);
            }
            else if (!isSource && k >= 0)
            {
                r.Dsn.RemoveAt(k);
                r.dNum--;
            }
            rtT = 0;
        }

        public void DisconnectChByDADBox(byte uidx, byte boxId, byte ch, byte subch, byte mbType, bool isSource, ref ushort bwcDel)
        {
            DisconnectChByDADMod(uidx, (byte)(boxId + 50), ch, subch, mbType, isSource, ref bwcDel);
        }

        // Routing-number names are kept at once (the window stages typed names until Apply).
        public void DelNameOfRtNo(int rtIdx)
        {
            RtNoName[rtIdx] = "";
            if (frm7 != null)
                frm7.RtngNoNameTemp[rtIdx] = "";
            set_changed = true;
        }

        // Saved routing number of a channel; uid = unit Id cast to byte, codes 50.. come as box Id.
        public int CurrRtNoMod(byte uid, byte sltbx, byte ch, byte subch, byte mbType)
        {
            int i = LWBs.Units.FindIndex(u => (byte)u.Id == uid);
            return (i < 0) ? 0 : RtNoRef(LWBs.Units[i], sltbx, ch, subch, false);
        }

        public int CurrRtNoBox(byte uid, byte boxId, byte ch, byte subch, byte mbType)
        {
            return CurrRtNoMod(uid, (byte)(boxId + 50), ch, subch, mbType);
        }

        // Saved group (255 = the channel has none); grpT = the staged one.
        public byte CurrGrpMod(byte uidx, byte sltbx, byte ch, byte mbType, ref byte grpT)
        {
            int i = 0;
            byte[] g = RtGrpArr(LWBs.Units[uidx], sltbx, ch, false, ref i);
            if (g == null)
                return 255;
            grpT = RtGrpArr(LWBs.Units[uidx], sltbx, ch, true, ref i)[i];
            return g[i];
        }

        public byte CurrGrpBox(byte uidx, byte boxId, byte ch, byte mbType, ref byte grpT)
        {
            return CurrGrpMod(uidx, (byte)(boxId + 50), ch, mbType, ref grpT);
        }

        public void SetGrpTMod(byte uidx, byte sltbx, byte ch, byte mbType, byte grp)
        {
            int i = 0;
            byte[] g = RtGrpArr(LWBs.Units[uidx], sltbx, ch, true, ref i);
            if (g != null)
                g[i] = grp;
        }

        public void SetGrpTBox(byte uidx, byte boxId, byte ch, byte mbType, byte grp)
        {
            SetGrpTMod(uidx, (byte)(boxId + 50), ch, mbType, grp);
        }

        // Panel item: 1 = input (source), 2 = output, 0 = no such item; a/b = its ch/subch.
        public int ChkInOutMod_cf7(LwbUnit u, byte slot, byte item, ref byte a, ref byte b, ref byte c)
        {
            List<int> items = RtPnlItems(u, slot);
            if (item >= items.Count)
                return 0;
            a = (byte)(items[item] >> 4);
            b = (byte)(items[item] & 15);
            return RtIsIn(u, slot, a, b) ? 1 : 2;
        }

        public int ChkInOutBox(CcsBox box, byte item, ref byte a, ref byte b)
        {
            byte c = 0;
            return ChkInOutMod_cf7(LWBs.Units.Find(u => u.Boxes.Contains(box)), (byte)(box.Id + 50), item, ref a, ref b, ref c);
        }

        // Channel name of a module (slot), fixed MADI (201) or embedded audio (203).
        public int ChNameChgMod(byte uidx, byte slot, byte ch, string name, bool a, bool b)
        {
            LwbUnit u = LWBs.Units[uidx];
            string[] n = (slot == 201) ? u.MO_Name : (slot == 203) ? u.Emb_Name : (slot < u.Nos) ? u.LwbMod[slot].name : null;
            string[] nT = (slot == 201) ? u.MO_NameT : (slot == 203) ? u.Emb_NameT : (slot < u.Nos) ? u.LwbMod[slot].nameT : null;
            if (n == null || ch >= n.Length)
                return -1;
            n[ch] = nT[ch] = name;
            set_changed = true;
            return 0;
        }

        // Box channel name; ch counts as the box does (type 2: intercom units from 0).
        public int SetName2aBxCh(ushort uid, CcsBox box, byte ch, string name, byte mode, ref int nameSet)
        {
            int r = box.RenameBox((byte)((box.Type == 2) ? ch + 2 : ch), name, mode);
            if (r < 0)
                return r;
            nameSet = r;
            set_changed = true;
            return 0;
        }

        // Form3's multi-channel routing panel: channels chFirst..chLast (from 1) of the page get
        // rtno, rtno+1, ... (consecutive) or rtno each, staged as a typed number would be; the range
        // ends at the last channel of the page's device.
        public void EnterMultiChRtngNo(int tabIdx, byte chFirst, byte chLast, ushort rtno, bool consecutive)
        {
            byte target = (byte)((tabIdx == 5 && SeldSlot == 212) ? 15 : tabIdx);
            LwbUnit lu = SeldLu();
            int last = (tabIdx == 1) ? lu.LwbMod[SeldSlot].rtnoT.Length : (tabIdx == 3) ? lu.Tg_RtnoT.Length
                : (tabIdx == 4) ? lu.MO_RtnoT.Length : (tabIdx == 5) ? lu.Dly_RtnoT.GetLength(0) : lu.Emb_RtnoT.Length;
            for (int ch = chFirst - 1; ch < Math.Min(chLast, last); ch++)
                Acfrm13.frm3ChangingModRouting((byte)ch, (consecutive && rtno != 0) ? rtno + ch - chFirst + 1 : rtno, target);
            RefreshPage();
        }

        //---------------------------------------------------------------------
        //  適用 (Apply of the routing window)
        //---------------------------------------------------------------------

        // 1 = every group (with a member on unit uid / slot; 0xEEEE / 0xFF = all) holds at most 9
        // staged members; otherwise warns and returns 0.
        public int ChkGrpMemCountAftRouted(ushort uid, byte slot)
        {
            int grpRes = 0;
            RestructRtGrpUserList(LWBs, true, false, ref grpRes);
            foreach (RtGroup g in RtGrps)
                if (g.NumOfmem > g.Member.Length
                    && (uid == 0xEEEE || Array.Exists(g.Member, m => m.uid == uid && (slot == 0xFF || m.slot == slot))))
                {
                    ShowWarningDialog(ConstData.WarMsgs[15] + "\r[ L" + g.No + ": " + g.NumOfmem + " ]", 1, 2, false);
                    return 0;
                }
            return 1;
        }

        // Staged routing numbers, groups and routing-number names become the current ones.
        public int ExecuteWholeRoutings(bool a)
        {
            int grpRes = 0;
            RtCopyT(true);
            for (int i = 0; frm7 != null && i < RtNoName.Length; i++)
                if (frm7.RtngNoNameTemp[i] != "")
                    RtNoName[i] = frm7.RtngNoNameTemp[i];
            RestructRoutingList(LWBs, false, false);
            RestructRoutingList(LWBs, false, true);
            RestructRtGrpUserList(LWBs, false, false, ref grpRes);
            UpdateRtLstGridView(false);
            RefreshPage();
            frmGrp.RefreshGroupMonitor();
            return 0;
        }

        // Routing-number names from the source channels' names; merge: only empty names, no blanks.
        public void CopyAllChName2NRN(bool merge)
        {
            for (int i = 0; i < RtNoName.Length; i++)
            {
                RT_INFO r = RtLst.Rtgs[i];
                string n = (r.Src.Uidx != 0xFF) ? RtChName(r.Src) : "";
                if (r.Src.Uidx != 0xFF && !(merge && (n == "" || RtNoName[i] != "")))
                    RtNoName[i] = n;
            }
            set_changed = true;
            frm4.AddStatusComment(ConstData.CurrStsStrs[18], 17, "Whitesmoke", false);
        }

        //---------------------------------------------------------------------
        //  ツールチップ・グループ表示 (Form3 tooltips and group lists)
        //---------------------------------------------------------------------

        // Routing rtno: source and destinations ("" none, "err" no such number); srcNameOnly: the
        // source channel's name (the routing-number name when it has no source).
        public string strRtLst4Tip(int rtno, bool srcNameOnly)
        {
            if (rtno < 0 || rtno > 2048)
                return "err";
            if (rtno == 0)
                return "";
            if (RtLst == null)
                RestructRoutingList(LWBs, false, false);
            RT_INFO r = RtLst.Rtgs[rtno - 1];
            string src = (r.Src.Uidx != 0xFF) ? RtChName(r.Src) : RtNoName[rtno - 1];
            if (srcNameOnly || (r.Src.Uidx == 0xFF && r.dNum == 0))
                return srcNameOnly ? src : "";
            string s = "[ RtNo.: " + rtno + " ] " + RtNoName[rtno - 1];
            if (r.Src.Uidx != 0xFF)
                s += "\r\n" + RtChLoc(r.Src) + " " + src;
            foreach (RT_CH d in r.Dsn)
                s += "\r\n  -> " + RtChLoc(d) + " " + RtChName(d);
            return s;
        }

        // Members of group grp ("" none).
        public string strGrpLst4Tip(byte grp)
        {
            int grpRes = 0;
            if (grp < 1 || grp > 12)
                return "";
            if (RtGrps == null)
                RestructRtGrpUserList(LWBs, false, false, ref grpRes);
            RtGroup g = RtGrps[grp - 1];
            string s = (g.NumOfmem != 0) ? "[ L" + grp + " ]" : "";
            for (int i = 0; i < Math.Min(g.NumOfmem, g.Member.Length); i++)
            {
                GrpMem m = g.Member[i];
                RT_CH c = new RT_CH { Uidx = IndexOfUnitId(m.uid), SltBx = m.slot, Ch = m.ch };
                s += "\r\n" + RtChLoc(c) + " " + RtChName(c) + ((m.rtno != 0) ? " [ RtNo.: " + m.rtno + " ]" : "");
            }
            return s;
        }

        // Number of members of the group of channel ch of the selected module / fixed function (0 none).
        public byte GetSeldModGrpMemList(byte ch)
        {
            return RtGrpMemCnt((SeldSlot >= 200) ? (byte)(SeldSlot - 130) : SeldSlot, ch);
        }

        public byte GetSeldBoxGrpMemList(byte ch)
        {
            return RtGrpMemCnt((byte)(LWBs.Units[IndexOfUnitId(SeldUnit)].Boxes[SeldBoxIdx].Id + 50), ch);
        }

        private byte RtGrpMemCnt(byte sltbx, byte ch)
        {
            int i = 0, grpRes = 0;
            byte[] g = RtGrpArr(LWBs.Units[IndexOfUnitId(SeldUnit)], sltbx, ch, false, ref i);
            if (RtGrps == null)
                RestructRtGrpUserList(LWBs, false, false, ref grpRes);
            return (g == null || g[i] < 1 || g[i] > 12) ? (byte)0 : RtGrps[g[i] - 1].NumOfmem;
        }
    }
}
