using System;
using System.Collections.Generic;

namespace LwcV3
{
    //---------------------------------------------------------------------
    //  チャンネル・ユニット・システムのコマンド (channel, unit and system commands)
    //
    //  Each command makes its change in the configuration: the current value and its T twin, or
    //  T -> current on Apply.
    //  Return 0 = done, NoCh = the channel/pair/port/unit does not exist, NoParam = unknown code.
    //
    //  Module toggles, one bit per channel (or pair), the T twin always equal:
    //    ptm_emp_pow_bxt  bit ch = +48 V on
    //    pad_src_trm_nob  bit ch = PAD on; bit p = SRC on for input pair p (btnModSrc)
    //    lmt_dir_typ_rmt  bit ch = LMT on; type 27 (AES3): bit p = pair p is an output
    //  Type 22 (N-MUX4) keeps box type, box count and the panels' remote mic ON (bit pnl of
    //  lmt_dir_typ_rmt) there. A MADI module (MdlType 23) keeps its MADI parameters in
    //  pad_src_trm_nob as their codes (1 Legacy, 2 Pattern out, 4 Optical, 8 SRC); it has no gain
    //  array, so head-amp toggles on it are refused. A byte holds channels 0-7 only: toggles on
    //  channel 8 up (type-24 LMT rows 8-9) are refused too.
    //  Fixed MADI (MO_*): MO_96kPatt bit 0 = Legacy, bit 1 = Pattern out; MO_InSel 1 = Optical;
    //  MO_Src 1 = SRC on. Head-amp gains are dB + 12 (module gain_bxi, FxdMic.Gain).
    //---------------------------------------------------------------------
    public partial class Form1
    {
        private const int NoCh = -1;
        private const int NoParam = -2;
        private const byte BoxGainMin = 101;    // lowest box gain step (frm3Chg1dBBoxGain)

        private int cmdRuns;                    // commands running now (CheckAndGetBusy)

        private sealed class CmdRun : IDisposable
        {
            private readonly Form1 f1;
            public CmdRun(Form1 f) { f1 = f; f1.cmdRuns++; }
            public void Dispose() { f1.cmdRuns--; }
        }

        // Busy while the clock change holds MainBusy or a command runs (its window updates may
        // raise Form3 events); the callers always pass get = true.
        public bool CheckAndGetBusy(bool get)
        {
            return MainBusy || cmdRuns != 0;
        }

        // The selected unit, or null
        private LwbUnit SeldLu()
        {
            byte u = IndexOfUnitId(SeldUnit);
            return u == 255 ? null : LWBs.Units[u];
        }

        // The selected module, or null (fixed pages and no selection)
        private Module SeldMod()
        {
            LwbUnit lu = SeldLu();
            return (lu == null || SeldSlot >= lu.Nos) ? null : lu.LwbMod[SeldSlot];
        }

        // Head-amp values of the fixed MADI (index 0) and embedded audio (1) of unit uid; the
        // entry is added on first use.
        public FXD_MIC FxdMicOf(ushort uid)
        {
            FXD_MIC fm;
            if (!FxdMic.TryGetValue(uid, out fm))
                FxdMic[uid] = fm = new FXD_MIC();
            return fm;
        }

        // Head-amp gains of a module; type 22 keeps its panel -> box map in gain_bxi instead
        private static bool HasGain(Module m, int ch)
        {
            return m != null && m.type != 0x16 && m.gain_bxiT != null && ch < m.gain_bxiT.Length;
        }

        // One 1 dB step of a gain (odd btn = down), held within the byte (-12 .. 243 dB)
        private static byte Step(byte g, byte btn)
        {
            if ((btn & 1) != 0)
                return g != 0 ? (byte)(g - 1) : g;
            return g != 255 ? (byte)(g + 1) : g;
        }

        // Copies the staged values t into the current ones c; a null entry is not staged
        private static void Commit<T>(T[] c, T[] t)
        {
            if (c != null && t != null)
                for (int i = 0; i < Math.Min(c.Length, t.Length); i++)
                    if (t[i] != null)
                        c[i] = t[i];
        }

        private static void Zero(params Array[] arrays)
        {
            foreach (Array a in arrays)
                if (a != null)
                    Array.Clear(a, 0, a.Length);
        }

        // Empties the names; true when one was set
        private static bool Blank(params string[][] arrays)
        {
            bool chg = false;
            foreach (string[] a in arrays)
                for (int i = 0; a != null && i < a.Length; i++)
                {
                    chg |= !string.IsNullOrEmpty(a[i]);
                    a[i] = "";
                }
            return chg;
        }

