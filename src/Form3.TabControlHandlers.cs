using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
	public partial class Form3 : Form
	{
		//---------------------------------------------------------------------
		//  Handlers of the controls made by the tab set-ups
		//---------------------------------------------------------------------
		// Combo boxes: an index set by code (page refresh) has no focus and is not an edit.
		private void cbxModFs_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cbx = (ComboBox)sender;
			if (!cbx.Focused) return;
			Acfrm13.frm3ModFsChanged((byte)cbx.SelectedIndex, (byte)cbx.Tag);
		}

		private void cbxSdiDir_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cbx = (ComboBox)sender;
			if (!cbx.Focused) return;
			Acfrm13.frm3ChangingSdiParam(2, (byte)cbx.SelectedIndex, (byte)cbx.Tag);
		}

		private void cbxSdiSrc_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cbx = (ComboBox)sender;
			if (!cbx.Focused) return;
			Acfrm13.frm3ChangingSdiParam(3, (byte)cbx.SelectedIndex, (byte)cbx.Tag);
		}

		private void cbxSerFmt_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cbx = (ComboBox)sender;
			if (!cbx.Focused) return;
			Acfrm13.frm3ChangingSerCOM_Fmt((byte)cbx.Tag, (byte)cbx.SelectedIndex);
		}

		private void btnSer485_Click(object sender, EventArgs e)
		{
			// busy中なら抜ける
			if (Acfrm13.frm3ChkBusy2(true)) return;
			Acfrm13.frm3ApplyStaEnd(31, 0);
			Acfrm13.frm3Cont485Term();
			Acfrm13.frm3ApplyStaEnd(31, 2);
		}

		// A read-only (locked) grid box hands the focus back to its page, so the Focused checks of
		// the grid handlers, such as the multi-routing start channel on MouseUp, pass it by.
		private void txtBox_MouseDown(object sender, MouseEventArgs e)
		{
			if (((TextBox)sender).ReadOnly) tabControl2.SelectedTab.Focus();
		}

		//---------------------------------------------------------------------
		//  Level LEDs, AES input pairs, SDI locks
		//---------------------------------------------------------------------
		// One shared image per colour code: "w" off, "g", "y", "r".
		private static Dictionary<string, Image> lvlImg = new Dictionary<string, Image>();

		public Image GetLvlImage(string c)
		{
			Image img;
			if (!lvlImg.TryGetValue(c, out img))
			{
				img = (Image)rmImg.GetObject("lvl8x8" + c + ".gif");
				lvlImg[c] = img;
			}
			return img;
		}

		// Pair p is an AES input when bit p of sp_inch_bm is set (255: all pairs); an input pair
		// shows its two group boxes, its SRC button and its emphasis label.
		void ContAesInParamVisible(byte chnum, byte sp_inch_bm)
		{
			for (byte p = 0; p < chnum >> 1; p++)
			{
				if ((sp_inch_bm & (1 << p)) == 0) continue;
				txtModGrp[p * 2].Visible = true;
				txtModGrp[p * 2 + 1].Visible = true;
				ContBtnVisible(8, p, true);
				lblModEmp[p].Visible = true;
			}
		}

		// The SDI direction boxes and the test video generator are locked only in monitor mode (1).
		void UpdateSDI_DirDsbl(byte mode)
		{
			for (byte ch = 0; ch < cbxSdiDir.Length; ch++)
				cbxSdiDir[ch].Enabled = (mode != 1);
		}

		void UpdateSDI_DbgGenDsbl(byte mode)
		{
			chkSdi.Enabled = (mode != 1);
		}

		//---------------------------------------------------------------------
		//  Scroll position of the device pages, kept per device (frm3RecordVsbp2)
		//---------------------------------------------------------------------
		private void RecordVsbp(ScrollableControl tab)
		{
			byte sltbx = 255, typ = 0;
			Acfrm13.frm3GetSeldDeviceInfo(ref sltbx, ref typ);
			// 255: nothing selected
			if (sltbx != 255) Acfrm13.frm3RecordVsbp2(sltbx, tab.VerticalScroll.Value);
		}

		// The wheel raises no Scroll event, hence a MouseWheel handler beside each Scroll handler.
		private void tabIoMod_Scroll(object sender, ScrollEventArgs e) { RecordVsbp(tabIoMod); }
		private void tabIoMod_MouseWheel(object sender, MouseEventArgs e) { RecordVsbp(tabIoMod); }
		private void tabBox2_Scroll(object sender, ScrollEventArgs e) { RecordVsbp(tabBox2); }
		private void tabBox2_MouseWheel(object sender, MouseEventArgs e) { RecordVsbp(tabBox2); }
		private void tabTgn_Scroll(object sender, ScrollEventArgs e) { RecordVsbp(tabTgn); }
		private void tabTgn_MouseWheel(object sender, MouseEventArgs e) { RecordVsbp(tabTgn); }
		private void tabFmd_Scroll(object sender, ScrollEventArgs e) { RecordVsbp(tabFmd); }
		private void tabFmd_MouseWheel(object sender, MouseEventArgs e) { RecordVsbp(tabFmd); }
		private void tabDly_Scroll(object sender, ScrollEventArgs e) { RecordVsbp(tabDly); }
		private void tabDly_MouseWheel(object sender, MouseEventArgs e) { RecordVsbp(tabDly); }
		private void tabEmb_Scroll(object sender, ScrollEventArgs e) { RecordVsbp(tabEmb); }
		private void tabEmb_MouseWheel(object sender, MouseEventArgs e) { RecordVsbp(tabEmb); }
		private void tabSdi_Scroll(object sender, ScrollEventArgs e) { RecordVsbp(tabSdi); }
		private void tabSdi_MouseWheel(object sender, MouseEventArgs e) { RecordVsbp(tabSdi); }
		private void tabSer_Scroll(object sender, ScrollEventArgs e) { RecordVsbp(tabSer); }
		private void tabSer_MouseWheel(object sender, MouseEventArgs e) { RecordVsbp(tabSer); }
		private void tabFgi_Scroll(object sender, ScrollEventArgs e) { RecordVsbp(tabFgi); }
		private void tabFgi_MouseWheel(object sender, MouseEventArgs e) { RecordVsbp(tabFgi); }

		// With the page itself focused, Up/Down and PageUp/PageDown scroll it instead of moving the
		// focus into its grid.
		private void ScrollTabByKey(ScrollableControl tab, PreviewKeyDownEventArgs e)
		{
			int step;
			switch (e.KeyCode)
			{
				case Keys.Up: step = -20; break;
				case Keys.Down: step = 20; break;
				case Keys.PageUp: step = -tab.ClientSize.Height; break;
				case Keys.PageDown: step = tab.ClientSize.Height; break;
				default: return;
			}
			e.IsInputKey = true;
			tab.AutoScrollPosition = new Point(-tab.AutoScrollPosition.X, -tab.AutoScrollPosition.Y + step);
			RecordVsbp(tab);
		}

		private void tabIoMod_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) { ScrollTabByKey(tabIoMod, e); }
		private void tabBox2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) { ScrollTabByKey(tabBox2, e); }
	}
}
