/*
 * Handlers for the box, system and unit pages of the property window, each passing the user's
 * input to Acfrm13. Text, combo and check box handlers act only while their control has focus, so
 * values the code writes into an unfocused control raise no change. Each reads the control's Tag
 * as the channel or unit index. Button handlers first return when frm3ChkBusy2 reports busy, then
 * call frm3ApplyStaEnd(id, 0), run the action and call frm3ApplyStaEnd(id, 2). Several of them
 * report that end only when the action returns 0. A user close of the window is cancelled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LwcV3
{
	public partial class Form3 : Form
	{
		//---------------------------------------------------------------------
		//  Box ページ (box page)
		//---------------------------------------------------------------------
		// Routing text of a box: empty is 0; unparseable text and 10000 give -1 (ignored), as in
		// txtModRt_TextChanged.
		private int BoxRtNum(object sender)
		{
			// Besides a number, the result can be one of two codes: 1048574 for empty text and
			// 1048575 for text that gives no number.
			int iNum = ChkCnvt2ByteChar(ref sender);
			if (iNum == 1048574)
			{
				return 0;
			}
			// Example: "25" gives 25, while "abc" and "10000" both give -1, which the callers
			// drop.
			return ((iNum == 1048575) || (iNum == 10000)) ? -1 : iNum;
		}

		// Group text of a box: empty is 0 and unparseable text 100, as in txtModGrp_TextChanged.
		private int BoxGrpNum(object sender)
		{
			int iResult = ChkCnvt2ByteChar(ref sender);
			if (iResult == 1048574)
			{
				return 0;
			}
			// Unlike routing, unparseable text is not dropped here: it goes on as 100, and "7"
			// goes on as 7.
			return (iResult != 1048575) ? iResult : 100;
		}

		private void BoxRtChanged(object sender, byte target)
		{
			TextBox txt = (TextBox)sender;
			// Only an edit made while the box has focus is forwarded.
			if (!txt.Focused) return;

			int iNum = BoxRtNum(sender);
			// Only -1 is dropped; empty text arrives as 0 and is still passed on.
			if (iNum < 0) return;
			// target 0 main channel, 1 intercom panel, 2 GPI
			Acfrm13.frm3ChangingBoxRouting((byte)txt.Tag, iNum, target);
		}

		private void txtBoxArt_TextChanged(object sender, EventArgs e)
		{
			BoxRtChanged(sender, 0);
		}

		private void txtBoxIrt_TextChanged(object sender, EventArgs e)
		{
			BoxRtChanged(sender, 1);
		}

		private void txtBoxGpi_TextChanged(object sender, EventArgs e)
		{
			BoxRtChanged(sender, 2);
		}

		private void txtBoxOrt_TextChanged(object sender, EventArgs e)
		{
			TextBox txt = (TextBox)sender;
			if (!txt.Focused) return;

			int iNum = BoxRtNum(sender);
			if (iNum < 0) return;
			// Same parsing and drop rule as the other box routings, but sent through the separate
			// listen-routing call.
			Acfrm13.frm3ChangingBoxLsnRouting((byte)txt.Tag, iNum);
		}

		private void txtBoxAgp_TextChanged(object sender, EventArgs e)
		{
			TextBox txt = (TextBox)sender;
			if (!txt.Focused) return;

			// The flag is true from txtBoxAgp and false from txtBoxIgp; both share the same
			// parsing.
			Acfrm13.frm3ChangingBoxGroup((byte)txt.Tag, BoxGrpNum(sender), true);
		}

		private void txtBoxIgp_TextChanged(object sender, EventArgs e)
		{
			TextBox txt = (TextBox)sender;
			if (!txt.Focused) return;

			Acfrm13.frm3ChangingBoxGroup((byte)txt.Tag, BoxGrpNum(sender), false);
		}

		private void txtBoxGan_TextChanged(object sender, EventArgs e)
		{
			TextBox txt = (TextBox)sender;
			if (!txt.Focused) return;

			int iResult = ChkCnvt2ByteChar(ref sender);
			// Empty or unparseable text leaves the gain as it is.
			if (iResult == 1048574 || iResult == 1048575) return;
			// The bridge stores gain + 72 (+ 25 with the PAD added), which must stay a byte.
			if (158 < iResult) iResult = 158;
			// 158 + 72 + 25 = 255, the largest byte; negative input is raised to 0 so the byte
			// cast keeps the value.
			if (iResult < 0) iResult = 0;
			Acfrm13.frm3ChangingBoxGain((byte)txt.Tag, (byte)iResult);
		}

		private void txtBoxCpg_TextChanged(object sender, EventArgs e)
		{
			TextBox txt = (TextBox)sender;
			if (!txt.Focused) return;

			// Same clamp and +48 offset as txtModCpg_TextChanged.
			int iResult = ChkCnvt2ByteChar(ref sender);
			// Empty or unparseable text becomes 100 and is sent as 148; other values are clamped
			// to -48..207 so that +48 lands in 0..255, e.g. "-60" becomes -48 and is sent as 0.
			switch (iResult)
			{
				case 1048574:
				case 1048575:
					iResult = 100;
					break;
				default:
					if (207 < iResult) iResult = 207;
					if (iResult < -48) iResult = -48;
					break;
			}
			if (Acfrm13.frm3ChangingBoxCpGain((byte)txt.Tag, (byte)(iResult + 48)))
			{
				// When the change is accepted, the box shows the clamped number, so "300" is
				// rewritten as "207".
				txt.Text = iResult.ToString();
			}
		}

		private void BoxNameChanged(object sender, byte target)
		{
			TextBox txt = (TextBox)sender;
			if (!txt.Focused) return;

			int sel = 0;
			// The call returns the name as it is kept and, through sel, the caret position; the
			// box is rewritten only when that name differs from what was typed.
			string name = Acfrm13.frm3ChangingModChName((byte)txt.Tag, txt.Text, target, txt.SelectionStart, ref sel);
			if (txt.Text != name)
			{
				txt.Text = name;
				txt.SelectionStart = sel;
			}
		}

		private void txtBoxAnm_TextChanged(object sender, EventArgs e)
		{
			BoxNameChanged(sender, 2);
		}

		private void txtBoxInm_TextChanged(object sender, EventArgs e)
		{
			BoxNameChanged(sender, 12);
		}

		private void BoxMicParam(object sender, byte param, byte id)
		{
			// When busy, nothing is sent and no status is set.
			if (Acfrm13.frm3ChkBusy2(true)) return;
		// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(id, 0);
			Button btn = (Button)sender;
		// 動作実行
			Acfrm13.frm3ContMicParamBox(param, (byte)btn.Tag);
			Acfrm13.frm3ApplyStaEnd(id, 2);
		}

		private void btnBox48_Click(object sender, EventArgs e)
		{
			BoxMicParam(sender, 8, 14);
		}

		private void btnBoxPad_Click(object sender, EventArgs e)
		{
			BoxMicParam(sender, 4, 15);
		}

		private void btnBoxLmt_Click(object sender, EventArgs e)
		{
			BoxMicParam(sender, 2, 16);
		}

		private void btnBoxGan_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
			Acfrm13.frm3ApplyStaEnd(17, 0);
			Button btn = (Button)sender;
			// Tag / 2 is the channel, an odd Tag steps down.
			Acfrm13.frm3Chg1dBBoxGain((byte)btn.Tag);
			Acfrm13.frm3ApplyStaEnd(17, 2);
		}

		private void btnBoxCpg_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
			Acfrm13.frm3ApplyStaEnd(18, 0);
			Button btn = (Button)sender;
			Acfrm13.frm3Chg1dBBoxCpGain((byte)btn.Tag);
			Acfrm13.frm3ApplyStaEnd(18, 2);
		}

		private void btnBoxApply_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
			Acfrm13.frm3ApplyStaEnd(7, 0);
			// No result is checked here, so the end status is always reported.
			Acfrm13.frm3ApplyPushedBox();
			Acfrm13.frm3ApplyStaEnd(7, 2);
		}

		//---------------------------------------------------------------------
		//  System ページ (system page)
		//---------------------------------------------------------------------
		private void btnSysClk_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
			Acfrm13.frm3ApplyStaEnd(5, 0);
			// The clock source is the index of the checked radio button; the master is the unit
			// index picked in cbxSysCmr (-1 sends nothing).
			byte clkfmt = 0;
			// The last checked button wins; with none checked, 0 is sent.
			for (byte i = 0; i < rdbSysClk.Length; i++)
			{
				if (rdbSysClk[i].Checked) clkfmt = i;
			}
			byte clk_chg_bm = 0;
			// clk_chg_bm is filled by the call but not read here; on a nonzero result the status
			// stays at its start state.
			if (Acfrm13.frm3ChangeClockSetting(cbxSysCmr.SelectedIndex, clkfmt, ref clk_chg_bm) == 0)
			{
				Acfrm13.frm3UpdateSystemParams(false, true);
				Acfrm13.frm3ApplyStaEnd(5, 2);
			}
		}

		private void btnSysDfs_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
			Acfrm13.frm3ApplyStaEnd(32, 0);
			// "--" (3) or no selection sends nothing.
			if (Acfrm13.frm3PresetDefFs((byte)cbxSysDfs.SelectedIndex) == 0)
				Acfrm13.frm3ApplyStaEnd(32, 2);
		}

		private void btnSysIrt_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
			Acfrm13.frm3ApplyStaEnd(4, 0);
			if (Acfrm13.frm3DelAllRoutings(0xFF) == 0)	// all units
				Acfrm13.frm3ApplyStaEnd(4, 2);
		}

		private void btnSysIcp_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
			Acfrm13.frm3ApplyStaEnd(2, 0);
			if (Acfrm13.frm3InitAllChParams(0xFF, true) == 0)	// all units
				Acfrm13.frm3ApplyStaEnd(2, 2);
		}

		private void btnSysInm_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
			Acfrm13.frm3ApplyStaEnd(3, 0);
			// target 0 unit names, 1 channel names, 2 routing-number names; idx -1 = all
			CheckBox[] chk = { chkSysInmU, chkSysInmC, chkSysInmR };
			bool changed = false;
			for (byte i = 0; i < chk.Length; i++)
			{
				if (chk[i].Checked) Acfrm13.frm3InitNames(i, -1, ref changed);
			}
			// The three choices are cleared after every run, so each run needs fresh ticks; the
			// end status is reported whatever was chosen.
			resetCheckBoxChecked();
			Acfrm13.frm3ApplyStaEnd(3, 2);
		}

		private void btnSysIsv_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
			Acfrm13.frm3ApplyStaEnd(28, 0);
			if (Acfrm13.frm3InitSdiVideo() == 0)
				Acfrm13.frm3ApplyStaEnd(28, 2);
		}

		private void btnSysIsc_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
			Acfrm13.frm3ApplyStaEnd(1, 0);
			if (Acfrm13.frm3InitSerialCom() == 0)
				Acfrm13.frm3ApplyStaEnd(1, 2);
		}

		private void btnSysIgp_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
			Acfrm13.frm3ApplyStaEnd(33, 0);
			if (Acfrm13.frm3InitFxdGPI() == 0)
				Acfrm13.frm3ApplyStaEnd(33, 2);
		}

		private void btnSysIds_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
			Acfrm13.frm3ApplyStaEnd(29, 0);
			if (Acfrm13.frm3InitDefaultSet() == 0)
			{
				Acfrm13.frm3UpdateSystemParams(true, false);	// the default Fs box
				Acfrm13.frm3ApplyStaEnd(29, 2);
			}
		}

		/// <summary>
		/// Any code not below the item count, such as 255, clears the selection instead of setting
		/// an out-of-range index.
		/// </summary>
		public void SetTextOfCbxSysDfs(byte defFs)
		{
			// 0..2 = 48/96/192 kHz, 3 = "--" (units differ), 255 = no unit
			cbxSysDfs.SelectedIndex = (defFs < cbxSysDfs.Items.Count) ? defFs : -1;
		}

		public void resetCheckBoxChecked()
		{
			chkSysInmU.Checked = false;
			chkSysInmC.Checked = false;
			chkSysInmR.Checked = false;
		}

		//---------------------------------------------------------------------
		//  Unit ページ (unit page)
		//---------------------------------------------------------------------
		public void updateUnitStsDisplay(byte uidx, string name, byte outClk, byte lgcyFs, byte no_dot, bool locked, byte flag)
		{
			byte id = 0;
			string nam = null;
			pnlUnit[uidx].Visible = true;
			// Only the returned value is shown, as four hex digits; the id and name written back
			// through the refs are not used.
			lblUnit[uidx].Text = Acfrm13.frm3GetUnitIdNoName(uidx, ref id, ref nam).ToString("X4");
			// flag: its legacy-module Fs may be set (as ChangeEnabledStsFrm3Fs decides)
			cbxLgcyFs[uidx].Enabled = (flag != 0);
			txtUnit[uidx].Text = name;
			// An outClk or lgcyFs at or past the item count clears the selection rather than
			// failing.
			cbxUntOck[uidx].SelectedIndex = (outClk < cbxUntOck[uidx].Items.Count) ? outClk : -1;
			cbxLgcyFs[uidx].SelectedIndex = (lgcyFs < cbxLgcyFs[uidx].Items.Count) ? lgcyFs : -1;
			// no_dot - 1 is an int, so 0 gives -1 and clears the selection; 5 selects index 4.
			cbxUnitNo[uidx].SelectedIndex = (no_dot - 1 < cbxUnitNo[uidx].Items.Count) ? no_dot - 1 : -1;	// unit number 1..24, 0 = none
			chkUntKey[uidx].Checked = locked;
		}

		private void txtUnit_TextChanged(object sender, EventArgs e)
		{
			TextBox txt = (TextBox)sender;
			if (!txt.Focused) return;

			Acfrm13.frm3ChangingUnitName((byte)txt.Tag, txt.Text);
		}

		private void cbxUntOck_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cbx = (ComboBox)sender;
			// An index of -1 comes from a cleared selection and is not sent.
			if (!cbx.Focused || cbx.SelectedIndex < 0) return;

			Acfrm13.frm3UntOutClkChanged((byte)cbx.Tag, (byte)cbx.SelectedIndex);
		}

		private void cbxLgcyFs_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cbx = (ComboBox)sender;
			if (!cbx.Focused || cbx.SelectedIndex < 0) return;

			Acfrm13.frm3UntLgcyMdlFsChanged((byte)cbx.Tag, (byte)cbx.SelectedIndex);
		}

		private void cbxUnitNo_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cbx = (ComboBox)sender;
			if (!cbx.Focused || cbx.SelectedIndex < 0) return;

			// The index sent is the unit number minus 1, matching the mapping in
			// updateUnitStsDisplay.
			Acfrm13.frm3UntUnitNoChanged((byte)cbx.Tag, (byte)cbx.SelectedIndex);
		}

		private void chkUntKey_CheckStateChanged(object sender, EventArgs e)
		{
			CheckBox chk = (CheckBox)sender;
			if (!chk.Focused) return;

			Acfrm13.frm3UntChkBoxChanged((byte)chk.Tag, chk.Checked);
		}

		private void btnUntApply_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
			Acfrm13.frm3ApplyStaEnd(0, 0);
			bool un_chg = false, no_chg = false, fs_chg = false;
			// Only on a 0 result is the display refreshed, with the number and Fs change flags;
			// the end status below is reported either way.
			if (Acfrm13.frm3ExecuteChangeUnitStatus(ref un_chg, ref no_chg, ref fs_chg) == 0)
			{
				Acfrm13.frm3UpdateUnitStatus(no_chg, true, fs_chg);
			}
			Acfrm13.frm3ApplyStaEnd(0, 2);
		}

		// The window lives inside Form1 and is looked up by name until the program ends, so a
		// user close is refused.
		private void Form3_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Other close reasons, such as the application shutting down, are let through.
			if (e.CloseReason == CloseReason.UserClosing) e.Cancel = true;
		}
	}
}