        // Redraws the lower Form3 page that shows the selected unit, marks included, and the unit picture
        private void RefreshPage()
        {
            if (SeldLu() == null)
                return;
            switch (frm3.tabControl2.SelectedIndex)
            {
                case 1: UpdateModParams(); break;
                case 2: UpdateBoxParams(); break;
                case 3: UpdateTgn_Params(); break;
                case 4: UpdateFmd_Params(0); break;
                case 5: UpdateDly_Params(); break;
                case 6: UpdateEmb_Params(SeldUnit, 0, 255); break;
                case 7: UpdateSdi_Params(); break;
                case 8: UpdateSerCOM_Params(0, true); break;
                case 9: UpdateFxdGPI_Params(0); break;
            }
            UpdateLwbPicture();
        }

        // Rebuilds the routing list and groups from the configuration and redraws the routing
        // window and the group monitor
        private void RefreshRoutings()
        {
            int grpRes = 0;
            RestructRoutingList(LWBs, false, false);
            RestructRtGrpUserList(LWBs, true, false, ref grpRes);
            UpdateRtLstGridView(false);
            UpdateChListFrm7(false, false);
            UpdateGrpGridView(255);
        }

        //---------------------------------------------------------------------
        //  トグル・1dB ステップ (toggles and single steps)
        //---------------------------------------------------------------------
        public int ContMicParamMod(byte param, LwbUnit lu, byte slot, byte ch)
        {
            using (new CmdRun(this))
            {
                Module m = lu.LwbMod[slot];
                if (ch >= 8 || ch >= m.chnum || m.type == 0x16 || MdlType(m.type, m.hard) == 23)
                    return NoCh;
                byte bit = (byte)(1 << ch);
                switch (param)
                {
                    case 8: m.ptm_emp_pow_bxtT = m.ptm_emp_pow_bxt ^= bit; break;
                    case 4: m.pad_src_trm_nobT = m.pad_src_trm_nob ^= bit; break;
                    case 2: m.lmt_dir_typT = m.lmt_dir_typ_rmt ^= bit; break;
                    default: return NoParam;
                }
                return 0;
            }
        }

        public int ContMicParamBox(LwbUnit lu, CcsBox cb, byte ch, byte param)
        {
            using (new CmdRun(this))
            {
                if (ch >= 8)
                    return NoCh;
                byte bit = (byte)(1 << ch);
                switch (param)
                {
                    case 8: cb.Ptm ^= bit; break;
                    case 4: cb.Pad ^= bit; break;
                    case 2: cb.Lmt ^= bit; break;
                    default: return NoParam;
                }
                set_changed = true;
                return 0;
            }
        }

        // pos 102 = fixed MADI, 104 = embedded audio
        public int ContMicParamFxdMdl(byte param, LwbUnit lu, byte pos, byte ch)
        {
            using (new CmdRun(this))
            {
                if (ch >= 64)
                    return NoCh;
                FXD_MIC fm = FxdMicOf(lu.Id);
                int i = pos == 102 ? 0 : 1;
                ulong bit = 1UL << ch;
                switch (param)
                {
                    case 8: fm.P48[i] ^= bit; break;
                    case 4: fm.Pad[i] ^= bit; break;
                    case 2: fm.Lmt[i] ^= bit; break;
                    default: return NoParam;
                }
                return 0;
            }
        }

        public void Chg1dBModGain(byte btn)
        {
            using (new CmdRun(this))
            {
                Module m = SeldMod();
                int ch = btn >> 1;
                if (!HasGain(m, ch))
                    return;
                m.gain_bxi[ch] = m.gain_bxiT[ch] = Step(m.gain_bxiT[ch], btn);
                RefreshPage();
            }
        }

        // tabIdx 4 = fixed MADI, 6 = embedded audio
        public void Chg1dBFxdMdlGain(int tabIdx, byte btn)
        {
            using (new CmdRun(this))
            {
                LwbUnit lu = SeldLu();
                int ch = btn >> 1;
                if (lu == null || ch >= 64)
                    return;
                FXD_MIC fm = FxdMicOf(lu.Id);
                int i = tabIdx == 4 ? 0 : 1;
                fm.Gain[i, ch] = fm.GainT[i, ch] = Step(fm.GainT[i, ch], btn);
                // only the channel's gain box: the whole page takes seconds to lay out again
                byte[] bm = new byte[ch / 8 + 1];
                bm[ch / 8] = (byte)(1 << (ch % 8));
                UpdateMicParamFxdMdl(IndexOfUnitId(lu.Id), (byte)(i == 0 ? 102 : 104), 0, false, bm);
            }
        }

