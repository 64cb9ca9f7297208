using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;

namespace LwcV3
{
    public partial class Form1
    {
        private static readonly string[] LWB_TYP = { "LWB-24", "LWB-72", "LWB-16S", "LWB-64S" };
        private static readonly byte[] LWB_NOS = { 6, 9, 5, 9 };
        // Box kinds in ConstData.BOX_STR order (= context id % 10): commentary, remote, 4in/4out, 8in, 8out.
        // CcsBox.Type, and ChNum = outputs << 4 | inputs (commentary: monitor channels << 4).
        private static readonly byte[] BX_TYP = { 1, 2, 4, 4, 4 };
        private static readonly byte[] BX_CHN = { 0, 0x40, 0x44, 0x08, 0x80 };
        // Fixed functions in ConstData.FXDMDL_STR_LVL order: TG, fixed MADI, delay 1, embedded audio, delay 2
        // (routing-list codes; the selection codes are these + 130).
        private static readonly byte[] FXD_CODE = { 70, 71, 72, 73, 82 };
        // Tree-window module menu: the item of module type t (ConstData.MOD_STR[t]) has the id 60 + t.
        public const byte MOD_MENU_ID = 60;
        private string cfgStsStr;               // status line of the last configuration change

        //---------------------------------------------------------------------
        //  ユニット・ボックス検索 (look-ups)
        //---------------------------------------------------------------------
        public byte IndexOfUnitId(ushort uid)
        {
            for (int i = 0; i < LWBs.uNum; i++)
                if (LWBs.Units[i].Id == uid)
                    return (byte)i;
            return 255;
        }

        public int IdxOfBox(LwbUnit u, byte boxId)
        {
            return u.Boxes.FindIndex(b => b.Id == boxId);
        }

        // NM2200-IT (0x19) in its head-amp versions (hard 0/1, the ones with gains) is shown as a mic module (1).
        public byte MdlType(byte mid, byte hid)
        {
            return (mid == 0x19 && hid <= 1) ? (byte)1 : mid;
        }

        // Head-amp of a mic module: the built-in kind; the NM2200 series has the new mic (30 dB pad).
        public byte GetMdlType(LwbUnit lu, byte slot, ref bool micNew, ref byte ext)
        {
            if (slot >= lu.Nos || MdlType(lu.LwbMod[slot].type, lu.LwbMod[slot].hard) != 1)
                return 0;
            micNew = lu.LwbMod[slot].type == 0x19;
            ext = lu.LwbMod[slot].hard;
            return (byte)Form3.PROD_TYP.AC_LY_ZE;
        }

        // 1 = input (source), 2 = output, by the routing window's rules for the page's slot/box/function.
        public byte GetChDirection(LwbUnit lu, byte tabId, byte sub, byte ch)
        {
            byte sltbx = tabId == 1 ? SeldSlot : tabId == 2 ? (byte)(lu.Boxes[SeldBoxIdx].Id + 50)
                : tabId == 3 ? (byte)70 : tabId == 4 ? (byte)71 : tabId == 5 ? (SeldSlot == 212 ? (byte)82 : (byte)72)
                : tabId == 6 ? (byte)73 : (byte)255;
            bool input = false;
            Acfrm17.frm7GetRtNo(lu.Id, sltbx, ch, sub, ref input);
            return input ? (byte)1 : (byte)2;
        }

        // The unit has the serial COM option board.
        public bool CommIfExist(byte uidx)
        {
            return (LWBs.Units[uidx].OptnBM & 4) != 0;
        }

        // Module.gain_bxi of an N-MUX4 holds the box Id of each panel (255 = none).
        public string BoxIdStr(byte boxRef)
        {
            return boxRef.ToString("X1");
        }

        // CcsBox.Type of a box-kind name, 255 if the name is no box; bxType = index in BOX_STR.
        public byte BoxStr2BxType(string typeStr, ref byte bxType)
        {
            int k = Array.IndexOf(ConstData.BOX_STR, typeStr);
            if (k < 0)
                return 255;
            bxType = (byte)k;
            return BX_TYP[k];
        }

