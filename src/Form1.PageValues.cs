/*
 * Fills Form3's pages from the selected unit in LWBs.Units: I/O module, box, tone generator, fixed
 * MADI, delay, embedded audio, SDI, serial, fixed GPI and the system clock. Each filler finds the
 * selection through SeldLu, SeldUnit, SeldSlot and SeldBoxIdx, writes the staged T values into the
 * controls, and passes Form3 whether each T value differs from the current one so pending edits
 * carry the changed mark. The narrower updaters (UpdateMicParamMod, UpdateParamDisplay_BOX,
 * UpdateMicParamFxdMdl, MadiBtns) take a parameter bit mask and a channel bitmap. They can
 * therefore redraw a few buttons after one change, or all of them when a page filler passes 14 or
 * 15. The small helpers at the top turn raw values into display form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
    public partial class Form1
    {
        //---------------------------------------------------------------------
        //  Form3 ページ表示 (page fillers): show the model of the selected unit,
        //  module, box or fixed function; staged T values that differ from the
        //  current ones are shown with Form3's "changed" mark.
        //---------------------------------------------------------------------
        private static string NumStr(int v)
        {
            // Zero shows as an empty box, so a route or group number of 0 reads as unset; for
            // example 0 gives "" and 17 gives "17".
            return (v == 0) ? "" : v.ToString();
        }

        // Writes a value into a page text box and marks it when T differs from current.
        private void ShowVal(TextBox[] txt, byte id, int ch, int valT, int val)
        {
            // The staged value is what is shown, and the current value only decides the mark; valT
            // 5 with val 3 shows "5" marked as changed.
            txt[ch].Text = NumStr(valT);
            frm3.ChangeBackColor(id, ch, valT != val);
        }

        private static void SelIdx(ComboBox cbx, int idx)
        {
            // An index past the item list clears the selection to -1 instead of throwing; for
            // example idx 5 on a 4-item combo gives -1.
            cbx.SelectedIndex = (idx < cbx.Items.Count) ? idx : -1;
        }

        private static byte Bit(int bm, int b)
        {
            // Yields bit b of bm as 0 or 1. Bit numbers 32 and above give 0, because C# masks an
            // int shift count to its low 5 bits and bm >> 33 would otherwise return bit 1. For
            // example bm 0b1010 with b 1 gives 1.
            return (byte)((b < 32) ? (bm >> b) & 1 : 0);
        }

        // Displayed gain: stored dB + offset, less the PAD offset while "Pad Added" is on.
        private int GainDisp(int stored, int offset, bool padOn)
        {
            // The code subtracts offset, and subtracts 25 more only when Form3's PadAdded and this
            // channel's PAD are both on. For example stored 40 with offset 12 gives 3 with PAD, or
            // 28 without it.
            return stored - offset - ((frm3.PadAdded && padOn) ? 25 : 0);
        }

        // Head-amp values of fixed MADI (pos 102) / embedded audio (104): each option brings its
        // head amps (remote mics); null when the unit lacks it.
        private FXD_MIC FxdMicOf(LwbUnit lu, int pos)
        {
            // pos 102 tests OptnBM bit value 2 and any other pos tests 8, the same bits that
            // UpdateFmd_Params and UpdateEmb_Params use to show their panels. Only when the option
            // is present does it fetch the head amps by unit Id.
            return ((lu.OptnBM & ((pos == 102) ? 2 : 8)) != 0) ? FxdMicOf(lu.Id) : null;
        }

        // Box type 1 commentary, 2 remote, 4.. audio boxes = BOX_STR 0, 1, 2..
        private static string BoxTypeStr(byte type)
        {
            // Types below 4 map to type-1 and the others to type-2, clamped to BOX_STR's range. So
            // type 1 gives 0, 2 gives 1, 4 gives 2 and 5 gives 3; type 0 clamps to 0, and large
            // types show the last entry.
            return ConstData.BOX_STR[Math.Max(0, Math.Min((type < 4) ? type - 1 : type - 2, ConstData.BOX_STR.Length - 1))];
        }

        // Input pairs of an AES3 I/O module (a set bit = the pair is an input).
        private static byte AesInBm(Module m)
        {
            // Builds a mask of chnum/2 low bits and keeps the inverted direction bits inside it.
            // For example chnum 8 gives mask 0x0F, and direction bits 0b0101 give 0b1010, so pairs
            // 1 and 3 are inputs.
            return (byte)(~m.lmt_dir_typ_rmt & ((1 << (m.chnum >> 1)) - 1));
        }

        //---------------------------------------------------------------------
        //  I/O Module
        //---------------------------------------------------------------------
        public void UpdateModParams()
        {
            // With no unit selected the page keeps whatever it showed before.
            LwbUnit lu = SeldLu();
            if (lu == null)
                return;
            frm3.lblModUnam.Text = lu.Name;
            // A slot at or past the unit's Nos, or an empty slot, clears the labels, passes type 0
            // to hide the module controls, and disables copy and paste.
            Module m = (SeldSlot < lu.Nos) ? lu.LwbMod[SeldSlot] : null;
            if (m == null)
            {
                frm3.lblModSlot.Text = frm3.lblModType.Text = frm3.lblModVer.Text = "";
                frm3.SetVisibleEnableDisableMod(0, 0, 0, 0, 0, false, new byte[1], Mode);
                EnblCpyPstOutChSetteing(false, false);
                return;
            }
            byte ident = MdlType(m.type, m.hard);
            bool micNew = false;
            byte ext = 0;
            // micRmt is true when GetMdlType returns AC_LY_ZE or a later Form3.PROD_TYP value;
            // micNew and ext are filled but not read here.
            bool micRmt = GetMdlType(lu, SeldSlot, ref micNew, ref ext) >= (byte)Form3.PROD_TYP.AC_LY_ZE;
            // ident 23 gets 8 bytes (64 channel bits) and every other ident 1 byte, all bits set,
            // for SetVisibleEnableDisableMod.
            byte[] rmtAvail = new byte[(ident == 23) ? 8 : 1];
            for (int i = 0; i < rmtAvail.Length; i++)
                rmtAvail[i] = 0xFF;
            // Slots are stored 0-based and shown 1-based.
            frm3.lblModSlot.Text = (SeldSlot + 1).ToString();
            frm3.lblModType.Text = ConstData.MOD_STR[m.type];
            frm3.lblModVer.Text = m.ver.ToString();
            // A module without Fs entries passes 0, so the call never indexes an empty fs array.
            frm3.SetVisibleEnableDisableMod(m.type, m.hard, m.chnum, AesInBm(m), (m.fs.Length > 0) ? m.fs[0] : (byte)0, micRmt, rmtAvail, Mode);

            // ident 6, 12 and 13 take their route numbers from the intercom arrays instead of
            // rtno.
            bool intcm = (ident == 6 || ident == 12 || ident == 13);
            // A null staged name falls back to the current name, so that channel shows the current
            // name without a mark.
            for (int ch = 0; ch < m.name.Length && ch < frm3.txtModNam.Length; ch++)
                frm3.ChangeBackColor(12, ch, (m.nameT[ch] ?? m.name[ch]) != m.name[ch], m.nameT[ch] ?? m.name[ch]);
            for (int ch = 0; ch < m.rtno.Length && ch < frm3.txtModRt.Length; ch++)
            {
                if (intcm)
                {
                    // intcmRtno holds blocks of 9 per channel: entry ch*9 goes to the route row,
                    // and entries ch*9+1 to ch*9+8 go to the output rows drawn further down. The
                    // bound check stops at the array's end.
                    if (ch * 9 < m.intcmRtno.Length)
                        ShowVal(frm3.txtModRt, 0, ch, m.intcmRtnoT[ch * 9], m.intcmRtno[ch * 9]);
                }
                else
                    ShowVal(frm3.txtModRt, 0, ch, m.rtnoT[ch], m.rtno[ch]);
            }
            // Modules without group data have a null array and leave the group boxes untouched.
            if (m.grp_exslt_dir != null)
                for (int ch = 0; ch < m.grp_exslt_dir.Length && ch < frm3.txtModGrp.Length; ch++)
                    ShowVal(frm3.txtModGrp, 7, ch, m.grp_exslt_dirT[ch], m.grp_exslt_dir[ch]);
            // ident 22 uses gain_bxi for box ids (drawn further down), so no gains are written for
            // it.
            if (m.gain_bxi != null && ident != 22)
                for (int ch = 0; ch < m.gain_bxi.Length && ch < frm3.txtModGan.Length; ch++)
                {
                    // Uses gain offset 12 with this channel's PAD bit; gain_bxiT 30 with PAD off
                    // shows 18.
                    frm3.txtModGan[ch].Text = GainDisp(m.gain_bxiT[ch], 12, Bit(m.pad_src_trm_nob, ch) != 0).ToString();
                    frm3.ChangeBackColor(5, ch, m.gain_bxiT[ch] != m.gain_bxi[ch]);
                }
            if (m.intcmRtno != null)
                for (int ch = 0; ch < frm3.txtModOrt.Length && ch < frm3.txtModCpg.Length; ch++)
                {
                    // Maps output row ch into the 9-entry blocks, skipping each block's first
                    // entry: rows 0 to 7 use entries 1 to 8, and row 10 uses 1*9+2+1 = 12. The
                    // loop stops at the first entry past the array, leaving later rows as they
                    // were.
                    int e = (ch >> 3) * 9 + ch % 8 + 1;
                    if (e >= m.intcmRtno.Length)
                        break;
                    ShowVal(frm3.txtModOrt, 1, ch, m.intcmRtnoT[e], m.intcmRtno[e]);
                    // Intercom gains are shown minus 48, so 48 shows 0 and 42 shows -6.
                    frm3.txtModCpg[ch].Text = (m.intcmGainT[e] - 48).ToString();
                    frm3.ChangeBackColor(6, ch, m.intcmGainT[e] != m.intcmGain[e]);
                }
            // ident 24 lights one btnSerID button per channel, up to 64, from lmt_dir_typ_rmt.
            // Other idents except 22 and 23 redraw all three mic buttons (14 = 8|4|2) for channels
            // 0 to 7, which is the single 0xFF byte.
            if (ident == 24)
            {
                for (int ch = 0; ch < m.chnum && ch < 64; ch++)
                    frm3.ChangeBtnIndication((byte)ButtonNo.btnSerID, (byte)ch, Bit(m.lmt_dir_typ_rmt, ch));
            }
            else if (ident != 22 && ident != 23)
                UpdateMicParamMod(IndexOfUnitId(SeldUnit), SeldSlot, 14, false, new byte[] { 0xFF });
            // For ident 22 each gain_bxi entry is treated as a box id, and 255 leaves its label
            // blank.
            if (ident == 22)
            {
                frm3.lblModBtyp.Text = BoxTypeStr(m.ptm_emp_pow_bxt);
                for (int p = 0; p < frm3.lblModBid.Length && p < m.gain_bxi.Length; p++)
                    frm3.lblModBid[p].Text = (m.gain_bxi[p] == 255) ? "" : BoxIdStr(m.gain_bxi[p]);
            }
            // Each Fs combo gets its staged index and a mark when it differs from the current Fs.
            for (int pr = 0; pr < m.fs.Length && pr < frm3.cbxModFs.Length; pr++)
            {
                SelIdx(frm3.cbxModFs[pr], m.fsT[pr]);
                frm3.ChangeBackColorCbx(12, (byte)pr, m.fsT[pr] != m.fs[pr], false);
            }
            // 15 sets all four bits, so every MADI button of the module is redrawn.
            if (ident == 23)
                UpdateMADI_Params(IndexOfUnitId(SeldUnit), SeldSlot, 15);
            else if (ident == 4 || ident == 7 || ident == 27)
                UpdateSrcDirMod(IndexOfUnitId(SeldUnit), SeldSlot);
            // ident 27 redraws up to 4 pairs' direction and does not touch the copy/paste menu
            // items. Other idents enable both items only for IOTYPE_TBL values 2 to 4.
            if (ident == 27)
                for (byte pr = 0; pr < (m.chnum >> 1) && pr < 4; pr++)
                    UpdateAES3_Dir(IndexOfUnitId(SeldUnit), SeldSlot, pr);
            else
            {
                // IOTYPE_TBL is indexed by ident, so it must have an entry for every ident MdlType
                // returns.
                byte io = ConstData.IOTYPE_TBL[ident];
                EnblCpyPstOutChSetteing(io >= 2 && io <= 4, io >= 2 && io <= 4);
            }
        }

        // +48V (8) / PAD (4) / LMT (2) buttons of the channels set in chBm; true also redraws the picture.
        public void UpdateMicParamMod(byte uidx, byte slot, byte param, bool picture, byte[] chBm)
        {
            // uidx and slot are used unchecked, so callers must pass an existing unit and module.
            Module m = LWBs.Units[uidx].LwbMod[slot];
            // chBm has one bit per channel: byte ch>>3, bit ch&7. For example { 0xFF } covers
            // channels 0 to 7, channel 10 is byte 1 bit 2, and the loop never goes past 64.
            for (int ch = 0; ch < chBm.Length * 8 && ch < 64; ch++)
            {
                if ((chBm[ch >> 3] & (1 << (ch & 7))) == 0)
                    continue;
                if ((param & 8) != 0)
                    frm3.ChangeBtnIndication((byte)ButtonNo.btn48ID, (byte)ch, Bit(m.ptm_emp_pow_bxt, ch));
                // The displayed gain depends on PAD, so a PAD change also rewrites that channel's
                // gain.
                if ((param & 4) != 0)
                {
                    frm3.ChangeBtnIndication((byte)ButtonNo.btnPadID, (byte)ch, Bit(m.pad_src_trm_nob, ch));
                    if (m.gain_bxi != null && ch < m.gain_bxi.Length)
                        frm3.txtModGan[ch].Text = GainDisp(m.gain_bxiT[ch], 12, Bit(m.pad_src_trm_nob, ch) != 0).ToString();
                }
                if ((param & 2) != 0)
                    frm3.ChangeBtnIndication((byte)ButtonNo.btnLmtID, (byte)ch, Bit(m.lmt_dir_typ_rmt, ch));
            }
            // Passing picture redraws the unit picture once after all the buttons.
            if (picture)
                UpdateLwbPicture();
        }

        // SRC of the AES3 input pairs: one bit per pair in pad_src_trm_nob.
        public void UpdateSrcDirMod(byte uidx, byte slot)
        {
            Module m = LWBs.Units[uidx].LwbMod[slot];
            // Each of up to 4 pairs reads its own bit, pair p being bit p.
            for (byte pr = 0; pr < (m.chnum >> 1) && pr < 4; pr++)
                frm3.ChangeBtnIndication((byte)ButtonNo.btnSrcID, pr, Bit(m.pad_src_trm_nob, pr));
        }

        // Direction of an AES3 I/O pair: a set bit of lmt_dir_typ_rmt = OUT.
        public void UpdateAES3_Dir(byte uidx, byte slot, byte pair)
        {
            Module m = LWBs.Units[uidx].LwbMod[slot];
            // The pair's controls are re-enabled from AesInBm, which is computed from the same
            // direction bits, so the button and the enable state stay consistent.
            frm3.ChangeBtnIndication((byte)ButtonNo.btnModIO, pair, Bit(m.lmt_dir_typ_rmt, pair));
            frm3.SetVisibleEnableDisableAes3(m.chnum, pair, AesInBm(m), Mode);
        }

        // MADI module: the parameter code is its bit in pad_src_trm_nob (1 Lgcy, 2 PtnO, 4 Opt, 8 SRC).
        public void UpdateMADI_Params(byte uidx, byte slot, byte param)
        {
            // Only the buttons whose bits are set in param are redrawn, which lets one change
            // refresh a single button.
            MadiBtns(LWBs.Units[uidx].LwbMod[slot].pad_src_trm_nob, param, false);
        }

        /// <summary>
        /// Row 0 holds the module page's MADI buttons and row 1 the fixed MADI page's; column b
        /// belongs to bit b (Lgcy, PtnO, Opt, SRC).
        /// </summary>
        private static readonly ButtonNo[,] MadiBtnIds = {
            { ButtonNo.btnMiOLgcy, ButtonNo.btnMiOPtnO, ButtonNo.btnMiOOpt, ButtonNo.btnMiOSRC },
            { ButtonNo.btnFMDLgcy, ButtonNo.btnFMDPtnO, ButtonNo.btnFMDOpt, ButtonNo.btnFMDSRC } };

        private void MadiBtns(int bm, byte param, bool fixedMadi)
        {
            // Each of the four bits is drawn as button index 0 of its own ButtonNo.
            for (int b = 0; b < 4; b++)
                if ((param & (1 << b)) != 0)
                    frm3.ChangeBtnIndication((byte)MadiBtnIds[fixedMadi ? 1 : 0, b], 0, Bit(bm, b));
        }

        //---------------------------------------------------------------------
        //  Box
        //---------------------------------------------------------------------
        public void UpdateBoxParams()
        {
            LwbUnit lu = SeldLu();
            // A box index at or past bNum leaves the page unchanged instead of indexing Boxes.
            if (lu == null || SeldBoxIdx >= lu.bNum)
                return;
            CcsBox cb = lu.Boxes[SeldBoxIdx];
            frm3.lblBoxUnm.Text = lu.Name;
            frm3.lblBoxId.Text = cb.Id.ToString("X");
            frm3.lblBoxType.Text = ConstData.BOX_STR[BoxKind(cb)];
            // main channels: audio boxes all of BoxChMax, commentary boxes their 2 mics
            int nMain = (cb.Type >= 4) ? Math.Min((int)cb.BoxChMax(), 8) : (cb.Type == 1) ? 2 : 0;
            // Only types below 4 have panels: ChNum >> 4, capped at 8. ChNum 48 gives 3 panels,
            // and audio boxes get 0.
            int nPnl = (cb.Type < 4) ? Math.Min(cb.ChNum >> 4, 8) : 0;
            for (int ch = 0; ch < 8; ch++)
            {
                bool on = ch < nMain;
                // Controls past the channel count are hidden; each channel has two gain buttons,
                // at 2ch and 2ch+1.
                foreach (Control c in new Control[] { frm3.lblBoxAch[ch], frm3.txtBoxAnm[ch], frm3.txtBoxAgp[ch], frm3.txtBoxArt[ch], frm3.txtBoxGan[ch], frm3.btnBox48[ch], frm3.btnBoxPad[ch], frm3.btnBoxLmt[ch], frm3.btnBoxGan[ch * 2], frm3.btnBoxGan[ch * 2 + 1] })
                    c.Visible = on;
                on = ch < nPnl;
                foreach (Control c in new Control[] { frm3.lblBoxIch[ch], frm3.txtBoxInm[ch], frm3.txtBoxIrt[ch], frm3.txtBoxIgp[ch], frm3.lblBoxGpL[ch], frm3.lblBoxRtL[ch] })
                    c.Visible = on;
                if (ch < nMain)
                {
                    // Main channels use Name[ch], while panel names and groups start at entry 2
                    // whatever nMain is.
                    frm3.ChangeBackColor(13, ch, (cb.NameT[ch] ?? cb.Name[ch]) != cb.Name[ch], cb.NameT[ch] ?? cb.Name[ch]);
                    ShowVal(frm3.txtBoxArt, 2, ch, cb.RtNoT[ch], cb.RtNo[ch]);
                    ShowVal(frm3.txtBoxAgp, 10, ch, cb.GrpT[ch], cb.Grp[ch]);
                }
                if (ch < nPnl)
                {
                    frm3.ChangeBackColor(14, ch, (cb.NameT[ch + 2] ?? cb.Name[ch + 2]) != cb.Name[ch + 2], cb.NameT[ch + 2] ?? cb.Name[ch + 2]);
                    // Panel routes use entry ch*9, the same 9-entry block layout as the module
                    // intercom arrays.
                    ShowVal(frm3.txtBoxIrt, 3, ch, cb.IntCmRtNoT[ch * 9], cb.IntCmRtNo[ch * 9]);
                    ShowVal(frm3.txtBoxIgp, 11, ch, cb.GrpT[ch + 2], cb.Grp[ch + 2]);
                }
            }
            for (int ch = 0; ch < frm3.txtBoxOrt.Length; ch++)
            {
                // Each panel has 8 output rows, so 3 panels show rows 0 to 23.
                bool on = ch < nPnl * 8;
                frm3.txtBoxOrt[ch].Visible = frm3.txtBoxCpg[ch].Visible = frm3.btnBoxCpg[ch * 2].Visible = frm3.btnBoxCpg[ch * 2 + 1].Visible = on;
                if (!on)
                    continue;
                int e = (ch >> 3) * 9 + ch % 8 + 1;
                ShowVal(frm3.txtBoxOrt, 4, ch, cb.IntCmRtNoT[e], cb.IntCmRtNo[e]);
                // The route uses the block entry e, while the gain is read at row index ch, shown
                // minus 48.
                frm3.txtBoxCpg[ch].Text = (cb.IntCmGainT[ch] - 48).ToString();
                frm3.ChangeBackColor(9, ch, cb.IntCmGainT[ch] != cb.IntCmGain[ch]);
            }
            // pnlBox4 appears only for types below 4; the GPI routes come from RtNo starting at
            // entry 2.
            frm3.pnlBox4.Visible = cb.Type < 4;
            for (int g = 0; g < frm3.txtBoxGpi.Length; g++)
                ShowVal(frm3.txtBoxGpi, 16, g, cb.RtNoT[g + 2], cb.RtNo[g + 2]);
            // 14 redraws the +48V, PAD and LMT buttons with the gains, without redrawing the
            // picture.
            UpdateParamDisplay_BOX(lu, cb, 14, 0, 0, 0);
            EnblCpyPstOutChSetteing(nPnl > 0, nPnl > 0);
        }

        // +48V / PAD / LMT buttons and gains of a box (CcsBox Ptm / Pad / Lmt, one bit per channel).
        public void UpdateParamDisplay_BOX(LwbUnit lu, CcsBox cb, byte param, byte a, byte b, byte picture)
        {
            // Calls for any unit or box other than the one on the page return without drawing.
            if (lu.Id != SeldUnit || SeldBoxIdx >= lu.bNum || lu.Boxes[SeldBoxIdx] != cb)
                return;
            for (byte ch = 0; ch < 8; ch++)
            {
                if ((param & 8) != 0)
                    frm3.ChangeBtnIndication((byte)ButtonNo.btnBox48, ch, Bit(cb.Ptm, ch));
                if ((param & 4) != 0)
                    frm3.ChangeBtnIndication((byte)ButtonNo.btnBoxPad, ch, Bit(cb.Pad, ch));
                if ((param & 2) != 0)
                    frm3.ChangeBtnIndication((byte)ButtonNo.btnBoxLmt, ch, Bit(cb.Lmt, ch));
                // Box gains use offset 72; GainT 100 with PAD off shows 28.
                frm3.txtBoxGan[ch].Text = GainDisp(cb.GainT[ch], 72, Bit(cb.Pad, ch) != 0).ToString();
                frm3.ChangeBackColor(8, ch, cb.GainT[ch] != cb.Gain[ch]);
            }
            if (picture != 0)
                UpdateLwbPicture();
        }

        //---------------------------------------------------------------------
        //  Tone Generator / Fixed MADI / Delay / Embedded Audio
        //---------------------------------------------------------------------
        public void UpdateTgn_Params()
        {
            LwbUnit lu = SeldLu();
            if (lu == null)
                return;
            frm3.lblTgn3.Text = lu.Name;
            for (int ch = 0; ch < frm3.txtTgnRt.Length; ch++)
            {
                ShowVal(frm3.txtTgnRt, 21, ch, lu.Tg_RtnoT[ch], lu.Tg_Rtno[ch]);
                // tg_FsT packs 2 bits per generator, so 0b1001 gives generator 0 index 1 and
                // generator 1 index 2. The XOR marks only the generator whose own field differs.
                SelIdx(frm3.cbxTgnFs[ch], (lu.tg_FsT >> (ch * 2)) & 3);
                frm3.ChangeBackColorCbx(10, (byte)ch, ((lu.tg_FsT ^ lu.tg_Fs) >> (ch * 2) & 3) != 0, false);
            }
        }

        // mode 1: only the MADI parameter buttons changed (offline toggle); 0: the whole page.
        public void UpdateFmd_Params(byte mode)
        {
            LwbUnit lu = SeldLu();
            if (lu == null)
                return;
            // Mode 1 also redraws all four fixed MADI buttons and the input Fs enable state, then
            // stops.
            MadiBtns(MadiBm(lu), 15, true);
            // The input Fs box is enabled while SRC is on (Form3.ChangeEnabledStsFrm3Fs).
            frm3.ChangeEnabledStsFrm3Fs(!GetFrm7Stts());
            if (mode == 1)
                return;
            frm3.lblFmd3.Text = lu.Name;
            // Option bit 2 decides whether the fixed MADI panels or the lblFmd6 label is shown.
            bool has = (lu.OptnBM & 2) != 0;
            frm3.pnlFmd2.Visible = frm3.pnlFmd3.Visible = frm3.chkFmd.Visible = has;
            frm3.lblFmd6.Visible = !has;
            FXD_MIC fm = FxdMicOf(lu, 102);
            // One remote head amp per channel of the second half (8 a byte); Form3 puts them on its rows
            byte[] rmt = new byte[FxdMadiDly_ChNum(lu.MO_FsT) / 16];
            for (int i = 0; i < rmt.Length; i++)
                rmt[i] = 0xFF;
            frm3.SetVisibleEnableDisableFmd(0, lu.MO_FsT, fm != null, rmt);
            // All 128 names and routes are written, but only 64 group boxes.
            for (int ch = 0; ch < 128; ch++)
            {
                frm3.ChangeBackColor(18, ch, lu.MO_NameT[ch] != lu.MO_Name[ch], lu.MO_NameT[ch]);
                ShowVal(frm3.txtFmdRt, 19, ch, lu.MO_RtnoT[ch], lu.MO_Rtno[ch]);
                if (ch < 64)
                    ShowVal(frm3.txtFmdGrp, 20, ch, lu.MO_GrpT[ch], lu.MO_Grp[ch]);
            }
            SelIdx(frm3.cbxFmdFs, lu.MO_FsT);
            frm3.ChangeBackColorCbx(8, 0, lu.MO_FsT != lu.MO_Fs, false);
            SelIdx(frm3.cbxFmdInFs, lu.MO_InFsT);
            frm3.ChangeBackColorCbx(9, 0, lu.MO_InFsT != lu.MO_InFs, false);
            // Eight 0xFF bytes cover channels 0 to 63, and 14 redraws the three buttons.
            if (fm != null)
                UpdateMicParamFxdMdl(IndexOfUnitId(lu.Id), 102, 14, false, new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF });
        }

        // Fixed MADI parameters as the bits of MadiBtns: Lgcy / PtnO = MO_96kPatt bit 0 / 1, Opt = MO_InSel, SRC = MO_Src.
        private static int MadiBm(LwbUnit lu)
        {
            // For example MO_96kPatt 3, MO_InSel 0 and MO_Src 1 give 3|0|8 = 11, which lights
            // Lgcy, PtnO and SRC.
            return (lu.MO_96kPatt & 3) | ((lu.MO_InSel != 0) ? 4 : 0) | ((lu.MO_Src != 0) ? 8 : 0);
        }

        // 48V / PAD / LMT and gains of fixed MADI (pos 102) or embedded audio (104) from FxdMic.
        public void UpdateMicParamFxdMdl(byte uidx, byte pos, byte param, bool picture, byte[] chBm)
        {
            LwbUnit lu = LWBs.Units[uidx];
            FXD_MIC fm = FxdMicOf(lu, pos);
            // Returns when the unit lacks the option or is not the selected one.
            if (fm == null || lu.Id != SeldUnit)
                return;
            // k picks fm's row: 0 for fixed MADI (102) and 1 for embedded audio (104).
            int k = (pos == 102) ? 0 : 1;
            // PAD and LMT are addressed as b48+1 and b48+2, so those ButtonNo values must follow
            // the +48V one in that order.
            ButtonNo b48 = (k == 0) ? ButtonNo.btnFMD48 : ButtonNo.btnEmb48;
            TextBox[] gan = (k == 0) ? frm3.txtFmdGan : frm3.txtEmbGan;
            for (int ch = 0; ch < chBm.Length * 8 && ch < 64 && ch < gan.Length; ch++)
            {
                if ((chBm[ch >> 3] & (1 << (ch & 7))) == 0)
                    continue;
                // A 64-bit mask is used because the bit fields hold up to 64 channels; the ch < 64
                // bound keeps the shift in range.
                ulong bit = 1UL << ch;
                if ((param & 8) != 0)
                    frm3.ChangeBtnIndication((byte)b48, (byte)ch, (byte)(((fm.P48[k] & bit) != 0) ? 1 : 0));
                if ((param & 4) != 0)
                    frm3.ChangeBtnIndication((byte)(b48 + 1), (byte)ch, (byte)(((fm.Pad[k] & bit) != 0) ? 1 : 0));
                if ((param & 2) != 0)
                    frm3.ChangeBtnIndication((byte)(b48 + 2), (byte)ch, (byte)(((fm.Lmt[k] & bit) != 0) ? 1 : 0));
                // Gains use offset 12 and the channel's PAD bit from the same row k.
                gan[ch].Text = GainDisp(fm.GainT[k, ch], 12, (fm.Pad[k] & bit) != 0).ToString();
                frm3.ChangeBackColor((byte)((k == 0) ? 17 : 27), ch, fm.GainT[k, ch] != fm.Gain[k, ch]);
            }
            if (picture)
                UpdateLwbPicture();
        }

        public void UpdateDly_Params()
        {
            LwbUnit lu = SeldLu();
            if (lu == null)
                return;
            // Slot value 212 selects bus 1 and any other slot selects bus 0; bus indexes the
            // second dimension of every Dly array.
            int bus = (SeldSlot == 212) ? 1 : 0;
            frm3.lblDly4.Text = lu.Name;
            frm3.rbnDly1.Checked = bus == 0;
            frm3.rbnDly2.Checked = bus == 1;
            int n = FxdMadiDly_ChNum(lu.Dly_FsT[bus]);
            // n 64 gives 32 rows, so 32*20+40 = 680 pixels.
            frm3.pnlDly2.Height = n / 2 * 20 + 40;      // IN and OUT columns of n / 2 rows
            for (int ch = 0; ch < 128; ch++)
            {
                // ch & 63 gives both 64-entry halves the same rule; n 64 shows channels 0 to 31
                // and 64 to 95.
                frm3.lblDlyCh[ch].Visible = frm3.txtDlyNam[ch].Visible = frm3.txtDlyRt[ch].Visible = (ch & 63) < n / 2;
                frm3.txtDlyNam[ch].Text = lu.Dly_Name[ch, bus];
                ShowVal(frm3.txtDlyRt, 23, ch, lu.Dly_RtnoT[ch, bus], lu.Dly_Rtno[ch, bus]);
            }
            // bit 15 set: milliseconds, else frames of 20.83 ms
            ushort t = lu.Dly_TimeT[bus];
            // Index 0 means milliseconds and index 1 means frames.
            SelIdx(frm3.cbxDlyMUs, ((t & 0x8000) != 0) ? 0 : 1);
            // 0x8005 shows "5"; 48 shows 48*20.83 = "999.84".
            frm3.txtDly1.Text = ((t & 0x8000) != 0) ? (t & 0x7FFF).ToString() : (t * 20.83).ToString("F2");
            // The mark compares the whole word, so switching units alone also marks the box.
            frm3.ChangeBackColor(28, 0, t != lu.Dly_Time[bus]);
            SelIdx(frm3.cbxDlyFs, lu.Dly_FsT[bus]);
            frm3.ChangeBackColorCbx(11, 0, lu.Dly_FsT[bus] != lu.Dly_Fs[bus], false);
        }

        // kind 0: the whole page; 1: only the I/O (group of 4 ch) and SRC buttons of item.
        public void UpdateEmb_Params(ushort uid, byte kind, byte item)
        {
            byte uidx = IndexOfUnitId(uid);
            // 255 from IndexOfUnitId means no such unit; an unselected unit is ignored too.
            if (uidx == 255 || uid != SeldUnit)
                return;
            LwbUnit lu = LWBs.Units[uidx];
            for (int g = 0; g < frm3.btnEmbIo.Length && g < 16; g++)
                if (kind == 0 || g == item)
                {
                    // The Out button is lit when the group's EmbDirT bit is 0, because the bit is
                    // flipped with ^ 1.
                    frm3.ChangeBtnIndication((byte)ButtonNo.btnEmbOut, (byte)g, (byte)(Bit(lu.EmbDirT, g) ^ 1));
                    if (g < frm3.btnEmbSrc.Length)
                        frm3.ChangeBtnIndication((byte)ButtonNo.btnEmbSRC, (byte)g, Bit(lu.EmbSrcBmT, g));
                }
            // kind 1 stops after the buttons of item.
            if (kind != 0)
                return;
            frm3.lblEmb3.Text = lu.Name;
            // Option bit 8 decides whether the embedded audio panels or the lblEmb10 label is
            // shown.
            bool has = (lu.OptnBM & 8) != 0;
            frm3.pnlEmb2.Visible = frm3.pnlEmb3.Visible = frm3.chkEmb.Visible = has;
            frm3.lblEmb10.Visible = !has;
            for (int ch = 0; ch < 64; ch++)
            {
                frm3.ChangeBackColor(24, ch, lu.Emb_NameT[ch] != lu.Emb_Name[ch], lu.Emb_NameT[ch]);
                ShowVal(frm3.txtEmbRt, 25, ch, lu.Emb_RtnoT[ch], lu.Emb_Rtno[ch]);
                ShowVal(frm3.txtEmbGrp, 26, ch, lu.Emb_GrpT[ch], lu.Emb_Grp[ch]);
            }
            SelIdx(frm3.cbxEmbFs, lu.EmbFsT);
            // Head-amp controls are shown only when the embedded audio option is present.
            bool mic = FxdMicOf(lu, 104) != null;
            for (int ch = 0; ch < 64; ch++)
                frm3.btnEmb48[ch].Visible = frm3.btnEmbPad[ch].Visible = frm3.btnEmbLmt[ch].Visible = frm3.txtEmbGan[ch].Visible = mic;
            if (mic)
                UpdateMicParamFxdMdl(uidx, 104, 14, false, new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF });
        }

        public void UpdateParamDisplayChNameFxdMADI(LwbUnit u)
        {
            // Passes false for every channel, which clears the marks and shows the current names.
            if (u.Id == SeldUnit)
                for (int ch = 0; ch < 128; ch++)
                    frm3.ChangeBackColor(18, ch, false, u.MO_Name[ch]);
        }

        public void UpdateParamDisplayChNameEmbAud(LwbUnit u)
        {
            if (u.Id == SeldUnit)
                for (int ch = 0; ch < 64; ch++)
                    frm3.ChangeBackColor(24, ch, false, u.Emb_Name[ch]);
        }

        //---------------------------------------------------------------------
        //  SDI / Serial COM / Fixed GPI
        //---------------------------------------------------------------------
        public void UpdateSdi_Params()
        {
            LwbUnit lu = SeldLu();
            if (lu == null)
                return;
            frm3.lblSdi3.Text = lu.Name;
            // Option bit 1 decides whether the SDI panels or the lblSdi6 label is shown.
            bool has = (lu.OptnBM & 1) != 0;
            frm3.pnlSdi2.Visible = frm3.pnlSdi3.Visible = has;
            frm3.lblSdi6.Visible = !has;
            SelIdx(frm3.cbxSdiChNum, lu.SdiChNumT);
            frm3.ChangeBackColorCbx(0, 0, lu.SdiChNumT != lu.SdiChNum, false);
            // A format past the list shows the last item instead of clearing the combo.
            SelIdx(frm3.cbxSdiFmt, Math.Min(lu.SdiFmtT, frm3.cbxSdiFmt.Items.Count - 1));
            frm3.ChangeBackColorCbx(1, 0, lu.SdiFmtT != lu.SdiFmt, false);
            for (int ch = 0; ch < frm3.cbxSdiDir.Length && ch < 4; ch++)
            {
                // 2 bits per SDI channel: SdiDirT 0x24 gives channel 0 index 0, channel 1 index 1
                // and channel 2 index 2.
                SelIdx(frm3.cbxSdiDir[ch], (lu.SdiDirT >> (ch * 2)) & 3);
                frm3.ChangeBackColorCbx(2, (byte)ch, ((lu.SdiDirT ^ lu.SdiDir) >> (ch * 2) & 3) != 0, false);
                SelIdx(frm3.cbxSdiSrc[ch], (lu.SdiSrcChT >> (ch * 2)) & 3);
                frm3.ChangeBackColorCbx(3, (byte)ch, ((lu.SdiSrcChT ^ lu.SdiSrcCh) >> (ch * 2) & 3) != 0, false);
                frm3.lblSdiUnt[ch].Text = lu.Name;
            }
            frm3.chkSdi.Checked = lu.SdiGenT;
        }

        // full: also the protocol combos; otherwise only the RS-422 mode and RS-485 termination buttons.
        public void UpdateSerCOM_Params(byte mode, bool full)
        {
            LwbUnit lu = SeldLu();
            if (lu == null)
                return;
            // RS-422 mode 1 WCP, 2 LAN6522 (shown as ON)
            frm3.btnSer422.BackColor = (lu.Rs422ModeT == 2) ? Color.OliveDrab : Color.Transparent;
            frm3.btnSer422.ForeColor = (lu.Rs422ModeT == 2) ? Color.Ivory : Color.Black;
            // One termination setting (ExecuteChg485Term) for the RS-485 ports
            for (int p = 0; p < frm3.btnSer485.Length; p++)
                frm3.btnSer485[p].Text = (lu.Rs485TrmT != 0) ? "ON" : "OFF";
            // When full is false only the RS-422 and RS-485 buttons are redrawn.
            if (!full)
                return;
            frm3.lblSer3.Text = lu.Name;
            bool has = (lu.OptnBM & 4) != 0;
            frm3.pnlSer2.Visible = has;
            frm3.lblSer6.Visible = !has;
            // Only missing items are appended, so repeated calls keep 16 items and each code 0x00
            // to 0x0F has an index.
            for (int p = 0; p < frm3.cbxSerFmt.Length && p < 2; p++)
            {
                // The item index is the format code of SerialFmt (a new unit has 0x0C): codes 00-0F.
                for (int f = frm3.cbxSerFmt[p].Items.Count; f < 16; f++)
                    frm3.cbxSerFmt[p].Items.Add(f.ToString("X2"));
                SelIdx(frm3.cbxSerFmt[p], lu.SerialFmtT[p]);
                frm3.ChangeBackColorCbx(4, (byte)p, lu.SerialFmtT[p] != lu.SerialFmt[p], false);
            }
        }

        // Ports present (GpiO_Ins bit p = entries 4p..4p+3), direction (GpiO_DirT bit set = input), routing, status.
        public void UpdateFxdGPI_Params(byte mode)
        {
            LwbUnit lu = SeldLu();
            if (lu == null)
                return;
            frm3.lblGpi3.Text = lu.Name;
            CheckBox[] chk = { frm3.chkGpi1, frm3.chkGpi2, frm3.chkGpi3 };
            for (int i = 0; i < frm3.txtFgiRt.Length; i++)
            {
                // Port i>>2 covers entries 4p to 4p+3, so entry 6 is port 1; each port's checkbox
                // is set on its first entry.
                bool on = Bit(lu.GpiO_Ins, i >> 2) != 0;
                if ((i & 3) == 0 && (i >> 2) < chk.Length)
                    chk[i >> 2].Checked = on;
                frm3.txtFgiRt[i].Visible = frm3.btnFgiIo[i].Visible = frm3.imgFgiLvl[i].Visible = on;
                bool input = Bit(lu.GpiO_DirT, i) != 0;
                frm3.btnFgiIo[i].Text = input ? "In" : "Out";
                frm3.btnFgiIo[i].BackColor = input ? Color.DodgerBlue : Color.OliveDrab;
                ShowVal(frm3.txtFgiRt, 29, i, lu.GpiO_RtnoT[i], lu.GpiO_Rtno[i]);
                // Input entries get read-only route boxes.
                frm3.txtFgiRt[i].ReadOnly = input;
                // A set status bit shows the "g" image, and a clear one shows "w".
                frm3.imgFgiLvl[i].Image = frm3.GetLvlImage((Bit(lu.GpiO_Stts, i) != 0) ? "g" : "w");
            }
        }

        //---------------------------------------------------------------------
        //  System / level meter / remote mic
        //---------------------------------------------------------------------
        // Clock master and source on the System page (offline: from sysParams). 0 = OK.
        public int UpdDispClkStt()
        {
            // The list is rebuilt on each call; if no unit matches ClkMstrUnit, mst stays -1,
            // which leaves no selection and a blank status label.
            frm3.cbxSysCmr.Items.Clear();
            int mst = -1;
            for (int i = 0; i < LWBs.uNum; i++)
            {
                LwbUnit lu = LWBs.Units[i];
                frm3.cbxSysCmr.Items.Add(sysParams.dispByUnitNo ? lu.No_dot.ToString() : lu.Id.ToString("X4") + " " + lu.Name);
                if (lu.Id == sysParams.ClkMstrUnit)
                    mst = i;
            }
            frm3.cbxSysCmr.SelectedIndex = mst;
            for (int i = 0; i < frm3.rdbSysClk.Length; i++)
                frm3.rdbSysClk[i].Checked = i == sysParams.ClkSrc;
            // ClkSrc is clamped for the label only, so a value past the radio buttons still names
            // the last one while none is checked.
            frm3.lblSysClkStt.Text = (mst < 0) ? "" : frm3.cbxSysCmr.Items[mst] + " : " + frm3.rdbSysClk[Math.Min(sysParams.ClkSrc, frm3.rdbSysClk.Length - 1)].Text;
            return 0;
        }

        public int UpdateLvlMeterDisplay(ushort uid)
        {
            // Only the selected unit updates the meter, using LvlSlot and LvlCh set by
            // WM_SelectChRemote.
            if (uid == SeldUnit)
                Acfrm13.frm3UpdateLvlCh(LvlSlot, LvlCh);
            return 0;
        }

        // Redraws the head-amp values of the page on show.
        public int RefreshMicRemoteDisp()
        {
            byte uidx = IndexOfUnitId(SeldUnit);
            if (uidx == 255)
                return 0;
            // Tab 1 is the module page, tab 2 the box page, and tabs 4 and 6 the fixed pages.
            switch (frm3.tabControl2.SelectedIndex)
            {
                case 1:
                    if (SeldSlot < LWBs.Units[uidx].Nos)
                        UpdateMicParamMod(uidx, SeldSlot, 14, true, new byte[] { 0xFF });
                    break;
                case 2:
                    if (SeldBoxIdx < LWBs.Units[uidx].bNum)
                        UpdateParamDisplay_BOX(LWBs.Units[uidx], LWBs.Units[uidx].Boxes[SeldBoxIdx], 14, 0, 0, 1);
                    break;
                case 4:
                case 6:
                    // 98 plus the tab index gives position 102 for tab 4 and 104 for tab 6.
                    UpdateMicParamFxdMdl(uidx, (byte)(98 + frm3.tabControl2.SelectedIndex), 14, true, new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF });
                    break;
            }
            return 0;
        }

        // Tool > copy / paste output-channel settings
        public void EnblCpyPstOutChSetteing(bool copy, bool paste)
        {
            menuToolCopyOutCh.Enabled = copy;
            menuToolPasteOutCh.Enabled = paste;
        }
    }
}