        public int ExecuteChgSrcMod(LwbUnit lu, byte slot, byte src, bool b)
        {
            using (new CmdRun(this))
            {
                Module m = lu.LwbMod[slot];
                if (src >= 8 || src * 2 >= m.chnum)
                    return NoCh;
                m.pad_src_trm_nobT = m.pad_src_trm_nob ^= (byte)(1 << src);
                return 0;
            }
        }

        public int ExeChgFxdMadi_Params(LwbUnit lu, byte param, bool b)
        {
            using (new CmdRun(this))
            {
                switch (param)
                {
                    case 1:
                    case 2: lu.MO_96kPattT = lu.MO_96kPatt ^= param; break;
                    case 4: lu.MO_InSelT = lu.MO_InSel = (byte)(lu.MO_InSel == 0 ? 1 : 0); break;
                    case 8: lu.MO_SrcT = lu.MO_Src = (byte)(lu.MO_Src == 0 ? 1 : 0); break;
                    default: return NoParam;
                }
                return 0;
            }
        }

        public int ExecuteChgMADI_Params(LwbUnit lu, byte slot, byte param, bool b)
        {
            using (new CmdRun(this))
            {
                Module m = lu.LwbMod[slot];
                switch (param)
                {
                    case 1:
                    case 2:
                    case 4:
                    case 8: m.pad_src_trm_nobT = m.pad_src_trm_nob ^= param; return 0;
                    default: return NoParam;
                }
            }
        }

        public int ExecuteChgAes3Dir(LwbUnit lu, byte slot, byte pair, bool b)
        {
            using (new CmdRun(this))
            {
                Module m = lu.LwbMod[slot];
                if (pair >= 8 || pair * 2 >= m.chnum)
                    return NoCh;
                m.lmt_dir_typT = m.lmt_dir_typ_rmt ^= (byte)(1 << pair);
                return 0;
            }
        }

        // EmbDir bit grp: 0 = LWB -> MADI, 1 = MADI -> LWB
        public int ExecuteChgEmbIo(LwbUnit lu, byte grp, bool b)
        {
            using (new CmdRun(this))
            {
                if (grp >= 16)
                    return NoCh;
                lu.EmbDirT = lu.EmbDir ^= (ushort)(1 << grp);
                return 0;
            }
        }

        public int ExecuteChgEmbSrc(LwbUnit lu, byte src)
        {
            using (new CmdRun(this))
            {
                if (src >= 16)
                    return NoCh;
                lu.EmbSrcBmT = lu.EmbSrcBm ^= (ushort)(1 << src);
                return 0;
            }
        }

        // Rs422Mode 1 = WCP, 2 = LAN6522
        public int ExecuteChg422Mode(LwbUnit lu)
        {
            using (new CmdRun(this))
            {
                lu.Rs422ModeT = lu.Rs422Mode = (byte)(lu.Rs422Mode == 1 ? 2 : 1);
                set_changed = true;
                return 0;
            }
        }

        public int ExecuteChg485Term(LwbUnit lu)
        {
            using (new CmdRun(this))
            {
                lu.Rs485TrmT = lu.Rs485Trm = (byte)(lu.Rs485Trm == 0 ? 1 : 0);
                set_changed = true;
                return 0;
            }
        }

        // GPI io belongs to port io/4, which must be fitted (GpiO_Ins); fgi = its new direction bit
        public int ExecuteChgFgiIo(LwbUnit lu, byte io, ref byte fgi, bool b)
        {
            using (new CmdRun(this))
            {
                if (io >= 16 || (lu.GpiO_Ins & 1 << (io >> 2)) == 0)
                    return NoCh;
                lu.GpiO_DirT = lu.GpiO_Dir ^= (ushort)(1 << io);
                fgi = (byte)(lu.GpiO_Dir >> io & 1);
                return 0;
            }
        }

        public int TestVideoGenOn(bool on)
        {
            using (new CmdRun(this))
            {
                LwbUnit lu = SeldLu();
                if (lu == null)
                    return NoCh;
                if (lu.SdiGen != on)
                    set_changed = true;
                lu.SdiGen = lu.SdiGenT = on;
                return 0;
            }
        }