        // Slot letter A.. -> 10.., box Id 0..F -> 0..15, fixed-function name -> 70..82.
        public int BxSltIDStr2UChar(string idStr, byte nos)
        {
            int f = Array.IndexOf(ConstData.FXDMDL_STR_LVL, idStr);
            if (f >= 0)
                return FXD_CODE[f];
            char c = char.ToUpper(idStr[0]);
            return (c <= '9') ? c - '0' : c - 'A' + 10;
        }

        // "[ UUUU - S - n ]": unit Id, slot letter / box Id / fixed-function name, channel from 1.
        public string StrUidSltCh(ushort uid, byte slot, byte chOrIcm, byte boxType)
        {
            string s = slot < 50 ? ConstData.ASCII_ABC[slot] : slot < 70 ? (slot - 50).ToString("X1")
                : ConstData.FXDMDL_STR_LVL[Array.IndexOf(FXD_CODE, (byte)(slot - 130))];
            return "[ " + uid.ToString("X4") + " - " + s + " - " + (chOrIcm + 1) + " ]";
        }

        // Error-dialog tag "W0UUUUSSCC…": unit Id (4 hex), slot code and channel (2 hex each) from start.
        public void DecodeUSCh(sbyte[] tag, int start, ref ushort uid, ref byte slot, ref byte ch, int lwb3)
        {
            string s = "";
            for (int i = start; i < start + 8; i++)
                s += (char)tag[i];
            uid = Convert.ToUInt16(s.Substring(0, 4), 16);
            slot = Convert.ToByte(s.Substring(4, 2), 16);
            ch = Convert.ToByte(s.Substring(6, 2), 16);
        }

        // Channels of fixed MADI or a delay at Fs mode 0/1/2.
        public byte FxdMadiDly_ChNum(byte fs)
        {
            return fs < 3 ? (byte)(128 >> fs) : (byte)0;
        }

        //---------------------------------------------------------------------
        //  ユニットの追加・コピー・削除 (contexts 0-3 add, 4 copy, 5 delete)
        //---------------------------------------------------------------------
        public void AddCopyDeleteUnit(byte ctx, string hexId, string name, bool cpParams, bool cpNames, bool cpBoxes, bool cpRtNos, byte optn, string newIdStr, byte unitNo)
        {
            if (ctx == 5)
            {
                ushort old = SeldUnit;
                LWBs.Units.RemoveAt(IndexOfUnitId(old));
                if (newIdStr != "")
                {
                    // Unit ID change: what names the old Id follows its copy.
                    ushort nid = ushort.Parse(newIdStr, NumberStyles.HexNumber);
                    if (sysParams.ClkMstrUnit == old)
                        sysParams.ClkMstrUnit = nid;
                    if (LvlUnit == old)
                        LvlUnit = nid;
                    cfgStsStr = ConstData.CurrStsStrs[3].Replace("ABCDE", old.ToString("X4")).Replace("FGHIJ", nid.ToString("X4"));
                }
                else
                {
                    cfgStsStr = ConstData.CurrStsStrs[2].Replace("ABCDE", old.ToString("X4"));
                }
                DelLWBtmpInfo(old);
                SeldUnit = 0xEEEE;
            }
            else
            {
                ushort id = ushort.Parse(hexId, NumberStyles.HexNumber);
                LwbUnit u;
                if (ctx < 4)
                {
                    LWBs.Insert(LWB_TYP[ctx], id);
                    u = LWBs.Units[IndexOfUnitId(id)];
                    u.OptnBM = optn;
                    u.SetNos(LWB_NOS[ctx]);
                    // Slots start empty; the tree window's module menu fills them.
                    for (byte s = 0; s < u.Nos; s++)
                        u.InitUnitConfig(s, 0, 0, 0);
                }
                else
                {
                    LwbUnit src = LWBs.Units[IndexOfUnitId(SeldUnit)];
                    u = (LwbUnit)Dup(src);
                    u.Id = id;
                    LWBs.Insert(src.Type, id);
                    LWBs.Units[IndexOfUnitId(id)] = u;
                    CopyUnitParts(src, u, cpParams, cpNames, cpBoxes, cpRtNos);
                }
                u.Name = u.NameT = name;
                u.No_dot = u.No_dotT = unitNo;
                SeldUnit = id;
                cfgStsStr = ConstData.CurrStsStrs[1].Replace("ABCDE", id.ToString("X4"));
            }
            SeldSlot = 255;
            SeldBoxIdx = 255;
            set_changed = true;
            UpdateTreeView();
        }

