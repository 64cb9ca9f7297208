/*
 * Static callbacks behind the preference form that read and write settings across every unit in
 * Form1's LWBs. The update method applies a change bitmask: bits 12 to 16 each select one group of
 * changes, sent to the units through Form1 and copied into the unit records only when the call
 * returns 0. The getters walk the same units and fold their per-unit values into one display
 * value, returning a separate code when units disagree or none apply. The other members post the
 * closing status line and call Form1's status bar handler in certain system states.
 */
using System;
using System.Windows.Forms;

namespace LwcV3
{
    internal class AcfrmPref
    {
        /// <summary>
        /// chkBm flags what was edited; thrVal holds the threshold values, with index 0 for FDR, 1
        /// for monitor and call, and 5 for the reference level.
        /// </summary>
        public static void frmPrefUpdatePrefValues(int chkBm, ushort aaNo_m1,
                                                int[] thrVal, ushort unit_id)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            LwbUnit lwb;

            f1.SetPrefMenuChkStatus(chkBm);
            // The static number is stored before the loop, even if a later group check fails.
            Form1.AutoAssignNo = aaNo_m1;

            byte ui;

            for(ui = 0; ui < f1.LWBs.uNum; ++ui)
            {
                // Only units whose stored number differs are touched, and in modes other than 0
                // and 2 they are left unchanged.
                if(f1.LWBs.Units[ui].RnAtAsgn != aaNo_m1)
                {
                    if(f1.Mode == 2 && (chkBm & (1 << 15)) != 0)      // グループであり，ラン番が変比されたら
                    {                       // 規定値が同じならばOK
                        if(f1.WM_RtNoForGrp(f1.LWBs.Units[ui].Id, aaNo_m1) != 0)
                        {
                            // The first nonzero result stops the loop, so later units keep their
                            // old number, but the threshold steps below still run.
                            break;      // 規定値の異常．失敗
                        }

                        f1.LWBs.Units[ui].RnAtAsgn = aaNo_m1;
                    }
                    else if(f1.Mode == 0)        // Onlineならば
                    {
                        f1.LWBs.Units[ui].RnAtAsgn = aaNo_m1;
                    }
                }
            }

            // Threshold and level changes are sent only when Mode is not 0.
            if(f1.Mode != 0)     // コール割込みや（音声）監視中ならば
            {
                if((chkBm & (1 << 14)) != 0)     // FDR閾値が変更されていたら
                {
                    // The percentage is scaled to 0..255 and bumped by one unless it is already
                    // 255: 50 gives 127 and then 128, 0 gives 1, and 100 stays at 255.
                    byte thrDat = (byte)(thrVal[0] * 255 / 100);
                    if(thrDat != 255) thrDat++;
                    for(ui = 0; ui < f1.LWBs.uNum; ++ui)
                    {
                        lwb = f1.LWBs.Units[ui];
                        if(f1.SetFdrOnThr(lwb.Id, thrDat) == 0)
                        {
                            byte cnt;
                            // The threshold is recorded only for units that have a call box (Type
                            // 1).
                            for(cnt = 0; cnt < lwb.bNum; ++cnt)
                            {
                                if(lwb.Boxes[cnt].Type == 1)    // コール
                                {
                                    lwb.FdrThr = thrDat;
                                    break;
                                }
                            }
                        }
                    }

                }

                if((chkBm & (1 << 13)) != 0)     // モニ・コール閾値が変更されていたら
                {
                    for(ui = 0; ui < f1.LWBs.uNum; ++ui)
                    {
                        lwb = f1.LWBs.Units[ui];
                        // The device value is 0x3D minus the slider value, and the same index
                        // picks MonThr from LvlTbl. A slider value of 1 sends 60 and stores
                        // LvlTbl[60], so thrVal[1] must stay within 0 to 61.
                        if(f1.SetMonCallThr(lwb.Id, (byte)(0x3D - thrVal[1])) == 0)
                        {
                            byte cnt;
                            for(cnt = 0; cnt < lwb.bNum; ++cnt)
                            {
                                if(lwb.Boxes[cnt].Type == 2)    // モニ
                                {
                                    lwb.MonThr = f1.LvlTbl[0x3D - thrVal[1]];
                                    break;
                                }
                            }
                        }
                    }

                }

                if((chkBm & (1 << 12)) != 0)     // 基準レベルが変更されていたら
                {
                    for(ui = 0; ui < f1.LWBs.uNum; ++ui)         // 基準レベル．本来ならBoxTypeごとに
                    {
                        LwbUnit lwbUnit = f1.LWBs.Units[ui];

                        if(f1.SetReferenceLevel(ui, (byte)thrVal[5]) == 0)
                        {
                            lwbUnit.RefLvl = (byte)thrVal[5];
                        }
                    }
                }
            }