        // Remote mic of the N-MUX4 panel that holds box boxRef: value 1 = ON (bit set)
        public int WriteLgcyMdlGpio(ushort uid, byte slot, byte boxRef, byte a, byte b, byte value)
        {
            using (new CmdRun(this))
            {
                byte u = IndexOfUnitId(uid);
                if (u == 255 || LWBs.Units[u].LwbMod[slot].type != 0x16)
                    return NoCh;
                Module m = LWBs.Units[u].LwbMod[slot];
                int pnl = Array.IndexOf(m.gain_bxi, boxRef);
                if (pnl < 0)
                    return NoCh;
                int bit = 1 << pnl;
                m.lmt_dir_typT = m.lmt_dir_typ_rmt = (byte)(value != 0 ? m.lmt_dir_typ_rmt | bit : m.lmt_dir_typ_rmt & ~bit);
                set_changed = true;
                return 0;
            }
        }

        public void LockKeyOperation(byte uidx, bool lockOn)
        {
            using (new CmdRun(this))
            {
                LwbUnit lu = LWBs.Units[uidx];
                byte v = (byte)(lockOn ? 1 : 0);
                if (lu.Lock != v)
                {
                    lu.Lock = v;
                    set_changed = true;
                }
            }
        }

        //---------------------------------------------------------------------
        //  編集 (staged edits: T fields and Form3's marks)
        //---------------------------------------------------------------------
        // gain = dB + 12 as typed; while Form3 shows the PAD-added values (PadAdded) a channel
        // with PAD on is shown 25 dB (30 for new mics) lower, which is added back here.
        public bool ChangingModGain(byte ch, byte gain)
        {
            LwbUnit lu = SeldLu();
            Module m = SeldMod();
            if (!HasGain(m, ch))
                return false;
            int g = gain;
            if (frm3.PadAdded && (m.pad_src_trm_nob & 1 << ch) != 0)
            {
                bool micNew = false;
                byte ext = 0;
                GetMdlType(lu, SeldSlot, ref micNew, ref ext);
                g += micNew ? 30 : 25;
            }
            m.gain_bxiT[ch] = (byte)Math.Min(g, 255);
            frm3.ChangeBackColor(5, ch, m.gain_bxiT[ch] != m.gain_bxi[ch]);
            return true;
        }

        // tabIdx 4 = fixed MADI, 6 = embedded audio; PAD-added offset 25 dB as for the boxes
        public bool ChangingFxdMdlGain(int tabIdx, byte ch, byte gain)
        {
            LwbUnit lu = SeldLu();
            if (lu == null || ch >= 64)
                return false;
            FXD_MIC fm = FxdMicOf(lu.Id);
            int i = tabIdx == 4 ? 0 : 1;
            int g = gain + (frm3.PadAdded && (fm.Pad[i] >> ch & 1) != 0 ? 25 : 0);
            fm.GainT[i, ch] = (byte)Math.Min(g, 255);
            frm3.ChangeBackColor((byte)(i == 0 ? 17 : 27), ch, fm.GainT[i, ch] != fm.Gain[i, ch]);
            // The bridge hands no value back, so true would make Form3 write 0: keep the typed text.
            return false;
        }

        public bool ChangingOutClk(byte uidx, byte fmt)
        {
            LWBs.Units[uidx].OutClkFmtT = fmt;
            return LWBs.Units[uidx].OutClkFmt != fmt;
        }

        // Scroll position of a Form3 page: sltbx = slot (< 50), box Id + 50, or the page code
        // 200 TG, 201 fixed MADI, 202/212 delay, 203 embedded, 207 SDI, 208 serial, 209 fixed GPI
        public void RecordVsbp2(byte sltbx, int vsbp)
        {
            LwbUnit lu = SeldLu();
            if (lu == null)
                return;
            if (sltbx < 50)
            {
                if (sltbx < lu.Nos)
                    lu.LwbMod[sltbx].vsbp = vsbp;
            }
            else if (sltbx < 70)
            {
                CcsBox cb = lu.Boxes.Find(x => x.Id == sltbx - 50);
                if (cb != null)
                    cb.Vsbp = vsbp;
            }
            else
            {
                switch (sltbx)
                {
                    case 200: lu.VspbTgn = vsbp; break;
                    case 201: lu.VspbFmd = vsbp; break;
                    case 202:
                    case 212: lu.VspbDly = vsbp; break;
                    case 203: lu.VspbEmb = vsbp; break;
                    case 207: lu.VspbSdi = vsbp; break;
                    case 208: lu.VspbSer = vsbp; break;
                    case 209: lu.VspbGpi = vsbp; break;
                }
            }
        }

        //---------------------------------------------------------------------
        //  適用 (Apply: T -> current)
        //---------------------------------------------------------------------
        // Commits the channels whose bit is 0 in keepMask; refresh = redraw the page
        public void ApplyMicGainChgBox(LwbUnit lu, CcsBox cb, bool refresh, byte keepMask)
        {
            using (new CmdRun(this))
            {
                for (int ch = 0; ch < cb.Gain.Length; ch++)
                    if ((keepMask >> ch & 1) == 0)
                        cb.Gain[ch] = cb.GainT[ch];
                set_changed = true;
                if (refresh)
                    RefreshPage();
            }
        }