        // A copy leaves out what the flags do not choose; input routing numbers stay with the original
        // (a routing has one source) unless the original goes (unit ID change).
        private void CopyUnitParts(LwbUnit src, LwbUnit u, bool cpParams, bool cpNames, bool cpBoxes, bool cpRtNos)
        {
            if (!cpParams)
            {
                u.LwbUnitCommon();
                u.OptnBM = src.OptnBM;
                for (byte s = 0; s < u.Nos; s++)
                {
                    Module m = u.LwbMod[s];
                    if (m.type == 0x16 && cpBoxes)
                        continue;
                    u.InitUnitConfig(s, m.type, m.hard, m.chnum);
                    if (m.type == 0x16)
                        EmptyBoxHost(u.LwbMod[s]);
                }
                for (int i = 0; i < u.bNum; i++)
                {
                    CcsBox b = u.Boxes[i];
                    u.Boxes[i] = NewBox(b.Type, b.Id, b.CmmSlt, b.BcCh, b.ChNum, b.NoFdr);
                }
            }
            else if (FxdMic.TryGetValue(src.Id, out FXD_MIC fm))
            {
                FxdMic[u.Id] = (FXD_MIC)Dup(fm);
            }
            if (!cpBoxes)
            {
                u.Clear();
                foreach (Module m in u.LwbMod)
                    if (m.type == 0x16)
                        EmptyBoxHost(m);
            }
            if (!cpNames)
            {
                foreach (Module m in u.LwbMod)
                {
                    Blank(m.name);
                    Blank(m.nameT);
                }
                foreach (CcsBox b in u.Boxes)
                {
                    Blank(b.Name);
                    Blank(b.NameT);
                }
                Blank(u.MO_Name);
                Blank(u.MO_NameT);
                Blank(u.Emb_Name);
                Blank(u.Emb_NameT);
                for (int i = 0; i < 128; i++)
                    u.Dly_Name[i, 0] = u.Dly_Name[i, 1] = "";
            }
            if (!cpRtNos)
                ClrInputRtNos(u);
        }

        // Input channels by the routing window's rules (Acfrm17.frm7GetRtNo): intercom sub-entry 0, box
        // direct channels and inputs, TG, fixed MADI 0-63, delay 64-127, embedded groups set to MADI->LWB.
        private void ClrInputRtNos(LwbUnit u)
        {
            bool input = false;
            for (byte s = 0; s < u.Nos; s++)
            {
                Module m = u.LwbMod[s];
                if (ConstData.IOTYPE_TBL[m.type] == 4)
                {
                    for (int i = 0; i < m.intcmRtno.Length; i += 9)
                        m.intcmRtno[i] = m.intcmRtnoT[i] = 0;
                    continue;
                }
                for (byte ch = 0; ch < m.rtno.Length; ch++)
                {
                    Acfrm17.frm7GetRtNo(u.Id, s, ch, 0, ref input);
                    if (input)
                        m.rtno[ch] = m.rtnoT[ch] = 0;
                }
            }
            foreach (CcsBox b in u.Boxes)
            {
                for (int ch = 0; ch < b.RtNo.Length; ch++)
                    if (b.Type < 4 ? ch < 2 : ch < (b.ChNum & 0x0F))
                        b.RtNo[ch] = b.RtNoT[ch] = 0;
                for (int i = 0; i < b.IntCmRtNo.Length; i += 9)
                    b.IntCmRtNo[i] = b.IntCmRtNoT[i] = 0;
            }
            for (int ch = 0; ch < 128; ch++)
            {
                if (ch < 6)
                    u.Tg_Rtno[ch] = u.Tg_RtnoT[ch] = 0;
                if (ch < 64)
                    u.MO_Rtno[ch] = u.MO_RtnoT[ch] = 0;
                else
                    u.Dly_Rtno[ch, 0] = u.Dly_RtnoT[ch, 0] = u.Dly_Rtno[ch, 1] = u.Dly_RtnoT[ch, 1] = 0;
                if (ch < 64 && (u.EmbDir & (1 << (ch >> 2))) != 0)
                    u.Emb_Rtno[ch] = u.Emb_RtnoT[ch] = 0;
            }
        }

