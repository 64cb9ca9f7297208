/*
 * Static bridge methods that Form7 calls to read and change state held by the other open forms,
 * mostly Form1, whose LWBs units, routing lists and flags are the shared state; each method finds
 * its forms by name in Application.OpenForms, so those forms must be open or the cast yields null
 * and the first member access throws. Most methods take a slot code and dispatch on it: below 50
 * addresses an LWB module by index, 50 to 69 an LWC box whose id is the code minus 50, and 70 and
 * up the fixed slots (70 Tg, 71 MO, 72 and 82 Delay, 73 Embedded Audio). The remaining methods
 * forward button, status, naming, text and cursor requests to Form1, Form3, Form4, FormMic,
 * FormGrp or Form7. Booleans crossing these methods are marshalled as one-byte values.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace LwcV3
{
    /// <summary>
    /// Light-weighted connection class for Form1 vs. Form7 (Call form7 method in form1, soon after some method in form7 executed).
    /// </summary>
    public class Acfrm17
    {
        /// <summary>
        /// Address of one channel. frm7ChkMemOfRtLst takes an array of these, checking element 0
        /// with the true flag and each later element with false.
        /// </summary>
        public class ChInfo
        {
            public ushort Unit;
            public byte SltBx;
            public byte Ch;
            public byte Subch;
        }

        /// <summary>
        /// Unpacks a single integer code into unit index, slot code and channel, then hands the
        /// routing request to Form1's box or module handler. Only the quotient by 20000000, the
        /// quotient of the remainder by 200000 and the remainder modulo 200 are read.
        /// </summary>
        public static Int32 frm7DragDropRouting(Int32 code, Int32 rtno, ref Int32 rtn_data, ref String[] getStr, ref UInt16 bwc_add)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            // Example: code 30400005 gives uidx 1 and rest 10400005, so sltbx 52 and ch 5; 52 is
            // in the box range, so box id 2 is passed on.
            Byte uidx = (byte)(code / 20000000);
            Int32 rest = code % 20000000;
            Byte sltbx = (byte)(rest / 200000);
            Byte ch = (byte)(rest % 200);

            if ((50 <= sltbx) && (sltbx < 70))  /* LWC_BOX */
                return f1.DragDropRoutingBox(uidx, (byte)(sltbx - 50), ch, rtno, ref rtn_data, ref getStr, ref bwc_add);
            else
                return f1.DragDropRoutingMod(uidx, sltbx, ch, rtno, ref rtn_data, ref getStr, ref bwc_add);
        }

        /// <summary>
        /// Returns Form1's in/out check for one channel; the out values filled by the callee are
        /// local and discarded.
        /// </summary>
        public static Int32 frm7ChkInOut(Byte uidx, Byte slt_bx, Byte ch)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            LwbUnit uA = f1.LWBs.Units[uidx];
            Byte outA = 0, outB = 0, outC = 0;

            if ((50 <= slt_bx) && (slt_bx < 70))  /* LWC_BOX */
            {
                // IdxOfBox turns the box id (slot code minus 50) into a position in the unit's
                // Boxes array.
                CcsBox cA = uA.Boxes[f1.IdxOfBox(uA, (byte)(slt_bx - 50))];
                return f1.ChkInOutBox(cA, ch, ref outA, ref outB);
            }
            else
                return f1.ChkInOutMod_cf7(uA, slt_bx, ch, ref outA, ref outB, ref outC);
        }

        /// <summary>
        /// Parses a slot or box label string into a slot code, type, channel count and version.
        /// Fixed-slot labels found in FXDMDL_STR_LVL are used whole; any other label is identified
        /// by its first character, and its type name is read from the fourth character on.
        /// </summary>
        public static void frm7GetSltBxIDandType(Byte uidx, String strSltBx, ref Byte slt_bx, ref Byte type, ref Byte chnum, ref Byte ver_rev)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            LwbUnit uA = f1.LWBs.Units[uidx];
            byte ii;

            for (ii = 0; ii < ConstData.FXDMDL_STR_LVL.Length; ii++)
            {
                if (strSltBx == ConstData.FXDMDL_STR_LVL[ii])
                    break;
            }

            // When the loop found no match, ii equals the array length and only the first
            // character is passed to BxSltIDStr2UChar.
            String idStr = (ii == ConstData.FXDMDL_STR_LVL.Length) ? strSltBx.Substring(0, 1) : strSltBx;
            Int32 id = f1.BxSltIDStr2UChar(idStr, uA.Nos);
            // For ids below 70 the label must have at least three characters, or Substring throws
            // ArgumentOutOfRangeException.
            String typeStr = (id < 70) ? strSltBx.Substring(3, strSltBx.Length - 3) : strSltBx;

            Byte bxType = 0;
            // The code treats a result of 255 as not being an LWC box type; bxType is not read
            // afterwards.
            type = f1.BoxStr2BxType(typeStr, ref bxType);

            if (type == 255)
            {
                if (id < 70)    /* LWB_MODULE */
                {
                    // If no MOD_STR entry matches, type ends equal to MOD_STR.Length.
                    for (type = 0; type < ConstData.MOD_STR.Length; type++)
                    {
                        if (ConstData.MOD_STR[type] == typeStr)
                            break;
                    }
                    slt_bx = (byte)(id - 10);
                    chnum = uA.LwbMod[id - 10].chnum;
                    ver_rev = uA.LwbMod[slt_bx].ver;
                }
                else            /* others */
                {
                    slt_bx = (byte)id;
                    // Tg and Embedded Audio have fixed counts; MO and the delays derive their
                    // count from their own Fs value. Slot 72 reads Dly_Fs[0] and any other slot
                    // reaching the last branch reads Dly_Fs[1].
                    if (slt_bx == 70)           /* Tg */
                        chnum = 6;
                    else if (slt_bx == 73)      /* Embedded Audio */
                        chnum = 64;
                    else if (slt_bx == 71)      /* MO */
                        chnum = f1.FxdMadiDly_ChNum(uA.MO_Fs);
                    else                        /* Delay 0 / 1 */
                        chnum = f1.FxdMadiDly_ChNum(uA.Dly_Fs[(slt_bx == 72) ? 0 : 1]);
                    // Fixed slots report no version.
                    ver_rev = 0;
                }
            }
            else    /* LWC_BOX */
            {
                // Box ids move into the box slot range by adding 50; the count and revision come
                // from the box itself.
                slt_bx = (byte)(id + 50);
                CcsBox cA = uA.Boxes[f1.IdxOfBox(uA, (byte)id)];
                chnum = cA.ChNum;
                ver_rev = cA.Rev;
            }
        }

        /// <summary>
        /// Dispatches a drag-and-drop disconnect to Form1's box or module handler; bwc_del is
        /// passed through by ref for the callee to update.
        /// </summary>
        public static void frm7DisconnectChByDAD(Byte uidx, Byte slt_bx, Byte ch, Byte subch, Byte mbType, [MarshalAs(UnmanagedType.U1)] Boolean ioType, ref UInt16 bwc_del)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            if ((50 <= slt_bx) && (slt_bx < 70))  /* LWC_BOX */
                f1.DisconnectChByDADBox(uidx, (byte)(slt_bx - 50), ch, subch, mbType, ioType, ref bwc_del);
            else
                f1.DisconnectChByDADMod(uidx, slt_bx, ch, subch, mbType, ioType, ref bwc_del);
        }

        /// <summary>
        /// rtno_plus1 is passed to Form1 unchanged.
        /// </summary>
        public static void frm7DelNameOfRtNo(Int32 rtno_plus1)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            f1.DelNameOfRtNo(rtno_plus1);
        }

        /// <summary>
        /// Returns the current group number from Form1's box or module handler; grpT is filled by
        /// the callee.
        /// </summary>
        public static Byte frm7GetCurrGrpNo(Byte uidx, Byte slt_bx, Byte ch, Byte mbType, ref Byte grpT)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            if ((50 <= slt_bx) && (slt_bx < 70))  /* LWC_BOX */
                return f1.CurrGrpBox(uidx, (byte)(slt_bx - 50), ch, mbType, ref grpT);
            else
                return f1.CurrGrpMod(uidx, slt_bx, ch, mbType, ref grpT);
        }

        /// <summary>
        /// Stores a group number through Form1's box or module handler.
        /// </summary>
        public static void frm7SetGrpNoT(Byte uidx, Byte slt_bx, Byte ch, Byte mbType, Byte grp)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            if ((50 <= slt_bx) && (slt_bx < 70))  /* LWC_BOX */
                f1.SetGrpTBox(uidx, (byte)(slt_bx - 50), ch, mbType, grp);
            else
                f1.SetGrpTMod(uidx, slt_bx, ch, mbType, grp);
        }

        /// <summary>
        /// Checks that the channels shown in the grid match routing entry rtno of RtLstBk exactly.
        /// rtno is 1-based, since entry rtno - 1 is read.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean frm7ChkMemOfRtLst(int rtno, ChInfo[] chsDgv)
        {
            int i, num;
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            /* In form1, RtLstBk & SyncSet should be defined before execution. */
            num = chsDgv.Length - 1;
            // The array holds one source plus the destinations, so its length minus one must equal
            // dNum; for example three elements need dNum 2.
            if (num != f1.RtLstBk.Rtgs[rtno - 1].dNum)
                return false;

            // The source is checked first; the loop then stops at the first destination that
            // fails, so i equals num only when all of them passed.
            if (f1.ChkChInfoOfRtLst(rtno, chsDgv[0], true))
            {
                for (i = 0; i < num; i++)
                {
                    if (!f1.ChkChInfoOfRtLst(rtno, chsDgv[i + 1], false))
                        break;
                }
                return (i == num) ? true : false;
            }
            else
                return false;
        }

        /// <summary>
        /// Unlike the other dispatchers, any slot code of 50 or more, including the fixed slots
        /// from 70 up, goes to CurrRtNoBox with 50 subtracted.
        /// </summary>
        public static Int32 frm7GetCurrRtNo(Byte uid, Byte slt_bx, Byte ch, Byte subch, Byte mbType)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            if (slt_bx < 50)
                return f1.CurrRtNoMod(uid, slt_bx, ch, subch, mbType);
            else
                return f1.CurrRtNoBox(uid, (byte)(slt_bx - 50), ch, subch, mbType);
        }

        /// <summary>
        /// Returns the temporary routing number of one channel, looked up by unit id rather than
        /// index, and sets input to true when that channel is an input. A module whose IOTYPE_TBL
        /// entry is 0 and the default case both leave 0 and false.
        /// </summary>
        public static int frm7GetRtNo(UInt16 uid, Byte sltbx, Byte ch, Byte subch, ref Boolean input)
        {
            Int32 rtno = 0;
            LwbUnit uA = ((Form1)Application.OpenForms["Form1"]).LWBs.Units[((Form1)Application.OpenForms["Form1"]).IndexOfUnitId(uid)];
            input = false;

            if (sltbx < 50)      /* LWB_MODULE */
            {
                Module md = uA.LwbMod[sltbx];
                Byte m_type = md.type;
                Byte m_nch = md.chnum;

                // Intercom modules keep 9 entries per channel; for example ch 2 with subch 3 reads
                // index 21, and only subch 0 counts as input.
                if (ConstData.IOTYPE_TBL[m_type] == 4)                  // INTERCOM: Main & bus
                {
                    rtno = md.intcmRtnoT[ch * 9 + subch];
                    if (subch == 0) input = true;
                }
                else if (ConstData.IOTYPE_TBL[m_type] != 0)
                {
                    rtno = md.rtnoT[ch];
                    // For type 27, one direction bit covers each channel pair; ch 5 tests bit 2,
                    // and a clear bit means input.
                    if (m_type == 27)       // ＊ LMT is showing ALL channel.
                    {
                        if (((md.lmt_dir_typ_rmt & (1 << (ch >> 1))) == 0))
                            input = true;
                    }
                    else if ((ConstData.IOTYPE_TBL[m_type] == 1)
                        || ((ConstData.IOTYPE_TBL[m_type] == 3) && (ch < (m_nch >> 1))))
                        input = true;
                }
            }
            else if (sltbx < 70)  /* LWC_BOX */
            {
                CcsBox cA = uA.Boxes[((Form1)Application.OpenForms["Form1"]).IdxOfBox(uA, (byte)(sltbx - 50))];
                Byte m_type = cA.Type;

                // Box types below 4 keep channels 0 and 1 in RtNoT and everything from ch 2 in the
                // intercom table, 9 entries per channel; ch 2 with subch 0 reads index 0 and is
                // the input.
                if ((m_type < 4) && (ch >= 2))
                {
                    rtno = cA.IntCmRtNoT[(ch - 2) * 9 + subch];
                    if (subch == 0) input = true;
                }
                else
                {
                    // For other boxes, the low nibble of ChNum counts the input channels; with
                    // ChNum 0x24, ch 0 to 3 are inputs.
                    rtno = cA.RtNoT[ch];
                    if ((m_type < 4)
                        || ch < (cA.ChNum & 0x0f))
                        input = true;
                }
            }
            else /* others */
            {
                switch (sltbx)
                {
                    case 70:               /* Tg */
                        // Tg channels always count as inputs.
                        rtno = Convert.ToInt32(uA.Tg_RtnoT[ch]);
                        input = true;
                        break;
                    case 71:               /* MO */
                        rtno = Convert.ToInt32(uA.MO_RtnoT[ch]);
                        // MO channels below 64 are inputs; the delay slots treat channels from 64
                        // up as inputs.
                        if (ch < 64) input = true;
                        break;
                    case 72:                /* Delay 0 */
                    case 82:                /* Delay 1 */
                        Byte dly = (byte)((sltbx == 72) ? 0 : 1);
                        rtno = Convert.ToInt32(uA.Dly_RtnoT[ch, dly]);
                        if (64 <= ch) input = true;
                        break;
                    case 73:                /* Embedded Audio */
                        rtno = Convert.ToInt32(uA.Emb_RtnoT[ch]);
                        // One EmbDir bit covers each group of four channels; ch 9 tests bit 2, and
                        // a set bit means input.
                        if ((uA.EmbDir & (1 << (ch >> 2))) != 0) input = true;
                        break;
                    // Any other fixed slot leaves rtno 0 and input false.
                    default:                /* coeffSolo */
                        break;
                }
            }

            return rtno;
        }

        /// <summary>
        /// Handles Form7's edit button. It optionally rereads all routing numbers and groups and
        /// rebuilds the routing lists, then refreshes the list views. The result is whatever
        /// RetWithArrowCursor returns; the flag passed to it is true only when the reread failed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean frm7EditPushed([MarshalAs(UnmanagedType.U1)] Boolean need_rrg, [MarshalAs(UnmanagedType.U1)] Boolean m2e, [MarshalAs(UnmanagedType.U1)] Boolean rtlst_upd)
        {
            Int32 error_rdRtLst;
            Int32 grpRes = 0;
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            Form3 f3 = (Form3)Application.OpenForms["Form3"];

            /* Start hourglass shape ... */
            Cursor previousCursor = null;
            // The previous cursor is saved here; both return paths go through RetWithArrowCursor
            // with waitSet and previousCursor so the arrow cursor comes back.
            Boolean waitSet = f1.SetOrBackWaitCursor(true, ref previousCursor);

            if (need_rrg)       /* update of routing & Mon-Mic. */
            {
                /* In form1, variables LWBs ... should be defined before execution. */
                if ((error_rdRtLst = f1.RdAllRtNoAndGrp(false, false, true, false)) == 0)    // 引数の３つ目を true にして、新規グループ作成とマイク変換を行う。
                {
                    // The routing lists are rebuilt before the group user list, which also
                    // receives grpRes by ref; its value is not read here.
                    f1.RestructRoutingList(f1.LWBs, false, false);
                    if (m2e) f1.RestructRoutingList(f1.LWBs, false, true);

                    f1.RestructRtGrpUserList(f1.LWBs, true, false, ref grpRes);
                }
                else
                    return f1.RetWithArrowCursor(waitSet, ref previousCursor, true);
            }

            // A failed reread has already returned, so the grids refresh only after a successful
            // reread or when rtlst_upd alone is set.
            if (need_rrg || rtlst_upd)
            {
                f1.UpdateRtLstGridView(false);
                f1.UpdateChListFrm7(false, false);
            }

            return f1.RetWithArrowCursor(waitSet, ref previousCursor, false);
        }

        /// <summary>
        /// Handles Form7's apply button. It auto-saves before executing every routing, returns the
        /// routing error code with 0 meaning success, and posts the success status to Form4 only in
        /// that case.
        /// </summary>
        public static Int32 frm7ApplyPushed()
        {
            Int32 error = 0;
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            Form4 f4 = (Form4)Application.OpenForms["Form4"];

            f1.SaveFileAuto(true, false);

            // Routings.
            error = f1.ExecuteWholeRoutings(false);
            if (error == 0)
                f4.AddStatusComment(ConstData.CurrStsStrs[59], 17, "Lightgreen", false);

            return error;
        }

        /// <summary>
        /// Passes the enable state, with Form1's Mode, to Form3 and FormMic, and refreshes Form3's
        /// unit-name background from the unit count.
        /// </summary>
        public static void frm7ReqForm3EnblSts([MarshalAs(UnmanagedType.U1)] Boolean enbl)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            Form3 f3 = (Form3)Application.OpenForms["Form3"];
            FormMic fm = (FormMic)Application.OpenForms["FormMic"];

            /* In form1, LWBs should be defined before execution. */
            f3.ChangeEnabledStsFrm3(enbl, f1.Mode);
            f3.ChgUnameBkgdImg(f1.LWBs.uNum, f1.Mode);
            fm.ChangeEnabledStsFrmMic(enbl, f1.Mode);
        }

        /// <summary>
        /// Forwards the busy check and returns Form1's answer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean frm7ChkBusy2([MarshalAs(UnmanagedType.U1)] Boolean get)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            return f1.CheckAndGetBusy(get);
        }

        /// <summary>
        /// Marks the settings as changed, which frm7CurrFilename later reports, and posts a status
        /// line on Form4.
        /// </summary>
        public static void frm7ApplyFinished()
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            Form4 f4 = (Form4)Application.OpenForms["Form4"];

            f1.set_changed = true;
            f4.AddStatusComment(ConstData.CurrStsStrs[23], 17, "Whitesmoke", false);
        }

        /// <summary>
        /// Sets appName to the warning or the normal application name and returns the message at
        /// msg_idx; an index past WarMsgsFrm7 throws IndexOutOfRangeException.
        /// </summary>
        public static String frm7GetWarMsg(Byte msg_idx, ref String appName, [MarshalAs(UnmanagedType.U1)] Boolean warning)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            appName = warning ? f1.AppNameWarning : f1.AppName;

            /* In form1, ConstData should be defined before execution. */
            return ConstData.WarMsgsFrm7[msg_idx];
        }

        /// <summary>
        /// Maps a text id onto several string tables by range: 0–39 TextForFrm7, 40–49
        /// LwbStdText[id − 37], 50–59 LwbStdText[id − 42], 60–69 TextOther[id − 57], and anything
        /// higher a joined fallback. For example, 45 and 50 both give LwbStdText[8], and 53 gives
        /// LwbStdText[11].
        /// </summary>
        public static String frm7Str4Control(Byte text_id)
        {
            String outStr;

            /* In ConstData, variables TextForFrm7 ... should be defined before execution. */
            if (text_id < 40)
                outStr = ConstData.TextForFrm7[text_id];
            else if (text_id < 50)  // Route
                outStr = ConstData.LwbStdText[text_id - 37];
            else if (text_id < 60)  // New Route
                outStr = ConstData.LwbStdText[text_id - 42];
            else if (text_id < 70)
                outStr = ConstData.TextOther[text_id - 57];
            else    /* out of bounds */
                outStr = ConstData.TextForFrm3[8] + " >> " + ConstData.TextForFrm3[9];

            return outStr;
        }

        /// <summary>
        /// If Form-7 is opened, and this Form-1's BringToFront() called, then Form-3,-4 are brought to under to Form-1. Before.
        /// </summary>
        public static void frm7BringForm1ToFront()
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            f1.BringToFront();
        }

        /// <summary>
        /// Returns Form1's file name and reports through chg whether the set_changed flag is on.
        /// </summary>
        public static String frm7CurrFilename(ref Boolean chg)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            chg = f1.set_changed;
            return f1.Filename;
        }

        /// <summary>
        /// Returns the dialog result from Form1's warning dialog, passing all arguments unchanged.
        /// </summary>
        public static DialogResult frm7ShowWarDialog(String msg, Byte btn, Byte icon, [MarshalAs(UnmanagedType.U1)] Boolean busyChk)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            return f1.ShowWarningDialog(msg, btn, icon, busyChk);
        }

        /// <summary>
        /// Re-enables Form1's tool-window size menu items.
        /// </summary>
        public static void frm7Resized()
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            f1.ChgMenuToolWinSzEnabled(true);
        }

        /// <summary>
        /// Reuses status string 61 as the closing message; the Replace only has an effect when that
        /// text contains "LWB-LWC".
        /// </summary>
        public static void frm7CloseComment()
        {
            Form4 f4 = (Form4)Application.OpenForms["Form4"];

            /* In form1, variables ConstData.CurrStsStrs ... should be defined before execution. */
            String comStr = ConstData.CurrStsStrs[61];
            comStr = comStr.Replace("LWB-LWC", "Routing");
            f4.AddStatusComment(comStr, 17, "Whitesmoke", false);
        }

        /// <summary>
        /// (SOLO MONITOR) Set each Slots in Form7.
        /// </summary>
        public static void frm7BringChLstStrBack()
        {
            // Pushes every routing number for every unit into Form7's slot panels through
            // UpdateSlotPanel(unit index, slot code, row, "", rtno, 1). It reads the permanent
            // rtno arrays rather than the temporary ones and uses the same slot codes as the rest
            // of this class: module index, 70 to 73 and 82, and box id plus 50.
            byte ii, jj, kk;
            byte ch, ch_rty, iCh;
            byte half, kk_rty, ch_iCall;
            byte fs;
            LwbUnit uA;
            CcsBox cA;

            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            int tpmRtno;

            Form7 f7 = (Form7)Application.OpenForms["Form7"];

            /* In form1, variables LWBs ... should be defined before execution. */
            for (ii = 0; ii < f1.LWBs.uNum; ii++)
            {
                uA = f1.LWBs.Units[ii];
                for (jj = 0; jj < uA.Nos; jj++)        // LWB-Module
                {
                    ch = uA.LwbMod[jj].type;
                    switch (ConstData.IOTYPE_TBL[ch])
                    {
                        case 1:
                        case 2:
                        // IOTYPE 1 to 3 give one row per channel; type 23 with a nonzero LgcyMdlFs
                        // shows half of them, so 16 channels give 8 rows.
                        case 3: ch_rty = uA.LwbMod[jj].chnum;
                            if ((ch == 23) && (uA.LgcyMdlFs != 0)) ch_rty >>= 1;
                            for (kk = 0; kk < ch_rty; kk++)
                            { tpmRtno = uA.LwbMod[jj].rtno[kk]; f7.UpdateSlotPanel(ii, jj, kk, "", tpmRtno, 1); }
                            break;

                        case 4:             // INTERCOM, Main & Bus
                            // Intercom modules show 9 rows per channel, read from intcmRtno in
                            // order.
                            ch_rty = (byte)(uA.LwbMod[jj].chnum * 9);
                            for (kk = 0; kk < ch_rty; kk++)
                            { tpmRtno = uA.LwbMod[jj].intcmRtno[kk]; f7.UpdateSlotPanel(ii, jj, kk, "", tpmRtno, 1); }
                            break;

                        default: break;
                    }
                }

                // Tg always shows 6 rows; the delay cards below are always shown, while MO is
                // gated by OptnBM bit 1 and Embedded Audio by bit 3.
                for (kk = 0; kk < 6; kk++) { tpmRtno = uA.Tg_Rtno[kk]; f7.UpdateSlotPanel(ii, 70, kk, "", tpmRtno, 1); }
                if ((uA.OptnBM & 0b10) != 0)
                {       // Monitoring Output Ch.
                    ch = f1.FxdMadiDly_ChNum(uA.MO_Fs);
                    half = (byte)(ch >> 1);
                    for (kk = 0; kk < ch; kk++)
                    {
                        // The first half of the rows maps to indices from 0 and the second half to
                        // indices from 64; with 16 channels, half is 8 and row 10 reads index 66.
                        iCh = (kk / half != 0) ? (byte)(kk % half + 64) : kk;
                        tpmRtno = uA.MO_Rtno[iCh]; f7.UpdateSlotPanel(ii, 71, kk, "", tpmRtno, 1);
                    }
                }
                for (fs = 0; fs < 2; fs++)
                {       // Delay Card's output Ch.
                    ch = f1.FxdMadiDly_ChNum(uA.Dly_Fs[fs]);
                    half = (byte)(ch >> 1);
                    for (kk = 0; kk < ch; kk++)
                    {
                        iCh = (kk / half != 0) ? (byte)(kk % half + 64) : kk;
                        // The second index of Dly_Rtno selects the card, shown as slot 72 for card
                        // 0 and 82 for card 1.
                        tpmRtno = uA.Dly_Rtno[iCh, fs]; f7.UpdateSlotPanel(ii, (fs == 0) ? 72 : 82, kk, "", tpmRtno, 1);
                    }
                }
                if ((uA.OptnBM & 0b1000) != 0)
                {       // Embedded Audio Output Ch.
                    for (kk = 0; kk < 64; kk++)
                    { tpmRtno = uA.Emb_Rtno[kk]; f7.UpdateSlotPanel(ii, 73, kk, "", tpmRtno, 1); }
                }
                for (jj = 0; jj < uA.bNum; jj++)
                {        // LWC-BOX
                    cA = uA.Boxes[jj];
                    switch (cA.Type)
                    {
                        case 1:
                            // Type 1 boxes show rows 0 and 1 from RtNo and then 9 intercom rows
                            // per high-nibble unit from IntCmRtNo[kk − 2]. Rev 0 skips row 1, and
                            // a low nibble of 1 also skips row 10 (Rev 0) or row 11 (otherwise).
                            // kk_rty counts only the rows shown, so panel rows stay contiguous:
                            // ChNum 0x21 with Rev 0 has 20 candidates and shows 18.
                            ch_rty = (byte)((cA.ChNum >> 4) * 9 + 2);  /* USB is 2ch, always */
                            kk_rty = 0;
                            for (kk = 0; kk < ch_rty; kk++)
                            {
                                if ((cA.ChNum & 0x0f) == 1)
                                {
                                    ch_iCall = (byte)((cA.Rev == 0) ? 1 : 2);
                                    if (kk == ch_iCall + 9) continue;
                                }
                                if ((cA.Rev == 0) && (kk == 1)) continue;
                                tpmRtno = (kk >= 2) ? cA.IntCmRtNo[kk - 2] : cA.RtNo[kk];
                                f7.UpdateSlotPanel(ii, cA.Id + 50, kk_rty, "", tpmRtno, 1);
                                kk_rty++;
                            }
                            break;

                        case 2:
                            // Type 2 boxes show intercom rows only, 9 per high-nibble unit.
                            ch_rty = (byte)((cA.ChNum >> 4) * 9);
                            for (kk = 0; kk < ch_rty; kk++)
                            { tpmRtno = cA.IntCmRtNo[kk]; f7.UpdateSlotPanel(ii, cA.Id + 50, kk, "", tpmRtno, 1); }
                            break;

                        case 4:
                            // Type 4 boxes show high plus low nibble rows from RtNo, for example 6
                            // for ChNum 0x24; other box types show nothing.
                            ch_rty = (byte)((cA.ChNum >> 4) + (cA.ChNum & 0x0f));
                            for (kk = 0; kk < ch_rty; kk++)
                            { tpmRtno = cA.RtNo[kk]; f7.UpdateSlotPanel(ii, cA.Id + 50, kk, "", tpmRtno, 1); }
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the Fs that applies to a slot. It uses its own codes, 0 for legacy modules and
        /// 201, 202 and 212 for MO and the two delays; these equal the 71, 72 and 82 slot codes
        /// plus 130. Any other code gets the system Fs.
        /// </summary>
        public static Byte frm7GetFs(Byte uidx, Byte slt)
        {
            const int MONITOR_RTNO = 201;
            const int DELAY_RTNO0 = 202;
            const int DELAY_RTNO1 = 212;

            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            Byte fs;

            /* In form1, variables LwbUnit ... should be defined before execution. */
            if (slt == 0)
                fs = f1.LWBs.Units[uidx].LgcyMdlFs;
            else if (slt == MONITOR_RTNO)        // Monitoring Output ch.
                fs = f1.LWBs.Units[uidx].MO_Fs;
            else if (slt == DELAY_RTNO0)        // Delay 0
                fs = f1.LWBs.Units[uidx].Dly_Fs[0];
            else if (slt == DELAY_RTNO1)        // Delay 1
                fs = f1.LWBs.Units[uidx].Dly_Fs[1];
            else
                fs = f1.sysParams.Fs;

            return fs;
        }

        public static void frm7ClearAllSelectedLbxChInfo(Int32 tag)
        {
            Form7 f7 = (Form7)Application.OpenForms["Form7"];
            // Only the tag modulo 1000 is used, so tag 2001 selects list 1.
            f7.ClearAllSelected(tag % 1000);         // 0: src, 1: dst
        }

        /// <summary>
        /// Renames one channel, addressed by unit id. Form1 stores the name first, and only on
        /// success are the temporary and permanent names updated, Form3's text box refreshed when
        /// that slot is selected, and FormGrp redrawn. Returns 0 on success, Form1's error code on
        /// failure, and 1 for slots other than modules, boxes, MO and Embedded Audio.
        /// </summary>
        public static Int32 frm7ChNameChanged(UInt16 uid, Byte sltbx, Byte ch, Byte subch, String name)
        {
            Int32 error;
            Int32 bxNameSet = 0;
            LwbUnit uA;

            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            Byte uidx = f1.IndexOfUnitId(uid);      // Get UID Index corresponding Unit-ID「uid」.
            uA = f1.LWBs.Units[uidx];

            Form3 f3 = (Form3)Application.OpenForms["Form3"];
            CcsBox cA;

            Byte type, ch_rev, jj, idrev;
            Int32 iCh;

            FormMic fm = (FormMic)Application.OpenForms["FormMic"];
            FormGrp fgp = (FormGrp)Application.OpenForms["FormGrp"];

            if (sltbx < 50)  /* LWB_MODULE */
            {
                type = uA.LwbMod[sltbx].type;               // get type of module

                if (type == 13)         // MR3D-MONI
                {
                    // Type 13 keeps two names per channel, so ch 3 with a nonzero subch writes
                    // index 7.
                    ch_rev = (subch != 0) ? (byte)(ch * 2 + 1) : (byte)(ch * 2);
                }
                else ch_rev = ch;       // include MR1

                // f1.ChNameChgMod will not call form-7 method.
                if ((error = f1.ChNameChgMod(uidx, sltbx, ch_rev, name, false, false)) != 0)
                    return error;

                uA.LwbMod[sltbx].nameT[ch_rev] = name;       // `Temp´ value is changed.
                uA.LwbMod[sltbx].name[ch_rev] = name;        // Permanent value is also changed.

                if ((f3.tabControl2.SelectedIndex == Form3.TABINDEX_MODEL)
                    && (uA.Id == f1.SeldUnit)
                    && (sltbx == f1.SeldSlot)
                )
                {
                    f3.SetTxtModNam(ch_rev, name);
                }

                // FormMic numbers type 1 channels four per earlier type 1 module, so ch 2 behind
                // two such modules becomes 10.
                if (type == 1)           // MIXED_MADI_MGMT
                {
                    byte idx2 = 0;
                    for (idrev = 0; idrev < uA.Nos; idrev++)
                    {
                        if (idrev == sltbx) break;
                        if (uA.LwbMod[idrev].type == 1)
                            idx2 += 4;
                    }
                    fm.ChgChName(uidx, idx2 + ch, name);
                }
            }
            else if (sltbx < 70)  /* LWC_BOX */
            {
                jj = (byte)f1.IdxOfBox(uA, (byte)(sltbx - 50));
                cA = uA.Boxes[jj];
                type = cA.Type;

                // For type 2 boxes, Form1 receives the channel minus 2, while NameT and Name are
                // written at the unshifted ch, and only when bxNameSet comes back as 1.
                idrev = (type == 2) ? (byte)2 : (byte)0;
                error = f1.SetName2aBxCh(uid, cA, (byte)(ch - idrev), name, 3, ref bxNameSet);

                if (error == 0)
                {
                    if (bxNameSet == 1)
                    {
                        cA.NameT[ch] = name;
                        cA.Name[ch] = name;
                    }

                    if (f3.tabControl2.SelectedIndex == Form3.TABINDEX_BOXPLUG
                        && uA.Id == f1.SeldUnit
                        && f1.IdxOfBox(uA, cA.Id) == f1.SeldBoxIdx
                    )
                    {
                        // Picks the Form3 field. Type 4 and up, channel 0, and channel 1 on a
                        // nonzero Rev go to the Anm field; other channels go to the Inm field,
                        // shifted down by 2 when Rev is nonzero or the type is 2 and by 1
                        // otherwise. For example, type 1, Rev 0, ch 3 writes Inm 2.
                        if (type >= 4)
                            f3.SetTxtBoxAnm(ch, name);
                        else
                        {
                            ch_rev = uA.Boxes[jj].Rev;
                            if ((ch == 0) || ((ch == 1) && (ch_rev != 0)))
                            {
                                f3.SetTxtBoxAnm(ch, name);
                            }
                            else
                            {
                                iCh = ((ch_rev != 0) || (type == 2) /* MONITOR MIC */)
                                    ? 2 : 1;
                                f3.SetTxtBoxInm((byte)(ch - iCh), name);
                            }
                        }
                    }
                }
                else
                    return error;
            }
            else if (sltbx == 71)   /* Monitoring Output CH */
            {
                // MO is addressed in Form1 as 201 and Embedded Audio as 203, which are the 71 and
                // 73 slot codes plus 130.
                if ((error = f1.ChNameChgMod(uidx, 201, ch, name, false, false)) == 0)
                {
                    uA.MO_NameT[ch] = name;           /* `Temp´ value is changed. */
                    uA.MO_Name[ch] = name;            /* Permanent value is also changed. */

                    f1.UpdateParamDisplayChNameFxdMADI(uA);
                }
                else
                    return error;
            }
            else if (sltbx == 73)   /* Embedded Audio Output CH */
            {
                if ((error = f1.ChNameChgMod(uidx, 203, ch, name, false, false)) == 0)
                {
                    uA.Emb_NameT[ch] = name;          /* `Temp´ value is changed. */
                    uA.Emb_Name[ch] = name;           /* Permanent value is also changed. */

                    f1.UpdateParamDisplayChNameEmbAud(uA);
                }
                else
                    return error;
            }
            else    /* others */
                return 1;

            fgp.RefreshGroupMonitor();  /* Form-grp brings back name of chs. */
            return 0;
        }

        /// <summary>
        /// Returns Form1's group member count check as is.
        /// </summary>
        public static Int32 frm7ChkGrpMemCount()
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            return f1.ChkGrpMemCountAftRouted(0xEEEE, 0xff);
        }

        /// <summary>
        /// Returns Form3's unit-id image in the dark or light variant.
        /// </summary>
        public static System.Drawing.Image frm7GetChLstUidImg([MarshalAs(UnmanagedType.U1)] bool dark)
        {
            Form3 f3 = (Form3)Application.OpenForms["Form3"];
            return f3.GetFrm7ChLstUidImage(dark);
        }

        /// <summary>
        /// Builds the label for one channel with StrUidSltCh and appends "[ in ]" for an intercom
        /// input or "[ oN ]" for intercom sub N. For slots that are not boxes, a new CcsBox
        /// supplies the Type argument.
        /// </summary>
        public static String frm7GetUidSltChStr(byte uidx, byte sltbx, byte chIdx)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            LwbUnit uA = f1.LWBs.Units[uidx];    // [uidx]-th Mic Unit
            CcsBox cA = new CcsBox();
            byte indexBx = chIdx;
            byte subIdx = 0;
            byte sltRev = sltbx;
            bool intone = false;

            if (sltbx < 50)  /* LWB_MODULE */
            {
                byte m_type = uA.LwbMod[sltbx].type;
                if (ConstData.IOTYPE_TBL[m_type] == 4)       // INTERCOM type-module
                {
                    // Module intercom rows split into channel chIdx / 9 and sub chIdx % 9.
                    indexBx = (byte)(chIdx / 9);
                    subIdx = (byte)(chIdx % 9);
                    intone = true;
                }
            }
            else if (sltbx < 70)  /* LWC_BOX */
            {
                cA = uA.Boxes[f1.IdxOfBox(uA, (byte)(sltbx - 50))];

                if (cA.Type <= 2)
                {
                    // The row index is turned back into a box channel number: type 2 adds 2 and
                    // type 1 with Rev 0 adds 1 past row 0, undoing the rows skipped in
                    // frm7BringChLstStrBack.
                    byte ch_rev = chIdx;       // ch_rev = ch
                    if (cA.Type == 2) ch_rev = (byte)(chIdx + 2);
                    else if ((chIdx != 0) && (cA.Rev == 0)) ch_rev = (byte)(chIdx + 1);

                    if (1 < ch_rev)
                    {
                        // Normally intercom channels start at 2 with 9 subs each, so ch_rev 12
                        // gives indexBx 3 and sub 1, shown as "[ o1 ]". ChNum 33 from channel 11
                        // up maps straight to indexBx 3 with sub ch_rev − 10.
                        if ((cA.ChNum == 33) && (ch_rev >= 11))      // LWC2403, ICM onboard Mic.
                        {
                            indexBx = 3;
                            subIdx = (byte)(ch_rev - 10);
                        }
                        else
                        {
                            indexBx = (byte)(((ch_rev - 2) / 9) + 2);
                            subIdx = (byte)((ch_rev - 2) % 9);
                        }
                        intone = true;
                    }
                }
            }
            else
            {
                // Fixed slots are shifted by 130, for example 71 becomes 201, matching the codes
                // used in frm7GetFs and frm7ChNameChanged.
                sltRev = (byte)(sltbx + 130);
            }

            String ret = f1.StrUidSltCh(uA.Id, sltRev, indexBx, cA.Type);

            if (intone)
            {
                if (subIdx != 0)
                    ret += "[ o" + subIdx + " ]";
                else
                    ret += "[ in ]";
            }

            return ret;
        }

        /// <summary>
        /// Returns the index of the first exact match in ASCII_ABC, or ASCII_ABC.Length when
        /// nothing matches.
        /// </summary>
        public static Int32 frm7Abc2Dec(String abcStr)
        {
            var ret = 0;

            /* In form1, variables ConstData.ASCII_ABC ... should be defined before execution. */
            byte ii;
            for (ii = 0; ii < ConstData.ASCII_ABC.Length; ii++)
            {
                if (ConstData.ASCII_ABC[ii] == abcStr)
                    break;
            }
            ret = ii;

            return ret;
        }

        /// <summary>
        /// 0xff signals that the text matches neither box name.
        /// </summary>
        public static Byte frm7ChkCmmBxMicCh(String chStr)
        {
            /* In form1, variable ConstData.LwbStdText[4] & [11]  should be defined before execution. */
            if (chStr == ConstData.LwbStdText[4])    // CMM-BOX
                return 0;

            else if (chStr == ConstData.LwbStdText[11])  // CMM-BOXM
                return 1;

            else
                return 0xff;
        }

        /// <summary>
        /// Return the index of the first unused routing number.
        /// </summary>
        public static Int32 frm7GetNextUnusedRtNo()
        {
            // An entry counts as unused only when its source unit index is 0xff and it has no
            // destinations. The result is 0-based, unlike the 1-based rtno in frm7ChkMemOfRtLst,
            // and it is 2048 when entries 0 to 2047 are all in use.
            Int32 ret = 0;
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            while ((f1.RtLst.Rtgs[ret].Src.Uidx != 0xff) || (f1.RtLst.Rtgs[ret].dNum != 0))
            {
                ret++;
                if (ret >= 2048) break;
            }

            return ret;
        }

        public static void frm7CopyChName2NRN([MarshalAs(UnmanagedType.U1)] Boolean merge)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            // The merge flag is passed to Form1 unchanged.
            f1.CopyAllChName2NRN(merge);
        }

        public static Byte frm7GetUnitIndex(UInt16 uid)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            // Returns Form1's index for the unit id, with no conversion here.
            return f1.IndexOfUnitId(uid);
        }

        public static UInt16 frm7GetUnitId(Byte uidx)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            // An index at or past uNum yields 0xffff instead of reading the array.
            return (uidx < f1.LWBs.uNum) ? f1.LWBs.Units[uidx].Id : (UInt16)0xffff;
        }

        public static void frm7Closed()
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            // Clears Form1's record that Form7 is open.
            f1.Frm7Opened = false;
        }

        public static void frm7ChgDgvRtListTopRow(Int32 rn)
        {
            Form7 f7 = (Form7)Application.OpenForms["Form7"];

            // Scrolls Form7's routing list grid so that row rn is at the top.
            f7.ChgDgvRtListTopRow(rn);
        }
    }
}