        // keepMask: word ch>>4, bit ch%16
        public void ApplyIntcmGainChgBox(LwbUnit lu, CcsBox cb, bool refresh, int[] keepMask)
        {
            using (new CmdRun(this))
            {
                for (int ch = 0; ch < cb.IntCmGain.Length; ch++)
                    if ((keepMask[ch >> 4] >> (ch & 15) & 1) == 0)
                        cb.IntCmGain[ch] = cb.IntCmGainT[ch];
                set_changed = true;
                if (refresh)
                    RefreshPage();
            }
        }

        // keepMask: bit = entry (9 per panel, (ch>>3)*9 + ch%8 + 1)
        public void ApplyIntcmGainChgMod(LwbUnit lu, byte slot, bool refresh, int keepMask)
        {
            using (new CmdRun(this))
            {
                Module m = lu.LwbMod[slot];
                if (m.intcmGain == null)
                    return;
                for (int i = 0; i < m.intcmGain.Length; i++)
                    if ((keepMask >> i & 1) == 0)
                        m.intcmGain[i] = m.intcmGainT[i];
                if (refresh)
                    RefreshPage();
            }
        }

        // target: 1 module, 3 TG, 4 fixed MADI, 5/15 delay bus 0/1, 6 embedded audio
        public void ApplyPushedAudMdl(byte target)
        {
            using (new CmdRun(this))
            {
                LwbUnit lu = SeldLu();
                if (lu == null)
                    return;
                switch (target)
                {
                    case 1:
                        Module m = SeldMod();
                        if (m == null)
                            return;
                        Commit(m.rtno, m.rtnoT);
                        Commit(m.intcmRtno, m.intcmRtnoT);
                        Commit(m.grp_exslt_dir, m.grp_exslt_dirT);
                        if (m.type != 0x16)
                            Commit(m.gain_bxi, m.gain_bxiT);
                        Commit(m.intcmGain, m.intcmGainT);
                        Commit(m.fs, m.fsT);
                        Commit(m.name, m.nameT);
                        break;
                    case 3:
                        Commit(lu.Tg_Rtno, lu.Tg_RtnoT);
                        lu.tg_Fs = lu.tg_FsT;
                        break;
                    case 4:
                    case 6:
                        int i = target == 4 ? 0 : 1;
                        if (i == 0)
                        {
                            Commit(lu.MO_Rtno, lu.MO_RtnoT);
                            Commit(lu.MO_Grp, lu.MO_GrpT);
                            Commit(lu.MO_Name, lu.MO_NameT);
                            lu.MO_Fs = lu.MO_FsT;
                            lu.MO_InFs = lu.MO_InFsT;
                        }
                        else
                        {
                            Commit(lu.Emb_Rtno, lu.Emb_RtnoT);
                            Commit(lu.Emb_Grp, lu.Emb_GrpT);
                            Commit(lu.Emb_Name, lu.Emb_NameT);
                            lu.EmbFs = lu.EmbFsT;
                        }
                        if (FxdMic.TryGetValue(lu.Id, out FXD_MIC fm))
                            for (int ch = 0; ch < 64; ch++)
                                fm.Gain[i, ch] = fm.GainT[i, ch];
                        break;
                    case 5:
                    case 15:
                        int bus = target / 10;
                        for (int ch = 0; ch < lu.Dly_Rtno.GetLength(0); ch++)
                            lu.Dly_Rtno[ch, bus] = lu.Dly_RtnoT[ch, bus];
                        lu.Dly_Time[bus] = lu.Dly_TimeT[bus];
                        lu.Dly_Fs[bus] = lu.Dly_FsT[bus];
                        break;
                    default:
                        return;
                }
                RefreshRoutings();
                RefreshPage();
            }
        }

        public void ApplyPushedSDI()
        {
            using (new CmdRun(this))
            {
                LwbUnit lu = SeldLu();
                if (lu == null)
                    return;
                lu.SdiChNum = lu.SdiChNumT;
                lu.SdiFmt = lu.SdiFmtT;
                lu.SdiDir = lu.SdiDirT;
                lu.SdiSrcCh = lu.SdiSrcChT;
                lu.SdiGen = lu.SdiGenT;
                RefreshPage();
            }
        }

