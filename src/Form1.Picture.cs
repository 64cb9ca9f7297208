/*
 * Builds the Appearance page for the selected unit and hands the result to Form3. It draws a body
 * bitmap with the slot captions and picks one module image and one arrow code per slot. When the
 * selected slot holds a type 22 module, it also lays out up to four box panels. What each channel
 * label shows comes from dispParam, which the Appearance buttons set before they trigger a full
 * redraw. Offline, a chain or ring topology map is rebuilt first from the unit order. The file
 * also holds the clipboard copy of the picture and the copy/paste menu handlers for output-channel
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
    public partial class Form1
    {
        //---------------------------------------------------------------------
        //  外観 (Appearance page): the unit picture with its slots and the box
        //  panels of a selected N-MUX4, and a label per channel showing what
        //  dispParam chooses. Form3 paints the images in Form3.AppSlotRect places.
        //---------------------------------------------------------------------
        private const int AppBxY = 240, AppBxH = 190;
        private static readonly string[] AppBtnNames = { "", "btnAppRt", "btnAppGrp", "btnApp48", "btnAppPad", "btnAppLmt", "btnAppGan", "btnAppSrc" };
        private static readonly string[] ImgByIoType = { "BlankForSlt_n.gif", "LineIn{0}Ch.gif", "LineOut{0}Ch.gif", "Aes3Bid{0}Ch.gif", "IntCm4W_F.gif", "Gpi4Ch.gif" };
        private static readonly Pen SelPen = new Pen(Color.Gold, 3);
        /// <summary>
        /// Set once the button handlers are attached, so that later redraws do not subscribe
        /// AppBtn_Click again; a second subscription would run every click twice.
        /// </summary>
        private bool appBtnHooked;

        public void UpdateLwbPicture()
        {
            if (!appBtnHooked)
            {
                foreach (Control c in frm3.pnlAppBtn.Controls)
                    c.Click += AppBtn_Click;
                appBtnHooked = true;
            }
            // Offline (Mode 0), the topology map is rebuilt from the unit order on every redraw.
            if (Mode == 0)
                MakeTplgyMapOffLine();
            frm3.MonAppLblVisi(false, 255, false);
            frm3.MonAppLblVisi(true, 255, false);
            LwbUnit lu = SeldLu();
            frm3.pnlAppBtn.Visible = frm3.lblAppId.Visible = lu != null;
            // The buttons lie over the upper pages: shown with the Appearance page only
            frm3.pnlAppBtn.Visible &= frm3.tabControl1.SelectedIndex == 0;
            for (int p = 0; p < 4; p++)
                frm3.pnlAppBx[p].Visible = false;
            // With no selected unit, the images are cleared and the box panels stay hidden from
            // the loop above.
            if (lu == null)
            {
                frm3.SetAppLwbImages(null, null, 255);
                return;
            }
            frm3.MonPnlButtonColor(true, dispParam);
            frm3.lblAppId.Text = lu.Id.ToString("X4");
            // Number of labelled channels per slot: 8 on LWB-64S, otherwise 4, even for modules
            // with more channels.
            int ts = (lu.Type == "LWB-64S") ? 8 : 4;
            bool big = lu.Type == "LWB-64S" || lu.Type == "LWB-72";
            // arrowsDirMap is replaced on each redraw and has one entry per slot, like mdl.
            Image[] mdl = new Image[lu.Nos];
            arrowsDirMap = new byte[lu.Nos];
            Bitmap body = new Bitmap(frm3.pnlAppLwb.Width, frm3.pnlAppLwb.Height);
            using (Graphics g = Graphics.FromImage(body))
            using (Font f = new Font("MS UI Gothic", 8f))
            {
                Rectangle r0 = Form3.AppSlotRect(lu.Nos, 0), rN = Form3.AppSlotRect(lu.Nos, lu.Nos - 1);
                // The background spans slot 0 to the last slot with a 10 px margin; for example,
                // r0 at (20,30) gives a top-left corner of (10,20).
                Rectangle all = Rectangle.FromLTRB(r0.X - 10, r0.Y - 10, rN.Right + 10, rN.Bottom + 10);
                using (Brush br = new SolidBrush(frm3.lblAppId.BackColor))
                    g.FillRectangle(br, all);
                g.DrawImage(frm3.imgLstMod.Images[big ? "CommFor64.gif" : "CommFor16.gif"], all);
                g.DrawString(lu.Name, f, Brushes.Gold, all.X + 2, all.Y);
                for (byte s = 0; s < lu.Nos; s++)
                {
                    Module m = lu.LwbMod[s];
                    byte ident = (m == null) ? (byte)0 : MdlType(m.type, m.hard);
                    byte io = ConstData.IOTYPE_TBL[ident];
                    Rectangle r = Form3.AppSlotRect(lu.Nos, s);
                    // For example, io 2 on an 8-channel module gives "LineOut8Ch.gif"; an io above
                    // 5 uses the last table entry, and a key missing from the image list falls
                    // back to the blank slot image.
                    string key = (ident == 1) ? "Mic4ChF.gif" : (ident == 23) ? "MadiF.gif" : string.Format(ImgByIoType[Math.Min(io, ImgByIoType.Length - 1)], (m != null && m.chnum > 4) ? 8 : 4);
                    mdl[s] = frm3.imgLstMod.Images[key] ?? frm3.imgLstMod.Images["BlankForSlt_n.gif"];
                    // arrows over the slot: bit0 = signal into the unit, bit1 = out of it
                    arrowsDirMap[s] = (byte)((io == 1 || io == 5) ? 1 : (io == 2) ? 2 : (io == 3 || io == 4) ? 3 : 0);
                    g.DrawString((s + 1) + " " + ((m == null) ? "" : ConstData.MOD_STR[m.type]), f, Brushes.WhiteSmoke, new RectangleF(r.X + 2, r.Bottom - 14, r.Width - 4, 14));
                    // Label id is s * ts + ch, and channels flow down in columns of four; with ts
                    // = 8, ch 5 sits at x = r.X + 38, y = 68.
                    for (int ch = 0; m != null && ch < ts; ch++)
                        AppChLbl(false, (byte)(s * ts + ch), ModLblVal(m, ident, ch), r.X + 10 + (ch / 4) * 28, 34 + (ch % 4) * 34);
                }
            }
            frm3.SetAppLwbImages(body, mdl, SeldSlot);
            // SeldSlot is checked against Nos before indexing. Box panels are built only for a
            // type 22 module, whose own channels get no labels from ModLblVal.
            if (SeldSlot < lu.Nos && lu.LwbMod[SeldSlot] != null && lu.LwbMod[SeldSlot].type == 22)
                UpdateAppBoxes(lu, lu.LwbMod[SeldSlot]);
        }

        // One channel label of the picture: lit / value per dispParam, hidden when the channel has no such value.
        private void AppChLbl(bool bx, byte id, int? val, int x, int y)
        {
            // Returning here leaves the label hidden as UpdateLwbPicture set it, so a channel
            // without the chosen value shows nothing.
            if (dispParam == disp_param.None || val == null)
                return;
            frm3.MonAppLblOnOff(bx, dispParam, id, val.Value);
            frm3.MonAppLblPoint(bx, id, x, y);
            frm3.MonAppLblVisi(bx, id, true);
        }

        private int? ModLblVal(Module m, byte ident, int ch)
        {
            bool intcm = ConstData.IOTYPE_TBL[ident] == 4;
            // Empty slots (ident 0), type 22 modules and channels past chnum have no label value.
            if (ident == 0 || ident == 22 || ch >= m.chnum)
                return null;
            // The mic-only values need gain_bxi to exist and to cover this channel.
            bool mic = m.gain_bxi != null && ch < m.gain_bxi.Length;
            switch (dispParam)
            {
                case disp_param.Rt:
                    // Intercom modules keep 9 routing entries per channel and show entry 0, so ch
                    // 2 reads intcmRtno[18].
                    return intcm ? ((ch * 9 < m.intcmRtno.Length) ? m.intcmRtno[ch * 9] : (int?)null) : m.rtno[ch];
                case disp_param.Grp:
                    return (m.grp_exslt_dir != null && ch < m.grp_exslt_dir.Length) ? m.grp_exslt_dir[ch] : (int?)null;
                case disp_param.P48:
                    return mic ? Bit(m.ptm_emp_pow_bxt, ch) : (int?)null;
                case disp_param.Pad:
                    // Pad shows the channel's bit scaled by 25.
                    return mic ? Bit(m.pad_src_trm_nob, ch) * 25 : (int?)null;
                case disp_param.Lmt:
                    return mic ? Bit(m.lmt_dir_typ_rmt, ch) : (int?)null;
                case disp_param.Gain:
                    // The stored gain is offset by 12 here, and by 72 for box channels.
                    return mic ? m.gain_bxi[ch] - 12 : (int?)null;
                case disp_param.Src:
                    // Two channels share one source bit: ch 3 reads bit 1.
                    return (ident == 4 || ident == 7 || ident == 27) ? Bit(m.pad_src_trm_nob, ch >> 1) : (int?)null;
            }
            return null;
        }

        private int? BoxLblVal(CcsBox cb, int ch)
        {
            // Box types 4 and up treat every channel as a main channel; type 1 does so only for
            // channels 0 and 1, the rest being intercom units.
            bool main = (cb.Type >= 4) || (cb.Type == 1 && ch < 2);
            switch (dispParam)
            {
                case disp_param.Rt:
                    // Intercom entries step by 9: for type 1, ch 3 reads IntCmRtNo[9]; for other
                    // types, ch 0 has none and ch 2 reads IntCmRtNo[9].
                    return main ? cb.RtNo[ch] : (cb.Type == 1) ? cb.IntCmRtNo[(ch - 2) * 9] : (ch == 0) ? (int?)null : cb.IntCmRtNo[ch * 9 - 9];
                case disp_param.Grp:
                    // Type 2 boxes skip ch 0 and read the group one entry ahead of the channel.
                    return (cb.Type == 2) ? ((ch == 0) ? (int?)null : cb.Grp[ch + 1]) : cb.Grp[ch];
                case disp_param.P48:
                    return main ? Bit(cb.Ptm, ch) : (int?)null;
                case disp_param.Pad:
                    return main ? Bit(cb.Pad, ch) * 25 : (int?)null;
                case disp_param.Lmt:
                    return main ? Bit(cb.Lmt, ch) : (int?)null;
                case disp_param.Gain:
                    return main ? cb.Gain[ch] - 72 : (int?)null;
            }
            return null;
        }

        // Box panels of the selected N-MUX4: gain_bxi[p] = box of panel p (255 none), bxodr = panel order.
        private unsafe void UpdateAppBoxes(LwbUnit lu, Module m)
        {
            // The boxes of all type 22 modules in earlier slots come first in lu.Boxes, so bi is
            // the index of this module's first box.
            int bi = 0;
            for (byte s = 0; s < SeldSlot; s++)
                if (lu.LwbMod[s] != null && lu.LwbMod[s].type == 22)
                    bi += lu.LwbMod[s].pad_src_trm_nob;
            // Panel width follows ptm_emp_pow_bxt: 1 gives 161, 2 gives 276, anything else 311.
            int w = (m.ptm_emp_pow_bxt == 1) ? 161 : (m.ptm_emp_pow_bxt == 2) ? 276 : 311;
            int pos = 0;
            Image[] box = new Image[4];
            byte[] bid = { 255, 255, 255, 255 };
            byte fdrOn = 0, micOn = 0;
            for (int k = 0; k < 4; k++)
            {
                // bxodr sets the display order; an entry of 4 or more falls back to panel k
                // itself.
                int p = (m.bxodr[k] < 4) ? m.bxodr[k] : k;
                if (m.gain_bxi[p] == 255)
                    continue;
                // Boxes are counted in panel-number order, not display order: with bi = 2 and
                // gain_bxi = {5,255,7,255}, panel 2 maps to Boxes[3].
                int idx = bi;
                for (int q = 0; q < p; q++)
                    if (m.gain_bxi[q] != 255)
                        idx++;
                // A panel whose box index is past the unit's box count is skipped and stays
                // hidden.
                if (idx >= lu.bNum)
                    continue;
                CcsBox cb = lu.Boxes[idx];
                Panel pnl = frm3.pnlAppBx[p];
                // pos counts only the panels shown, so with w = 161 the second visible panel
                // starts at x = 186.
                pnl.SetBounds(w * pos++ + 25, AppBxY, w, AppBxH);
                Bitmap bmp = new Bitmap(w, AppBxH - 30);   // Form3 paints it under the 30 px header
                using (Graphics g = Graphics.FromImage(bmp))
                using (Font f = new Font("MS UI Gothic", 9f))
                {
                    g.Clear(Color.WhiteSmoke);
                    // The frame fits inside the 160 px bitmap; the selected box gets the 3 px gold
                    // pen.
                    g.DrawRectangle((idx == SeldBoxIdx) ? SelPen : Pens.Gray, 1, 1, w - 3, AppBxH - 33);
                    g.DrawString(ConstData.BOX_STR[BoxKind(cb)] + " " + BoxIdStr(m.gain_bxi[p]), f, Brushes.Black, 20, 8);
                }
                box[p] = bmp;
                bid[p] = (byte)(cb.Id & 0x0F);
                pnl.Visible = true;
                frm3.lblAppArwBx[p].Visible = idx == SeldBoxIdx;
                frm3.btnAppBx[p].Visible = cb.Type == 1;
                frm3.btnAppBx[p].Location = new Point(w - 65, 5);
                frm3.btnAppBx[p].BackColor = (Bit(m.lmt_dir_typ_rmt, p) != 0) ? Color.OrangeRed : SystemColors.Control;
                // At most 9 labels per panel, with ids p * 9 + ch so panels never share a label.
                int nLbl = Math.Min((int)cb.BoxChMax(), 9);
                for (int ch = 0; ch < nLbl; ch++)
                    AppChLbl(true, (byte)(p * 9 + ch), BoxLblVal(cb, ch), 10 + ch * 28, 20);
                byte mon, tlk, cut;
                // GetBoxStatus writes the three status bytes through the pointers, which is why
                // the method is unsafe.
                CcsBox.GetBoxStatus(cb, &mon, &tlk, &cut);
                for (int i = 0; i < 8; i++)
                {
                    // Each panel owns 8 monitor and 8 talk indicators at indices p * 8 .. p * 8 +
                    // 7, one per status bit.
                    frm3.imgAppMon[p * 8 + i].SetBounds(16 + i * 28, 110, 11, 11);
                    frm3.imgAppMon[p * 8 + i].Visible = Bit(mon, i) != 0;
                    frm3.imgAppTlk[p * 8 + i].SetBounds(16 + i * 28, 130, 11, 11);
                    frm3.imgAppTlk[p * 8 + i].Visible = Bit(tlk, i) != 0;
                }
                frm3.imgAppCut[p].Visible = (cut & 1) != 0;
                // cutsw_fdr bit1 = fader up; the host's lmt_dir_typ_rmt bit p = remote mic ON
                fdrOn |= (byte)((!cb.NoFdr && (cut & 2) != 0) ? 1 << p : 0);
                micOn |= (byte)(Bit(m.lmt_dir_typ_rmt, p) << p);
            }
            // box and bid are indexed by panel number; panels not drawn keep null and 255.
            frm3.SetAppBoxImages(box, bid, fdrOn, micOn);
        }

        // Appearance buttons Routing .. SRC choose dispParam; Update redraws.
        private void AppBtn_Click(object sender, EventArgs e)
        {
            // While busy, the click is ignored and nothing is redrawn.
            if (CheckAndGetBusy(true))
                return;
            // The position in AppBtnNames is cast to disp_param, so the array must follow the
            // enum's numeric order; entry 0 and unknown names leave dispParam unchanged but still
            // redraw.
            int i = Array.IndexOf(AppBtnNames, ((Control)sender).Name);
            if (i > 0)
                dispParam = (disp_param)i;
            UpdateLwbPicture();
        }

        // Box monitor / talk / cut-fader switches (offline: as held in the boxes).
        public int UpdateBoxSwFdrStatus(LwbUnit lu)
        {
            // Only the selected unit is on screen, so other units need no redraw; the result is 0
            // in every case.
            if (lu.Id == SeldUnit)
                UpdateLwbPicture();
            return 0;
        }

        // Copies the unit picture with its visible channel labels.
        public void CopyLwbImg2ClipBoard()
        {
            // Nothing is copied when SeldUnit is 0xEEEE or no unit image has been set.
            if (SeldUnit == 0xEEEE || Form3.lwbImg == null)
                return;
            Bitmap bmp = new Bitmap(frm3.pnlAppLwb.Width, frm3.pnlAppLwb.Height);
            // After the panel is rendered, each visible label's text is drawn again over the
            // capture at its bounds in its own fore colour.
            frm3.pnlAppLwb.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
            using (Graphics g = Graphics.FromImage(bmp))
                foreach (Control c in frm3.pnlAppLwb.Controls)
                    if (c.Visible && c is Label)
                        using (Brush br = new SolidBrush(c.ForeColor))
                            g.DrawString(c.Text, c.Font, br, c.Bounds);
            Clipboard.SetImage(bmp);
            frm4.AddStatusComment(ConstData.CurrStsStrs[37], 17, "WhiteSmoke", false);
        }

        private void menuToolCopyLWB_Click(object sender, EventArgs e)
        {
            CopyLwbImg2ClipBoard();
        }

        //---------------------------------------------------------------------
        //  トポロジ (offline): the units form a chain in unit order, closed to a
        //  ring by LoopConnection; opt bit0 = up link, bit1 = down link.
        //---------------------------------------------------------------------
        private void MakeTplgyMapOffLine()
        {
            int n = LWBs.uNum;
            // The ring closes only with two or more units, so a single unit is never linked to
            // itself.
            bool loop = sysParams.LoopConnection && n > 1;
            // The map always has UNIT_NUM entries; those past uNum stay as new, empty entries.
            unitTplgyMap = new Form3.NEXT_UNIT[ConstData.UNIT_NUM];
            for (int i = 0; i < ConstData.UNIT_NUM; i++)
            {
                Form3.NEXT_UNIT nu = unitTplgyMap[i] = new Form3.NEXT_UNIT();
                if (i >= n)
                    continue;
                nu.myId = LWBs.Units[i].Id;
                // With 3 units in a loop, unit 0 links up to unit 2 and down to unit 1; without
                // the loop, unit 0 has no up link and unit 2 no down link.
                if (i > 0 || loop)
                {
                    nu.upId = LWBs.Units[(i + n - 1) % n].Id;
                    nu.opt |= 1;
                }
                if (i < n - 1 || loop)
                {
                    nu.dnId = LWBs.Units[(i + 1) % n].Id;
                    nu.opt |= 2;
                }
            }
            frm3.UpdateTopologyMap(unitTplgyMap, false, sysParams.LoopConnection, false);
        }

        //---------------------------------------------------------------------
        //  出力chの設定のコピー/ペースト: through Form3's CP_BUFF (Form3.CopyOutChSettings /
        //  PasteOutChSettings, also reached by Ctrl+C / Ctrl+V); pasted values stay staged until Apply.
        //---------------------------------------------------------------------
        private void menuToolCopyOutCh_Click(object sender, EventArgs e)
        {
            if (frm3.CopyOutChSettings())
                frm4.AddStatusComment(ConstData.CurrStsStrs[38], 17, "WhiteSmoke", false);
        }

        private void menuToolPasteOutCh_Click(object sender, EventArgs e)
        {
            // A copy buffer whose ioType is 0xFF makes paste return without a message.
            if (frm3.CPbuff.ioType == 0xFF)
                return;
            // A paste that PasteOutChSettings refuses shows a warning instead of the status line.
            if (frm3.PasteOutChSettings())
                frm4.AddStatusComment(ConstData.CurrStsStrs[39], 17, "WhiteSmoke", false);
            else
                ShowWarningDialog(ConstData.WarMsgs[32], 1, 1, false);
        }
    }
}
