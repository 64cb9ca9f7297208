using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
    public partial class Form1
    {
        //---------------------------------------------------------------------
        //  外観 (Appearance page): the unit picture with its slots, fixed
        //  functions and the box panels of a selected N-MUX4, and a label per
        //  channel showing what dispParam chooses.
        //---------------------------------------------------------------------
        private const int AppX0 = 40, AppSltW = 76, AppBxY = 240, AppBxH = 190;
        private static readonly string[] AppBtnNames = { "", "btnAppRt", "btnAppGrp", "btnApp48", "btnAppPad", "btnAppLmt", "btnAppGan", "btnAppSrc" };
        private static readonly byte[] FxdSlots = { 200, 201, 202, 212, 203 };
        private static readonly byte[] FxdTabs = { 3, 4, 5, 5, 6 };
        private static readonly string[] ImgByIoType = { "BlankForSlt_n.gif", "LineIn{0}Ch.gif", "LineOut{0}Ch.gif", "Aes3Bid{0}Ch.gif", "IntCm4W_F.gif", "Gpi4Ch.gif" };
        private static readonly Pen SelPen = new Pen(Color.Gold, 3);
        private bool appBtnHooked;

        public void UpdateLwbPicture()
        {
            if (!appBtnHooked)
            {
                foreach (Control c in frm3.pnlAppBtn.Controls)
                    c.Click += AppBtn_Click;
                appBtnHooked = true;
            }
            if (Mode == 0)
                MakeTplgyMapOffLine();
            frm3.MonAppLblVisi(false, 255, false);
            frm3.MonAppLblVisi(true, 255, false);
            LwbUnit lu = SeldLwb();
            frm3.pnlAppBtn.Visible = frm3.lblAppId.Visible = lu != null;
            for (int p = 0; p < 4; p++)
                frm3.pnlAppBx[p].Visible = false;
            if (lu == null)
            {
                frm3.pnlAppLwb.BackgroundImage = null;
                return;
            }
            frm3.MonPnlButtonColor(true, dispParam);
            frm3.lblAppId.Text = lu.Id.ToString("X4");
            int ts = (lu.Type == "LWB-64S") ? 8 : 4;
            bool big = lu.Type == "LWB-64S" || lu.Type == "LWB-72";
            Bitmap bmp = new Bitmap(Math.Max(frm3.pnlAppLwb.Width, AppX0 + (lu.Nos + 5) * AppSltW + 20), frm3.pnlAppLwb.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font f = new Font("MS UI Gothic", 8f))
            {
                g.Clear(Color.WhiteSmoke);
                Form3.lwbImg = frm3.imgLstMod.Images[big ? "CommFor64.gif" : "CommFor16.gif"];
                using (Brush body = new SolidBrush(frm3.lblAppId.BackColor))
                    g.FillRectangle(body, AppX0 - 10, 10, (lu.Nos + 5) * AppSltW + 20, 180);
                g.DrawImage(Form3.lwbImg, new Rectangle(AppX0 - 10, 10, (lu.Nos + 5) * AppSltW + 20, 180));
                g.DrawString(lu.Name, f, Brushes.Gold, AppX0 - 8, 12);
                for (int s = 0; s < Form3.modImg.Length; s++)
                    Form3.modImg[s] = null;
                for (byte s = 0; s < lu.Nos; s++)
                {
                    Module m = lu.LwbMod[s];
                    byte ident = (m == null) ? (byte)0 : MdlType(m.type, m.hard);
                    Rectangle r = new Rectangle(AppX0 + s * AppSltW, 28, AppSltW - 4, 150);
                    string key = (ident == 1) ? "Mic4ChF.gif" : (ident == 23) ? "MadiF.gif" : string.Format(ImgByIoType[Math.Min((int)ConstData.IOTYPE_TBL[ident], ImgByIoType.Length - 1)], (m != null && m.chnum > 4) ? 8 : 4);
                    Image img = frm3.imgLstMod.Images[key] ?? frm3.imgLstMod.Images["BlankForSlt_n.gif"];
                    if (s < Form3.modImg.Length)
                        Form3.modImg[s] = img;
                    if (img != null)
                        g.DrawImage(img, r);
                    g.DrawRectangle((s == SeldSlot) ? SelPen : Pens.Gray, r);
                    g.DrawString((s + 1) + " " + ((m == null) ? "" : ConstData.MOD_STR[m.type]), f, Brushes.WhiteSmoke, new RectangleF(r.X + 2, r.Bottom - 14, r.Width - 4, 14));
                    for (int ch = 0; m != null && ch < ts; ch++)
                        AppChLbl(false, (byte)(s * ts + ch), ModLblVal(m, ident, ch), r.X + 10 + (ch / 4) * 28, 34 + (ch % 4) * 34);
                }
                for (int i = 0; i < FxdSlots.Length; i++)
                {
                    Rectangle r = new Rectangle(AppX0 + (lu.Nos + i) * AppSltW, 28, AppSltW - 4, 150);
                    g.DrawRectangle((SeldSlot == FxdSlots[i]) ? SelPen : Pens.Gray, r);
                    g.DrawString(frm3.tabControl2.TabPages[FxdTabs[i]].Text + ((i == 2 || i == 3) ? " " + (i - 1) : ""), f, Brushes.WhiteSmoke, new RectangleF(r.X + 2, r.Y + 4, r.Width - 4, 40));
                }
            }
            frm3.pnlAppLwb.BackgroundImage = bmp;
            frm3.pnlAppLwb.Invalidate();
            if (SeldSlot < lu.Nos && lu.LwbMod[SeldSlot] != null && lu.LwbMod[SeldSlot].type == 22)
                UpdateAppBoxes(lu, lu.LwbMod[SeldSlot]);
        }

        // One channel label of the picture: lit / value per dispParam, hidden when the channel has no such value.
        private void AppChLbl(bool bx, byte id, int? val, int x, int y)
        {
            if (dispParam == disp_param.None || val == null)
                return;
            frm3.MonAppLblOnOff(bx, dispParam, id, val.Value);
            frm3.MonAppLblPoint(bx, id, x, y);
            frm3.MonAppLblVisi(bx, id, true);
        }

        private int? ModLblVal(Module m, byte ident, int ch)
        {
            bool intcm = ConstData.IOTYPE_TBL[ident] == 4;
            if (ident == 0 || ident == 22 || ch >= m.chnum)
                return null;
            bool mic = m.gain_bxi != null && ch < m.gain_bxi.Length;
            switch (dispParam)
            {
                case disp_param.Rt:
                    return intcm ? ((ch * 9 < m.intcmRtno.Length) ? m.intcmRtno[ch * 9] : (int?)null) : m.rtno[ch];
                case disp_param.Grp:
                    return (m.grp_exslt_dir != null && ch < m.grp_exslt_dir.Length) ? m.grp_exslt_dir[ch] : (int?)null;
                case disp_param.P48:
                    return mic ? Bit(m.ptm_emp_pow_bxt, ch) : (int?)null;
                case disp_param.Pad:
                    return mic ? Bit(m.pad_src_trm_nob, ch) * 25 : (int?)null;
                case disp_param.Lmt:
                    return mic ? Bit(m.lmt_dir_typ_rmt, ch) : (int?)null;
                case disp_param.Gain:
                    return mic ? m.gain_bxi[ch] - 12 : (int?)null;
                case disp_param.Src:
                    return (ident == 4 || ident == 7 || ident == 27) ? Bit(m.pad_src_trm_nob, ch >> 1) : (int?)null;
            }
            return null;
        }

        private int? BoxLblVal(CcsBox cb, int ch)
        {
            bool main = (cb.Type >= 4) || (cb.Type == 1 && ch < 2);
            switch (dispParam)
            {
                case disp_param.Rt:
                    return main ? cb.RtNo[ch] : (cb.Type == 1) ? cb.IntCmRtNo[(ch - 2) * 9] : (ch == 0) ? (int?)null : cb.IntCmRtNo[ch * 9 - 9];
                case disp_param.Grp:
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
            int bi = 0;
            for (byte s = 0; s < SeldSlot; s++)
                if (lu.LwbMod[s] != null && lu.LwbMod[s].type == 22)
                    bi += lu.LwbMod[s].pad_src_trm_nob;
            int w = (m.ptm_emp_pow_bxt == 1) ? 161 : (m.ptm_emp_pow_bxt == 2) ? 276 : 311;
            int pos = 0;
            for (int k = 0; k < 4; k++)
            {
                int p = (m.bxodr[k] < 4) ? m.bxodr[k] : k;
                if (m.gain_bxi[p] == 255)
                    continue;
                int idx = bi;
                for (int q = 0; q < p; q++)
                    if (m.gain_bxi[q] != 255)
                        idx++;
                if (idx >= lu.bNum)
                    continue;
                CcsBox cb = lu.Boxes[idx];
                Panel pnl = frm3.pnlAppBx[p];
                pnl.SetBounds(w * pos++ + 25, AppBxY, w, AppBxH);
                Bitmap bmp = new Bitmap(w, AppBxH);
                using (Graphics g = Graphics.FromImage(bmp))
                using (Font f = new Font("MS UI Gothic", 9f))
                {
                    g.Clear(Color.WhiteSmoke);
                    g.DrawRectangle((idx == SeldBoxIdx) ? SelPen : Pens.Gray, 1, 1, w - 3, AppBxH - 3);
                    g.DrawString(BoxTypeStr(cb.Type) + " " + BoxIdStr(m.gain_bxi[p]), f, Brushes.Black, 20, 8);
                }
                Form3.boxImg[p] = bmp;
                Form3.bIdImg[p] = (cb.Id & 0x0F) < frm3.imgLstB7s.Images.Count ? frm3.imgLstB7s.Images[cb.Id & 0x0F] : null;
                pnl.BackgroundImage = bmp;
                pnl.Visible = true;
                frm3.lblAppArwBx[p].Visible = idx == SeldBoxIdx;
                frm3.btnAppBx[p].Visible = cb.Type == 1;
                frm3.btnAppBx[p].Location = new Point(w - 65, 5);
                frm3.btnAppBx[p].BackColor = (Bit(m.lmt_dir_typ_rmt, p) != 0) ? Color.OrangeRed : SystemColors.Control;
                int nLbl = Math.Min((int)cb.BoxChMax(), 9);
                for (int ch = 0; ch < nLbl; ch++)
                    AppChLbl(true, (byte)(p * 9 + ch), BoxLblVal(cb, ch), 10 + ch * 28, 20);
                byte mon, tlk, cut;
                CcsBox.GetBoxStatus(cb, &mon, &tlk, &cut);
                for (int i = 0; i < 8; i++)
                {
                    frm3.imgAppMon[p * 8 + i].SetBounds(16 + i * 28, 110, 11, 11);
                    frm3.imgAppMon[p * 8 + i].Visible = Bit(mon, i) != 0;
                    frm3.imgAppTlk[p * 8 + i].SetBounds(16 + i * 28, 130, 11, 11);
                    frm3.imgAppTlk[p * 8 + i].Visible = Bit(tlk, i) != 0;
                }
                frm3.imgAppCut[p].Visible = (cut & 1) != 0;
                pnl.Invalidate();
            }
        }

        // Appearance buttons Routing .. SRC choose dispParam; Update redraws.
        private void AppBtn_Click(object sender, EventArgs e)
        {
            if (CheckAndGetBusy(true))
                return;
            int i = Array.IndexOf(AppBtnNames, ((Control)sender).Name);
            if (i > 0)
                dispParam = (disp_param)i;
            UpdateLwbPicture();
        }

        // Box monitor / talk / cut-fader switches (offline: as held in the boxes).
        public int UpdateBoxSwFdrStatus(LwbUnit lu)
        {
            if (lu.Id == SeldUnit)
                UpdateLwbPicture();
            return 0;
        }

        // Copies the unit picture with its visible channel labels.
        public void CopyLwbImg2ClipBoard()
        {
            Image pic = frm3.pnlAppLwb.BackgroundImage;
            if (SeldUnit == 0xEEEE || pic == null)
                return;
            Bitmap bmp = new Bitmap(pic);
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
        //  arrowsDirMap[uidx] = the link bits of unit uidx.
        //---------------------------------------------------------------------
        private void MakeTplgyMapOffLine()
        {
            int n = LWBs.uNum;
            bool loop = sysParams.LoopConnection && n > 1;
            unitTplgyMap = new Form3.NEXT_UNIT[ConstData.UNIT_NUM];
            arrowsDirMap = new byte[ConstData.UNIT_NUM];
            for (int i = 0; i < ConstData.UNIT_NUM; i++)
            {
                Form3.NEXT_UNIT nu = unitTplgyMap[i] = new Form3.NEXT_UNIT();
                if (i >= n)
                    continue;
                nu.myId = LWBs.Units[i].Id;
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
                arrowsDirMap[i] = nu.opt;
            }
        }

        //---------------------------------------------------------------------
        //  出力chの設定のコピー/ペースト: listen routing numbers (LRN) and, with
        //  menuPrefCpCpg, cross-point gains (CPG) of the selected device's output
        //  channels, through Form3's CP_BUFF. Pasted values are staged (T) until Apply.
        //---------------------------------------------------------------------
        private byte SeldOutChs(out int[] rt, out byte[] cpg, List<int> rIdx, List<int> gIdx)
        {
            rt = null;
            cpg = null;
            LwbUnit lu = SeldLwb();
            if (lu == null)
                return 0xFF;
            if (frm3.tabControl2.SelectedIndex == 2 && SeldBoxIdx < lu.bNum)
            {
                CcsBox cb = lu.Boxes[SeldBoxIdx];
                rt = cb.IntCmRtNoT;
                cpg = cb.IntCmGainT;
                for (int ch = 0; ch < (cb.ChNum >> 4) * 8 && ch < 64; ch++)
                {
                    rIdx.Add((ch >> 3) * 9 + ch % 8 + 1);
                    gIdx.Add(ch);
                }
                return (byte)(50 + cb.Type);
            }
            if (frm3.tabControl2.SelectedIndex != 1 || SeldSlot >= lu.Nos || lu.LwbMod[SeldSlot] == null)
                return 0xFF;
            Module m = lu.LwbMod[SeldSlot];
            byte ident = MdlType(m.type, m.hard);
            if (ConstData.IOTYPE_TBL[ident] == 4)
            {
                rt = m.intcmRtnoT;
                cpg = m.intcmGainT;
                for (int e = 0; e < m.intcmRtno.Length; e++)
                    if (e % 9 != 0)
                    {
                        rIdx.Add(e);
                        gIdx.Add(e);
                    }
            }
            else
            {
                rt = m.rtnoT;
                for (byte ch = 0; ch < m.rtno.Length; ch++)
                    if (GetChDirection(lu, 1, 0, ch) == 2)
                        rIdx.Add(ch);
            }
            return ident;
        }

        private void menuToolCopyOutCh_Click(object sender, EventArgs e)
        {
            int[] rt;
            byte[] cpg;
            List<int> rIdx = new List<int>(), gIdx = new List<int>();
            byte kind = SeldOutChs(out rt, out cpg, rIdx, gIdx);
            if (kind == 0xFF || rIdx.Count == 0)
                return;
            Form3.CP_BUFF cp = frm3.CPbuff;
            cp.ioType = kind;
            cp.chNum = (byte)Math.Min(rIdx.Count, cp.LRN.Length);
            for (int i = 0; i < cp.chNum; i++)
            {
                cp.LRN[i] = rt[rIdx[i]].ToString();
                cp.CPG[i] = (cpg != null && menuPrefCpCpg.Checked) ? cpg[gIdx[i]].ToString() : "";
            }
            frm4.AddStatusComment(ConstData.CurrStsStrs[38], 17, "WhiteSmoke", false);
        }

        private void menuToolPasteOutCh_Click(object sender, EventArgs e)
        {
            int[] rt;
            byte[] cpg;
            List<int> rIdx = new List<int>(), gIdx = new List<int>();
            byte kind = SeldOutChs(out rt, out cpg, rIdx, gIdx);
            Form3.CP_BUFF cp = frm3.CPbuff;
            if (kind == 0xFF || cp.ioType == 0xFF)
                return;
            if (cp.ioType != kind)
            {
                ShowWarningDialog(ConstData.WarMsgs[32], 1, 1, false);
                return;
            }
            for (int i = 0; i < cp.chNum && i < rIdx.Count; i++)
            {
                rt[rIdx[i]] = int.Parse(cp.LRN[i]);
                if (cpg != null && cp.CPG[i] != "")
                    cpg[gIdx[i]] = byte.Parse(cp.CPG[i]);
            }
            if (frm3.tabControl2.SelectedIndex == 2)
                UpdateBoxParams();
            else
                UpdateModParams();
            frm4.AddStatusComment(ConstData.CurrStsStrs[39], 17, "WhiteSmoke", false);
        }
    }
}