        public void ApplyPushedSerCOM()
        {
            using (new CmdRun(this))
            {
                LwbUnit lu = SeldLu();
                if (lu == null)
                    return;
                Commit(lu.SerialFmt, lu.SerialFmtT);
                lu.Rs422Mode = lu.Rs422ModeT;
                lu.Rs485Trm = lu.Rs485TrmT;
                RefreshPage();
            }
        }

        // GpiO_Ins (fitted ports) has no twin: frm3AddDeleteSerCOM sets it directly
        public void ApplyPushedFxdGPI()
        {
            using (new CmdRun(this))
            {
                LwbUnit lu = SeldLu();
                if (lu == null)
                    return;
                Commit(lu.GpiO_Rtno, lu.GpiO_RtnoT);
                lu.GpiO_Dir = lu.GpiO_DirT;
                RefreshRoutings();
                RefreshPage();
            }
        }

        public void ApplyPushedBox()
        {
            using (new CmdRun(this))
            {
                LwbUnit lu = SeldLu();
                if (lu == null || SeldBoxIdx >= lu.bNum)
                    return;
                CcsBox cb = lu.Boxes[SeldBoxIdx];
                Commit(cb.RtNo, cb.RtNoT);
                Commit(cb.IntCmRtNo, cb.IntCmRtNoT);
                Commit(cb.Grp, cb.GrpT);
                Commit(cb.Name, cb.NameT);
                Commit(cb.Fs, cb.FsT);
                ApplyMicGainChgBox(lu, cb, false, 0);
                ApplyIntcmGainChgBox(lu, cb, false, new int[4]);
                RefreshRoutings();
                RefreshPage();
            }
        }

        // unitBm: bit i = Units[i]
        public int ExecuteChangeUnitName(int unitBm, ref bool nameChanged)
        {
            using (new CmdRun(this))
            {
                for (int i = 0; i < LWBs.uNum; i++)
                {
                    LwbUnit lu = LWBs.Units[i];
                    if ((unitBm >> i & 1) != 0 && lu.NameT != null && lu.NameT != lu.Name)
                    {
                        lu.Name = lu.NameT;
                        nameChanged = set_changed = true;
                    }
                }
                // The tree shows the names.
                if (nameChanged)
                    UpdateTreeView();
                return 0;
            }
        }

        // The flags are only ever set: anyChg comes in with the name result
        public int ExeChgOutClkFmt_UnitNo_LgcyMdlFs(int unitBm, ref bool anyChg, ref bool unitNoChg, ref bool fsChg)
        {
            using (new CmdRun(this))
            {
                for (int i = 0; i < LWBs.uNum; i++)
                {
                    LwbUnit lu = LWBs.Units[i];
                    if ((unitBm >> i & 1) == 0)
                        continue;
                    if (lu.OutClkFmt != lu.OutClkFmtT)
                    {
                        lu.OutClkFmt = lu.OutClkFmtT;
                        anyChg = set_changed = true;
                    }
                    if (lu.No_dot != lu.No_dotT)
                    {
                        lu.No_dot = lu.No_dotT;
                        anyChg = unitNoChg = set_changed = true;
                    }
                    if (lu.LgcyMdlFs != lu.LgcyMdlFsT)
                    {
                        lu.LgcyMdlFs = lu.LgcyMdlFsT;
                        anyChg = fsChg = set_changed = true;
                    }
                }
                return 0;
            }
        }

        //---------------------------------------------------------------------
        //  システム (system commands)
        //---------------------------------------------------------------------
        // Clock master and source from sysParams_tmp; clkChgBm bit 0 = master, bit 1 = source changed
        public int SetTmpClkSettingsActually(ref byte clkChgBm, bool b)
        {
            using (new CmdRun(this))
            {
                if (IndexOfUnitId(sysParams_tmp.ClkMstrUnit) == 255)
                    return NoCh;
                ClkMstrChanging = true;
                clkChgBm = (byte)((sysParams_tmp.ClkMstrUnit != sysParams.ClkMstrUnit ? 1 : 0)
                    | (sysParams_tmp.ClkSrc != sysParams.ClkSrc ? 2 : 0));
                sysParams.ClkMstrUnit = sysParams_tmp.ClkMstrUnit;
                sysParams.ClkSrc = sysParams_tmp.ClkSrc;
                if (clkChgBm != 0)
                    set_changed = true;
                ClkMstrChanging = false;
                return 0;
            }
        }

        public int CmdPresetDefFs(byte fs)
        {
            using (new CmdRun(this))
            {
                foreach (LwbUnit lu in LWBs.Units)
                    if (lu.DefFs != fs)
                    {
                        lu.DefFs = fs;
                        set_changed = true;
                    }
                return 0;
            }
        }

