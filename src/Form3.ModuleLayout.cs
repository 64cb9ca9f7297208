/*
 * Shows, hides, moves and sizes the controls of the module panel and the Fmd panel on this form.
 * The choices depend on the type byte from Acfrm13.frm3GetMdlType, the channel count, Fs, micRmt
 * and two bitmasks: sp_inch_bm, one bit per channel pair, and rmtAvail, one bit per channel with
 * eight channels per byte. SetVisibleEnableDisableMod sizes pnlMod2 and picks its rmImg
 * background. It then hides every per-row control array (up to 128 rows) and resets it to default
 * positions, and only afterwards re-shows what the type needs, so that reset has to come first.
 * SetVisibleEnableDisableAes3 redoes one channel pair with the same helpers and the same pair-bit
 * test, and SetVisibleEnableDisableFmd repeats the scheme for the Fmd arrays and then stacks the
 * visible rows without gaps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace LwcV3
{
	public partial class Form3 : Form
	{
		public void SetVisibleEnableDisableMod(byte mid, byte hid, byte chnum, byte sp_inch_bm, byte Fs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool micRmt, byte[] rmtAvail, byte mode)
		{
			new ConstData();
			// Every later branch keys on this type byte, and it also indexes ConstData.IOTYPE_TBL,
			// so the table must have an entry for each value it can return.
			byte mdlType_Ident = Acfrm13.frm3GetMdlType(mid, hid);
			lblMod_PA.Visible = false;
			int pnlWidth;
			// The panel width is chosen per type only when the type is not 1 and micRmt is false;
			// the other branch uses the wider widths and also shows the PA label.
			if (mdlType_Ident != 1 && !micRmt)
			{
				if (mdlType_Ident == 4 || mdlType_Ident == 7)
				{
					pnlWidth = 455;
				}
				else
				{
					if (mdlType_Ident == 27)
					{
						pnlWidth = 550;
					}
					else
					{
						if (mdlType_Ident == 6 || mdlType_Ident == 12)
						{
							pnlWidth = 500;
						}
						else
						{
							if (mdlType_Ident == 13)
							{
								pnlWidth = 440;
							}
							else
							{
								// For the remaining types the 380 or 430 split follows mid < 25,
								// the same test that later shifts the header labels and per-row
								// buttons 50 px to the right.
								if (mid < 25)
								{
									pnlWidth = 380;
								}
								else
								{
									pnlWidth = 430;
								}
							}
						}
					}
				}
			}
			else
			{
				if (mdlType_Ident == 27)
				{
					pnlWidth = 655;
				}
				else
				{
					if (mid == 25 || mid == 26)
					{
						pnlWidth = 610;
					}
					else
					{
						pnlWidth = 560;
					}
				}
				// lblMod_PA is hidden above and shown only on this path, with its colour and image
				// taken from the form's PadAdded flag.
				lblMod_PA.Visible = true;
				if (PadAdded)
				{
					lblMod_PA.ForeColor = Color.WhiteSmoke;
					lblMod_PA.BackgroundImage = (Image)rmImg.GetObject("padaddON.gif");
				}
				else
				{
					lblMod_PA.ForeColor = Color.Silver;
					lblMod_PA.BackgroundImage = (Image)rmImg.GetObject("padaddOFF.gif");
				}
			}
			int pnlHeight;
			// Height: types 6 and 12 give 75; type 13 and any type with chnum 4 give 115. Type 23
			// gives 2600 when Fs is 0 and 1320 otherwise, type 24 gives 235, and everything else
			// gives 195.
			if (mdlType_Ident == 6 || mdlType_Ident == 12)
			{
				pnlHeight = 75;
			}
			else
			{
				if (mdlType_Ident == 13)
				{
					pnlHeight = 115;
				}
				else
				{
					if (chnum != 4)
					{
						if (mdlType_Ident == 23)
						{
							if (Fs == 0)
							{
								pnlHeight = 2600;
							}
							else
							{
								pnlHeight = 1320;
							}
						}
						else
						{
							if (mdlType_Ident == 24)
							{
								pnlHeight = 235;
							}
							else
							{
								pnlHeight = 195;
							}
						}
					}
					else
					{
						pnlHeight = 115;
					}
				}
			}
			// Types 0 and 22 get no pnlMod2 at all; it is hidden and the image selection is
			// skipped.
			if (mdlType_Ident != 0 && mdlType_Ident != 22)
			{
				Size size = new Size(pnlWidth, pnlHeight);
				pnlMod2.Size = size;
				// The background is picked by exact width and height, and each resource name
				// carries those two numbers, e.g. width 430 with height 195 loads std430x195.gif.
				if (pnlWidth == 380)
				{
					if (pnlHeight == 115)
					{
						pnlMod2.BackgroundImage = (Image)rmImg.GetObject("std380x115.gif");
					}
					else
					{
						if (pnlHeight == 235)
						{
							pnlMod2.BackgroundImage = (Image)rmImg.GetObject("std380x235.gif");
						}
						else
						{
							if (pnlHeight == 195)
							{
								pnlMod2.BackgroundImage = (Image)rmImg.GetObject("std380x195.gif");
							}
							else
							{
								if (Fs == 0)
								{
									pnlMod2.BackgroundImage = (Image)rmImg.GetObject("std380x2600.gif");
								}
								else
								{
									pnlMod2.BackgroundImage = (Image)rmImg.GetObject("std380x1320.gif");
								}
							}
						}
					}
				}
				else
				{
					if (pnlWidth == 430)
					{
						if (pnlHeight == 115)
						{
							pnlMod2.BackgroundImage = (Image)rmImg.GetObject("std430x115.gif");
						}
						else
						{
							pnlMod2.BackgroundImage = (Image)rmImg.GetObject("std430x195.gif");
						}
					}
					else
					{
						if (pnlWidth == 440)
						{
							pnlMod2.BackgroundImage = (Image)rmImg.GetObject("std440x115.gif");
						}
						else
						{
							if (pnlWidth == 455)
							{
								if (pnlHeight == 115)
								{
									pnlMod2.BackgroundImage = (Image)rmImg.GetObject("std455x115.gif");
								}
								else
								{
									pnlMod2.BackgroundImage = (Image)rmImg.GetObject("std455x195.gif");
								}
							}
							else
							{
								if (pnlWidth == 500)
								{
									if (pnlHeight == 75)
									{
										pnlMod2.BackgroundImage = (Image)rmImg.GetObject("std500x75.gif");
									}
									else
									{
										if (pnlHeight == 115)
										{
											pnlMod2.BackgroundImage = (Image)rmImg.GetObject("std500x115.gif");
										}
										else
										{
											if (pnlHeight == 195)
											{
												pnlMod2.BackgroundImage = (Image)rmImg.GetObject("std500x195.gif");
											}
										}
									}
								}
								else
								{
									if (pnlWidth == 550)
									{
										pnlMod2.BackgroundImage = (Image)rmImg.GetObject("std550x195.gif");
									}
									else
									{
										// Only the widths 560, 610 and 655 reach here. IOTYPE 3
										// chooses the IO variant, type 27 uses the 655 image, and
										// mid 25 or 26 selects a 610 image.
										if (pnlHeight == 195)
										{
											if (ConstData.IOTYPE_TBL[mdlType_Ident] == 3)
											{
												if (mdlType_Ident == 27)
												{
													pnlMod2.BackgroundImage = (Image)rmImg.GetObject("std655x195.gif");
												}
												else
												{
													pnlMod2.BackgroundImage = (Image)rmImg.GetObject("rmt560x195IO.gif");
												}
											}
											else
											{
												if (mid == 26)
												{
													pnlMod2.BackgroundImage = (Image)rmImg.GetObject("rmt610x195.gif");
												}
												else
												{
													pnlMod2.BackgroundImage = (Image)rmImg.GetObject("rmt560x195.gif");
												}
											}
										}
										else
										{
											if (pnlHeight == 2600)
											{
												pnlMod2.BackgroundImage = (Image)rmImg.GetObject("rmt560x2600.gif");
											}
											else
											{
												if (pnlHeight == 1320)
												{
													pnlMod2.BackgroundImage = (Image)rmImg.GetObject("rmt560x1320.gif");
												}
												else
												{
													if (micRmt)
													{
														if (ConstData.IOTYPE_TBL[mdlType_Ident] == 3)
														{
															pnlMod2.BackgroundImage = (Image)rmImg.GetObject("rmt560x115IO.gif");
														}
														else
														{
															if (mid == 26)
															{
																pnlMod2.BackgroundImage = (Image)rmImg.GetObject("rmt610x115.gif");
															}
															else
															{
																pnlMod2.BackgroundImage = (Image)rmImg.GetObject("rmt560x115.gif");
															}
														}
													}
													else
													{
														if (mid == 25)
														{
															pnlMod2.BackgroundImage = (Image)rmImg.GetObject("std610x115.gif");
														}
														else
														{
															pnlMod2.BackgroundImage = (Image)rmImg.GetObject("std560x115.gif");
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				pnlMod2.Visible = true;
			}
			else
			{
				pnlMod2.Visible = false;
			}
			int scrollPos;
			// Location inside the scrolled tab is relative to what is shown, so the current
			// VerticalScroll.Value is subtracted to keep pnlMod4 at a fixed place in the scrolled
			// content.
			if (ConstData.IOTYPE_TBL[mdlType_Ident] == 4)
			{
				scrollPos = tabIoMod.VerticalScroll.Value;
				if (mdlType_Ident == 13)
				{
					pnlMod4.Location = new Point(15, 273 - scrollPos);
				}
				else
				{
					pnlMod4.Location = new Point(15, 233 - scrollPos);
				}
				pnlMod4.Visible = true;
			}
			else
			{
				pnlMod4.Visible = false;
			}
			// Type 22 uses pnlMod5 in place of the multi-rating panel.
			if (mdlType_Ident == 22)
			{
				pnlMod5.Visible = true;
				pnlMod5.Location = new Point(15, 148);
				pnlMltRtng.Visible = false;
			}
			else
			{
				pnlMod5.Visible = false;
				// The multi-rating panel is shown for every type except 0, 6, 12 and 13, and only
				// when mode is not 1; its label text is cleared each time.
				if (mdlType_Ident != 0 && mdlType_Ident != 6 && mdlType_Ident != 12 && mdlType_Ident != 13 && mode != 1)
				{
					pnlMltRtng.Visible = true;
					lblMrtSch.Text = "";
				}
				else
				{
					pnlMltRtng.Visible = false;
				}
			}
			if (mdlType_Ident != 22 && mdlType_Ident != 0)
			{
				btnModApply.Visible = true;
				// chkMod is offered only when the IOTYPE_TBL entry is not 0, 1 or 5.
				if (ConstData.IOTYPE_TBL[mdlType_Ident] != 1 && ConstData.IOTYPE_TBL[mdlType_Ident] != 0 && ConstData.IOTYPE_TBL[mdlType_Ident] != 5)
				{
					if (mdlType_Ident == 27)
					{
						// For type 27, this counts channels from 0 upward while the pair bit
						// (channel / 2) is set in sp_inch_bm. With chnum 4 and sp_inch_bm 3 it
						// reaches 4, which hides chkMod; with sp_inch_bm 1 it stops at 2, which
						// shows it.
						byte apmask_ch = 0;
						if (apmask_ch < chnum)
						{
							while ((1 << (apmask_ch / 2 & 31) & sp_inch_bm) != 0)
							{
								apmask_ch += 1;
								if (apmask_ch >= chnum)
								{
									break;
								}
							}
						}
						if (apmask_ch == chnum)
						{
							chkMod.Visible = false;
						}
						else
						{
							chkMod.Visible = true;
						}
					}
					else
					{
						chkMod.Visible = true;
					}
				}
				else
				{
					chkMod.Visible = false;
				}
			}
			else
			{
				btnModApply.Visible = false;
				chkMod.Visible = false;
			}
			if (mdlType_Ident != 0)
			{
				lblMod6.Visible = true;
				// lblMod_48 is only ever cleared here, for types 2 and 24 and for types 3 and 5
				// without micRmt.
				if (mdlType_Ident == 2 || ((mdlType_Ident == 3 || mdlType_Ident == 5) && !micRmt) || mdlType_Ident == 24)
				{
					lblMod_48.Text = "";
				}
			}
			else
			{
				lblMod6.Visible = false;
			}
			// With mid < 25 the header labels sit at 370 to 490; otherwise they sit 50 px further
			// right to match the 50 px wider panel, and the fs labels are shown.
			if (mid < 25)
			{
				lblMod_48.Location = new Point(370, 0);
				lblMod_pad.Location = new Point(410, 0);
				lblMod_lmt.Location = new Point(450, 0);
				lblMod_gan.Location = new Point(490, 0);
				lblMod_PA.Location = new Point(490, 15);
				lblMod_fs.Visible = false;
				lblMod_fs2.Visible = false;
			}
			else
			{
				lblMod_48.Location = new Point(420, 0);
				lblMod_pad.Location = new Point(460, 0);
				lblMod_lmt.Location = new Point(500, 0);
				lblMod_gan.Location = new Point(540, 0);
				lblMod_PA.Location = new Point(540, 15);
				lblMod_fs.Visible = true;
				lblMod_fs2.Visible = true;
			}
			lblMod_grp.Visible = true;
			int ioOffset;
			if (micRmt)
			{
				ioOffset = 606;
			}
			else
			{
				ioOffset = 500;
			}
			// The io header follows micRmt (606 or 500) and is shown only for type 27.
			lblMod_io.Location = new Point(ioOffset, 0);
			lblMod_io.Visible = (mdlType_Ident == 27);
			byte apmask;
			// Reset pass: all 128 gain buttons, the 64 per-row group and gain controls, and the 4
			// source rows are hidden and returned to default positions. The type-specific code
			// below then re-shows only what it needs.
			for (apmask = 0; apmask < 128; apmask += 1)
			{
				btnModGan[apmask].Visible = false;
				if (mid < 25)
				{
					// Gain buttons come in pairs, 10 px apart, two per 20 px row: index 0 is at y
					// 30, index 1 at 40, index 2 at 50.
					btnModGan[apmask].Location = new Point(530, (apmask + 3) * 10);
				}
				else
				{
					btnModGan[apmask].Location = new Point(580, (apmask + 3) * 10);
				}
				if (apmask < 64)
				{
					txtModGrp[apmask].Visible = false;
					int ypos = apmask * 20 + 34;
					txtModGrp[apmask].Location = new Point(265, ypos);
					ContBtnVisible(7, apmask, false);
					txtModGan[apmask].Visible = false;
					if (mid < 25)
					{
						txtModGan[apmask].Location = new Point(495, ypos);
					}
					else
					{
						txtModGan[apmask].Location = new Point(545, ypos);
					}
					if (apmask < 4)
					{
						ContBtnVisible(1032, apmask, false);
						lblModEmp[apmask].Visible = false;
						lblMod2wt[apmask].Visible = false;
						cbxModFs[apmask].Visible = false;
						// Source buttons and their labels are spaced 40 px apart, and mid 27 moves
						// them 50 px right.
						if (mid == 27)
						{
							int apos = apmask * 40;
							btnModSrc[apmask].Location = new Point(422, apos + 30);
							lblModEmp[apmask].Location = new Point(462, apos + 40);
						}
						else
						{
							int apos2 = apmask * 40;
							btnModSrc[apmask].Location = new Point(372, apos2 + 30);
							lblModEmp[apmask].Location = new Point(412, apos2 + 40);
						}
					}
					// 35 by 20 is the default handed to ChangeBtnSize; the type 6 branch below
					// passes 75 by 20 for its first two rows.
					ChangeBtnSize(0, apmask, 35, 20);
				}
			}
			byte pch;
			// pch is the number of channel rows to show. Type 13 doubles chnum, and type 24 with
			// chnum 42 shows 10 rows.
			if (mdlType_Ident == 13)
			{
				pch = (byte)(chnum * 2);
			}
			else
			{
				if (mdlType_Ident == 24 && chnum == 42)
				{
					pch = 10;
				}
				else
				{
					pch = chnum;
				}
			}
			byte apmask2;
			for (apmask2 = 0; apmask2 < 128; apmask2 += 1)
			{
				imgModLvl[apmask2].Image = GetLvlImage("w");
				// For type 23 with a non-zero Fs, rows are shown in alternate blocks of 32. (row
				// >> 5) & 7 is even for rows 0 to 31 and 64 to 95, so those 64 rows are shown and
				// rows 32 to 63 and 96 to 127 are hidden.
				if (mdlType_Ident == 23 && Fs != 0)
				{
					if ((apmask2 >> 5 & 7) % 2 == 0)
					{
						lblModCh[apmask2].Visible = true;
						txtModNam[apmask2].Visible = true;
						imgModLvl[apmask2].Visible = true;
					}
					else
					{
						lblModCh[apmask2].Visible = false;
						txtModNam[apmask2].Visible = false;
						imgModLvl[apmask2].Visible = false;
					}
				}
				else
				{
					if (apmask2 < pch)
					{
						lblModCh[apmask2].Visible = true;
						txtModNam[apmask2].Visible = true;
						imgModLvl[apmask2].Visible = true;
					}
					else
					{
						lblModCh[apmask2].Visible = false;
						txtModNam[apmask2].Visible = false;
						imgModLvl[apmask2].Visible = false;
					}
				}
			}
			int pch2;
			if (mdlType_Ident == 24 && chnum == 42)
			{
				pch2 = 10;
			}
			else
			{
				pch2 = chnum;
			}
			byte apmask3;
			for (apmask3 = 0; apmask3 < 128; apmask3 += 1)
			{
				// Only the first four rate boxes get a fixed 20 px position here; the type 13
				// branch moves its first two again to 40 px spacing.
				if (apmask3 < 4)
				{
					txtModRt[apmask3].Location = new Point(315, apmask3 * 20 + 34);
				}
				if (mdlType_Ident == 23 && Fs != 0)
				{
					// Rows hidden by the block rule also lose their rate text and, below 64, their
					// group text.
					if ((apmask3 >> 5 & 7) % 2 != 0)
					{
						txtModRt[apmask3].Text = "";
						txtModRt[apmask3].Visible = false;
						if (apmask3 < 64)
						{
							txtModGrp[apmask3].Text = "";
						}
					}
					else
					{
						txtModRt[apmask3].Visible = true;
					}
				}
				else
				{
					if (apmask3 < pch2)
					{
						txtModRt[apmask3].Visible = true;
					}
					else
					{
						txtModRt[apmask3].Visible = false;
					}
				}
			}
			byte apmask4;
			for (apmask4 = 0; apmask4 < 64; apmask4 += 1)
			{
				// The 48, pad and limit buttons use the same 20 px row step from y 30 and the same
				// 50 px shift for mid >= 25.
				int midCntrY = apmask4 * 20 + 30;
				if (mid < 25)
				{
					btnMod48[apmask4].Location = new Point(372, midCntrY);
					btnModPad[apmask4].Location = new Point(412, midCntrY);
					btnModLmt[apmask4].Location = new Point(452, midCntrY);
				}
				else
				{
					btnMod48[apmask4].Location = new Point(422, midCntrY);
					btnModPad[apmask4].Location = new Point(462, midCntrY);
					btnModLmt[apmask4].Location = new Point(502, midCntrY);
					// The Fs combo boxes are shown only when mid >= 25, one per channel pair
					// (chnum >> 1 of them).
					if (apmask4 < (chnum >> 1))
					{
						cbxModFs[apmask4].Visible = true;
					}
				}
				if (apmask4 < 4)
				{
					// The io buttons use the 40 px source spacing, and their x follows micRmt like
					// the io header.
					int midCntrY2 = apmask4 * 40 + 30;
					int iooff;
					if (micRmt)
					{
						iooff = 605;
					}
					else
					{
						iooff = 499;
					}
					btnModIo[apmask4].Location = new Point(iooff, midCntrY2);
				}
			}
			gpxMod.Visible = false;
			byte apmask5;
			pnlMADIPrm.Visible = (mdlType_Ident == 23);
			if (mdlType_Ident == 23)
			{
				Upd_pnlMADIPrmPosSiz(true);
				byte ch2;
				// An 8-byte rmtAvail gives 64 remote channels, and any other length gives 32. The
				// bit test below reads rmtAvail[ch >> 3], so with micRmt set rmtAvail needs at
				// least ch2 / 8 bytes.
				if (rmtAvail.Length == 8)
				{
					ch2 = 64;
					apmask5 = 0;
				}
				else
				{
					ch2 = 32;
					apmask5 = 0;
				}
				do
				{
					txtModGrp[apmask5].Visible = true;
					// Channel n is available when bit n % 8 of rmtAvail[n >> 3] is set; channel
					// 10, for example, is bit 2 of byte 1.
					if (micRmt && (rmtAvail[apmask5 >> 3] & 1 << (apmask5 % 8)) != 0)
					{
						// Remote gain controls are placed after the ch2 channel rows, one 20 px
						// row per channel: with ch2 64, channel 0 lands at y 1315.
						int gnum = ch2 + apmask5;
						int gyPos = gnum * 20 + 35;
						if (apmask5 < ch2)
						{
							txtModGan[apmask5].Location = new Point(495, gyPos + 4);
							txtModGan[apmask5].Visible = true;
							btnMod48[apmask5].Location = new Point(372, gyPos);
							btnModPad[apmask5].Location = new Point(412, gyPos);
							btnModLmt[apmask5].Location = new Point(452, gyPos);
							ContBtnVisible(7, apmask5, true);
						}
						// Each channel owns gain buttons 2n and 2n+1, 10 px apart. For channel 1
						// with ch2 64 these are indices 2 and 3 at y 1335 and 1345.
						var chpanout = 0;
						var chadd = gnum * 2;
						var chdnc = apmask5 * 2;
						do
						{
							btnModGan[chdnc + chpanout].Location = new Point(530, (chpanout + chadd) * 10 + 35);
							btnModGan[chdnc + chpanout].Visible = true;
							chpanout += 1;
						}
						while (chpanout < 2);
					}
					apmask5 += 1;
				}
				while (apmask5 < ch2);
				byte apmask6;
				// Rows 64 to 95 sit after the first 32 rows plus a 5 px gap (30 + 32 * 20 + 5 =
				// 675), or after all 64 rows when Fs is 0 (30 + 64 * 20 + 5 = 1315).
				for (apmask6 = 0; apmask6 < 32; apmask6 += 1)
				{
					int apos3;
					if (Fs != 0)
					{
						apos3 = apmask6 * 20 + 675;
					}
					else
					{
						apos3 = apmask6 * 20 + 1315;
					}
					lblModCh[apmask6 + 64].Location = new Point(10, apos3);
					txtModNam[apmask6 + 64].Location = new Point(60, apos3 + 4);
					imgModLvl[apmask6 + 64].Location = new Point(236, apos3 + 6);
					txtModRt[apmask6 + 64].Location = new Point(315, apos3 + 4);
				}
			}
			else
			{
				// Types other than 1 without micRmt are laid out per type; type 1 or micRmt goes
				// to the remote path further down.
				if (mdlType_Ident != 1 && !micRmt)
				{
					if (mdlType_Ident == 2)
					{
						for (apmask5 = 0; apmask5 < chnum; apmask5 += 1)
						{
							txtModGrp[apmask5].Visible = true;
						}
					}
					else
					{
						if (mdlType_Ident == 4)
						{
							// Type 4 passes 255 where type 27 passes sp_inch_bm, and type 7 passes
							// half the channel count.
							ContAesInParamVisible(chnum, 255);
						}
						else
						{
							if (mdlType_Ident == 7)
							{
								ContAesInParamVisible((byte)(chnum >> 1), 255);
							}
							else
							{
								if (mdlType_Ident == 27)
								{
									ContAesInParamVisible(chnum, sp_inch_bm);
									// Type 27 then calls ContBtnVisible with flag 1024 for each
									// channel pair, one call per pair.
									for (apmask5 = 0; apmask5 < (chnum >> 1); apmask5 += 1)
									{
										ContBtnVisible(1024, apmask5, true);
									}
								}
								else
								{
									if (mdlType_Ident == 6 || mdlType_Ident == 12)
									{
										// Types 6 and 12 use two rows out of eight: rows 0 and 1
										// get group and button controls, and the channel controls
										// of rows 2 to 7 are hidden.
										apmask5 = 0;
										do
										{
											if (apmask5 == 0)
											{
												lblMod2wt[0].Visible = true;
											}
											if (apmask5 < 2)
											{
												txtModGrp[apmask5].Visible = true;
												if (mdlType_Ident == 12)
												{
													ContBtnVisible(2, apmask5, true);
												}
												else
												{
													ChangeBtnSize(0, apmask5, 75, 20);
												}
												ContBtnVisible(1, apmask5, true);
											}
											else
											{
												lblModCh[apmask5].Visible = false;
												txtModNam[apmask5].Visible = false;
												imgModLvl[apmask5].Visible = false;
											}
											apmask5 += 1;
										}
										while (apmask5 < 8);
									}
									else
									{
										if (mdlType_Ident == 13)
										{
											apmask5 = 0;
											do
											{
												if (apmask5 < 4)
												{
													// Type 13 places gain pairs for two rows 40 px
													// apart: indices 0 to 3 land at y 30, 40, 70 and 80.
													btnModGan[apmask5].Location = new Point(410, ((apmask5 >> 1) * 2 + apmask5 + 3) * 10);
													btnModGan[apmask5].Visible = true;
												}
												if (apmask5 < 2)
												{
													var chpanout2 = apmask5 * 40;
													txtModGrp[apmask5].Location = new Point(265, chpanout2 + 44);
													txtModGrp[apmask5].Visible = true;
													txtModGan[apmask5].Location = new Point(375, chpanout2 + 34);
													txtModGan[apmask5].Visible = true;
													txtModRt[apmask5].Location = new Point(315, chpanout2 + 34);
												}
												apmask5 += 1;
											}
											while (apmask5 < 8);
										}
										else
										{
											if (mdlType_Ident == 24)
											{
												// Type 24 shows limit buttons at x 265 for chnum
												// rows, or for 10 rows when chnum is 42, and then
												// shows gpxMod.
												byte lmtCount;
												if (chnum == 42)
												{
													lmtCount = 10;
												}
												else
												{
													lmtCount = chnum;
												}
												for (apmask5 = 0; apmask5 < lmtCount; apmask5 += 1)
												{
													btnModLmt[apmask5].Location = new Point(265, apmask5 * 20 + 30);
													ContBtnVisible(4, apmask5, true);
												}
												gpxMod.Visible = true;
											}
										}
									}
								}
							}
						}
					}
				}
				else
				{
					// Remote path: the loop goes to chnum * 2, but the condition below admits only
					// channels below chnum whose bit is set in rmtAvail[0].
					int rowCount = chnum * 2;
					for (apmask5 = 0; apmask5 < rowCount; apmask5 += 1)
					{
						if (apmask5 < chnum && (rmtAvail[0] & 1 << apmask5) != 0)
						{
							if (mdlType_Ident == 27)
							{
								// Type 27 shows gain controls only for channels whose pair bit
								// (channel >> 1) is clear in sp_inch_bm.
								if (((1 << (apmask5 >> 1)) & sp_inch_bm) == 0)
								{
									txtModGan[apmask5].Visible = true;
									ContBtnVisible(7, apmask5, true);
									int gnum2 = apmask5 * 2;
									btnModGan[gnum2].Visible = true;
									btnModGan[gnum2 + 1].Visible = true;
								}
							}
							else
							{
								if (mdlType_Ident == 1)
								{
									txtModGrp[apmask5].Visible = true;
								}
								// When the IOTYPE_TBL entry is 3, only the upper half of the
								// channels gets gain controls: with chnum 8, channels 4 to 7.
								if (ConstData.IOTYPE_TBL[mdlType_Ident] != 3 || (byte)(chnum >> 1) <= apmask5)
								{
									txtModGan[apmask5].Visible = true;
									ContBtnVisible(7, apmask5, true);
									int gnum3 = apmask5 * 2;
									btnModGan[gnum3].Visible = true;
									btnModGan[gnum3 + 1].Visible = true;
								}
							}
						}
					}
					if (mdlType_Ident == 7)
					{
						ContAesInParamVisible((byte)(chnum >> 1), 255);
					}
					else
					{
						if (mdlType_Ident == 27)
						{
							ContAesInParamVisible(chnum, sp_inch_bm);
							for (apmask5 = 0; apmask5 < (chnum >> 1); apmask5 += 1)
							{
								ContBtnVisible(1024, apmask5, true);
							}
						}
					}
				}
			}
			// GC.KeepAlive keeps this form reachable until the method has finished touching its
			// controls.
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Updates the copy checkbox and the controls of one channel pair, ch, after its pair bits
		/// in sp_inch_bm change.
		/// </summary>
		public void SetVisibleEnableDisableAes3(byte chnum, byte ch, byte sp_inch_bm, byte mode)
		{
			byte apmask_ch;
			apmask_ch = 0;
			if (0 < chnum)
			{
				do
				{
					// This loop stops at the first channel whose pair bit is clear. Reaching chnum
					// means every pair is set, including the case chnum 0, and that hides chkMod
					// and disables the copy/paste menu.
					if ((1 << (apmask_ch >> 1 & 31) & sp_inch_bm) == 0)
					{
						break;
					}
					apmask_ch += 1;
				}
				while (apmask_ch < chnum);
			}
			if (apmask_ch == chnum)
			{
				chkMod.Visible = false;
				Acfrm13.frm3DisableCpyPstMenu(false, false);
			}
			else
			{
				chkMod.Visible = true;
				Acfrm13.frm3DisableCpyPstMenu(true, true);
			}
			byte apmask_ch2;
			apmask_ch2 = 0;
			// Pair ch owns group boxes 2ch and 2ch+1, both of which are hidden.
			int pgnum = ch * 2;
			do
			{
				txtModGrp[apmask_ch2 + pgnum].Visible = false;
				apmask_ch2 += 1;
			}
			while (apmask_ch2 < 2);
			// The 1032 controls of the pair are hidden before ContAesInParamVisible runs, and the
			// 1024 controls are shown after it.
			ContBtnVisible(1032, ch, false);
			ContAesInParamVisible(chnum, sp_inch_bm);
			ContBtnVisible(1024, ch, true);
		}
		/// <summary>
		/// Lays out the Fmd panel in the same way for Fs 0, 1 or 2, then packs the visible rows
		/// into one column.
		/// </summary>
		public void SetVisibleEnableDisableFmd(byte sp_inch_bm, byte Fs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool micRmt, byte[] rmtAvail)
		{
			new ConstData();
			// ammask records which of the 128 rows stay visible, so the packing pass at the end
			// can position only those rows.
			bool[] ammask = new bool[128];
			int pnlWidth;
			if (micRmt)
			{
				pnlWidth = 560;
				if (PadAdded)
				{
					lblFmd_PA.ForeColor = Color.WhiteSmoke;
					lblFmd_PA.BackgroundImage = (Image)rmImg.GetObject("padaddON.gif");
				}
				else
				{
					lblFmd_PA.ForeColor = Color.Silver;
					lblFmd_PA.BackgroundImage = (Image)rmImg.GetObject("padaddOFF.gif");
				}
			}
			else
			{
				pnlWidth = 380;
			}
			// Height grows with the rows shown: Fs 0 shows 128 rows (2600), Fs 1 shows 64 (1320),
			// and any other Fs 32 (680).
			int num;
			if (Fs == 0)
			{
				num = 2600;
			}
			else
			{
				if (Fs == 1)
				{
					num = 1320;
				}
				else
				{
					num = 680;
				}
			}
			Size size = new Size(pnlWidth, num);
			pnlFmd2.Size = size;
			if (pnlWidth == 380)
			{
				if (Fs == 0)
				{
					pnlFmd2.BackgroundImage = (Image)rmImg.GetObject("std380x2600.gif");
				}
				else
				{
					if (Fs == 1)
					{
						pnlFmd2.BackgroundImage = (Image)rmImg.GetObject("std380x1320.gif");
					}
					else
					{
						pnlFmd2.BackgroundImage = (Image)rmImg.GetObject("std380x680.gif");
					}
				}
			}
			else
			{
				if (num == 2600)
				{
					pnlFmd2.BackgroundImage = (Image)rmImg.GetObject("rmt560x2600.gif");
				}
				else
				{
					if (num == 1320)
					{
						pnlFmd2.BackgroundImage = (Image)rmImg.GetObject("rmt560x1320.gif");
					}
					else
					{
						pnlFmd2.BackgroundImage = (Image)rmImg.GetObject("rmt560x680.gif");
					}
				}
			}
			pnlFmd2.Visible = true;
			if (micRmt)
			{
				lblFmd_48.Visible = true;
			}
			else
			{
				lblFmd_48.Visible = false;
			}
			// Reset pass: every Fmd gain, 48, pad and limit control is hidden before the remote
			// pass shows the available ones.
			byte apmask;
			apmask = 0;
			do
			{
				btnFmdGan[apmask].Visible = false;
				if (apmask < 64)
				{
					ContBtnVisible(28672, apmask, false);
					txtFmdGan[apmask].Visible = false;
					btnFmd48[apmask].Visible = false;
					btnFmdPad[apmask].Visible = false;
					btnFmdLmt[apmask].Visible = false;
				}
				apmask += 1;
			}
			while (apmask < 128);
			int ypos;
			int ypos2;
			byte apmask2;
			apmask2 = 0;
			do
			{
				imgFmdLvl[apmask2].Image = GetLvlImage("w");
				bool showCh;
				if (Fs == 0)
				{
					showCh = true;
				}
				else
				{
					if (Fs == 1)
					{
						// Fs 1 keeps rows 0 to 31 and 64 to 95.
						showCh = (apmask2 >> 5 & 7) % 2 == 0;
					}
					else
					{
						// Fs 2 keeps rows whose (row >> 4) & 15 is a multiple of 4, which is rows
						// 0 to 15 and 64 to 79. Any Fs above 2 shows no rows.
						showCh = Fs == 2 && ((apmask2 >> 4 & 15) % 4 == 0);
					}
				}
				if (showCh)
				{
					lblFmdCh[apmask2].Visible = true;
					txtFmdNam[apmask2].Visible = true;
					txtFmdRt[apmask2].Visible = true;
					imgFmdLvl[apmask2].Visible = true;
					if (apmask2 < 64)
					{
						txtFmdGrp[apmask2].Visible = true;
					}
					ammask[apmask2] = true;
				}
				else
				{
					lblFmdCh[apmask2].Visible = false;
					txtFmdNam[apmask2].Visible = false;
					txtFmdRt[apmask2].Visible = false;
					imgFmdLvl[apmask2].Visible = false;
					if (apmask2 < 64)
					{
						txtFmdGrp[apmask2].Visible = false;
					}
					ammask[apmask2] = false;
				}
				apmask2 += 1;
			}
			while (apmask2 < 128);
			byte apmask3;
			// This gives eight remote channels per rmtAvail byte; the product is cut to a byte, so
			// rmtAvail must be shorter than 32 bytes for the count to hold.
			apmask3 = (byte)(rmtAvail.Length * 8);
			if (micRmt)
			{
				apmask2 = 0;
				if (0 < apmask3)
				{
					do
					{
						if ((rmtAvail[apmask2 >> 3] & 1 << (apmask2 % 8)) != 0)
						{
							// As in the module panel, remote gain rows start after apmask3 rows,
							// and each channel drives buttons 2n and 2n+1, 10 px apart.
							int agnum = apmask3 + apmask2;
							int gyPos = agnum * 20 + 35;
							if (apmask2 < apmask3)
							{
								txtFmdGan[apmask2].Location = new Point(495, gyPos + 4);
								txtFmdGan[apmask2].Visible = true;
								btnFmd48[apmask2].Location = new Point(372, gyPos);
								btnFmd48[apmask2].Visible = true;
								btnFmdPad[apmask2].Location = new Point(412, gyPos);
								btnFmdPad[apmask2].Visible = true;
								btnFmdLmt[apmask2].Location = new Point(452, gyPos);
								btnFmdLmt[apmask2].Visible = true;
								ContBtnVisible(28672, apmask2, true);
							}
							byte danz = 0;
							var agnumr = agnum * 2;
							var agnf = apmask2 * 2;
							do
							{
								btnFmdGan[agnf + danz].Location = new Point(530, (danz + agnumr) * 10 + 35);
								btnFmdGan[agnf + danz].Visible = true;
								danz += 1;
							}
							while (danz < 2);
						}
						apmask2 += 1;
					}
					while (apmask2 < apmask3);
				}
			}
			// Packing pass: visible rows are stacked at 20 px steps from y 30, and rows that were
			// hidden take up no space. With Fs 1, rows 0 to 31 take y 30 to 650 and row 64 follows
			// at 675.
			ypos = 30;
			byte apos = 0;
			ypos2 = 34;
			do
			{
				if (ammask[apos])
				{
					// The extra 5 px before row 64 matches the gap the module panel leaves before
					// its second block.
					if (64 == apos)
					{
						ypos += 5;
						ypos2 += 5;
					}
					lblFmdCh[apos].Location = new Point(10, ypos);
					txtFmdNam[apos].Location = new Point(60, ypos2);
					imgFmdLvl[apos].Location = new Point(236, ypos + 6);
					txtFmdRt[apos].Location = new Point(315, ypos2);
					if (apos < 64)
					{
						// Group boxes keep their fixed row position and are not packed; this gives
						// the same place for rows 0 to 31, which are always contiguous when shown.
						txtFmdGrp[apos].Location = new Point(265, apos * 20 + 34);
					}
					ypos += 20;
					ypos2 += 20;
				}
				apos += 1;
			}
			while (apos < 128);
			GC.KeepAlive(this);
		}
	}
}