        // Deep copy of a unit: modules, boxes and every array.
        private static object Dup(object o)
        {
            if (o == null || o is string || o.GetType().IsValueType)
                return o;
            if (o is List<CcsBox> l)
                return l.ConvertAll(b => (CcsBox)Dup(b));
            if (o is Array a)
            {
                Array c = (Array)a.Clone();
                if (a.Rank == 1 && !a.GetType().GetElementType().IsValueType)
                    for (int i = 0; i < a.Length; i++)
                        c.SetValue(Dup(a.GetValue(i)), i);
                return c;
            }
            object n = FormatterServices.GetUninitializedObject(o.GetType());
            foreach (FieldInfo f in o.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                f.SetValue(n, Dup(f.GetValue(o)));
            return n;
        }

        // 0 = a new unit Id (4 hex digits, not EEEE/FFFF, not in use); otherwise the warning was shown.
        public int ChkUnitIdDoubled(string hexId, ref ushort uid, bool forIdChange)
        {
            if (!ushort.TryParse(hexId, NumberStyles.HexNumber, null, out uid) || uid == 0xEEEE || uid == 0xFFFF)
            {
                ShowWarningDialog(ConstData.WarMsgs[1], 1, 2, false);
                return -2;
            }
            if (IndexOfUnitId(uid) != 255)
            {
                ShowWarningDialog(ConstData.WarMsgs[0].Replace("ABCDE", uid.ToString("X4")), 1, 2, false);
                return -1;
            }
            return 0;
        }

        // Per-unit data Form1 keeps by unit Id, dropped when the unit goes.
        public void DelLWBtmpInfo(ushort uid)
        {
            FxdMic.Remove(uid);
            if (LvlUnit == uid)
            {
                LvlUnit = 0xEEEE;
                LvlSlot = 255;
                LvlCh = 255;
            }
            if (SeldUnitBk == uid)
            {
                SeldUnitBk = 0xEEEE;
                SeldSlotBk = 255;
            }
            if (sysParams.ClkMstrUnit == uid)
                sysParams.ClkMstrUnit = 0xEEEE;
        }

        //---------------------------------------------------------------------
        //  ボックスの追加・削除 (N-MUX4 host: gain_bxi = box Id per panel, pad_src_trm_nob = count,
        //  ptm_emp_pow_bxt = box type; Boxes kept in host slot, panel order)
        //---------------------------------------------------------------------
        public void AddDeleteBox(byte ctx, string hexBoxId, byte monChNum, bool withFader)
        {
            LwbUnit u = LWBs.Units[IndexOfUnitId(SeldUnit)];
            CcsBox b;
            if (ctx == 55)
            {
                b = u.Boxes[SeldBoxIdx];
                Module m = u.LwbMod[b.CmmSlt];
                int p = Array.IndexOf(m.gain_bxi, b.Id);
                m.gain_bxi[p] = m.gain_bxiT[p] = 255;
                m.pad_src_trm_nobT = --m.pad_src_trm_nob;
                if (m.pad_src_trm_nob == 0)
                    m.ptm_emp_pow_bxt = m.ptm_emp_pow_bxtT = 0;
                u.Remove(b);
                SeldBoxIdx = 255;
                ResetBoxOrder(m);
            }
            else
            {
                int k = ctx % 10;
                Module m = u.LwbMod[SeldSlot];
                b = NewBox(BX_TYP[k], byte.Parse(hexBoxId, NumberStyles.HexNumber), SeldSlot,
                    k == 0 ? monChNum : (byte)0, k == 0 ? (byte)(monChNum << 4) : BX_CHN[k], !withFader);
                int p = Array.IndexOf(m.gain_bxi, (byte)255);
                m.gain_bxi[p] = m.gain_bxiT[p] = b.Id;
                m.pad_src_trm_nobT = ++m.pad_src_trm_nob;
                m.ptm_emp_pow_bxt = m.ptm_emp_pow_bxtT = b.Type;
                u.Add(b);
                u.Boxes.Sort((x, y) => BoxKey(u, x) - BoxKey(u, y));
                SeldBoxIdx = (byte)u.Boxes.IndexOf(b);
                ResetBoxOrder(m);
            }
            cfgStsStr = ConstData.CurrStsStrs[5].Replace("ABCDE", SeldUnit.ToString("X4") + " - " + ConstData.ASCII_ABC[b.CmmSlt]);
            set_changed = true;
        }