        // Units of an initialisation: target = unit index, or 255 (past the units) = all units
        private List<LwbUnit> UnitsOf(byte target)
        {
            return target < LWBs.uNum ? new List<LwbUnit> { LWBs.Units[target] } : LWBs.Units;
        }

        // Resets the channel data of a unit: what bit 0 = routing numbers and groups, bit 1 =
        // channel parameters (gains, head-amp and SRC/direction bits, Fs, fixed-function
        // settings), bit 2 = channel names. Returns true when a name changed.
        private bool InitChData(LwbUnit lu, int what)
        {
            bool chg = false;
            LwbUnit d = new LwbUnit();
            foreach (Module m in lu.LwbMod)
            {
                if (m == null)
                    continue;
                if ((what & 1) != 0)
                {
                    Zero(m.rtno, m.rtnoT, m.intcmRtno, m.intcmRtnoT);
                    if (m.type != 0x07 && m.type != 0x16)   // wiring state / box data there, not groups
                        Zero(m.grp_exslt_dir, m.grp_exslt_dirT);
                }
                if ((what & 2) != 0)
                {
                    Zero(m.intcmGain, m.intcmGainT, m.fs, m.fsT);
                    if (m.type != 0x16)                     // box map, type, count and remote mics
                    {
                        Zero(m.gain_bxi, m.gain_bxiT);
                        m.ptm_emp_pow_bxt = m.ptm_emp_pow_bxtT = m.pad_src_trm_nob = m.pad_src_trm_nobT = 0;
                        m.lmt_dir_typ_rmt = m.lmt_dir_typT = 0;
                    }
                }
                if ((what & 4) != 0)
                    chg |= Blank(m.name, m.nameT);
            }
            foreach (CcsBox cb in lu.Boxes)
            {
                if ((what & 1) != 0)
                    Zero(cb.RtNo, cb.RtNoT, cb.IntCmRtNo, cb.IntCmRtNoT, cb.Grp, cb.GrpT);
                if ((what & 2) != 0)
                {
                    Zero(cb.IntCmGain, cb.IntCmGainT, cb.Fs, cb.FsT);
                    for (int ch = 0; ch < cb.Gain.Length; ch++)
                        cb.Gain[ch] = cb.GainT[ch] = BoxGainMin;
                    cb.Ptm = cb.Pad = cb.Lmt = 0;
                }
                if ((what & 4) != 0)
                    chg |= Blank(cb.Name, cb.NameT);
            }
            if ((what & 1) != 0)
                Zero(lu.Tg_Rtno, lu.Tg_RtnoT, lu.MO_Rtno, lu.MO_RtnoT, lu.MO_Grp, lu.MO_GrpT, lu.Dly_Rtno, lu.Dly_RtnoT,
                    lu.Emb_Rtno, lu.Emb_RtnoT, lu.Emb_Grp, lu.Emb_GrpT, lu.GpiO_Rtno, lu.GpiO_RtnoT);
            if ((what & 2) != 0)
            {
                FxdMic.Remove(lu.Id);
                lu.tg_Fs = lu.tg_FsT = d.tg_Fs;
                lu.MO_Fs = lu.MO_FsT = d.MO_Fs;
                lu.MO_InFs = lu.MO_InFsT = d.MO_InFs;
                lu.MO_Src = lu.MO_SrcT = d.MO_Src;
                lu.MO_InSel = lu.MO_InSelT = d.MO_InSel;
                lu.MO_96kPatt = lu.MO_96kPattT = d.MO_96kPatt;
                lu.Dly_Time = d.Dly_Time;
                lu.Dly_TimeT = d.Dly_TimeT;
                lu.Dly_Fs = d.Dly_Fs;
                lu.Dly_FsT = d.Dly_FsT;
                lu.EmbFs = lu.EmbFsT = d.EmbFs;
                lu.EmbDir = lu.EmbDirT = d.EmbDir;
                lu.EmbSrcBm = lu.EmbSrcBmT = d.EmbSrcBm;
            }
            if ((what & 4) != 0)
            {
                chg |= Blank(lu.MO_Name, lu.MO_NameT, lu.Emb_Name, lu.Emb_NameT);
                foreach (string s in lu.Dly_Name)
                    chg |= !string.IsNullOrEmpty(s);
                lu.Dly_Name = d.Dly_Name;
            }
            return chg;
        }

        public int CmdDelAllRoutings(byte target, bool b)
        {
            using (new CmdRun(this))
            {
                foreach (LwbUnit lu in UnitsOf(target))
                    InitChData(lu, 1);
                RefreshRoutings();
                RefreshPage();
                return 0;
            }
        }

