/*
 * Static helpers let other windows read and change state owned by the main window. Each one finds
 * the open windows by name through Application.OpenForms, reads the current unit, slot and box
 * selection from Form1, and works on the unit records in Form1.LWBs. Most edits follow one
 * pattern: the new value goes into a field ending in T and is compared with the field of the same
 * name without T. Form3 is then told through ChangeBackColor or ChangeBackColorCbx whether that
 * control now differs. Device commands mostly call SaveFileAuto first and refresh the display only
 * when the Execute or Cmd call returns 0.
 */
using System;
using System.Windows.Forms;

namespace LwcV3
{
	partial class Acfrm13
	{
		/// <summary>
		/// Hands get straight to Form1.CheckAndGetBusy and returns its answer unchanged.
		/// </summary>
		public static bool frm3ChkBusy2(bool get)
		{
			// The indexer of Application.OpenForms finds a window by its Name, and the cast gives
			// the live Form1 instance whose fields the helpers below read and write.
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			return form1.CheckAndGetBusy(get);
		}
		/// <summary>
		/// Builds a status line for button btnid and adds it to Form4's status list with code 17. A
		/// nonzero end_and_chg picks CurrStsStrs[59] on a light green background. Zero picks a text
		/// chosen by btnid on a white smoke background.
		/// </summary>
		public static void frm3ApplyStaEnd(byte btnid, int end_and_chg)
		{
			string str;
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			// A value of 2 also marks the settings as changed in Form1, and this happens whether
			// or not a line is shown below.
			if (end_and_chg == 2)
			{
				form1.set_changed = true;
			}
			Form4 form4 = (Form4)Application.OpenForms["Form4"];
			string BackColor;
			// str starts as null, so a btnid with no case below leaves it null. Every such id is
			// also one for which show ends false, so a null text is never passed to Form4.
			str = null;
			if (end_and_chg != 0)
			{
				str = ConstData.CurrStsStrs[59];
				BackColor = "Lightgreen";
			}
			else
			{
				// Most cases fill the template CurrStsStrs[16] by replacing the markers ABCDE and
				// FGHIJ. For example, btnid 2 puts TextForFrm3[1] in place of ABCDE and
				// TextForFrm3[23] in place of FGHIJ. Cases 5 and 32 use LwbStdText[8] for FGHIJ
				// instead, and cases 0, 6 and 7 use whole texts with no markers.
				switch (btnid)
				{
					case 0:
						str = ConstData.CurrStsStrs[15];
						break;
					case 1:
						str = ConstData.CurrStsStrs[16];
						str = str.Replace("ABCDE", ConstData.TextForFrm3[4]);
						str = str.Replace("FGHIJ", ConstData.TextForFrm3[23]);
						break;
					case 2:
						str = ConstData.CurrStsStrs[16];
						str = str.Replace("ABCDE", ConstData.TextForFrm3[1]);
						str = str.Replace("FGHIJ", ConstData.TextForFrm3[23]);
						break;
					case 3:
						str = ConstData.CurrStsStrs[16];
						str = str.Replace("ABCDE", ConstData.TextForFrm3[3]);
						str = str.Replace("FGHIJ", ConstData.TextForFrm3[23]);
						break;
					case 4:
						str = ConstData.CurrStsStrs[16];
						str = str.Replace("ABCDE", ConstData.TextForFrm3[6]);
						// Case 4 also shrinks the run of full-width spaces followed by & to a
						// single full-width space. This runs after ABCDE has been replaced, so it
						// acts on the filled text.
						str = str.Replace("　　　　&", "　");
						str = str.Replace("FGHIJ", ConstData.TextForFrm3[23]);
						break;
					case 5:
						str = ConstData.CurrStsStrs[16];
						str = str.Replace("ABCDE", ConstData.TextForFrm3[2]);
						str = str.Replace("FGHIJ", ConstData.LwbStdText[8]);
						break;
					case 6:
						str = ConstData.CurrStsStrs[21];
						break;
					case 7:
						str = ConstData.CurrStsStrs[22];
						break;
					case 28:
						str = ConstData.CurrStsStrs[16];
						str = str.Replace("ABCDE", ConstData.TextForFrm8[19]);
						str = str.Replace("FGHIJ", ConstData.TextForFrm3[23]);
						break;
					case 29:
						str = ConstData.CurrStsStrs[16];
						str = str.Replace("ABCDE", ConstData.TextForFrm3[5]);
						str = str.Replace("FGHIJ", ConstData.TextForFrm3[23]);
						break;
					case 32:
						str = ConstData.CurrStsStrs[16];
						str = str.Replace("ABCDE", ConstData.TextForFrm3[10]);
						str = str.Replace("FGHIJ", ConstData.LwbStdText[8]);
						break;
					case 33:
						str = ConstData.CurrStsStrs[16];
						str = str.Replace("ABCDE", ConstData.TextForFrm3[35]);
						str = str.Replace("FGHIJ", ConstData.TextForFrm3[23]);
						break;
					default:
						break;
				}
				BackColor = "Whitesmoke";
			}
			bool show;
			// Button 29 shows its line only while Form1.ClkMstrChanging is false. Ids below 8 and
			// ids 28, 32 and 33 show it, except that btnid 5 with end_and_chg 2 is held back
			// whenever Form1.Mode is nonzero. Every other id shows nothing.
			if (btnid == 29)
			{
				show = !form1.ClkMstrChanging;
			}
			else if (btnid < 8 || btnid == 28 || btnid == 32 || btnid == 33)
			{
				show = !(btnid == 5 && end_and_chg == 2 && form1.Mode != 0);
			}
			else
			{
				show = false;
			}
			if (show)
			{
				form4.AddStatusComment(str, 17, BackColor, false);
			}
		}
		/// <summary>
		/// The copy menu item of Form1 is enabled only when tab_id is 0 and the unit count uNum is
		/// nonzero; any other tab, or no units, disables it.
		/// </summary>
		public static void frm3UpperTabChanged(int tab_id)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if (tab_id == 0 && form1.LWBs.uNum != 0)
			{
				form1.menuToolCopyLWB.Enabled = true;
				return;
			}
			form1.menuToolCopyLWB.Enabled = false;
		}
		public static byte frm3GetMode()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			return form1.Mode;
		}
		public static void frm3DisableCpyPstMenu(bool enbl_cpy, bool enbl_pst)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			form1.EnblCpyPstOutChSetteing(enbl_cpy, enbl_pst);
		}
		/// <summary>
		/// Reports the selection as a slot-or-box number in sltbx and a type in typ. Slot numbers
		/// below 200 are module slots whose type is read from LwbMod. Slots 200 and above give typ
		/// as slot minus 99, so slot 201 gives 102. A selected box (SeldBoxIdx not 255) is reported
		/// as its Id plus 50, with the box's own Type.
		/// </summary>
		public static void frm3GetSeldDeviceInfo(ref byte sltbx, ref byte typ)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if (form1.SeldUnit != 61166 && form1.SeldSlot != 255)
			{
				if (form1.SeldBoxIdx == 255)
				{
					// One statement stores SeldSlot both in the caller's sltbx and in the local
					// num used for the range test.
					byte num = sltbx = form1.SeldSlot;
					if (num < 200)
					{
						typ = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)].LwbMod[form1.SeldSlot].type;
						return;
					}
					typ = (byte)(num - 99);
					return;
				}
				else
				{
					sltbx = (byte)(form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)].Boxes[form1.SeldBoxIdx].Id + 50);
					typ = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)].Boxes[form1.SeldBoxIdx].Type;
					return;
				}
			}
			else
			{
				// With SeldUnit 61166 or SeldSlot 255 only sltbx is written, as 255; typ keeps
				// whatever value the caller passed in.
				sltbx = 255;
				return;
			}
		}
		public static void frm3UpdateAppearance()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			form1.UpdateLwbPicture();
		}
		public static disp_param frm3GetDispParam()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			return form1.dispParam;
		}
		/// <summary>
		/// The caller passes one slot index for each unit layout, and the selected unit's Type
		/// string picks which one is used. LWB-64S and LWB-72 take slt6472 in 0..8, LWB-24 takes
		/// slt24 in 0..5, and every other type takes slt16 in 0..4. Out-of-range values select
		/// nothing.
		/// </summary>
		public static void frm3SelectSlotonApp(int slt16, int slt24, int slt6472)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			if (form1.SeldUnit != 61166)
			{
				lwbUnit = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
				if (!((lwbUnit.Type == "LWB-64S") | (lwbUnit.Type == "LWB-72")))
				{
					if ((lwbUnit.Type == "LWB-24"))
					{
						// The unsigned cast turns a negative index such as -1 into a very large
						// value, so this one compare rejects both negative and too-large indexes.
						if ((uint)slt24 <= 5u)
						{
							form1.ModIdxOfTreeView(form1.SeldUnit, slt24, false);
						}
					}
					else
					{
						if ((uint)slt16 <= 4u)
						{
							form1.ModIdxOfTreeView(form1.SeldUnit, slt16, false);
						}
					}
				}
				else
				{
					if ((uint)slt6472 <= 8u)
					{
						form1.ModIdxOfTreeView(form1.SeldUnit, slt6472, false);
					}
				}
			}
		}
		/// <summary>
		/// Acts only when a module slot (below 200) is selected and its module type is 22.
		/// ptm_emp_pow_bxt picks which box index is used: 1 takes boxCmm, 2 takes boxRmt, and 4 or
		/// more takes boxAud. Each must lie in 0..3, or the method returns. Any other kind leaves
		/// index at 0.
		/// </summary>
		public static void frm3SelectBoxonApp(int boxCmm, int boxRmt, int boxAud)
		{
			int index = 0;
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form2 form2 = (Form2)Application.OpenForms["Form2"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			LwbUnit lwbUnit;
			if (form1.SeldUnit != 61166 && form1.SeldSlot != 255)
			{
				lwbUnit = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
				if ((200 > form1.SeldSlot && lwbUnit.LwbMod[form1.SeldSlot].type == 22))
				{
					if (lwbUnit.LwbMod[form1.SeldSlot].ptm_emp_pow_bxt == 1)
					{
						if ((uint)boxCmm > 3u)
						{
							return;
						}
						index = boxCmm;
					}
					else
					{
						if (lwbUnit.LwbMod[form1.SeldSlot].ptm_emp_pow_bxt == 2)
						{
							if ((uint)boxRmt > 3u)
							{
								return;
							}
							index = boxRmt;
						}
						else
						{
							if (4 <= lwbUnit.LwbMod[form1.SeldSlot].ptm_emp_pow_bxt)
							{
								if ((uint)boxAud > 3u)
								{
									return;
								}
								index = boxAud;
							}
						}
					}
					// index counts all four panel positions, but the tree lists only positions
					// whose gain_bxi entry is not 255. Counting the used entries before index
					// therefore gives the tree position. Example: gain_bxi {5, 255, 7, 8} with
					// index 3 gives slt_no 2.
					int slt_no = 0;
					for (int i = 0; i < index; i++)
					{
						if (lwbUnit.LwbMod[form1.SeldSlot].gain_bxi[i] != 255)
						{
							++slt_no;
						}
					}
					form1.SelectBoxInTree(slt_no);
				}
			}
		}
		/// <summary>
		/// Sets the tooltip on one channel label of the module page in Form3 from the routing or
		/// group of that channel. lbl_idx counts labels across slots, 8 per slot on an LWB-64S and
		/// 4 on other unit types, so it splits into a slot and a channel. On an LWB-64S, label 19
		/// is slot 2, channel 3. Nothing happens when SeldUnit is 61166.
		/// </summary>
		public static void frm3ShowParamsSupplement(byte lbl_idx)
		{
			byte grp_slt = 0;
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			LwbUnit lwbUnit2;
			string last_info_str;
			byte rtn_slt;
			byte ch_idx;
			int rtno;
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			if (form1.SeldUnit != 61166)
			{
				lwbUnit2 = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
				byte ts;
				if ((lwbUnit2.Type == "LWB-64S"))
				{
					ts = 8;
				}
				else
				{
					ts = 4;
				}
				byte tn;
				tn = ts;
				rtn_slt = (byte)(lbl_idx / tn);
				ch_idx = (byte)(lbl_idx % tn);
				// Modules whose IOTYPE_TBL entry is 4 keep one routing number per channel in
				// intcmRtno with a stride of 9, so channel 2 reads entry 18. Their group always
				// comes from grp_exslt_dir.
				if (ConstData.IOTYPE_TBL[lwbUnit2.LwbMod[rtn_slt].type] == 4)
				{
					rtno = lwbUnit2.LwbMod[rtn_slt].intcmRtno[ch_idx * 9];
					grp_slt = lwbUnit2.LwbMod[rtn_slt].grp_exslt_dir[ch_idx];
				}
				else
				{
					rtno = lwbUnit2.LwbMod[rtn_slt].rtno[ch_idx];
					// For other modules the routing number comes from rtno. A group is read only
					// when IOTYPE_TBL gives 1, or gives 3 and the channel lies in the first half
					// of chnum; chnum 8 allows channels 0 to 3. Otherwise grp_slt stays 0.
					if ((ConstData.IOTYPE_TBL[lwbUnit2.LwbMod[rtn_slt].type] == 3 && ch_idx < (uint)(lwbUnit2.LwbMod[rtn_slt].chnum >> 1)) || ConstData.IOTYPE_TBL[lwbUnit2.LwbMod[rtn_slt].type] == 1)
					{
						grp_slt = lwbUnit2.LwbMod[rtn_slt].grp_exslt_dir[ch_idx];
					}
				}
				// When dispParam is 1 a zero routing number skips the tooltip, and when dispParam
				// is 2 a zero group skips it. Other dispParam values always go on to the lookup.
				if (((rtno != 0 || (form1.dispParam != (disp_param)1)) && (grp_slt != 0 || (form1.dispParam != (disp_param)2))))
				{
					// The routing text wins, and the group text is looked up only when the routing
					// lookup returns an empty string. A routing result of "err" ends the method
					// with the tooltip untouched. An empty final text also leaves the tooltip as
					// it was.
					last_info_str = form1.strRtLst4Tip(rtno, false);
					if ((last_info_str == ""))
					{
						last_info_str = form1.strGrpLst4Tip(grp_slt);
					}
					else
					{
						if ((last_info_str == "err"))
						{
							return;
						}
					}
					if ((last_info_str != ""))
					{
						form3.SetToolTip2lblApp(false, lbl_idx, last_info_str);
					}
				}
			}
		}
		/// <summary>
		/// Does the same for the box page, where each box panel has 9 labels. It reads routing and
		/// group from the Boxes entry of the box under the label rather than from the module.
		/// </summary>
		public static void frm3ShowParamsSupplementBox(byte lbl_idx)
		{
			int rtno = 0;
			byte grp = 0;
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			LwbUnit lwbUnit2;
			CcsBox ccsBox = new CcsBox();
			lwbUnit2 = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			byte patch_ext_type;
			patch_ext_type = lwbUnit2.LwbMod[form1.SeldSlot].ptm_emp_pow_bxt;
			byte b_idx;
			b_idx = 0;
			byte slt;
			slt = 0;
			// b_idx becomes the index in Boxes of the first box owned by the selected slot: it
			// sums pad_src_trm_nob over every type-22 module in the slots before SeldSlot.
			// Example: slots 0 and 1 both of type 22 with 2 boxes each, and SeldSlot 2, give b_idx
			// 4. With SeldSlot 0 the loop does not run.
			if ((0u < lwbUnit2.Nos))
			{
				while ((slt != form1.SeldSlot))
				{
					if ((lwbUnit2.LwbMod[slt].type == 22))
					{
						b_idx = (byte)(lwbUnit2.LwbMod[slt].pad_src_trm_nob + (uint)b_idx);
					}
					++slt;
					if ((slt >= (uint)lwbUnit2.Nos))
						break;
				}
			}
			byte i = 0;
			byte bx = 0;
			// lbl_idx / 9 names the panel position, and the loop counts how many used positions
			// (gain_bxi not 255) come before it. If that position is unused or above 3, i runs to
			// 4 and nothing is shown.
			for (i = 0; 4 > i; ++i)
			{
				if (lwbUnit2.LwbMod[form1.SeldSlot].gain_bxi[i] != 255)
				{
					if (((byte)(lbl_idx / 9) == i))
					{
						break;
					}
					++bx;
				}
			}
			if ((4 != i))
			{
				b_idx = (byte)(bx + b_idx);
				byte ch;
				ch = (byte)(lbl_idx % 9);
				// The channel ch = lbl_idx % 9 maps by box kind. ptm_emp_pow_bxt 4 or more reads
				// RtNo and Grp at ch. Kind 1 reads RtNo for channels 0 and 1 and IntCmRtNo[(ch -
				// 2) * 9] from channel 2 on, so ch 3 reads entry 9. Other kinds skip ch 0 and read
				// IntCmRtNo[(ch - 1) * 9], with Grp[ch + 1].
				if ((4u <= patch_ext_type))
				{
					rtno = lwbUnit2.Boxes[b_idx].RtNo[ch];
					grp = lwbUnit2.Boxes[b_idx].Grp[ch];
				}
				else if ((patch_ext_type == 1))
				{
					if ((1u < ch))
					{
						rtno = lwbUnit2.Boxes[b_idx].IntCmRtNo[(ch - 2) * 9];
					}
					else
					{
						rtno = lwbUnit2.Boxes[b_idx].RtNo[ch];
					}
					grp = lwbUnit2.Boxes[b_idx].Grp[ch];
				}
				else
				{
					if ((ch != 0))
					{
						rtno = lwbUnit2.Boxes[b_idx].IntCmRtNo[ch * 9 - 9];
						grp = lwbUnit2.Boxes[b_idx].Grp[ch + 1];
					}
				}
				// When both values are zero there is no tooltip. Otherwise the same
				// routing-then-group lookup as on the module page runs, and true is passed as the
				// first argument where the module version passes false.
				if (((rtno != 0 || (grp != 0))))
				{
					string last_info_str = "";
					last_info_str = form1.strRtLst4Tip(rtno, false);
					if (((last_info_str == "")))
					{
						last_info_str = form1.strGrpLst4Tip(grp);
					}
					else
					{
						if (((last_info_str == "err")))
						{
							return;
						}
					}
					if (((last_info_str != "")))
					{
						((Form3)Application.OpenForms["Form3"]).SetToolTip2lblApp(true, lbl_idx, last_info_str);
					}
				}
			}
		}
		public static void frm3CopyLwbImg2ClipBoard()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			form1.CopyLwbImg2ClipBoard();
		}
		/// <summary>
		/// Copies the first four entries of bxodr into the selected module's bxodr, and only when
		/// that module has type 22. The array passed in must hold at least four entries.
		/// </summary>
		public static void frm3UpdateBoxOrder(byte[] bxodr)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			LwbUnit lwbUnit2;
			lwbUnit2 = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			if ((lwbUnit2.LwbMod[form1.SeldSlot].type == 22))
			{
				for (byte i = 0; 4 > i; ++i)
				{
					lwbUnit2.LwbMod[form1.SeldSlot].bxodr[i] = bxodr[i];
				}
			}
		}
		/// <summary>
		/// pnlid indexes gain_bxi of the selected module, and the value found there is turned into
		/// display text by BoxIdStr.
		/// </summary>
		public static string frm3GetBoxId(byte pnlid)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			byte box_idx;
			box_idx = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)].LwbMod[form1.SeldSlot].gain_bxi[pnlid];
			return form1.BoxIdStr(box_idx);
		}
		/// <summary>
		/// Returns 0 with no action unless DnglConn is 1 and a module slot below 200 is selected.
		/// Otherwise it writes the box GPIO for panel pnl and, only if that write returns 0,
		/// refreshes the box switch status and returns that result.
		/// </summary>
		public static int frm3ClickBtnAppBx(byte pnl)
		{
			int returnStatus;
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			if ((form1.DnglConn != 1))
			{
				return 0;
			}
			if ((200u <= form1.SeldSlot))
			{
				return 0;
			}
			LwbUnit lu_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			byte lin_idx;
			lin_idx = lu_lin.LwbMod[form1.SeldSlot].gain_bxi[pnl];
			byte cir;
			// The last argument is 1 when bit pnl of lmt_dir_typ_rmt is clear and 0 when it is
			// set. For pnl 2 and lmt_dir_typ_rmt 4, bit 2 is set, so 0 is written.
			if (((lu_lin.LwbMod[form1.SeldSlot].lmt_dir_typ_rmt & 1 << pnl) == 0))
			{
				cir = 1;
			}
			else
			{
				cir = 0;
			}
			returnStatus = form1.WriteLgcyMdlGpio(form1.SeldUnit, form1.SeldSlot, lin_idx, 0, 2, cir);
			if ((returnStatus == 0))
			{
				returnStatus = form1.UpdateBoxSwFdrStatus(lu_lin);
			}
			return returnStatus;
		}
		/// <summary>
		/// Returns a unit's Id and passes back its No_dot and Name through the ref arguments. An
		/// index at or above uNum returns 61166 and leaves Id and Name as they were passed.
		/// </summary>
		public static ushort frm3GetUnitIdNoName(byte uidx, ref byte Id, ref string Name)
		{
			ushort TmpUId;
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			int dis_bm;
			TmpUId = form1.LWBs.Units[uidx].Id;
			if ((form1.LWBs.uNum <= uidx))
			{
				return 61166;
			}
			// When sysParams.dispByUnitNo is set, bit 7 is ORed into the passed-back number:
			// No_dot 3 becomes 131.
			if (!form1.sysParams.dispByUnitNo)
			{
				dis_bm = 0;
			}
			else
			{
				dis_bm = 128;
			}
			Id = (byte)(form1.LWBs.Units[uidx].No_dot | (uint)(byte)dis_bm);
			Name = form1.LWBs.Units[uidx].Name;
			return TmpUId;
		}
		/// <summary>
		/// When a fixed page is selected (slot 200 or above but not 255), the module slot saved in
		/// SeldSlotBk is restored if it was saved for the same unit. Otherwise the slot is cleared
		/// to 255. The picture is then redrawn before the module parameters are refreshed. The
		/// fixed-page helpers further down fill SeldSlotBk and SeldUnitBk.
		/// </summary>
		public static void frm3UpdateModule()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if ((200u <= form1.SeldSlot && form1.SeldSlot != 255))
			{
				if ((form1.SeldSlotBk != 255 && form1.SeldUnit == form1.SeldUnitBk))
				{
					form1.SeldSlot = form1.SeldSlotBk;
				}
				else
				{
					form1.SeldSlot = 255;
				}
				form1.UpdateLwbPicture();
			}
			form1.UpdateModParams();
		}
		/// <summary>
		/// Stages a routing number typed on a routing page and colours its control by whether it
		/// differs from the stored value. target picks the store: 1 is the selected module, 3 is
		/// Tg, 4 is MO and 6 is Emb. A target ending in 5 is a delay bus. i_o carries the Form3
		/// control group passed to ChangeBackColor.
		/// </summary>
		public static void frm3ChangingModRouting(byte ch, int rtno, byte target)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			int org = 0;
			if ((form1.SeldUnit != 61166))
			{
				// The module target needs a selected slot. All other targets only need a selected
				// unit.
				if ((target != 1 || form1.SeldSlot != 255))
				{
					LwbUnit lwbUnit2;
					lwbUnit2 = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
					byte amp_lug_typ;
					byte i_o;
					i_o = 0;
					switch ((target))
					{
						case 1:
							{
								// Module types 6, 12 and 13 from MdlType keep their routing at the
								// start of a 9-entry panel block, so channel 2 writes
								// intcmRtnoT[18]. Other types use rtnoT one entry per channel.
								amp_lug_typ = form1.MdlType(lwbUnit2.LwbMod[form1.SeldSlot].type, lwbUnit2.LwbMod[form1.SeldSlot].hard);
								if (((amp_lug_typ != 6) && ((amp_lug_typ != 12) && (amp_lug_typ != 13))))
								{
									lwbUnit2.LwbMod[form1.SeldSlot].rtnoT[ch] = rtno;
									org = lwbUnit2.LwbMod[form1.SeldSlot].rtno[ch];
								}
								else
								{
									int pnl_shft;
									pnl_shft = ch * 9;
									lwbUnit2.LwbMod[form1.SeldSlot].intcmRtnoT[pnl_shft] = rtno;
									org = lwbUnit2.LwbMod[form1.SeldSlot].intcmRtno[pnl_shft];
								}
								i_o = 0;
							}
							break;
						case 3:
							{
								lwbUnit2.Tg_RtnoT[ch] = rtno;
								org = lwbUnit2.Tg_Rtno[ch];
								i_o = 21;
							}
							break;
						case 4:
							{
								lwbUnit2.MO_RtnoT[ch] = rtno;
								org = lwbUnit2.MO_Rtno[ch];
								i_o = 19;
							}
							break;
						default:
							{
								// A target ending in 5 picks delay bus 0 when it is below 10 and
								// bus 1 otherwise, so target 15 writes Dly_RtnoT[ch, 1].
								if (((byte)(target % 10) == 5))
								{
									byte bus_idx;
									if ((target / 10 == 0))
									{
										bus_idx = 0;
									}
									else
									{
										bus_idx = 1;
									}
									lwbUnit2.Dly_RtnoT[ch, bus_idx] = rtno;
									org = lwbUnit2.Dly_Rtno[ch, bus_idx];
									i_o = 23;
								}
								else
								{
									if ((target == 6))
									{
										lwbUnit2.Emb_RtnoT[ch] = rtno;
										org = lwbUnit2.Emb_Rtno[ch];
										i_o = 25;
									}
								}
							}
							break;
					}
					// A target matched by no branch leaves org 0 and i_o 0, so the colour then
					// depends only on whether rtno is zero.
					if ((rtno == org))
					{
						form3.ChangeBackColor(i_o, ch, false);
					}
					else
					{
						form3.ChangeBackColor(i_o, ch, true);
					}
				}
			}
		}
		public static void frm3EnterMultiChRtngNo(int rtngNo, byte target, byte ch, ushort count, bool flag)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			form1.EnterMultiChRtngNo(rtngNo, target, ch, count, flag);
		}
		/// <summary>
		/// Stages a listen routing for the selected module. Listen entries sit after the first
		/// entry of each 9-entry panel block, with 8 channels per panel. Example: ch 10 is panel 1,
		/// channel 2, entry 1*9 + 2 + 1 = 12. Only modules whose MdlType maps to IOTYPE_TBL 4 store
		/// the value; for the rest org stays 0.
		/// </summary>
		public static void frm3ChangingModLsnRouting(byte ch, int rtno)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			lwbUnit = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			int org = 0;
			byte amp_lug_typ;
			amp_lug_typ = form1.MdlType(lwbUnit.LwbMod[form1.SeldSlot].type, lwbUnit.LwbMod[form1.SeldSlot].hard);
			if ((ConstData.IOTYPE_TBL[amp_lug_typ] == 4))
			{
				byte pnl_shft;
				pnl_shft = (byte)(((uint)ch >> 3) * 9u + (uint)(ch % 8) + 1u);
				lwbUnit.LwbMod[form1.SeldSlot].intcmRtnoT[pnl_shft] = rtno;
				org = lwbUnit.LwbMod[form1.SeldSlot].intcmRtno[pnl_shft];
			}
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			if ((rtno == org))
			{
				form3.ChangeBackColor(1, ch, false);
				return;
			}
			form3.ChangeBackColor(1, ch, true);
		}
		/// <summary>
		/// Stages a group number: target 1 writes the module's grp_exslt_dirT, 4 writes MO_GrpT and
		/// 6 writes Emb_GrpT. Any other target writes nothing and colours control group 0 against
		/// org 0.
		/// </summary>
		public static void frm3ChangingModGroup(byte ch, int grp, byte target)
		{
			LwbUnit lwbUnit;
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			lwbUnit = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			byte ctrl_obj = 0;
			int org = 0;
			if ((target == 1))
			{
				lwbUnit.LwbMod[form1.SeldSlot].grp_exslt_dirT[ch] = (byte)grp;
				org = lwbUnit.LwbMod[form1.SeldSlot].grp_exslt_dir[ch];
				ctrl_obj = 7;
			}
			else if ((target == 4))
			{
				lwbUnit.MO_GrpT[ch] = (byte)grp;
				org = lwbUnit.MO_Grp[ch];
				ctrl_obj = 20;
			}
			else if ((target == 6))
			{
				lwbUnit.Emb_GrpT[ch] = (byte)grp;
				org = lwbUnit.Emb_Grp[ch];
				ctrl_obj = 26;
			}
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			if ((grp == org))
			{
				form3.ChangeBackColor(ctrl_obj, ch, false);
				return;
			}
			form3.ChangeBackColor(ctrl_obj, ch, true);
		}
		public static string frm3ChangingModChName(byte ch, string name, byte target, int selStart, ref int sel)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			// Names hold single-byte characters only: full-width letters become half-width, other
			// characters are dropped and the caret moves back by those dropped before it.
			char[] chrs = new char[name.Length];
			int len = 0;
			sel = selStart;
			for (int i = 0; i < name.Length; i++)
			{
				char c = name[i];
				// Full-width forms U+FF01 to U+FF5E become ASCII by subtracting 65248, so U+FF21
				// becomes 'A'. The ideographic space U+3000 becomes a plain space.
				if (65281 <= c && c <= 65374)
				{
					c = (char)(c - 65248);
				}
				else if (c == 12288)
				{
					c = ' ';
				}
				// Example: name "aé b" with selStart 3 drops é at index 1, so sel becomes 2 and
				// the result is "a b".
				if (c < 32 || 126 < c)
				{
					if (i < selStart)
					{
						--sel;
					}
					continue;
				}
				chrs[len++] = c;
			}
			name = new string(chrs, 0, len);
			// The cleaned name is returned even when SeldUnit is 61166, but nothing is staged and
			// no control is coloured then.
			if ((form1.SeldUnit == 61166))
			{
				return name;
			}
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			string org;
			byte ctrl_obj;
			// target is the page: 1 module, 4 fixed MADI, 6 embedded audio, 2 box, 12 box intercom
			if ((target == 4))
			{
				lu_lin.MO_NameT[ch] = name;
				org = lu_lin.MO_Name[ch];
				ctrl_obj = 18;
			}
			else if ((target == 6))
			{
				lu_lin.Emb_NameT[ch] = name;
				org = lu_lin.Emb_Name[ch];
				ctrl_obj = 24;
			}
			else if ((target == 1))
			{
				lu_lin.LwbMod[form1.SeldSlot].nameT[ch] = name;
				org = lu_lin.LwbMod[form1.SeldSlot].name[ch];
				ctrl_obj = 12;
			}
			else
			{
				// Every target other than 4, 6 and 1 stages into the selected box's NameT. Target
				// 12 uses control group 14 and all others use 13.
				CcsBox cb_lin;
				cb_lin = lu_lin.Boxes[form1.SeldBoxIdx];
				int idx = ch;
				ctrl_obj = 13;
				if ((target == 12))
				{
					// Intercom panel names follow the 2 main channels, as the routing window numbers them.
					idx = ch + 2;
					ctrl_obj = 14;
				}
				cb_lin.NameT[idx] = name;
				org = cb_lin.Name[idx];
			}
			// The control is marked as changed exactly when the staged name differs from the
			// stored one.
			form3.ChangeBackColor(ctrl_obj, ch, name != org);
			return name;
		}
		/// <summary>
		/// Sends a mic parameter change for one channel of the selected module and updates the
		/// display only on a 0 return. cont_bm holds one bit for ch and is sized just large enough
		/// to reach it: ch 10 gives a 2-byte array with bit 2 set in byte 1, that is 4.
		/// </summary>
		public static void frm3ContMicParamMod(byte param, byte ch)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			byte[] cont_bm;
			byte uidx;
			int bm_idx = (int)((uint)ch >> 3);
			cont_bm = new byte[bm_idx + 1];
			System.Array.Clear(cont_bm, 0, cont_bm.Length);
			cont_bm[bm_idx] = (byte)(1u << ch % 8);
			uidx = form1.IndexOfUnitId(form1.SeldUnit);
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[uidx];
			// The automatic save runs before the device command, so it holds the settings as they
			// were before this change.
			form1.SaveFileAuto(true, false);
			if ((form1.ContMicParamMod(param, lu_lin, form1.SeldSlot, ch) == 0))
			{
				form1.UpdateMicParamMod(uidx, form1.SeldSlot, param, true, cont_bm);
			}
		}
		public static bool frm3ChangingModGain(byte ch, byte gain)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			return form1.ChangingModGain(ch, gain);
		}
		/// <summary>
		/// Saves automatically, then has Form1 apply the one-step gain change for button btn.
		/// </summary>
		public static void frm3Chg1dBModGain(byte btn)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			form1.SaveFileAuto(true, false);
			form1.Chg1dBModGain(btn);
		}
		/// <summary>
		/// Stages an intercom gain for the selected module and returns true only when the staged
		/// gain equals the stored one and both are 0. Gains are staged only for MdlType 6, 12 and
		/// 13, at the same panel entry as listen routing. For other types org stays 0.
		/// </summary>
		public static bool frm3ChangingModCpGain(byte ch, byte gain)
		{
			int org = 0;
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			LwbUnit lwbUnit2;
			lwbUnit2 = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			byte amp_lug_typ;
			amp_lug_typ = form1.MdlType(lwbUnit2.LwbMod[form1.SeldSlot].type, lwbUnit2.LwbMod[form1.SeldSlot].hard);
			if ((amp_lug_typ == 6 || (amp_lug_typ == 12) || (amp_lug_typ == 13)))
			{
				byte pnl_shft;
				pnl_shft = (byte)(((uint)ch >> 3) * 9u + (uint)(ch % 8) + 1u);
				lwbUnit2.LwbMod[form1.SeldSlot].intcmGainT[pnl_shft] = gain;
				org = lwbUnit2.LwbMod[form1.SeldSlot].intcmGain[pnl_shft];
			}
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			if ((gain == org))
			{
				form3.ChangeBackColor(6, ch, false);
				if ((gain == 0))
				{
					return true;
				}
			}
			else
			{
				form3.ChangeBackColor(6, ch, true);
			}
			return false;
		}
		/// <summary>
		/// btn holds both channel and direction: ch = btn / 2. An odd btn steps the staged gain
		/// down, but not below 0, and an even btn steps it up, but not above 60. Example: btn 5 is
		/// channel 2, step down, at entry 0*9 + 2 + 1 = 3.
		/// </summary>
		public static void frm3Chg1dBModCpGain(byte btn)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			LwbUnit lwbUnit2;
			lwbUnit2 = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			byte slt;
			slt = form1.SeldSlot;
			byte tmpx;
			byte amp_lug_typ;
			amp_lug_typ = form1.MdlType(lwbUnit2.LwbMod[slt].type, lwbUnit2.LwbMod[slt].hard);
			if ((amp_lug_typ == 6 || (amp_lug_typ == 12) || (amp_lug_typ == 13)))
			{
				byte idx;
				byte pnl;
				byte ch;
				ch = (byte)((uint)btn >> 1);
				pnl = (byte)(((uint)ch >> 3) * 9u + (uint)(ch % 8) + 1u);
				tmpx = pnl;
				form1.SaveFileAuto(true, false);
				idx = (byte)(btn % 2);
				if ((idx != 0 && (lwbUnit2.LwbMod[slt].intcmGainT[tmpx] != 0)))
				{
					lwbUnit2.LwbMod[slt].intcmGainT[tmpx]--;
				}
				else if ((idx == 0 && (lwbUnit2.LwbMod[slt].intcmGainT[tmpx] != 60)))
				{
					lwbUnit2.LwbMod[slt].intcmGainT[tmpx]++;
				}
				// The mask passed on has every bit set except bit pnl; for pnl 3 that is ~8.
				form1.ApplyIntcmGainChgMod(lwbUnit2, slt, true, ~(1 << pnl));
			}
		}
		/// <summary>
		/// src 100 changes fixed MADI parameter 8. Otherwise, a selected module of MdlType 23
		/// changes its own MADI parameter 8, and any other module changes its source to src. Each
		/// branch refreshes the display only when its Execute call returns 0. Nothing happens when
		/// IndexOfUnitId gives 255.
		/// </summary>
		public static void frm3ContSrc(byte src)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			byte uidx;
			uidx = form1.IndexOfUnitId(form1.SeldUnit);
			if ((uidx != 255))
			{
				LwbUnit lu_lin;
				lu_lin = form1.LWBs.Units[uidx];
				form1.SaveFileAuto(true, false);
				if ((src == 100))
				{
					if ((form1.ExeChgFxdMadi_Params(lu_lin, 8, false) == 0))
					{
						byte fmd;
						// fmd is 1 when Mode is 0 and 0 otherwise. The same mapping is used for
						// every UpdateFmd_Params call after a change.
						fmd = (byte)((form1.Mode == 0) ? 1 : 0);
						form1.UpdateFmd_Params(fmd);
					}
				}
				else if ((form1.MdlType(lu_lin.LwbMod[form1.SeldSlot].type, lu_lin.LwbMod[form1.SeldSlot].hard) == 23))
				{
					if ((form1.ExecuteChgMADI_Params(lu_lin, form1.SeldSlot, 8, false) == 0))
					{
						form1.UpdateMADI_Params(uidx, form1.SeldSlot, 8);
					}
				}
				else if ((form1.ExecuteChgSrcMod(lu_lin, form1.SeldSlot, src, false) == 0))
				{
					form1.UpdateSrcDirMod(uidx, form1.SeldSlot);
				}
			}
		}
		/// <summary>
		/// Changes the AES3 direction of the selected slot without an automatic save first. On a 0
		/// return it updates the direction display and also runs UpdateChListFrm7.
		/// </summary>
		public static void frm3ContAes3Dir(byte dir)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			byte uidx;
			uidx = form1.IndexOfUnitId(form1.SeldUnit);
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[uidx];
			if ((form1.ExecuteChgAes3Dir(lu_lin, form1.SeldSlot, dir, false) == 0))
			{
				form1.UpdateAES3_Dir(uidx, form1.SeldSlot, dir);
				form1.UpdateChListFrm7(true, false);
			}
		}
		/// <summary>
		/// fixedMadi picks between the unit's fixed MADI parameters and the MADI parameters of the
		/// selected slot. An automatic save runs first, and the display refreshes only on a 0
		/// return.
		/// </summary>
		public static void frm3ContMADI_Param(byte param, bool fixedMadi)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			byte uidx;
			uidx = form1.IndexOfUnitId(form1.SeldUnit);
			if (uidx != 255)
			{
				LwbUnit lu_lin;
				lu_lin = form1.LWBs.Units[uidx];
				form1.SaveFileAuto(true, false);
				if (fixedMadi)
				{
					if ((form1.ExeChgFxdMadi_Params(lu_lin, param, false) == 0))
					{
						byte fmd;
						fmd = (byte)((form1.Mode == 0) ? 1 : 0);
						form1.UpdateFmd_Params(fmd);
					}
				}
				else if ((form1.ExecuteChgMADI_Params(lu_lin, form1.SeldSlot, param, false) == 0))
				{
					form1.UpdateMADI_Params(uidx, form1.SeldSlot, param);
				}
			}
		}
		/// <summary>
		/// Targets 7, 8 and 9 go to their own apply methods, and every other value is passed to
		/// ApplyPushedAudMdl unchanged.
		/// </summary>
		public static void frm3ApplyPushedMod(byte target)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if ((target == 7))
			{
				form1.ApplyPushedSDI();
			}
			else if ((target == 8))
			{
				form1.ApplyPushedSerCOM();
			}
			else if ((target == 9))
			{
				form1.ApplyPushedFxdGPI();
			}
			else
			{
				form1.ApplyPushedAudMdl(target);
			}
		}
		/// <summary>
		/// Selects a channel for level metering. It returns 0 with no action while Mode is 0.
		/// unitId 61165 is replaced by SeldUnit and slot 250 by SeldSlot. A module of type 24
		/// returns 1.
		/// </summary>
		public static int frm3ChLblClicked(ushort unitId, byte slot, byte ch)
		{
			int returnStatus;
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			if ((form1.Mode == 0))
			{
				return 0;
			}
			ushort uid;
			if ((unitId == 61165))
			{
				uid = form1.SeldUnit;
			}
			else
			{
				uid = unitId;
			}
			byte slt;
			if ((slot == 250))
			{
				slt = form1.SeldSlot;
			}
			else
			{
				slt = slot;
			}
			if ((form1.LWBs.Units[form1.IndexOfUnitId(uid)].LwbMod[slt].type == 24))
			{
				return 1;
			}
			byte chg;
			// chg is 0 when the clicked channel is already the one held in LvlUnit, LvlSlot and
			// LvlCh, and 1 otherwise.
			if ((((uid == form1.LvlUnit) && (slt == form1.LvlSlot)) && ch == form1.LvlCh))
			{
				chg = 0;
			}
			else
			{
				chg = 1;
			}
			byte target_bx;
			// Type 23 modules take two selects. The first passes 4096 with ch / 8 as the last
			// argument, and the second selects bit ch % 8. Example: ch 19 first passes 2, then
			// mask 1 << 3 = 8. Other modules select bit ch directly. A failing step returns its
			// status, and the meter display refreshes only after success.
			if ((form1.LWBs.Units[form1.IndexOfUnitId(uid)].LwbMod[slt].type == 23))
			{
				returnStatus = form1.WM_SelectChRemote(uid, slt, 4096, chg, (byte)((uint)ch >> 3));
				if ((returnStatus == 0))
				{
					target_bx = (byte)(ch % 8);
				}
				else
				{
					return returnStatus;
				}
			}
			else
			{
				target_bx = ch;
			}
			returnStatus = form1.WM_SelectChRemote(uid, slt, (ushort)(1 << target_bx), chg, 0);
			if ((returnStatus == 0))
			{
				returnStatus = form1.UpdateLvlMeterDisplay(uid);
			}
			return returnStatus;
		}
		/// <summary>
		/// Marks the level channel on Form3's module tab. It acts only with a unit and slot
		/// selected and the tab at TABINDEX_MODEL. The channel count is 128 for type 23 and twice
		/// chnum for type 13. sld tells IndicateSeldCh whether LvlUnit and LvlSlot match the
		/// selection.
		/// </summary>
		public static void frm3UpdateLvlCh(byte slt, byte ch)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			byte chnum;
			bool sld;
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			if ((form1.SeldUnit != 61166 && (form1.SeldSlot != 255) && (form3.tabControl2.SelectedIndex == Form3.TABINDEX_MODEL)))
			{
				Module lm_slt;
				lm_slt = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)].LwbMod[form1.SeldSlot];
				byte slttyp;
				slttyp = lm_slt.type;
				if ((slttyp == 23))
				{
					chnum = 128;
				}
				else
				{
					chnum = lm_slt.chnum;
					if ((slttyp == 13))
					{
						chnum = (byte)(chnum * 2);
					}
				}
				if ((form1.LvlUnit == form1.SeldUnit) && (form1.LvlSlot == form1.SeldSlot))
				{
					sld = true;
				}
				else
				{
					sld = false;
				}
				form3.IndicateSeldCh(sld, form1.LvlCh, chnum);
			}
		}
		/// <summary>
		/// Fills strs with one text per intercom entry and returns the panel count. It returns 0
		/// when SeldUnit is 61166 or no matching selection exists, and 255 when a lookup fails.
		/// kind 2 reads the selected box, only for box types below 4. kind 1 reads the selected
		/// module when its IOTYPE_TBL entry is 4.
		/// </summary>
		public static byte frm3GetSrcChStrs(int kind, string[] strs)
		{
			byte chnum;
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			CcsBox ccsBox = new CcsBox();
			string tmpname = null;
			byte jy_jx;
			byte seldix = 0;
			if ((form1.SeldUnit == 61166))
			{
				return 0;
			}
			int rtno;
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			if (((kind == 2) && form1.SeldBoxIdx != 255))
			{
				CcsBox bx;
				bx = lu_lin.Boxes[form1.SeldBoxIdx];
				if ((bx.Type < 4))
				{
					// The box panel count is ChNum / 16. Each panel takes 9 IntCmRtNo entries, and
					// its first entry (a multiple of 9) is skipped. ChNum 32 gives 2 panels and 16
					// strings.
					seldix = (byte)((uint)bx.ChNum >> 4);
					jy_jx = 0;
					chnum = 0;
					int nopanel;
					nopanel = seldix * 9;
					while (chnum < nopanel)
					{
						if ((chnum % 9 != 0))
						{
							rtno = bx.IntCmRtNo[chnum];
							// A zero routing shows TextForFrm3[22]. An "err" lookup leaves the
							// loop early, and the count check after the loop turns that into 255.
							if ((rtno != 0))
							{
								tmpname = form1.strRtLst4Tip(rtno, true);
								if ((tmpname == "err"))
								{
									break;
								}
							}
							else
							{
								tmpname = ConstData.TextForFrm3[22];
							}
							strs[jy_jx] = tmpname;
							++jy_jx;
						}
						++chnum;
					}
					if (chnum != nopanel)
					{
						return 255;
					}
				}
			}
			else if (((kind == 1) && form1.SeldSlot != 255))
			{
				// For a module the panel count is chnum itself. An index past an array end, or a
				// null entry while reading, returns 255 instead of throwing.
				try
				{
					if ((ConstData.IOTYPE_TBL[lu_lin.LwbMod[form1.SeldSlot].type] == 4))
					{
						seldix = lu_lin.LwbMod[form1.SeldSlot].chnum;
						jy_jx = 0;
						chnum = 0;
						while ((chnum < seldix * 9))
						{
							if ((chnum % 9 != 0))
							{
								rtno = lu_lin.LwbMod[form1.SeldSlot].intcmRtno[chnum];
								if ((rtno != 0))
								{
									tmpname = form1.strRtLst4Tip(rtno, true);
									if ((tmpname == "err"))
									{
										break;
									}
								}
								else
								{
									tmpname = ConstData.TextForFrm3[22];
								}
								strs[jy_jx] = tmpname;
								++jy_jx;
							}
							++chnum;
						}
						if ((chnum != seldix * 9))
						{
							return 255;
						}
					}
				}
				catch (System.IndexOutOfRangeException)
				{
					return 255;
				}
				catch (System.NullReferenceException)
				{
					return 255;
				}
			}
			return seldix;
		}
		public static bool frm3GetCpCpgStatus()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			return form1.menuPrefCpCpg.Checked;
		}
		/// <summary>
		/// Returns 64 when the selected unit's LgcyMdlFs is nonzero and 128 otherwise.
		/// </summary>
		public static byte frm3GetMADI_ChNum()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			byte chnum;
			if ((form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)].LgcyMdlFs != 0))
			{
				chnum = 64;
			}
			else
			{
				chnum = 128;
			}
			return chnum;
		}
		public static byte frm3GetSeldModGrpMemList(byte ch)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			return form1.GetSeldModGrpMemList(ch);
		}
		public static void frm3RecordVsbp2(byte sltbx, int vsbp)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			form1.RecordVsbp2(sltbx, vsbp);
		}
		/// <summary>
		/// Looks up the selected unit and lets Form1.GetMdlType fill micNew and dir for the
		/// selected slot.
		/// </summary>
		public static byte frm3GetSeldModType(ref bool micNew, ref byte dir)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			return form1.GetMdlType(lu_lin, form1.SeldSlot, ref micNew, ref dir);
		}
		/// <summary>
		/// Passes the selected unit, tab_id, 0 and ch to Form1.GetChDirection.
		/// </summary>
		public static byte frm3GetChDirection(byte tab_id, byte ch)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			return form1.GetChDirection(lu_lin, tab_id, 0, ch);
		}
		/// <summary>
		/// infs picks the input rate MO_InFs or the rate MO_Fs. The value is staged, and combo
		/// group 9 or 8 is coloured when it differs from the stored rate. Nothing happens when
		/// IndexOfUnitId gives 255.
		/// </summary>
		public static void frm3FmdFs_InFsChanged(byte fs, bool infs)
		{
			LwbUnit lwbUnit;
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			bool weng;
			int bkwm;
			byte uidx;
			uidx = form1.IndexOfUnitId(form1.SeldUnit);
			if ((uidx != 255))
			{
				LwbUnit lu_lin;
				lu_lin = form1.LWBs.Units[uidx];
				if (infs)
				{
					weng = ((lu_lin.MO_InFs != fs) ? true : false);
					lu_lin.MO_InFsT = fs;
					bkwm = 9;
				}
				else
				{
					weng = ((lu_lin.MO_Fs != fs) ? true : false);
					lu_lin.MO_FsT = fs;
					bkwm = 8;
				}
				form3.ChangeBackColorCbx((byte)bkwm, 0, weng, true);
			}
		}
		/// <summary>
		/// Stages the per-channel rate fs for the selected module and colours combo group 12 of
		/// that channel by the difference.
		/// </summary>
		public static void frm3ModFsChanged(byte fs, byte ch)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			LwbUnit lwbUnit;
			Module mm_lin = new Module();
			mm_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)].LwbMod[form1.SeldSlot];
			bool weng;
			weng = ((mm_lin.fs[ch] != fs) ? true : false);
			mm_lin.fsT[ch] = fs;
			form3.ChangeBackColorCbx(12, ch, weng, true);
		}
		/// <summary>
		/// tg_Fs packs a 2-bit rate per channel, with channel ch at bits 2ch and 2ch+1. Example: ch
		/// 2 and fs 1 clears bits 4 and 5 of tg_FsT and then ORs in 16. The comparison reads the
		/// same two bits of tg_Fs.
		/// </summary>
		public static void frm3TgnFsChanged(byte fs, byte ch)
		{
			int fs_bit;
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			LwbUnit lwbUnit;
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			fs_bit = ch * 2;
			bool weng;
			weng = (((lu_lin.tg_Fs >> (ushort)fs_bit & 3) != fs) ? true : false);
			lu_lin.tg_FsT = (ushort)(lu_lin.tg_FsT & (~(3 << fs_bit)) | fs << fs_bit);
			form3.ChangeBackColorCbx(10, ch, weng, true);
		}
		/// <summary>
		/// dlymdl indexes Dly_Fs. The colour always goes to channel 0 of combo group 11, whatever
		/// dlymdl is.
		/// </summary>
		public static void frm3DlyFsChanged(byte fs, byte dlymdl)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			LwbUnit lwbUnit;
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			bool weng;
			weng = ((lu_lin.Dly_Fs[dlymdl] != fs) ? true : false);
			lu_lin.Dly_FsT[dlymdl] = fs;
			form3.ChangeBackColorCbx(11, 0, weng, true);
		}
		/// <summary>
		/// Same selection restore as frm3UpdateModule, followed by UpdateBoxParams instead of the
		/// module refresh.
		/// </summary>
		public static void frm3UpdateBox()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if ((200u <= form1.SeldSlot && form1.SeldSlot != 255))
			{
				if ((form1.SeldSlotBk != 255 && form1.SeldUnit == form1.SeldUnitBk))
				{
					form1.SeldSlot = form1.SeldSlotBk;
				}
				else
				{
					form1.SeldSlot = 255;
				}
				form1.UpdateLwbPicture();
			}
			form1.UpdateBoxParams();
		}
		/// <summary>
		/// target 0 stages a main routing at RtNoT[ch]. Target 1 stages an intercom routing at the
		/// panel start IntCmRtNoT[ch * 9]. Target 2 stages RtNoT[ch + 2], after the two main
		/// channels. Other targets change nothing.
		/// </summary>
		public static void frm3ChangingBoxRouting(byte ch, int rtno, byte target)
		{
			CcsBox ccsBox = new CcsBox();
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			CcsBox ccsBox2 = new CcsBox();
			CcsBox cb_lin;
			cb_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)].Boxes[form1.SeldBoxIdx];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			switch ((target))
			{
				case 0:
					{
						cb_lin.RtNoT[ch] = rtno;
						if ((cb_lin.RtNo[ch] == rtno))
						{
							form3.ChangeBackColor(2, ch, false);
						}
						else
						{
							form3.ChangeBackColor(2, ch, true);
						}
					}
					break;
				case 1:
					{
						int pnl_shft;
						pnl_shft = ch * 9;
						cb_lin.IntCmRtNoT[pnl_shft] = rtno;
						if ((cb_lin.IntCmRtNo[pnl_shft] == rtno))
						{
							form3.ChangeBackColor(3, ch, false);
						}
						else
						{
							form3.ChangeBackColor(3, ch, true);
						}
					}
					break;
				case 2:
					{
						int i;
						i = ch + 2;
						cb_lin.RtNoT[i] = rtno;
						if ((cb_lin.RtNo[i] == rtno))
						{
							form3.ChangeBackColor(16, ch, false);
						}
						else
						{
							form3.ChangeBackColor(16, ch, true);
						}
					}
					break;
			}
		}
		/// <summary>
		/// Uses the same panel layout as module listen routing: ch 9 goes to entry 1*9 + 1 + 1 = 11
		/// of IntCmRtNoT, and control group 4 is coloured.
		/// </summary>
		public static void frm3ChangingBoxLsnRouting(byte ch, int rtno)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			CcsBox ccsBox = new CcsBox();
			CcsBox cb_lin;
			cb_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)].Boxes[form1.SeldBoxIdx];
			byte pnl_shft;
			pnl_shft = (byte)(((uint)ch >> 3) * 9u + (uint)(ch % 8) + 1u);
			cb_lin.IntCmRtNoT[pnl_shft] = rtno;
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			if ((cb_lin.IntCmRtNo[pnl_shft] == rtno))
			{
				form3.ChangeBackColor(4, ch, false);
				return;
			}
			form3.ChangeBackColor(4, ch, true);
		}
		/// <summary>
		/// isMain writes GrpT[ch]. Otherwise it writes GrpT[ch + 2], the same offset used by box
		/// routing target 2, and colours group 11 instead of 10.
		/// </summary>
		public static void frm3ChangingBoxGroup(byte ch, int grp, bool isMain)
		{
			CcsBox ccsBox = new CcsBox();
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			LwbUnit lwbUnit;
			CcsBox ccsBox2 = new CcsBox();
			CcsBox cb_lin;
			cb_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)].Boxes[form1.SeldBoxIdx];
			if ((isMain))
			{
				cb_lin.GrpT[ch] = (byte)grp;
				if ((cb_lin.Grp[ch] == grp))
				{
					form3.ChangeBackColor(10, ch, false);
				}
				else
				{
					form3.ChangeBackColor(10, ch, true);
				}
			}
			else
			{
				int i;
				i = ch + 2;
				cb_lin.GrpT[i] = (byte)grp;
				if ((cb_lin.Grp[i] == grp))
				{
					form3.ChangeBackColor(11, ch, false);
				}
				else
				{
					form3.ChangeBackColor(11, ch, true);
				}
			}
		}
		/// <summary>
		/// Saves automatically, sends the mic parameter change for the selected box, and refreshes
		/// the box display only on a 0 return.
		/// </summary>
		public static void frm3ContMicParamBox(byte param, byte ch)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			CcsBox ccsBox = new CcsBox();
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			CcsBox cb_lin;
			cb_lin = lu_lin.Boxes[form1.SeldBoxIdx];
			form1.SaveFileAuto(true, false);
			if ((form1.ContMicParamBox(lu_lin, cb_lin, ch, param) == 0))
			{
				form1.UpdateParamDisplay_BOX(lu_lin, cb_lin, param, 0, 0, 1);
			}
		}
		/// <summary>
		/// Stored box gains carry an offset of 72. When Form3.PadAdded is set and the Pad bit for
		/// ch is on, 25 is added first. Example: gain 10 on a padded channel stages 107 and
		/// compares 35 with Gain minus 72.
		/// </summary>
		public static void frm3ChangingBoxGain(byte ch, byte gain)
		{
			CcsBox ccsBox = new CcsBox();
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			LwbUnit lwbUnit;
			CcsBox ccsBox2 = new CcsBox();
			CcsBox cb_lin;
			cb_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)].Boxes[form1.SeldBoxIdx];
			if (form3.PadAdded && (cb_lin.Pad & 1 << ch) != 0)
			{
				gain = (byte)(gain + 25);
			}
			cb_lin.GainT[ch] = (byte)(gain + 72);
			if (((byte)(cb_lin.Gain[ch] - 72) == gain))
			{
				form3.ChangeBackColor(8, ch, false);
			}
			else
			{
				form3.ChangeBackColor(8, ch, true);
			}
		}
		/// <summary>
		/// An odd btn decrements GainT unless it is already 101, and an even btn increments it
		/// unless it is already 156, so staged gains stay in 101..156 once inside it. ch = btn / 2,
		/// and the mask passed on clears only bit ch.
		/// </summary>
		public static void frm3Chg1dBBoxGain(byte btn)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			CcsBox ccsBox = new CcsBox();
			form1.SaveFileAuto(true, false);
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			CcsBox cb_lin;
			cb_lin = lu_lin.Boxes[form1.SeldBoxIdx];
			byte ch;
			ch = (byte)((uint)btn >> 1);
			int idx;
			idx = btn % 2;
			if ((idx != 0 && cb_lin.GainT[ch] != 101))
			{
				cb_lin.GainT[ch]--;
			}
			else if ((idx == 0 && cb_lin.GainT[ch] != 156))
			{
				cb_lin.GainT[ch]++;
			}
			form1.ApplyMicGainChgBox(lu_lin, cb_lin, true, (byte)~(1 << ch));
		}
		/// <summary>
		/// Box intercom gain is staged per ch with no panel offset. Returns true only when the
		/// staged and stored gains are equal and both 0.
		/// </summary>
		public static bool frm3ChangingBoxCpGain(byte ch, byte gain)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			LwbUnit lwbUnit;
			CcsBox ccsBox = new CcsBox();
			CcsBox cb_lin;
			cb_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)].Boxes[form1.SeldBoxIdx];
			cb_lin.IntCmGainT[ch] = gain;
			if ((cb_lin.IntCmGain[ch] == gain))
			{
				form3.ChangeBackColor(9, ch, false);
				if ((gain == 0))
				{
					return true;
				}
			}
			else
			{
				form3.ChangeBackColor(9, ch, true);
			}
			return false;
		}
		public static void frm3Chg1dBBoxCpGain(byte btn)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			CcsBox ccsBox = new CcsBox();
			int[] pnl_bm;
			pnl_bm = new int[4];
			pnl_bm[0] = 65535;
			pnl_bm[1] = 65535;
			pnl_bm[2] = 65535;
			pnl_bm[3] = 65535;
			form1.SaveFileAuto(true, false);
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			CcsBox cb_lin;
			cb_lin = lu_lin.Boxes[form1.SeldBoxIdx];
			byte ch;
			ch = (byte)((uint)btn >> 1);
			int idx;
			idx = btn % 2;
			if ((idx != 0 && cb_lin.IntCmGainT[ch] != 0))
			{
				cb_lin.IntCmGainT[ch]--;
			}
			else if ((idx == 0 && cb_lin.IntCmGainT[ch] != 60))
			{
				cb_lin.IntCmGainT[ch]++;
			}
			// pnl_bm holds one word per 16 channels, all starting at 65535. The word for ch is
			// replaced by ~(1 << (ch % 16)). For ch 18, word 1 becomes ~4 and the others stay
			// 65535. The step limits are 0 and 60.
			pnl_bm[ch >> 4] = ~(1 << ch % 16);
			form1.ApplyIntcmGainChgBox(lu_lin, cb_lin, true, pnl_bm);
		}
		public static void frm3ApplyPushedBox()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			form1.ApplyPushedBox();
		}
		public static byte frm3GetSeldBoxGrpMemList(byte ch)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			return form1.GetSeldBoxGrpMemList(ch);
		}
		/// <summary>
		/// Before moving the selection to fixed slot 200, a module slot below 200 is saved with its
		/// unit in SeldSlotBk and SeldUnitBk. Coming from another fixed page, or from slot 255,
		/// keeps the earlier saved values.
		/// </summary>
		public static void frm3UpdateToneGen()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if ((form1.SeldSlot < 200))
			{
				form1.SeldSlotBk = form1.SeldSlot;
				form1.SeldUnitBk = form1.SeldUnit;
			}
			form1.SeldSlot = 200;
			form1.UpdateTgn_Params();
			form1.UpdateLwbPicture();
		}
		/// <summary>
		/// Same save step, then fixed slot 201 with UpdateFmd_Params(0) and a redraw.
		/// </summary>
		public static void frm3UpdateFixedMadi()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if ((form1.SeldSlot < 200))
			{
				form1.SeldSlotBk = form1.SeldSlot;
				form1.SeldUnitBk = form1.SeldUnit;
			}
			form1.SeldSlot = 201;
			form1.UpdateFmd_Params(0);
			form1.UpdateLwbPicture();
		}
		/// <summary>
		/// mdl 4 works on fixed slot 102 and every other mdl on slot 104. The channel bitmask is
		/// built as in frm3ContMicParamMod. No automatic save runs before the command.
		/// </summary>
		public static void frm3ContMicParamFxdMdl(byte param, int mdl, byte ch)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			byte slt;
			if ((mdl != 4))
			{
				slt = 104;
			}
			else
			{
				slt = 102;
			}
			byte[] cont_bm;
			byte uidx;
			int bm_idx = (int)((uint)ch >> 3);
			cont_bm = new byte[bm_idx + 1];
			System.Array.Clear(cont_bm, 0, cont_bm.Length);
			cont_bm[bm_idx] = (byte)(1u << ch % 8);
			uidx = form1.IndexOfUnitId(form1.SeldUnit);
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[uidx];
			if ((form1.ContMicParamFxdMdl(param, lu_lin, slt, ch) == 0))
			{
				form1.UpdateMicParamFxdMdl(uidx, slt, param, true, cont_bm);
			}
		}
		public static void frm3Chg1dBFxdMdlGain(int mdl, byte btn)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			form1.SaveFileAuto(true, false);
			form1.Chg1dBFxdMdlGain(mdl, btn);
		}
		public static bool frm3ChangingFxdMdlGain(int mdl, byte ch, byte gain, ref byte result)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			return form1.ChangingFxdMdlGain(mdl, ch, gain);
		}
		/// <summary>
		/// Same save step as the other fixed pages. first selects slot 202, otherwise 212.
		/// </summary>
		public static void frm3UpdateDelayMdl(bool first)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if ((form1.SeldSlot < 200))
			{
				form1.SeldSlotBk = form1.SeldSlot;
				form1.SeldUnitBk = form1.SeldUnit;
			}
			byte slt;
			if (!first)
			{
				slt = 212;
			}
			else
			{
				slt = 202;
			}
			form1.SeldSlot = slt;
			form1.UpdateDly_Params();
			form1.UpdateLwbPicture();
		}
		/// <summary>
		/// Converts a typed delay into the stored 16-bit code for delay 0 (first) or 1. In frames,
		/// the code is dly_time / 20.83 truncated and capped at 48, so 200 gives 9. Otherwise 1 to
		/// 5460 is stored with bit 15 set, so 100 gives 32868.
		/// </summary>
		public static void frm3ChangingDelayTime(bool first, float dly_time, byte inFrames)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			LwbUnit lwbUnit;
			if ((form1.SeldUnit != 61166))
			{
				byte dly_idx;
				if (!first)
				{
					dly_idx = 1;
				}
				else
				{
					dly_idx = 0;
				}
				ushort dly_val;
				if ((inFrames != 0))
				{
					dly_val = (ushort)((uint)(dly_time / 20.83) & 65535u);
					if ((48 < dly_val))
					{
						dly_val = 48;
						double max_time = 48 * 20.83;
						form3.SetTxtDlyTim(max_time.ToString("F"));
					}
				}
				else if ((1d <= dly_time && dly_time <= 5460f))
				{
					dly_val = (ushort)((uint)(double)dly_time & 65535u | 32768u);
				}
				else if ((dly_time == 0f))
				{
					dly_val = 32769;
					form3.SetTxtDlyTim("1");
				}
				else
				{
					dly_val = 38228;
					form3.SetTxtDlyTim("5460");
				}
				LwbUnit lu_lin;
				lu_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
				lu_lin.Dly_TimeT[dly_idx] = dly_val;
				ushort org;
				org = lu_lin.Dly_Time[dly_idx];
				// A frame-mode value below one frame is always marked as changed. When the staged
				// code equals the stored one in frame mode, the text shows the whole-frame time,
				// so typing 200 shows 187.47.
				if ((inFrames != 0 && dly_time < 20.83))
				{
					form3.ChangeBackColor(28, 0, true);
				}
				else if ((org == dly_val))
				{
					if ((inFrames != 0))
					{
						float disp_time = (float)(dly_val * (double)20.83f);
						form3.SetTxtDlyTim(disp_time.ToString("F2"));
					}
					form3.ChangeBackColor(28, 0, false);
				}
				else
				{
					form3.ChangeBackColor(28, 0, true);
				}
			}
		}
		/// <summary>
		/// Same save step as the other fixed pages, then slot 203 and a full refresh of the
		/// embedded audio page (mode 0, value 255).
		/// </summary>
		public static void frm3UpdateEmbAud()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if ((form1.SeldSlot < 200))
			{
				form1.SeldSlotBk = form1.SeldSlot;
				form1.SeldUnitBk = form1.SeldUnit;
			}
			form1.SeldSlot = 203;
			form1.UpdateEmb_Params(form1.SeldUnit, 0, 255);
			form1.UpdateLwbPicture();
		}
		/// <summary>
		/// Changes the embedded audio I/O without an automatic save first. On a 0 return it
		/// refreshes that page with io and also runs UpdateChListFrm7.
		/// </summary>
		public static void frm3ContEmbIo(byte io)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			byte uidx;
			uidx = form1.IndexOfUnitId(form1.SeldUnit);
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[uidx];
			if ((form1.ExecuteChgEmbIo(lu_lin, io, false) == 0))
			{
				form1.UpdateEmb_Params(form1.SeldUnit, 1, io);
				form1.UpdateChListFrm7(true, false);
			}
		}
		/// <summary>
		/// Changes the embedded audio source and, on a 0 return, refreshes the page with src.
		/// </summary>
		public static void frm3ContEmbSrc(byte src)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			byte uidx;
			uidx = form1.IndexOfUnitId(form1.SeldUnit);
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[uidx];
			if ((form1.ExecuteChgEmbSrc(lu_lin, src) == 0))
			{
				form1.UpdateEmb_Params(form1.SeldUnit, 1, src);
			}
		}
		public static void frm3UpdateSdi()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			form1.UpdateSdi_Params();
		}
		public static int frm3ContTVG(bool on)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			return form1.TestVideoGenOn(on);
		}
		/// <summary>
		/// param 0 and 1 stage whole bytes. Params 2 and 3 stage a 2-bit field per channel at bits
		/// 2ch and 2ch+1, cleared and then ORed, and compare it with the same field of the stored
		/// byte. Example: param 2, ch 3 and val 2 clear bits 6 and 7 of SdiDirT and set bit 7.
		/// param is also the combo group coloured.
		/// </summary>
		public static void frm3ChangingSdiParam(byte param, byte val, byte ch)
		{
			byte cbx_ch = 0;
			byte org = 0;
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			LwbUnit lwbUnit;
			if ((form1.SeldUnit != 61166))
			{
				LwbUnit lu_lin;
				lu_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
				if ((param == 0))
				{
					lu_lin.SdiChNumT = val;
					org = lu_lin.SdiChNum;
					cbx_ch = 0;
				}
				else if ((param == 1))
				{
					lu_lin.SdiFmtT = val;
					org = lu_lin.SdiFmt;
					cbx_ch = 0;
				}
				else if ((param == 2))
				{
					int sft;
					sft = ch * 2;
					lu_lin.SdiDirT = (byte)(lu_lin.SdiDirT & ~(3 << sft));
					lu_lin.SdiDirT = (byte)(lu_lin.SdiDirT | val << sft);
					org = (byte)((uint)lu_lin.SdiDir >> sft & 3u);
					cbx_ch = ch;
				}
				else if ((param == 3))
				{
					int sft;
					sft = ch * 2;
					lu_lin.SdiSrcChT = (byte)(lu_lin.SdiSrcChT & ~(3 << sft));
					lu_lin.SdiSrcChT = (byte)(lu_lin.SdiSrcChT | val << sft);
					org = (byte)((uint)lu_lin.SdiSrcCh >> sft & 3u);
					cbx_ch = ch;
				}
				if ((org == val))
				{
					form3.ChangeBackColorCbx(param, cbx_ch, false, true);
				}
				else
				{
					form3.ChangeBackColorCbx(param, cbx_ch, true, true);
				}
			}
		}
		public static void frm3UpdateSerCOM()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			form1.UpdateSerCOM_Params(0, true);
		}
		/// <summary>
		/// Saves automatically, toggles the 422 mode through Form1, and on a 0 return refreshes the
		/// serial page with upd 1 when Mode is 0.
		/// </summary>
		public static void frm3Cont422Mode()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			byte uidx;
			uidx = form1.IndexOfUnitId(form1.SeldUnit);
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[uidx];
			form1.SaveFileAuto(true, false);
			if ((form1.ExecuteChg422Mode(lu_lin) == 0))
			{
				byte upd;
				upd = (byte)((form1.Mode == 0) ? 1 : 0);
				form1.UpdateSerCOM_Params(upd, false);
			}
		}
		/// <summary>
		/// Same sequence as frm3Cont422Mode, for the 485 termination.
		/// </summary>
		public static void frm3Cont485Term()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			byte uidx;
			uidx = form1.IndexOfUnitId(form1.SeldUnit);
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[uidx];
			form1.SaveFileAuto(true, false);
			if ((form1.ExecuteChg485Term(lu_lin) == 0))
			{
				byte upd;
				upd = (byte)((form1.Mode == 0) ? 1 : 0);
				form1.UpdateSerCOM_Params(upd, false);
			}
		}
		/// <summary>
		/// Stages the serial format for port and colours combo group 4 of that port when it differs
		/// from SerialFmt.
		/// </summary>
		public static void frm3ChangingSerCOM_Fmt(byte port, byte fmt)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			LwbUnit lwbUnit;
			if ((form1.SeldUnit != 61166))
			{
				LwbUnit lu_lin;
				lu_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
				lu_lin.SerialFmtT[port] = fmt;
				if ((lu_lin.SerialFmt[port] == fmt))
				{
					form3.ChangeBackColorCbx(4, port, false, true);
				}
				else
				{
					form3.ChangeBackColorCbx(4, port, true, true);
				}
			}
		}
		/// <summary>
		/// Adding sets bit port in GpiO_Ins. Removing is refused with false while any of the four
		/// routings GpiO_Rtno[port*4] to GpiO_Rtno[port*4+3] is nonzero; port 1 checks entries 4 to
		/// 7. After either change the fixed GPI page is refreshed and true returned.
		/// </summary>
		public static bool frm3AddDeleteSerCOM(int port, bool add)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			if (add)
			{
				lu_lin.GpiO_Ins = (byte)(lu_lin.GpiO_Ins | 1 << port);
			}
			else
			{
				byte base_idx;
				base_idx = (byte)(port * 4);
				byte i;
				i = 0;
				while ((lu_lin.GpiO_Rtno[i + base_idx] == 0))
				{
					++i;
					if ((i >= 4))
						break;
				}
				if ((i != 4))
				{
					return false;
				}
				lu_lin.GpiO_Ins = (byte)(lu_lin.GpiO_Ins & ~(1 << port));
			}
			form1.UpdateFxdGPI_Params(0);
			return true;
		}
		/// <summary>
		/// Returns 0 and leaves mode unchanged when IndexOfUnitId gives 255. Otherwise it passes
		/// back Form1.Mode and returns the unit's GpiO_Ins bits.
		/// </summary>
		public static byte frm3GetGpiInsOfSeldUnit(ref byte mode)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			byte uidx;
			uidx = form1.IndexOfUnitId(form1.SeldUnit);
			if ((uidx == 255))
			{
				return 0;
			}
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[uidx];
			mode = form1.Mode;
			return lu_lin.GpiO_Ins;
		}
		public static void frm3UpdateFixedGPI()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			form1.UpdateFxdGPI_Params(0);
		}
		/// <summary>
		/// Saves automatically, changes the fixed GPI I/O, and on a 0 return refreshes the page
		/// with upd 1 when Mode is 0. The fgi value filled by the call is not used.
		/// </summary>
		public static void frm3ContFgiIo(byte io)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			form1.SaveFileAuto(true, false);
			LwbUnit lu_lin;
			lu_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
			byte fgi = 0;
			if ((form1.ExecuteChgFgiIo(lu_lin, io, ref fgi, false) == 0))
			{
				byte upd;
				upd = (byte)((form1.Mode == 0) ? 1 : 0);
				form1.UpdateFxdGPI_Params(upd);
			}
		}
		/// <summary>
		/// Stages the routing as a byte in GpiO_RtnoT and colours control group 29 of channel ch.
		/// </summary>
		public static void frm3ChangingFgiRouting(byte ch, int rtno)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			LwbUnit lwbUnit;
			if ((form1.SeldUnit != 61166))
			{
				LwbUnit lu_lin;
				lu_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
				lu_lin.GpiO_RtnoT[ch] = (byte)rtno;
				if ((lu_lin.GpiO_Rtno[ch] == rtno))
				{
					form3.ChangeBackColor(29, ch, false);
				}
				else
				{
					form3.ChangeBackColor(29, ch, true);
				}
			}
		}
		/// <summary>
		/// When updClk is set, the clock state is refreshed first, and its status gates the default
		/// rate step. Form3's check boxes are reset either way.
		/// </summary>
		public static int frm3UpdateSystemParams(bool updSer, bool updClk)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			LwbUnit lwbUnit;
			int returnStatus;
			if (updClk)
			{
				returnStatus = form1.UpdDispClkStt();
			}
			else
			{
				returnStatus = 0;
			}
			form3.resetCheckBoxChecked();
			if ((updSer && returnStatus == 0))
			{
				// The default rate combo shows the DefFs shared by all units, or 3 as soon as any
				// unit differs from the first. With no units it shows 255.
				byte i;
				byte def_fs;
				i = 0;
				def_fs = 255;
				while ((i < form1.LWBs.uNum))
				{
					LwbUnit lu_lin;
					lu_lin = form1.LWBs.Units[i];
					if ((i != 0))
					{
						if ((lu_lin.DefFs != def_fs))
						{
							break;
						}
					}
					else
					{
						def_fs = lu_lin.DefFs;
					}
					++i;
				}
				if ((i != form1.LWBs.uNum))
				{
					def_fs = 3;
				}
				form3.SetTextOfCbxSysDfs(def_fs);
			}
			return returnStatus;
		}
		/// <summary>
		/// uidx -1 returns -90 with no change. Otherwise the chosen unit and clkfmt go into
		/// sysParams_tmp. MainBusy stays true while SetTmpClkSettingsActually runs and is cleared
		/// when it returns.
		/// </summary>
		public static int frm3ChangeClockSetting(int uidx, byte clkfmt, ref byte clk_chg_bm)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if ((uidx == -1))
			{
				return -90;
			}
			form1.MainBusy = true;
			form1.sysParams_tmp.ClkMstrUnit = form1.LWBs.Units[uidx].Id;
			form1.sysParams_tmp.ClkSrc = clkfmt;
			int returnStatus;
			returnStatus = form1.SetTmpClkSettingsActually(ref clk_chg_bm, true);
			form1.MainBusy = false;
			return returnStatus;
		}
		/// <summary>
		/// Returns -1 when ExecuteInitializeOrNotDlg returns 1 in Mode 2. Unless menuPrefABup is
		/// checked, it also returns -1 when OpenFileSaveOrNotDlg returns 1; that dialog appears
		/// only with no file name or unsaved changes. Otherwise it saves automatically, runs the
		/// command, and on a 0 return resets the file name and changed state.
		/// </summary>
		public static int frm3DelAllRoutings(byte target)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if ((form1.Mode == 2 && form1.ExecuteInitializeOrNotDlg() == 1))
			{
				return -1;
			}
			if ((!form1.menuPrefABup.Checked))
			{
				if ((form1.Filename == "" || form1.set_changed))
				{
					if ((form1.OpenFileSaveOrNotDlg(ConstData.WarMsgs[7], false) == 1))
					{
						return -1;
					}
				}
			}
			form1.SaveFileAuto(true, false);
			int returnStatus;
			returnStatus = form1.CmdDelAllRoutings(target, false);
			if ((returnStatus == 0))
			{
				form1.ResetFileNameAndChanged();
			}
			return returnStatus;
		}
		/// <summary>
		/// needMsg false skips the save question but not the Mode 2 question. The rest follows
		/// frm3DelAllRoutings.
		/// </summary>
		public static int frm3InitAllChParams(byte target, bool needMsg)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if ((form1.Mode == 2 && form1.ExecuteInitializeOrNotDlg() == 1))
			{
				return -1;
			}
			if ((!form1.menuPrefABup.Checked && needMsg))
			{
				if ((form1.Filename == "" || form1.set_changed))
				{
					if ((form1.OpenFileSaveOrNotDlg(ConstData.WarMsgs[7], false) == 1))
					{
						return -1;
					}
				}
			}
			form1.SaveFileAuto(true, false);
			int returnStatus;
			returnStatus = form1.CmdInitAllChParams(target);
			if ((returnStatus == 0))
			{
				form1.ResetFileNameAndChanged();
			}
			return returnStatus;
		}
		/// <summary>
		/// Same two questions as frm3DelAllRoutings, but no automatic save runs before CmdInitSdi.
		/// The same holds for the serial and default set commands below.
		/// </summary>
		public static int frm3InitSdiVideo()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if ((form1.Mode == 2 && form1.ExecuteInitializeOrNotDlg() == 1))
			{
				return -1;
			}
			if ((!form1.menuPrefABup.Checked))
			{
				if ((form1.Filename == "" || form1.set_changed))
				{
					if ((form1.OpenFileSaveOrNotDlg(ConstData.WarMsgs[7], false) == 1))
					{
						return -1;
					}
				}
			}
			int returnStatus;
			returnStatus = form1.CmdInitSdi();
			if ((returnStatus == 0))
			{
				form1.ResetFileNameAndChanged();
			}
			return returnStatus;
		}
		public static int frm3InitSerialCom()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if ((form1.Mode == 2 && form1.ExecuteInitializeOrNotDlg() == 1))
			{
				return -1;
			}
			if ((!form1.menuPrefABup.Checked))
			{
				if ((form1.Filename == "" || form1.set_changed))
				{
					if ((form1.OpenFileSaveOrNotDlg(ConstData.WarMsgs[7], false) == 1))
					{
						return -1;
					}
				}
			}
			int returnStatus;
			returnStatus = form1.CmdInitSerial();
			if ((returnStatus == 0))
			{
				form1.ResetFileNameAndChanged();
			}
			return returnStatus;
		}
		/// <summary>
		/// Here the command's status is returned directly, and the file name and changed state are
		/// not reset.
		/// </summary>
		public static int frm3InitFxdGPI()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if ((form1.Mode == 2 && form1.ExecuteInitializeOrNotDlg() == 1))
			{
				return -1;
			}
			if ((!form1.menuPrefABup.Checked))
			{
				if ((form1.Filename == "" || form1.set_changed))
				{
					if ((form1.OpenFileSaveOrNotDlg(ConstData.WarMsgs[7], false) == 1))
					{
						return -1;
					}
				}
			}
			return form1.CmdInitFxdGPI(1);
		}
		/// <summary>
		/// fs above 2 returns 0 without calling CmdPresetDefFs.
		/// </summary>
		public static int frm3PresetDefFs(byte fs)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			int returnStatus;
			if ((fs <= 2))
			{
				returnStatus = form1.CmdPresetDefFs(fs);
			}
			else
			{
				returnStatus = 0;
			}
			return returnStatus;
		}
		public static int frm3InitDefaultSet()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if ((form1.Mode == 2 && form1.ExecuteInitializeOrNotDlg() == 1))
			{
				return -1;
			}
			if ((!form1.menuPrefABup.Checked))
			{
				if ((form1.Filename == "" || form1.set_changed))
				{
					if ((form1.OpenFileSaveOrNotDlg(ConstData.WarMsgs[7], false) == 1))
					{
						return -1;
					}
				}
			}
			int returnStatus;
			returnStatus = form1.CmdInitDefSet();
			if ((returnStatus == 0))
			{
				form1.ResetFileNameAndChanged();
			}
			return returnStatus;
		}
		public static int frm3InitNames(byte target, int idx, ref bool changed)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			return form1.InitNames(target, idx, ref changed);
		}
		/// <summary>
		/// Rebuilds the group grid for index 255 under a wait cursor. The cursor is put back only
		/// if SetOrBackWaitCursor reported that it set one.
		/// </summary>
		public static void frm3InitializeRoutingList()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Cursor cursor = null;
			bool wait_set;
			wait_set = form1.SetOrBackWaitCursor(true, ref cursor);
			form1.UpdateGrpGridView(255);
			if (wait_set)
			{
				form1.SetOrBackWaitCursor(false, ref cursor);
			}
		}
		/// <summary>
		/// True only when SysSts is 3 and StopPolling is false.
		/// </summary>
		public static bool frm3DoUpdateOpticLines()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if ((form1.SysSts == 3 && !form1.StopPolling))
			{
				return true;
			}
			return false;
		}
		public static DialogResult frm3ShowWarDialog(string msg, byte btn, byte icon, bool busyChk)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			return form1.ShowWarningDialog(msg, btn, icon, busyChk);
		}
		public static int frm3RefreshMicRemoteDisp()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			return form1.RefreshMicRemoteDisp();
		}
		public static byte frm3GetMdlType(byte mid, byte hid)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			return form1.MdlType(mid, hid);
		}
		/// <summary>
		/// Returns true when the selected unit has bit 1 of OptnBM set and a nonzero MO_Src.
		/// comm_bm gets bit i for each unit index i for which CommIfExist is true, so units 0 and 2
		/// give 5.
		/// </summary>
		public static bool frm3GetUnitStts(ref int comm_bm)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			LwbUnit lwbUnit;
			bool mo_on = false;
			if ((form1.SeldUnit != 61166))
			{
				LwbUnit lu_lin;
				lu_lin = form1.LWBs.Units[form1.IndexOfUnitId(form1.SeldUnit)];
				if (((lu_lin.OptnBM & 2) != 0))
				{
					if ((lu_lin.MO_Src != 0))
					{
						mo_on = true;
					}
				}
			}
			comm_bm = 0;
			for (byte i = 0; i < form1.LWBs.uNum; ++i)
			{
				if (form1.CommIfExist(i))
				{
					comm_bm = comm_bm | 1 << i;
				}
			}
			return mo_on;
		}
		/// <summary>
		/// Passes back the unit count through unum and returns U_InfoVer.
		/// </summary>
		public static byte frm3Get_U_InfoVer(ref byte unum)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			unum = form1.LWBs.uNum;
			return form1.U_InfoVer;
		}
		/// <summary>
		/// Joins TrnsvrPtNm[0] and TrnsvrPtNm[1] of unit uidx with " / " between them.
		/// </summary>
		public static string frm3GetTrnsvrPtNm(byte uidx)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			return form1.LWBs.Units[uidx].TrnsvrPtNm[0] + " / " + form1.LWBs.Units[uidx].TrnsvrPtNm[1];
		}
		/// <summary>
		/// Reads the unit configuration from the device only when Mode is nonzero and rd_uconf is
		/// set, and goes on only if that read returns 0. Each unit row is then redrawn with every
		/// change colour cleared.
		/// </summary>
		public static void frm3UpdateUnitStatus(bool uno_chg, bool rd_uconf, bool fs_chg)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			LwbUnit lwbUnit;
			bool rd_chg = false;
			if ((form1.Mode == 0 || !rd_uconf || form1.RdUnitConfig(false, false, false, 16777215, ref rd_chg) == 0))
			{
				for (byte i = 0; i < form1.LWBs.uNum; ++i)
				{
					LwbUnit lu_lin;
					lu_lin = form1.LWBs.Units[i];
					byte no_comm;
					// no_comm is 1 for a unit without communication only when U_InfoVer is
					// nonzero, Mode is not 1 and GetFrm7Stts is false.
					if ((!form1.CommIfExist(i) && form1.U_InfoVer != 0 && form1.Mode != 1 && !form1.GetFrm7Stts()))
					{
						no_comm = 1;
					}
					else
					{
						no_comm = 0;
					}
					bool locked;
					locked = (lu_lin.Lock != 0);
					form3.updateUnitStsDisplay(i, lu_lin.Name, lu_lin.OutClkFmt, lu_lin.LgcyMdlFs, lu_lin.No_dot, locked, no_comm);
					form3.ChangeBackColor(15, i, false);
					form3.ChangeBackColorCbx(5, i, false, false);
					form3.ChangeBackColorCbx(6, i, false, false);
					form3.ChangeBackColorCbx(7, i, false, false);
				}
				// The tree is rebuilt when the rate changed, or when the unit number changed while
				// units are shown by number.
				if (((uno_chg && form1.sysParams.dispByUnitNo) || fs_chg))
				{
					form1.UpdateTreeView();
				}
			}
		}
		/// <summary>
		/// Sets all three flags to false before anything else, then saves automatically. Name
		/// changes are sent first. The clock, number and rate changes follow only if that call
		/// returns 0, and its status is returned.
		/// </summary>
		public static int frm3ExecuteChangeUnitStatus(ref bool unChg, ref bool noChg, ref bool fsChg)
		{
			int returnStatus;
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			fsChg = false;
			noChg = false;
			unChg = false;
			form1.SaveFileAuto(true, false);
			returnStatus = form1.ExecuteChangeUnitName(16777215, ref unChg);
			if ((returnStatus == 0))
			{
				returnStatus = form1.ExeChgOutClkFmt_UnitNo_LgcyMdlFs(16777215, ref unChg, ref noChg, ref fsChg);
			}
			return returnStatus;
		}
		public static void frm3ChangingUnitName(byte uidx, string name)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			// The name is staged in NameT; frm3ExecuteChangeUnitStatus applies it.
			form1.LWBs.Units[uidx].NameT = name;
			form3.ChangeBackColor(15, uidx, form1.LWBs.Units[uidx].Name != name);
		}
		/// <summary>
		/// Form1.ChangingOutClk decides whether the output clock differs, and combo group 5 of the
		/// unit row is coloured from its answer.
		/// </summary>
		public static void frm3UntOutClkChanged(byte uidx, byte oclk_fmt)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			bool weng;
			weng = form1.ChangingOutClk(uidx, oclk_fmt);
			form3.ChangeBackColorCbx(5, uidx, weng, true);
		}
		/// <summary>
		/// The combo index is zero-based and unit numbers are one-based, so index 0 stages No_dotT
		/// 1 and is compared with No_dot.
		/// </summary>
		public static void frm3UntUnitNoChanged(byte uidx, byte oclk_fmt)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			LwbUnit lwbUnit;
			byte no;
			no = (byte)(oclk_fmt + 1);
			form1.LWBs.Units[uidx].No_dotT = no;
			bool weng;
			weng = ((form1.LWBs.Units[uidx].No_dot != no) ? true : false);
			form3.ChangeBackColorCbx(7, uidx, weng, true);
		}
		/// <summary>
		/// The combo value is staged into LgcyMdlFsT as is and coloured in combo group 6 when it
		/// differs from LgcyMdlFs.
		/// </summary>
		public static void frm3UntLgcyMdlFsChanged(byte uidx, byte oclk_fmt)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			LwbUnit lwbUnit;
			form1.LWBs.Units[uidx].LgcyMdlFsT = oclk_fmt;
			bool weng;
			weng = ((form1.LWBs.Units[uidx].LgcyMdlFs != oclk_fmt) ? true : false);
			form3.ChangeBackColorCbx(6, uidx, weng, true);
		}
		public static void frm3UntChkBoxChanged(byte idx, bool @checked)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			form1.LockKeyOperation(idx, @checked);
		}
		/// <summary>
		/// The unit index from IndexOfUnitId picks the matching node from lwbTreeUnit and selects
		/// it in Form2's tree.
		/// </summary>
		public static void frm3SelectUnitonTpg(ushort uid)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form2 form2 = (Form2)Application.OpenForms["Form2"];
			int uidx;
			uidx = form1.IndexOfUnitId(uid);
			form2.treeView1.SelectedNode = form1.lwbTreeUnit[uidx];
		}
		public static void frm3SelectUnitonTpgIdx(byte uidx)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form2 form2 = (Form2)Application.OpenForms["Form2"];
			form2.treeView1.SelectedNode = form1.lwbTreeUnit[uidx];
		}
		/// <summary>
		/// Redraws Form3's topology map from unitTplgyMap and LoopConnection, passing false and
		/// true as the other two arguments.
		/// </summary>
		public static void frm3ResetUnitPos()
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			Form3 form3 = (Form3)Application.OpenForms["Form3"];
			form3.UpdateTopologyMap(form1.unitTplgyMap, false, form1.sysParams.LoopConnection, true);
		}
		/// <summary>
		/// Returns 0 when the main window is not open or arrowsDirMap is null. Otherwise it returns
		/// the map entry at idx.
		/// </summary>
		public static byte frm3GetArrowDirection(byte idx)
		{
			Form1 form1 = (Form1)Application.OpenForms["Form1"];
			if ((form1 == null))
			{
				return 0;
			}
			byte[] dir_map;
			dir_map = form1.arrowsDirMap;
			if ((dir_map == null))
			{
				return 0;
			}
			return dir_map[idx];
		}
	}
}
