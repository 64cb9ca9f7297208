/*
 * Event handlers for a WinForms form's appearance, mic/model, MADI and embedded tabs, most of
 * which hand the clicked control's Tag byte to a matching Acfrm13 call. Nearly every handler first
 * calls Acfrm13.frm3ChkBusy2(true) and returns if it reports busy; most action handlers then wrap
 * their call between frm3ApplyStaEnd(code, 0) and frm3ApplyStaEnd(code, 2). On the appearance tab,
 * panels are reordered by ctrl-drag. MouseDown records the panel in mvPnlIdx and shows the
 * pnlAppMov overlay, MouseMove slides the overlay, and MouseUp rebuilds the order from X
 * positions, lays the panels out again and passes the order to frm3UpdateBoxOrder. The pad-added
 * label toggles padAdded and shifts the gain text boxes of the current tab by 25 or 30.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using LwcV3;

namespace LwcV3
{
	public partial class Form3 : System.Windows.Forms.Form
	{
//---------------------------set up appearance--------------------
		private void btnAppRt_Click(object sender, System.EventArgs e)
		{

			if (Acfrm13.frm3ChkBusy2(true)) return;

			// Every tooltip set earlier on toolTip1 is dropped, so only chkMod and chkBox keep a
			// tip, both showing text entry 24.
			toolTip1.RemoveAll();
			toolTip1.SetToolTip(chkMod, ConstData.TextForFrm3[24]);
			toolTip1.SetToolTip(chkBox, ConstData.TextForFrm3[24]);
		}

		private void btnAppGrp_Click(object sender, System.EventArgs e)
		{

			if (Acfrm13.frm3ChkBusy2(true)) return;

			toolTip1.RemoveAll();
			toolTip1.SetToolTip(chkMod, ConstData.TextForFrm3[24]);
			toolTip1.SetToolTip(chkBox, ConstData.TextForFrm3[24]);
		}

		private void btnApp48_Click(object sender, System.EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
		}

		private void btnAppPad_Click(object sender, System.EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
		}

		private void btnAppLmt_Click(object sender, System.EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
		}

		private void btnAppGan_Click(object sender, System.EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
		}

		private void btnAppSrc_Click(object sender, System.EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
		}

		private void btnAppUpdate_Click(object sender, System.EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;
		}

		private void pnlAppBx_Click(object sender, System.EventArgs e)
		{
			int szmd, szbx, szfmd;

        // 動作前busyチェック
			if (Acfrm13.frm3ChkBusy2(true)) return;

			Panel pnl = (Panel)sender;
			// Tag must hold a boxed byte; the unboxing cast throws InvalidCastException if it
			// holds any other type, such as an int.
			byte bIdx = (byte)pnl.Tag;

        // 選択されたパネルにfocus
			tabAppear.Focus();

			szbx = -1;
			szfmd = -1;
			szmd = -1;
			// The panel width picks which of the three indices gets the Tag: 161 sets szmd, 276
			// sets szbx and 311 sets szfmd. For example, a panel with Tag 2 and width 276 gives
			// (-1, 2, -1). Any other width passes (-1, -1, -1).
			if (pnl.Width == 161)
				szmd = bIdx;
			else if (pnl.Width == 276)
				szbx = bIdx;
			else if (pnl.Width == 311)
				szfmd = bIdx;
			Acfrm13.frm3SelectBoxonApp(szmd, szbx, szfmd);
		}

		private void pnlAppBx_MouseDown(object sender, MouseEventArgs e)
		{
			Panel pnl = (Panel)sender;
			byte bIdx = (byte)pnl.Tag;
			Point locMov;
			Size szMov;

			// ctrlキーを押しながらﾊﾟﾈﾙをﾄﾞﾗｯｸﾞﾄﾞﾛｯﾌﾟすると並び順が変更できる
			if (Control.ModifierKeys != Keys.Control || Acfrm13.frm3GetMode() == 0) return;

			// Dragging starts only when ModifierKeys is exactly Keys.Control, so Ctrl+Shift does
			// not qualify, and only when frm3GetMode() is not 0. mvPnlIdx then marks the dragged
			// panel for MouseMove and MouseUp, and MsDwnX keeps the press X within the panel.
			mvPnlIdx = bIdx;
			MsDwnX = e.X;
			lblAppBxID.Text = Acfrm13.frm3GetBoxId(mvPnlIdx);

        // 動かすパネルに被せて動かしているように見せるﾊﾟﾈﾙ
			locMov = new Point(pnlAppBx[mvPnlIdx].Bounds.X, pnlAppBx[mvPnlIdx].Bounds.Y + 30);
			// The overlay sits 30 px below the panel's top and is 5 px narrower and 35 px shorter
			// than the panel.
			pnlAppMov.Location = locMov;
			szMov = new Size(pnlAppBx[mvPnlIdx].Width - 5, pnlAppBx[mvPnlIdx].Height - 35);
			pnlAppMov.Size = szMov;
			pnlAppMov.Visible = true;

        // ﾏｳｽのﾎﾞﾀﾝを押したらｶｰｿﾙを手のﾏｰｸに変更
			frm3currCursor = this.Cursor;
			// The previous cursor is kept in frm3currCursor so that MouseUp can restore it.
			this.Cursor = Cursors.Hand;
		}

		private void pnlAppBx_MouseUp(object sender, MouseEventArgs e)
		{					 
			Panel pnl = (Panel)sender;
			byte ePnlIdx = (byte)pnl.Tag;
			byte i, j, k, l, m, n;

			// After a completed drop mvPnlIdx is 0xff, so a release that did not follow a
			// ctrl-drag start ends here.
			if (mvPnlIdx != ePnlIdx) return;

			// curOdr holds panel indices in display order, with 0xff marking unused slots; eCount
			// is the number of visible panels out of four.
			byte[] curOdr = new byte[4];
			curOdr[0] = curOdr[1] = curOdr[2] = curOdr[3] = 0xff;
			byte eCount = 0;
			for (i=0; i<4; i++)
			{
				if (pnlAppBx[i].Visible == true) eCount++;
			}
			byte curOdrCnt = 0;
			byte bitMap = 0xff;
			if (eCount > 0)
			{
				// The current order is rebuilt from positions. Slot s takes the visible panel, not
				// already used (its bit in bitMap is still set), whose X equals 25 + s × panel 0's
				// width. With a width of 276, slot 2 matches X 577.
				do
				{
					for (i=0; i<4; i++)
					{
						if((pnlAppBx[i].Visible == true) && (((1 << i) & bitMap) != 0))
						{
							if ((pnlAppBx[0].Bounds.Width * curOdrCnt + 25) == pnlAppBx[i].Bounds.X)
							{
								break;
							}
						}
					}
					curOdr[curOdrCnt] = i;
					bitMap &= (byte)(~(1 << i));
					curOdrCnt++;
				} while (curOdrCnt < eCount);
			}
		// 現在の表示順
			
		// ｸﾘｯｸされたﾊﾟﾈﾙの表示順を探す
			for (j=0; j<eCount; j++)
			{
				// j ends as the dragged panel's slot.
				if (curOdr[j] == mvPnlIdx)
				{
					break;
				}
			}

		// クリックされたパネルを表示順から外し、後ろを詰める
			if ((eCount - j) > 0)
			{
				// The dragged panel is removed, later entries shift one slot left, and the last
				// slot becomes 0xff. For example, [2,0,3,1] with j=1 becomes [2,3,1,0xff].
				for (l=0; l<(eCount - j); l++)
				{
					if ((j + l) < (eCount - 1))
						curOdr[j + l] = curOdr[j + l + 1];
					else
						curOdr[j + l] = 0xff;
				}
			}

		// ﾄﾞﾗｯﾌﾟ先の表示順ｲﾝﾃﾞｯｸｽを作る
			n = 0;
			// n is the drop slot: the first slot whose left edge, 25 + n × width, lies right of
			// the overlay's X, or eCount if none does. With width 276 and overlay X 600, the edges
			// 25, 301 and 577 are all passed and 853 is not, so n=3.
			do
			{
				if ((pnlAppMov.Bounds.X) < (pnlAppBx[0].Bounds.Width * n + 25))
					break;
				n++;
			} while (n < eCount);

			for (k=0; k<eCount; k++)
			{
				// A drop at or before the original slot inserts at n. A drop after it inserts at
				// n-1, because the removal moved later slots one place left. Continuing the
				// example, n=3 > j=1 inserts at 2, shifting 1 right: [2,3,0,1].
				if (n <= j)
				{
					if (n == k)
					{
						for(m=0; m<(eCount - k - 1); m++)
						{
							curOdr[eCount - m - 1] = curOdr[eCount - m - 2];
						}
						curOdr[k] = mvPnlIdx;
						break;
					}
				}
				else
				{
					if ((n - 1) == k)
					{
						for(m=0; m<(eCount - k - 1); m++)
						{
							curOdr[eCount - m - 1] = curOdr[eCount - m - 2];
						}
						curOdr[k] = mvPnlIdx;
						break;
					}
				}
			}

		// 表示順からﾊﾟﾈﾙﾛｹｰｼｮﾝを変更
			for (i=0; i<eCount; i++)
			{
				// Each slot i is placed at X = 25 + i × panel 0's width, keeping the dragged
				// panel's Y.
				Point locOdr = new Point(pnlAppBx[0].Bounds.Width * i + 25, pnlAppBx[mvPnlIdx].Bounds.Y);
				pnlAppBx[curOdr[i]].Location = locOdr;
			}
			// Resetting mvPnlIdx makes MouseMove and MouseUp ignore events until the next
			// ctrl-press.
			mvPnlIdx = 0xff;

			Acfrm13.frm3UpdateBoxOrder(curOdr);

		// 移動用ﾊﾟﾈﾙを消す
			pnlAppMov.Visible = false;

		// ｶｰｿﾙをもとに戻す
			if (frm3currCursor != this.Cursor)
			{
				this.Cursor = frm3currCursor;
			}

		}

		private void pnlAppBx_MouseMove(object sender, MouseEventArgs e)
		{
			Panel pnl = (Panel)sender;
			byte bIdx = (byte)pnl.Tag;
			Point locMov;
			int locDif;

			if (mvPnlIdx != bIdx) return;

			// The overlay X follows the mouse as panel X − press X + current X, since e.X is
			// relative to the panel, which does not move. For example, panel X 301, pressed at 50
			// and now at 120 gives 371.
			locDif = (pnlAppBx[mvPnlIdx].Bounds.X - MsDwnX) + e.X;
			locMov = new Point(locDif, pnlAppBx[mvPnlIdx].Bounds.Y + 30);
			pnlAppMov.Location = locMov;
		}

		private void lblAppChp_MouseDown(object sender, MouseEventArgs e)
		{
			Label lbl = (Label)sender;
			byte bIdx = (byte)lbl.Tag;

			Acfrm13.frm3ShowParamsSupplement(bIdx);
		}

		private void lblAppBxp_MouseDown(object sender, MouseEventArgs e)
		{
			Label lbl = (Label)sender;
			byte bIdx = (byte)lbl.Tag;

			Acfrm13.frm3ShowParamsSupplementBox(bIdx);
		}


//----------------------------Mic_Mod tabPage---------------------
		private void btnMod48_Click(object sender, System.EventArgs e)
		{
			// Status code 8 brackets this call. The sibling handlers use 10 (pad), 11 (limit), 12
			// (gain), 13 (cp gain) and 9 (source). The first argument of frm3ContMicParamMod is 8,
			// 4 or 2 depending on the button.
			if (Acfrm13.frm3ChkBusy2(true)) return;	
		// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(8, 0);
			Button btn = (Button)sender;
		// 動作実行
			Acfrm13.frm3ContMicParamMod(8, (byte)btn.Tag);
			Acfrm13.frm3ApplyStaEnd(8, 2);							
		}

		private void btnFxdMdl48_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;	
		// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(23, 0);
			// The fixed-model variants use status codes 23 to 26 and also pass tabControl2's
			// selected index.
			Button btn = (Button)sender;
		// 動作実行
			Acfrm13.frm3ContMicParamFxdMdl(8, tabControl2.SelectedIndex, (byte)btn.Tag);
			Acfrm13.frm3ApplyStaEnd(23, 2);							
		}

		private void btnModPad_Click(object sender, System.EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;	
		// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(10, 0);
			Button btn = (Button)sender;
		// 動作実行
			Acfrm13.frm3ContMicParamMod(4, (byte)btn.Tag);
			Acfrm13.frm3ApplyStaEnd(10, 2);							
		}

		private void btnFxdMdlPad_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;	
		// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(24, 0);
			Button btn = (Button)sender;
		// 動作実行
			Acfrm13.frm3ContMicParamFxdMdl(4, tabControl2.SelectedIndex, (byte)btn.Tag);
			Acfrm13.frm3ApplyStaEnd(24, 2);							
		}

		private void btnModLmt_Click(object sender, System.EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;	
		// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(11, 0);
			Button btn = (Button)sender;
		// 動作実行
			Acfrm13.frm3ContMicParamMod(2, (byte)btn.Tag);
			Acfrm13.frm3ApplyStaEnd(11, 2);							
		}

		private void btnFxdMdlLmt_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;	
		// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(25, 0);
			Button btn = (Button)sender;
		// 動作実行
			Acfrm13.frm3ContMicParamFxdMdl(2, tabControl2.SelectedIndex, (byte)btn.Tag);
			Acfrm13.frm3ApplyStaEnd(25, 2);							
		}

        private void btnModGan_Click(object sender, System.EventArgs e)
        {
			if (Acfrm13.frm3ChkBusy2(true)) return;	
		// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(12, 0);
		// 動作実行
			Button btn = (Button)sender;
			Acfrm13.frm3Chg1dBModGain((byte)btn.Tag);
			Acfrm13.frm3ApplyStaEnd(12, 2);
        }

		private void btnFxdMdlGan_Click(object sender, EventArgs e)
		{
			if (Acfrm13.frm3ChkBusy2(true)) return;

			// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(26, 0);
			// 動作実行
			Button btn = (Button)sender;
			Acfrm13.frm3Chg1dBFxdMdlGain(tabControl2.SelectedIndex, (byte)btn.Tag);
			Acfrm13.frm3ApplyStaEnd(26, 2);
		}

        private void btnModCpg_Click(object sender, System.EventArgs e)
        {
			if (Acfrm13.frm3ChkBusy2(true)) return;	
		// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(13, 0);
		// 動作実行
			Button btn = (Button)sender;
			Acfrm13.frm3Chg1dBModCpGain((byte)btn.Tag);
			Acfrm13.frm3ApplyStaEnd(13, 2);
        }

        private void btnModSrc_Click(object sender, System.EventArgs e)
        {
			if (Acfrm13.frm3ChkBusy2(true)) return;	
		// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(9, 0);
		// 動作実行
			Button btn = (Button)sender;
			Acfrm13.frm3ContSrc((byte)btn.Tag);
			Acfrm13.frm3ApplyStaEnd(9, 2);
        }



//-------------------------------------MADI
		private void btnMADISRC_Click(object sender, System.EventArgs e)
		{
		// busy中なら抜ける
			if (Acfrm13.frm3ChkBusy2(true)) return;

		// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(9, 0);	//Source Clock動作前ステータス

			// On the MADI tab frm3ContSrc gets 100, on any other tab 0, instead of a button Tag as
			// in btnModSrc_Click.
			byte stId = (tabControl2.SelectedIndex == TABINDEX_MADI) ? (byte)100 : (byte)0;

			Acfrm13.frm3ContSrc(stId);
		// 動作後ステータス設定
			Acfrm13.frm3ApplyStaEnd(9, 2);	//Source Clock動作後ステータス
		}

		private void btnMADILgcy_Click(object sender, System.EventArgs e)
		{
		// busy中なら抜ける
			if (Acfrm13.frm3ChkBusy2(true)) return;

		// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(19, 0);

			// mode is true only on the MADI tab. The three MADI handlers pass 1, 2 or 4 as the
			// first argument, with status codes 19, 22 and 20.
			bool mode = (tabControl2.SelectedIndex == TABINDEX_MADI) ? true : false;

			Acfrm13.frm3ContMADI_Param(1, mode);

			Acfrm13.frm3ApplyStaEnd(19, 2);	//MADI_logic動作後ステータス
		}

		private void btnMADIPtnO_Click(object sender, System.EventArgs e)
		{
		// busy中なら抜ける
			if (Acfrm13.frm3ChkBusy2(true)) return;

		// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(22, 0);

			bool mode = (tabControl2.SelectedIndex == TABINDEX_MADI) ? true : false;

			Acfrm13.frm3ContMADI_Param(2, mode);

			Acfrm13.frm3ApplyStaEnd(22, 2);	//MADI_logic動作後ステータス
		}

		private void btnMADIOpt_Click(object sender, System.EventArgs e)
		{
		// busy中なら抜ける
			if (Acfrm13.frm3ChkBusy2(true)) return;
		
		// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(20, 0);

			bool mode = (tabControl2.SelectedIndex == TABINDEX_MADI) ? true : false;

			Acfrm13.frm3ContMADI_Param(4, mode);

			Acfrm13.frm3ApplyStaEnd(20, 2);	//MADI_logic動作後ステータス
		}

		private void btnModIo_Click(object sender, EventArgs e)
		{
		// busy中なら抜ける
			if (Acfrm13.frm3ChkBusy2(true)) return;
		
		// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(21, 0);

			Button btn = (Button)sender;
			Acfrm13.frm3ContAes3Dir((byte)btn.Tag);

			Acfrm13.frm3ApplyStaEnd(21, 2);
			// Focus goes back to the clicked button after the closing status call.
			btn.Focus();
		}

		private void btnEmbIo_Click(object sender, System.EventArgs e)
		{
		// busy中なら抜ける
			if (Acfrm13.frm3ChkBusy2(true)) return;
		
		// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(27, 0);

			Button btn = (Button)sender;
			Acfrm13.frm3ContEmbIo((byte)btn.Tag);

			Acfrm13.frm3ApplyStaEnd(27, 2);
			btn.Focus();
		}

		private void btnEmbSrc_Click(object sender, EventArgs e)
		{
			// busy中なら抜ける
			if (Acfrm13.frm3ChkBusy2(true)) return;

			// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(27, 0);

			Button btn = (Button)sender;
			Acfrm13.frm3ContEmbSrc((byte)btn.Tag);

			Acfrm13.frm3ApplyStaEnd(27, 2);
			btn.Focus();
		}

		private void btnFgiIo_Click(object sender, EventArgs e)
		{
			// busy中なら抜ける
			if (Acfrm13.frm3ChkBusy2(true)) return;

			// 動作前ステータス設定
			Acfrm13.frm3ApplyStaEnd(34, 0);

			Button button = (Button)sender;
			Acfrm13.frm3ContFgiIo((byte)button.Tag);

			Acfrm13.frm3ApplyStaEnd(34, 2);
		}

		private void txtFgiRt_TextChanged(object sender, EventArgs e)
		{
			TextBox txt = (TextBox)sender;
			// Only edits made while the box has focus are handled; text set while it is unfocused
			// returns here.
			if (!txt.Focused)
			{
				return;
			}
			// The result of ChkCnvt2ByteChar is mapped as follows: 1048574 becomes 0, while
			// 1048575 and 300 end the handler without a routing change.
			int num = ChkCnvt2ByteChar(ref sender);
			if (num == 1048574)
			{
				num = 0;
			}
			else
			{
				if (num == 1048575)
				{
					return;
				}
				if (num == 300)
				{
					return;
				}
			}
			Acfrm13.frm3ChangingFgiRouting((byte)txt.Tag, num);
		}


		private void UpdatePadAddedVisual(Label lbl, bool on_Off)
		{
			// A true on_Off shows the padaddOFF image with silver text; false shows padaddON with
			// WhiteSmoke text.
			if (on_Off)
			{
				lbl.ForeColor = Color.Silver;
				lbl.BackgroundImage = (Image)rmImg.GetObject("padaddOFF.gif");
			}
			else
			{
				lbl.ForeColor = Color.WhiteSmoke;
				lbl.BackgroundImage = (Image)rmImg.GetObject("padaddON.gif");
			}
		}

		// タブにある2つのGainを操作する PADボタンの表示制御
		public void UpdateGain1And2Visible(byte OnOffTgl)
		{
			bool on_Off;

			// PADAdded_Search derives the state from padAdded, giving true when padAdded is false.
			// Other values give true only for PADAdded_on. Any tab other than model, MADI or
			// embedded updates lblBox_PA.
			if (OnOffTgl == ((byte)PADAdded_SetType.PADAdded_Search)) on_Off = padAdded ? false : true;
			else on_Off = OnOffTgl == (byte)PADAdded_SetType.PADAdded_on;

			if (tabControl2.SelectedIndex == TABINDEX_MODEL)
			{
				UpdatePadAddedVisual(lblMod_PA, on_Off);
			}
			else if(tabControl2.SelectedIndex == TABINDEX_MADI)
			{
				UpdatePadAddedVisual(lblFmd_PA, on_Off);
			}
			else if (tabControl2.SelectedIndex == TABINDEX_EMBEDDED)
			{
				UpdatePadAddedVisual(lblEmb_PA, on_Off);
			}
			else
			{
				UpdatePadAddedVisual(lblBox_PA, on_Off);
			}
		}

		// Mic/Modelの PAD on/offにGainを何dB足すか
		private void TogglePadAdded()
		{
			bool am = false;
			bool dam = false;
			int dbVal;
			byte Type;

			// Type comes from the tab, and any other tab returns before padAdded changes. On the
			// model tab, frm3GetSeldModType also sets am through ref, and dam is set for six
			// product types.
			if (tabControl2.SelectedIndex == TABINDEX_MODEL)
			{
				byte Ext = 0;
				byte ptr = Acfrm13.frm3GetSeldModType(ref am, ref Ext);
				if ((ptr == (byte)Form3.PROD_TYP.AC_LY_ZE)
					|| (ptr == (byte)Form3.PROD_TYP.AC_LY_WB)
					|| (ptr == (byte)Form3.PROD_TYP.AC_AT_WZ)
					|| (ptr == (byte)Form3.PROD_TYP.M6_M6_HE)
					|| (ptr == (byte)Form3.PROD_TYP.M6L_HE)
					|| (ptr == (byte)Form3.PROD_TYP.AC_MA_WZ)
					)
				{
					dam = true;
				}
				Type = ptr;
			}
			else if (tabControl2.SelectedIndex == TABINDEX_BOXPLUG)
			{
				Type = (byte)STA_PARATYP.MIC_BOX;
			}
			else if (tabControl2.SelectedIndex == TABINDEX_MADI)
			{
				Type = (byte)STA_PARATYP.MIC_FMDL;
			}
			else if (tabControl2.SelectedIndex == TABINDEX_EMBEDDED)
			{
				Type = (byte)STA_PARATYP.MIC_STD;
			}
			else
			{
				return;
			}

			// padAdded flips. Turning it off raises gains by dbVal = 25, or 30 when am is set;
			// turning it on lowers them by the same amount.
			if (padAdded)
			{
				UpdateGain1And2Visible((byte)PADAdded_SetType.PADAdded_on);
				padAdded = false;
				dbVal = am ? 30 : 25;
			}
			else
			{
				UpdateGain1And2Visible((byte)PADAdded_SetType.PADAdded_off);
				padAdded = true;
				dbVal = am ? -30 : -25;
			}

			if (Type == (byte)STA_PARATYP.MIC_FMDL)
			{
				for (byte i = 0; i < 64; i++)
				{
					// Only visible channels whose pad button reads "ON" change, and gain text that
					// does not parse as an integer is left as it is.
					if (btnFmdPad[i].Visible && btnFmdPad[i].Text == "ON")
					{
						// The step is −25 when padAdded is now true and +25 otherwise. Channels
						// flagged in Rmt_micNew use 30 with dbVal's sign instead.
						int tmpGain = padAdded ? -25 : 25;
						if (Rmt_micNew[i]) tmpGain = (dbVal > 0) ? 30 : -30;
						if (int.TryParse(txtFmdGan[i].Text, out int gan)) txtFmdGan[i].Text = Convert.ToString(gan + tmpGain);
					}
				}
			}
			else if (Type == (byte)STA_PARATYP.MIC_STD)
			{
				for (byte i = 0; i < 64; i++)
				{
					if (btnEmbPad[i].Visible && btnEmbPad[i].Text == "ON")
					{
						int tmpGain = padAdded ? -25 : 25;
						if (Rmt_micNew[i]) tmpGain = (dbVal > 0) ? 30 : -30;
						if (int.TryParse(txtEmbGan[i].Text, out int gan)) txtEmbGan[i].Text = Convert.ToString(gan + tmpGain);
					}
				}
			}
			else if (dam)
			{
				for (byte i = 0; i < 64; i++)
				{
					if (btnModPad[i].Visible && btnModPad[i].Text == "ON")
					{
						int tmpGain = 0;
						if (Type == (byte)Form3.PROD_TYP.AC_LY_ZE)
						{
							// For AC_LY_ZE every channel takes dbVal, so am alone decides between
							// 25 and 30.
							tmpGain = dbVal;
						}
						else
						{
							tmpGain = padAdded ? -25 : 25;
							if (Rmt_micNew[i]) tmpGain = (dbVal > 0) ? 30 : -30;
						}
						if (int.TryParse(txtModGan[i].Text, out int gan)) txtModGan[i].Text = Convert.ToString(gan + tmpGain);
					}
				}
			}
			else
			{
				byte lblNo;
				// lblNo counts leading visible lblBoxAch labels, stopping at the first hidden one,
				// up to 8. lblNo2 keeps that count when it is 0 or 1; otherwise it is 8 if
				// txtBoxAgp[4] is visible, else half the count. For example, 6 visible labels with
				// txtBoxAgp[4] hidden give 3 channels, each shifted by dbVal with no Rmt_micNew
				// override.
				for (lblNo = 0; lblNo < 8; lblNo++)
				{
					if (!lblBoxAch[lblNo].Visible)
						break;
				}
				byte lblNo2;
				lblNo2 = lblNo;
				if (lblNo > 1)
					lblNo2 = txtBoxAgp[4].Visible ? (byte)8 : (byte)(lblNo / 2);
				for (byte i = 0; i < lblNo2; i++)
				{
					if (btnBoxPad[i].Text == "ON")
					{
						// A gain box that holds no integer, such as an emptied one, is left as it is.
						if (int.TryParse(txtBoxGan[i].Text, out int gan)) txtBoxGan[i].Text = Convert.ToString(gan + dbVal);
					}
				}
			}
		}
		private void lblPadAdded_Click(object sender, EventArgs e)
		{
			TogglePadAdded();
		}
	}
}