        public int CmdInitAllChParams(byte target)
        {
            using (new CmdRun(this))
            {
                foreach (LwbUnit lu in UnitsOf(target))
                    InitChData(lu, 2);
                RefreshPage();
                return 0;
            }
        }

        // Defaults are those of a new unit (LwbUnitCommon)
        public int CmdInitSdi()
        {
            using (new CmdRun(this))
            {
                LwbUnit d = new LwbUnit();
                foreach (LwbUnit lu in LWBs.Units)
                {
                    lu.SdiChNum = lu.SdiChNumT = d.SdiChNum;
                    lu.SdiFmt = lu.SdiFmtT = d.SdiFmt;
                    lu.SdiDir = lu.SdiDirT = d.SdiDir;
                    lu.SdiSrcCh = lu.SdiSrcChT = d.SdiSrcCh;
                    lu.SdiGen = lu.SdiGenT = d.SdiGen;
                }
                RefreshPage();
                return 0;
            }
        }

        public int CmdInitSerial()
        {
            using (new CmdRun(this))
            {
                foreach (LwbUnit lu in LWBs.Units)
                {
                    LwbUnit d = new LwbUnit();
                    lu.SerialFmt = d.SerialFmt;
                    lu.SerialFmtT = d.SerialFmtT;
                    lu.Rs422Mode = lu.Rs422ModeT = d.Rs422Mode;
                    lu.Rs485Trm = lu.Rs485TrmT = d.Rs485Trm;
                }
                RefreshPage();
                return 0;
            }
        }

        // The bridge's argument (1) selects nothing known: every unit is initialised. The fitted
        // ports (GpiO_Ins) stay.
        public int CmdInitFxdGPI(byte a)
        {
            using (new CmdRun(this))
            {
                foreach (LwbUnit lu in LWBs.Units)
                {
                    LwbUnit d = new LwbUnit();
                    lu.GpiO_Dir = lu.GpiO_DirT = d.GpiO_Dir;
                    lu.GpiO_Rtno = d.GpiO_Rtno;
                    lu.GpiO_RtnoT = d.GpiO_RtnoT;
                }
                set_changed = true;
                RefreshRoutings();
                RefreshPage();
                return 0;
            }
        }

        // Every unit back to a new unit's settings; the fitted boards and GPI ports, the unit
        // number, the name and the transceiver port names stay.
        public int CmdInitDefSet()
        {
            using (new CmdRun(this))
            {
                foreach (LwbUnit lu in LWBs.Units)
                {
                    byte optn = lu.OptnBM, no = lu.No_dot, ins = lu.GpiO_Ins;
                    string[] ptnm = lu.TrnsvrPtNm;
                    lu.LwbUnitCommon();
                    lu.DefFs = 0;                       // 48 kHz, as a new unit
                    lu.OptnBM = optn;
                    lu.No_dot = lu.No_dotT = no;
                    lu.GpiO_Ins = ins;
                    lu.TrnsvrPtNm = ptnm;
                    InitChData(lu, 7);
                }
                RefreshRoutings();
                RefreshPage();
                return 0;
            }
        }

        // target 0 = unit names (back to the unit type, as a new unit gets), 1 = channel names,
        // 2 = routing-number names; idx = bitmap of unit indexes for 0 and 1 (0xFFFFFF = all)
        public int InitNames(byte target, int idx, ref bool changed)
        {
            using (new CmdRun(this))
            {
                bool chg = false;
                if (target > 2)
                    return NoParam;
                for (int i = 0; target < 2 && i < LWBs.uNum; i++)
                {
                    LwbUnit lu = LWBs.Units[i];
                    if ((idx >> i & 1) == 0)
                        continue;
                    if (target == 1)
                        chg |= InitChData(lu, 4);
                    else if (lu.Name != lu.Type)
                    {
                        lu.Name = lu.NameT = lu.Type;
                        chg = true;
                    }
                }
                for (int i = 0; target == 2 && i < RtNoName.Length; i++)
                    if (RtNoName[i] != "")
                    {
                        RtNoName[i] = "";
                        chg = true;
                    }
                if (chg)
                {
                    changed = set_changed = true;
                    if (target == 2)
                        UpdateRtLstGridView(false);
                    else if (target == 0)
                    {
                        UpdateTreeView();
                        Acfrm13.frm3UpdateUnitStatus(false, false, false);
                        UpdDispClkStt();
                    }
                    RefreshPage();
                }
                return 0;
            }
        }
    }
}
