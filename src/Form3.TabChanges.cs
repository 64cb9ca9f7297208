using System;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
	public partial class Form3 : Form
	{
		private byte appNos;			// slots drawn on the unit picture, 0 = none
		private byte appSeld = 255;		// slot drawn as selected

		//---------------------------------------------------------------------
		//  タブ切替 (tab changes)
		//---------------------------------------------------------------------
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			Acfrm13.frm3UpperTabChanged(tabControl1.SelectedIndex);
		}

		private void tabControl1_Selected(object sender, TabControlEventArgs e)
		{
			if (e.TabPage != null) e.TabPage.BackColor = Color.WhiteSmoke;
			// The Appearance buttons lie over all upper pages; UpdateLwbPicture shows them again.
			pnlAppBtn.Visible = false;
			switch (e.TabPageIndex)
			{
				case 0:
					Acfrm13.frm3UpdateAppearance();
					break;
				case 1:
					Acfrm13.frm3UpdateSystemParams(true, true);
					break;
				case 3:
					Acfrm13.frm3UpdateUnitStatus(false, false, false);
					break;
			}
		}

		private void tabControl1_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+C on the Appearance page copies the unit picture.
			if (e.Control && e.KeyCode == Keys.C && tabControl1.SelectedIndex == 0)
			{
				Acfrm13.frm3CopyLwbImg2ClipBoard();
			}
		}

		private void tabControl2_Selected(object sender, TabControlEventArgs e)
		{
			int idx = e.TabPageIndex;
			if (e.TabPage != null) e.TabPage.BackColor = Color.WhiteSmoke;
			// Controls over the pages: the module page sets its own Apply and multi-routing
			// panel in SetVisibleEnableDisableMod.
			btnModApply.Visible = (idx >= 3);
			btnBoxApply.Visible = (idx == 2);
			pnlMltRtng.Visible = (3 <= idx && idx <= 6 && Acfrm13.frm3GetMode() != 1);
			pnlMADIblk.Visible = (idx == 4);
			pnlEmbBlk.Visible = (idx == 6);
			lblPn2Grp.Visible = (idx == 1 || idx == 2);
			UpdatePage(idx, rbnDly1.Checked);
			UpdateGain1And2Visible((byte)PADAdded_SetType.PADAdded_Search);
		}

		// Fills lower page idx through the bridges; dly1: the delay page shows delay 1.
		public void UpdatePage(int idx, bool dly1)
		{
			switch (idx)
			{
				case 0:
					UpdateTopologyBackGround(true, 0);
					break;
				case 1:
					Acfrm13.frm3UpdateModule();
					break;
				case 2:
					Acfrm13.frm3UpdateBox();
					break;
				case 3:
					Acfrm13.frm3UpdateToneGen();
					break;
				case 4:
					Acfrm13.frm3UpdateFixedMadi();
					break;
				case 5:
					Acfrm13.frm3UpdateDelayMdl(dly1);
					break;
				case 6:
					Acfrm13.frm3UpdateEmbAud();
					break;
				case 7:
					Acfrm13.frm3UpdateSdi();
					break;
				case 8:
					Acfrm13.frm3UpdateSerCOM();
					break;
				case 9:
					Acfrm13.frm3UpdateFixedGPI();
					break;
			}
		}

		private void tabControl2_KeyDown(object sender, KeyEventArgs e)
		{
			if (!e.Control) return;
			if (e.KeyCode == Keys.C)
			{
				CopyOutChSettings();
			}
			else if (e.KeyCode == Keys.V)
			{
				PasteOutChSettings();
			}
		}

		//---------------------------------------------------------------------
		//  出力チャンネル設定のコピー/ペースト (copy/paste of output-channel settings)
		//---------------------------------------------------------------------
		// Output channels of the module or box page: the listen routings with their intercom
		// gains, and on the module page the routings of the output channels. Returns the count.
		private int OutChBoxes(TextBox[] rt, TextBox[] gn)
		{
			int n = 0;
			int tab = tabControl2.SelectedIndex;
			if (tab != 1 && tab != 2) return 0;
			TextBox[] ort = (tab == 2) ? txtBoxOrt : txtModOrt;
			TextBox[] cpg = (tab == 2) ? txtBoxCpg : txtModCpg;
			for (byte ch = 0; ch < ort.Length && n < rt.Length; ch++)
			{
				if (!ort[ch].Visible) continue;
				rt[n] = ort[ch];
				gn[n++] = cpg[ch];
			}
			for (byte ch = 0; tab == 1 && ch < txtModRt.Length && n < rt.Length; ch++)
			{
				if (!txtModRt[ch].Visible || Acfrm13.frm3GetChDirection(1, ch) != 2) continue;
				rt[n] = txtModRt[ch];
				gn[n++] = null;
			}
			return n;
		}

		// Copies the output-channel settings of the page into CPbuff; the intercom gains only
		// when the "copy CPG" preference is on. Called by Ctrl+C and Form1's Tool menu.
		public bool CopyOutChSettings()
		{
			TextBox[] rt = new TextBox[CPbuff.LRN.Length], gn = new TextBox[CPbuff.LRN.Length];
			int n = OutChBoxes(rt, gn);
			if (n == 0) return false;
			bool cpg = Acfrm13.frm3GetCpCpgStatus();
			for (int i = 0; i < CPbuff.LRN.Length; i++)
			{
				CPbuff.LRN[i] = (i < n) ? rt[i].Text : null;
				CPbuff.CPG[i] = (i < n && cpg && gn[i] != null) ? gn[i].Text : null;
			}
			CPbuff.ioType = (byte)tabControl2.SelectedIndex;	// 1 module, 2 box
			CPbuff.chNum = (byte)n;
			return true;
		}

		// Pastes CPbuff onto the same kind of page, channel by channel, as staged changes.
		// Called by Ctrl+V and Form1's Tool menu.
		public bool PasteOutChSettings()
		{
			TextBox[] rt = new TextBox[CPbuff.LRN.Length], gn = new TextBox[CPbuff.LRN.Length];
			int n = OutChBoxes(rt, gn);
			if (n == 0 || CPbuff.ioType != tabControl2.SelectedIndex) return false;
			int v;
			for (int i = 0; i < n && i < CPbuff.chNum; i++)
			{
				byte ch = (byte)rt[i].Tag;
				if (int.TryParse((CPbuff.LRN[i] == "") ? "0" : CPbuff.LRN[i], out v))
				{
					rt[i].Text = CPbuff.LRN[i];
					if (CPbuff.ioType == 2) Acfrm13.frm3ChangingBoxLsnRouting(ch, v);
					else if (gn[i] == null) Acfrm13.frm3ChangingModRouting(ch, v, 1);
					else Acfrm13.frm3ChangingModLsnRouting(ch, v);
				}
				if (gn[i] != null && int.TryParse(CPbuff.CPG[i], out v))
				{
					gn[i].Text = CPbuff.CPG[i];
					v = Math.Min(Math.Max(v, -48), 207) + 48;
					if (CPbuff.ioType == 2) Acfrm13.frm3ChangingBoxCpGain(ch, (byte)v);
					else Acfrm13.frm3ChangingModCpGain(ch, (byte)v);
				}
			}
			return true;
		}

		//---------------------------------------------------------------------
		//  Appearance ページ (unit picture)
		//---------------------------------------------------------------------
		// Place of a slot on pnlAppLwb: 5 slots (LWB-16 and the like), 6 (LWB-24) or 9 (LWB-64S,
		// LWB-72) share the 600 pixels from x 40, left of the display buttons (pnlAppBtn).
		// Form1 puts the channel labels in these places.
		public static Rectangle AppSlotRect(int nos, int slot)
		{
			int w = 600 / ((nos > 6) ? 9 : (nos == 6) ? 6 : 5);
			return new Rectangle(40 + slot * w, 20, w, 160);
		}

		private static int AppSlotAt(int nos, int x)
		{
			return (x < 40) ? -1 : (x - 40) / AppSlotRect(nos, 0).Width;
		}

		// Unit picture and its module pictures (one per slot) with the selected slot; called by
		// Form1.UpdateLwbPicture.
		public void SetAppLwbImages(Image lwb, Image[] mdl, byte seld)
		{
			lwbImg = lwb;
			appNos = (byte)((mdl == null) ? 0 : Math.Min(mdl.Length, modImg.Length));
			for (int s = 0; s < modImg.Length; s++)
			{
				modImg[s] = (s < appNos) ? mdl[s] : null;
			}
			appSeld = seld;
			pnlAppLwb.Invalidate();
			pnlAppArrow.Invalidate();
		}

		// Box panels: 4 pictures, 4 box ids (7-segment digit, 255 none), and the bitmaps of
		// fader up and ON status per panel.
		public void SetAppBoxImages(Image[] box, byte[] boxId, byte fdrOn, byte pOn)
		{
			for (int i = 0; i < pnlAppBx.Length; i++)
			{
				boxImg[i] = box[i];
				bIdImg[i] = (boxId[i] < imgLstB7s.Images.Count) ? imgLstB7s.Images[boxId[i]] : null;
				pnlAppBx[i].Invalidate();
			}
			fdrOnBM = fdrOn;
			fdrPOnBM = pOn;
		}

		private void pnlAppLwb_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			if (lwbImg != null) g.DrawImage(lwbImg, 0, 0);
			for (byte s = 0; s < appNos; s++)
			{
				Rectangle r = AppSlotRect(appNos, s);
				if (modImg[s] != null) g.DrawImage(modImg[s], r);
				using (Pen pen = new Pen((s == appSeld) ? Color.Gold : Color.DarkGray, (s == appSeld) ? 3 : 1))
				{
					g.DrawRectangle(pen, r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
				}
			}
		}

		private void pnlAppArrow_Paint(object sender, PaintEventArgs e)
		{
			if (appNos == 0) return;
			if (arrowImg == null) arrowImg = (Image)rmImg.GetObject("arrow.gif");
			Graphics g = e.Graphics;
			int w = arrowImg.Width, h = arrowImg.Height;
			for (byte s = 0; s < appNos; s++)
			{
				// bit 0: signal into the unit (arrow down), bit 1: out of it (arrow up)
				byte dir = Acfrm13.frm3GetArrowDirection(s);
				Rectangle r = AppSlotRect(appNos, s);
				int x = r.X + r.Width / 2 - w, y = (pnlAppArrow.Height - h) / 2;
				if ((dir & 1) != 0) g.DrawImage(arrowImg, x, y);
				if ((dir & 2) != 0) g.DrawImage(arrowImg, new Point[] { new Point(x + w, y + h), new Point(x + 2 * w, y + h), new Point(x + w, y) });
			}
		}

		private void pnlAppBx_Paint(object sender, PaintEventArgs e)
		{
			byte i = (byte)((Panel)sender).Tag;
			Graphics g = e.Graphics;
			// The box picture lies below the 30 pixels of arrow and Mic ON button.
			if (boxImg[i] != null) g.DrawImage(boxImg[i], 0, 30);
			if (bIdImg[i] != null) g.DrawImage(bIdImg[i], 5, 35);
			if ((fdrOnBM & (1 << i)) != 0) g.DrawImage(fdrImg[i], 95, 163);
			if ((fdrPOnBM & (1 << i)) != 0) g.DrawImage(onImg[i], 119, 163);
		}

		private void pnlAppLwb_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
			tabAppear.Focus();
			// The slot under the mouse for each chassis layout; Acfrm13 takes the one of the unit.
			int x = pnlAppLwb.PointToClient(Control.MousePosition).X;
			Acfrm13.frm3SelectSlotonApp(AppSlotAt(5, x), AppSlotAt(6, x), AppSlotAt(9, x));
		}

		private void btnAppBx_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
			Button btn = (Button)sender;
			Acfrm13.frm3ClickBtnAppBx((byte)btn.Tag);
		}

		private void tabAppear_Click(object sender, EventArgs e)
		{
			tabAppear.Focus();
		}

		private void tabAppear_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				VScrollAppTabPage(e.KeyCode == Keys.Up);
			}
		}

		//---------------------------------------------------------------------
		//  Multi Ch Routing パネル (floating panel: drag by its title, double click folds it)
		//---------------------------------------------------------------------
		private void pnlMltRtng_MouseDown(object sender, MouseEventArgs e)
		{
			pnlMrMouseDown = true;
			oldPos_mr = Control.MousePosition;
			frm3currCursor = this.Cursor;
			this.Cursor = Cursors.Hand;
		}

		private void pnlMltRtng_MouseMove(object sender, MouseEventArgs e)
		{
			if (!pnlMrMouseDown) return;
			Point pos = Control.MousePosition;
			pnlMltRtng.Location = new Point(Math.Max(0, pnlMltRtng.Left + pos.X - oldPos_mr.X), Math.Max(0, pnlMltRtng.Top + pos.Y - oldPos_mr.Y));
			oldPos_mr = pos;
		}

		private void pnlMltRtng_MouseUp(object sender, MouseEventArgs e)
		{
			pnlMrMouseDown = false;
			if (frm3currCursor != this.Cursor) this.Cursor = frm3currCursor;
		}

		private void lblMrtTtl_DoubleClick(object sender, EventArgs e)
		{
			// 16 shows the title only; 162 the whole panel down to the Enter button.
			pnlMltRtng.Height = (pnlMltRtng.Height > 16) ? 16 : 162;
		}

		//---------------------------------------------------------------------
		//  Pair & Group
		//---------------------------------------------------------------------
		private void lblPn2Grp_MouseEnter(object sender, EventArgs e)
		{
			lblPn2Grp.BackgroundImage = (Image)rmImg.GetObject("slv74x20on.gif");
		}

		private void lblPn2Grp_MouseLeave(object sender, EventArgs e)
		{
			lblPn2Grp.BackgroundImage = (Image)rmImg.GetObject("slv74x20.gif");
		}

		private void lblPn2Grp_MouseDown(object sender, MouseEventArgs e)
		{
			lblPn2Grp.BackgroundImage = (Image)rmImg.GetObject("slv74x20dn.gif");
		}

		private void lblPn2Grp_MouseUp(object sender, MouseEventArgs e)
		{
			lblPn2Grp.BackgroundImage = (Image)rmImg.GetObject("slv74x20on.gif");
			// The channel is the one whose text box has the focus on the module or box page; the
			// members of its group are gathered and shown in the group monitor.
			Control c = this.ActiveControl;
			while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null)
			{
				c = ((ContainerControl)c).ActiveControl;
			}
			if (!(c is TextBox) || !(c.Tag is byte)) return;
			byte num = 0;
			if (tabIoMod.Contains(c))
			{
				num = Acfrm13.frm3GetSeldModGrpMemList((byte)c.Tag);
			}
			else if (tabBox2.Contains(c))
			{
				num = Acfrm13.frm3GetSeldBoxGrpMemList((byte)c.Tag);
			}
			if (num != 0) Acfrm13.frm3InitializeRoutingList();
		}

		//---------------------------------------------------------------------
		//  Fs, Delay, SDI, Serial, GPI
		//---------------------------------------------------------------------
		private void cbxTgnFs_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cbx = (ComboBox)sender;
			if (!cbx.Focused || cbx.SelectedIndex < 0) return;

			Acfrm13.frm3TgnFsChanged((byte)cbx.SelectedIndex, (byte)cbx.Tag);
		}

		private void cbxFmdFs_InFs_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cbx = (ComboBox)sender;
			if (!cbx.Focused || cbx.SelectedIndex < 0) return;

			// Tag "InFs" is the input rate, "Fs" the output rate.
			Acfrm13.frm3FmdFs_InFsChanged((byte)cbx.SelectedIndex, (string)cbx.Tag == "InFs");
		}

		private void cbxDlyFs_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!cbxDlyFs.Focused || cbxDlyFs.SelectedIndex < 0) return;

			Acfrm13.frm3DlyFsChanged((byte)cbxDlyFs.SelectedIndex, (byte)(rbnDly1.Checked ? 0 : 1));
		}

		// Delay time of the delay module shown; index 1 of cbxDlyMUs counts frames of 20.83.
		private void DelayTimeChanged()
		{
			float dly_time;
			if (!float.TryParse(txtDly1.Text, out dly_time)) return;
			Acfrm13.frm3ChangingDelayTime(rbnDly1.Checked, dly_time, (byte)(cbxDlyMUs.SelectedIndex == 1 ? 1 : 0));
		}

		private void txtDly1_TextChanged(object sender, EventArgs e)
		{
			if (!txtDly1.Focused) return;
			DelayTimeChanged();
		}

		private void cbxDlyMUs_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!cbxDlyMUs.Focused) return;
			DelayTimeChanged();
		}

		private void rbnDly_CheckedChanged(object sender, EventArgs e)
		{
			// Only rbnDly1 is wired; it changes on either button. Settings made by code are ignored.
			if (!rbnDly1.Focused && !rbnDly2.Focused) return;
			Acfrm13.frm3UpdateDelayMdl(rbnDly1.Checked);
		}

		public void SetTxtDlyTim(string s)
		{
			txtDly1.Text = s;
		}

		private void cbxSdiChNum_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!cbxSdiChNum.Focused || cbxSdiChNum.SelectedIndex < 0) return;
			Acfrm13.frm3ChangingSdiParam(0, (byte)cbxSdiChNum.SelectedIndex, 0);
		}

		private void cbxSdiFmt_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!cbxSdiFmt.Focused || cbxSdiFmt.SelectedIndex < 0) return;
			Acfrm13.frm3ChangingSdiParam(1, (byte)cbxSdiFmt.SelectedIndex, 0);
		}

		private void chkSdi_CheckedChanged(object sender, EventArgs e)
		{
			if (!chkSdi.Focused) return;
			// The test video generator is switched at once; when that fails the box goes back.
			if (Acfrm13.frm3ChkBusy2(true) || Acfrm13.frm3ContTVG(chkSdi.Checked) != 0)
			{
				chkSdi.CheckedChanged -= chkSdi_CheckedChanged;
				chkSdi.Checked = !chkSdi.Checked;
				chkSdi.CheckedChanged += chkSdi_CheckedChanged;
			}
		}

		private void btnSer422_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
			Acfrm13.frm3ApplyStaEnd(30, 0);
			Acfrm13.frm3Cont422Mode();
			Acfrm13.frm3ApplyStaEnd(30, 2);
		}

		private void chkGpi_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox chk = (CheckBox)sender;
			if (!chk.Focused) return;

			// chkGpi1..3 (Tag 1..3) add or remove the GPI ports 1-4, 5-8, 9-12. A port with
			// routing numbers set stays.
			if (!Acfrm13.frm3AddDeleteSerCOM((int)chk.Tag - 1, chk.Checked))
			{
				chk.CheckedChanged -= chkGpi_CheckedChanged;
				chk.Checked = true;
				chk.CheckedChanged += chkGpi_CheckedChanged;
				Acfrm13.frm3ShowWarDialog(ConstData.WarMsgs[37], 1, 1, false);
			}
		}

		//---------------------------------------------------------------------
		//  表示 (display methods called by Form1, Acfrm13 and Acfrm17)
		//---------------------------------------------------------------------
		public void SetTxtModNam(byte ch, string name)
		{
			ChangeBackColor(12, ch, false, name);
		}

		public void SetTxtBoxAnm(byte ch, string name)
		{
			ChangeBackColor(13, ch, false, name);
		}

		public void SetTxtBoxInm(byte ch, string name)
		{
			ChangeBackColor(14, ch, false, name);
		}

		// The channel shown on the level meter has its label inverted.
		public void IndicateSeldCh(bool sld, byte ch, byte chnum)
		{
			for (int i = 0; i < chnum && i < lblModCh.Length; i++)
			{
				bool on = sld && i == ch;
				lblModCh[i].BackColor = on ? Color.Khaki : Color.Transparent;
				lblModCh[i].ForeColor = on ? Color.MidnightBlue : Color.Khaki;
			}
		}

		// Unit id header of Form7's channel list; dark while the mouse is over it.
		public Image GetFrm7ChLstUidImage(bool dark)
		{
			return (Image)rmImg.GetObject(dark ? "lstUid33x33dk.gif" : "lstUid33x33.gif");
		}
	}
}