            // Bit 16 switches the connection unit and resets CantConnUid and SysSts, whatever the
            // Mode.
            if((chkBm & (1 << 16)) != 0)
            {
                f1.ConnUnitId = unit_id;
                f1.CantConnUid = 0xEEEE;
                f1.SysSts = 0;
            }
        }

        public static string frmPrefGetText(byte txtId)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            // Id 9 is replaced by a standard text, and other ids index MenuTexts directly.
            return txtId == 9 ? ConstData.LwbStdText[10] : ConstData.MenuTexts[txtId];
        }

        /// <summary>
        /// Folds the FDR thresholds of units having a call box with changeable FDR into one
        /// percentage.
        /// </summary>
        public static byte frmPrefGetFdrThr()
        {
            byte ui, cnt;
            byte thrDat = 255;

            byte wire = 0;
            bool differ = false;

            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            LwbUnit lwbUnit;
            CcsBox box;
            for(ui = 0; ui < f1.LWBs.uNum; ++ui)
            {
                lwbUnit = f1.LWBs.Units[ui];
                for(cnt = 0; cnt < lwbUnit.bNum; ++cnt)
                {
                    box = lwbUnit.Boxes[cnt];
                    if(box.Type == 1 && !box.NoFdr)              // コールならば
                    {
                        // Only the first such box in each unit counts; the first unit's threshold
                        // is kept and each later one is compared with it.
                        if(wire != 0)
                        {
                            if(thrDat != lwbUnit.FdrThr) differ = true;     // 違う閾値なら"---"
                        }
                        else
                        {
                            thrDat = lwbUnit.FdrThr;                // 初回は記憶
                        }
                        wire++;
                        break;
                    }
                }

                if(differ) break;
            }

            // A break on disagreement leaves ui below uNum, even at the last unit, so 0xF0 marks
            // mixed thresholds.
            if(ui != f1.LWBs.uNum)
            {
                thrDat = 0xF0;
            }
            else if(thrDat < 0xF0)
            {
                // Rounds up when converting back to a percentage: 128 gives 12800/256 = 50
                // exactly, and 127 gives 49 with a remainder, so also 50. Values of 0xF0 or more,
                // including 255 when no unit qualifies, are returned unchanged.
                int ans = thrDat * 100;
                int asof = ans % 256 == 0 ? 0 : 1;
                thrDat = (byte)(ans / 256 + asof);
            }
            return thrDat;
        }

        /// <summary>
        /// Folds the monitor and call thresholds into one level code: 11 when units differ or the
        /// value is 61166, and 10 when no unit has such a box or the value is above 61166.
        /// </summary>
        public static sbyte frmPrefGetMonCallThr()
        {
            byte ui, bNo;
            ushort thr = 65535;

            byte wire = 0;
            bool differ = false;
            sbyte lvl = 1;

            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            LwbUnit lwbUnit;

            for(ui = 0; ui < f1.LWBs.uNum; ++ui)
            {
                lwbUnit = f1.LWBs.Units[ui];
                for(bNo = 0; bNo < lwbUnit.bNum; ++bNo)
                {
					// Only the first call or monitor box in each unit counts, as in the FDR
					// getter.
					if(lwbUnit.Boxes[bNo].Type == 2 || lwbUnit.Boxes[bNo].Type == 1 )              // ２:モニ，１:コールならば
                    {
                        if(wire != 0)
                        {
                            if(thr != lwbUnit.MonThr) differ = true;     // 違う閾値なら"---"
                        }
                        else
                        {
                            thr = lwbUnit.MonThr;                // 初回は記憶
                        }
                        wire++;
                        break;
                    }
                }

                if(differ) break;
            }
            if(differ)
            {
                lvl = 11;   // "---"
            }
            else if(wire == 0)
            {
                lvl = 10;   // 存在しない
            }
            else if(thr < 61166)       // ﾜｲﾔﾚｽ閾値未満
            {
                bNo = 0;
                // Searches LvlTbl indices 0 to 61 and stops at 62 without reading past them.
                while(thr != f1.LvlTbl[bNo])
                { 
                    ++bNo;
                    if(bNo >= 62) break;
                }
                // Not found gives 12. Index 0 gives 1, and index n gives 1 minus n: index 5 gives
                // -4, and index 1 gives 0.
                if(bNo == 62)	//指定されたのが表の範囲を超えていたら(有効表示OFFするべきか)。
                {
                    lvl = 12;
                }
                else if(bNo == 0)	//表の最大値も超えていたら、現在値をそのまま表示。
                {
                    lvl = -(0 - 1);
                }
                else			//範囲内なら、タグの値を文字化する。
                {
                    lvl = (sbyte)(-(bNo - 1));
                }
            }
            else if(thr == 61166)
            {
                lvl = 11;      // n/a
            }
            else
            {
                lvl = 10;       // 存在しない
            }

            return lvl;
        }

        /// <summary>
        /// Returns the reference level shared by all units, or 3 when any unit differs.
        /// </summary>
        public static byte frmPrefGetRefLvl()
        {
            byte ui;
            byte lvlDat = 255;

            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            LwbUnit lwbUnit;

            for(ui = 0; ui < f1.LWBs.uNum; ++ui)
            {
                lwbUnit = f1.LWBs.Units[ui];

                if(ui != 0)
                {
                    if(lwbUnit.RefLvl != lvlDat) break;     // 違う閾値なら"---"
                }
                else
                {
                    lvlDat = lwbUnit.RefLvl;                // 初回は記憶
                }
            }

            // With no units the loop never runs, ui equals uNum, and the initial 255 is returned.
            return ui == f1.LWBs.uNum ? lvlDat : (byte)3;
        }

        /// <summary>
        /// Returns a bitmask: bit 0 for any call box with changeable FDR, and bit 1 for any monitor
        /// box. With no units or boxes it returns 0.
        /// </summary>
        public static int frmPrefFdrChgblBoxExst()
        {
            int types = 0;
            byte ui;
            byte cnt;

            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            LwbUnit lwbUnit;
            CcsBox box = new CcsBox();

            for(ui = 0; ui < f1.LWBs.uNum; ++ui)
            {
                lwbUnit = f1.LWBs.Units[ui];
                for(cnt = 0; cnt < lwbUnit.bNum; ++cnt)
                {
                    box = lwbUnit.Boxes[cnt];
                    if((types & 1) == 0 && box.Type == 1 && !box.NoFdr)                // コール且つFDR変更可能であれば
                    {
                        types |= 1;
                    }
                    else if((types & 2) == 0 && box.Type == 2)      // モニ
                    {
                        types |= 2;
                    }
                    // Once both bits are set, the inner loop breaks and the outer break below ends
                    // the scan.
                    if((types & 3) == 3) break;
                }
                if(cnt != lwbUnit.bNum) break;      // 全て取得していたら
            }

            return types;
        }

        public static void frmPrefCloseComment()
        {
            Form4 f4 = (Form4)Application.OpenForms["Form4"];

            string sts_comment = ConstData.CurrStsStrs[61];
            sts_comment = sts_comment.Replace("LWB-LWC", "Preference");
            f4.AddStatusComment(sts_comment, 17, "Whitesmoke", false);
        }

        public static void frmPrefChgMd2OL()
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            // The handler is called only when SysSts is 3 or 0.
            if(f1.SysSts == 3 || f1.SysSts == 0)
            {
                f1.stsBarClickBody(0);
            }
        }

    }
}