        public void ChangeBoxID(byte newId)
        {
            LwbUnit u = LWBs.Units[IndexOfUnitId(SeldUnit)];
            CcsBox b = u.Boxes[SeldBoxIdx];
            Module m = u.LwbMod[b.CmmSlt];
            int p = Array.IndexOf(m.gain_bxi, b.Id);
            m.gain_bxi[p] = m.gain_bxiT[p] = newId;
            b.Id = newId;
            cfgStsStr = ConstData.CurrStsStrs[5].Replace("ABCDE", SeldUnit.ToString("X4") + " - " + ConstData.ASCII_ABC[b.CmmSlt]);
            set_changed = true;
        }

        private static CcsBox NewBox(byte type, byte id, byte slt, byte bcch, byte chnum, bool noFdr)
        {
            CcsBox b = new CcsBox(type, id, slt, bcch);
            b.ChNum = chnum;
            b.NoFdr = noFdr;
            // Head-amp gains start at the lowest step, as the channel initialisation sets them.
            for (int ch = 0; ch < b.Gain.Length; ch++)
                b.Gain[ch] = b.GainT[ch] = BoxGainMin;
            Blank(b.Name);
            Blank(b.NameT);
            return b;
        }

        private static int BoxKey(LwbUnit u, CcsBox b)
        {
            return b.CmmSlt * 4 + Array.IndexOf(u.LwbMod[b.CmmSlt].gain_bxi, b.Id);
        }

        // Index of the box in BOX_STR (and in the tree window's add-box items): audio boxes by their
        // channels (ChNum = outputs << 4 | inputs).
        private static int BoxKind(CcsBox b)
        {
            return b.Type < 4 ? b.Type - 1 : (b.ChNum & 0x0f) == 0 ? 4 : (b.ChNum >> 4) == 0 ? 3 : 2;
        }

        private static void ResetBoxOrder(Module m)
        {
            for (int p = 0; p < 4; p++)
                m.bxodr[p] = 255;
        }

        private static void EmptyBoxHost(Module m)
        {
            for (int p = 0; p < 4; p++)
                m.gain_bxi[p] = m.gain_bxiT[p] = 255;
            m.pad_src_trm_nob = m.pad_src_trm_nobT = 0;
            m.ptm_emp_pow_bxt = m.ptm_emp_pow_bxtT = 0;
        }

        //---------------------------------------------------------------------
        //  モジュール変更: tree-window menu id = MOD_MENU_ID (60) + module type (ConstData.MOD_STR index);
        //  true = refused (no slot selected, or boxes still on the N-MUX4 in the slot)
        //---------------------------------------------------------------------
        public bool ChgModule(byte id)
        {
            int t = id - MOD_MENU_ID;
            if (SeldUnit == 0xEEEE || SeldSlot >= 200 || t < 0 || t >= ConstData.MOD_STR.Length)
                return true;
            LwbUnit u = LWBs.Units[IndexOfUnitId(SeldUnit)];
            if (u.LwbMod[SeldSlot].type == 0x16 && u.LwbMod[SeldSlot].pad_src_trm_nob != 0)
                return true;
            u.InitUnitConfig(SeldSlot, (byte)t, 0, ModChNum((byte)t));
            if (t == 0x16)
                EmptyBoxHost(u.LwbMod[SeldSlot]);
            SeldBoxIdx = 255;
            cfgStsStr = ConstData.CurrStsStrs[4].Replace("ABCDE", SeldUnit.ToString("X4") + " - " + ConstData.ASCII_ABC[SeldSlot])
                .Replace("FGHIJ", ConstData.MOD_STR[t]);
            set_changed = true;
            return false;
        }

        // Channels of a new module: none without audio (empty slot, box host), 2 intercom panels,
        // 128 for MADI, 8 for the NM2200 series (four Fs pairs), otherwise 4.
        private static byte ModChNum(byte t)
        {
            byte io = ConstData.IOTYPE_TBL[t];
            return (byte)(io == 0 ? 0 : io == 4 ? 2 : t == 0x17 ? 128 : t >= 0x19 ? 8 : 4);
        }
    }
}
