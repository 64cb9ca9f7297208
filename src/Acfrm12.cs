/*
 * Static helpers that pass node, resize and add/delete events on to the open Form1 and Form3
 * windows, fetching each by name from Application.OpenForms on every call. frm2AddDelNode is the
 * main path: it hands an action id to Form1, then refreshes the unit list, the offline
 * configuration and Form3's layout and status display in a fixed order. The other methods hand
 * unit counts, ids and text from Form1's LWBs data or ConstData back to the caller through return
 * values and ref arguments. Form1's selection fields SeldUnit, SeldBoxIdx and SeldSlot are shared
 * state that decides which tab, unit or box is acted on.
 */
using System;
using System.Windows.Forms;

namespace LwcV3
{
    class Acfrm12
    {
        //---------------------------------------------------------------------
        //  Form2 リサイズ後処理
        //---------------------------------------------------------------------
        public static void frm2IsResized()
        {
            Form1 Form1obj = (Form1)Application.OpenForms["Form1"];
            // The null-conditional call does nothing when no form named "Form1" is open.
            Form1obj?.ResizeAllForms(0);
        }

        //---------------------------------------------------------------------
        //  Formnode クリック，ドラッグでの表示処理呼出し
        //---------------------------------------------------------------------
        public static int frm2NodeClicked(TreeNode A_0)
        {
            Form1 rawObject = (Form1)Application.OpenForms["Form1"];
            // The result of Form1.NodeClicked is returned unchanged.
            return rawObject.NodeClicked(A_0);
        }

        //---------------------------------------------------------------------
        //  ノードダブルクリック時処理
        //---------------------------------------------------------------------
        public static void frm2NodeDoubleClicked()
        {
            Form1 Form1obj = (Form1)Application.OpenForms["Form1"];
            Form3 Form3obj = (Form3)Application.OpenForms["Form3"];

            // The tab changes only while Form3 shows tab 0 and SeldUnit differs from 0xEEEE, and a
            // box index other than 0xff takes priority over a slot other than 0xff.
            if (Form3obj!.tabControl2.SelectedIndex == 0 &&
                Form1obj.SeldUnit != 0xEEEE)
            {
                if (Form1obj.SeldBoxIdx != 0xff)
                {
                    Form3obj.tabControl2.SelectedIndex = Form3.TABINDEX_BOXPLUG;
                }
                else if (Form1obj.SeldSlot != 0xff)
                {
                    Form3obj.tabControl2.SelectedIndex = Form3.TABINDEX_MODEL;
                }
            }
        }

        //---------------------------------------------------------------------
        //  Unit, CCそれぞれの追加/削除および
        //  BOX, Slotの戻し/削除/コピー 実施後処理
        //---------------------------------------------------------------------
        public static void frm2AddDelNode(byte id)
        {
            ConstData pConstData = new();
            Form1 Form1obj = (Form1)Application.OpenForms["Form1"];
            LwbUnit _Unit_;
            Form3 Form3obj = (Form3)Application.OpenForms["Form3"];

            _Unit_ = default;
            bool mustChgMenu = false;
            byte Index_;
            string str;
            bool status;
            // Ids in the first group open an add window and leave without any refresh when
            // ShowAddWindow returns false. Ids 5 and 55 call Form1's unit and box routines
            // directly with empty names, and every other id goes to ChgModule.
            switch (id)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 6:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 50:
                case 51:
                case 52:
                case 53:
                case 54:
                    status = Form1obj.ShowAddWindow(id);
                    if (!status)
                    {
                        return;
                    }

                    break;

                case 5:
                    str = "";
                    Form1obj.AddCopyDeleteUnit(id, str, str, false, false, false, false, 0, str, 0);
                    break;

                case 55:
                    Form1obj.AddDeleteBox(id, "", 0, false);
                    break;

                default:
                    // A SeldSlot of 200 or more switches Form3 to the model tab before the module
                    // change is made.
                    if (200 <= Form1obj.SeldSlot)
                    {
                        Form3obj.tabControl2.SelectedIndex = Form3.TABINDEX_MODEL;
                    }

                    // When ChgModule returns true, warning message 31 is shown and the method
                    // returns, so the refreshes below run only when it returns false.
                    if (Form1obj.ChgModule(id))
                    {
                        Form1obj.ShowWarningDialog(ConstData.WarMsgs[31], 1, 1, false);
                        return;
                    }

                    // Only this branch sets mustChgMenu, so the unit status display is refreshed
                    // only after a module change.
                    mustChgMenu = true;
                    break;
            }


            if (id <= 6) // Unit新規・削除などの場合、UNITリストを更新
            {
                Form1obj.UpdateFPGAver_SeriFmtInfo(false);
            }

            // This runs for every id that gets past the switch, after the unit-list refresh and
            // before the background-name refresh.
            Form1obj.UpdateConfigOffLine(id, true);
            if (id <= 6) // Unit新規・削除などの場合、配置図の背景名称を更新
            {
                Form3obj.ChgUnameBkgdImg(Form1obj.LWBs.uNum, Form1obj.Mode);
            }

            if (mustChgMenu)
            {
                bool status2;
                // The selected unit is found by its id, and the same index serves both to fetch
                // the unit and as the display index passed to Form3.
                byte index = Form1obj.IndexOfUnitId(Form1obj.SeldUnit);
                _Unit_ = Form1obj.LWBs.Units[index];
                Index_ = index;
                // status2 is true only when CommIfExist is false for this unit, U_InfoVer is
                // non-zero and GetFrm7Stts is false; it is passed on as 1 or 0.
                if (!Form1obj.CommIfExist(Index_) && 0 != Form1obj.U_InfoVer && !Form1obj.GetFrm7Stts())
                {
                    status2 = true;
                }
                else
                {
                    status2 = false;
                }

                byte status3;
                byte status4;
                // Any non-zero Lock value maps to 1, so the locked flag passed to Form3 is true
                // whenever Lock is not 0.
                if (_Unit_.Lock == 0) // Lockされていない場合
                {
                    status3 = 0;
                }
                else
                {
                    status3 = 1;
                }

                status4 = status3;

                Form3obj.updateUnitStsDisplay(Index_, _Unit_.Name, _Unit_.OutClkFmt,
                                              _Unit_.LgcyMdlFs, _Unit_.No_dot,
                                              0 != status4, status2 ? (byte)1 : (byte)0);
            }
        }

        //---------------------------------------------------------------------
        //  frm2へのUser_control1.MyGetModeAndUnumの引数渡し
        //---------------------------------------------------------------------
        public static byte frm2GetModeAndUnum(ref byte uNum)
        {
            Form1 Form1obj = (Form1)Application.OpenForms["Form1"];
            // The unit count goes back through the ref argument, and Form1's Mode is the return
            // value.
            uNum = Form1obj.LWBs.uNum;
            return Form1obj.Mode;
        }

        //---------------------------------------------------------------------
        //  frm2へのUser_control1.MyGetMUnitNosの引数渡し
        //---------------------------------------------------------------------
        public static byte frm2GetNos(byte uidx)
        {
            Form1 Form1obj = (Form1)Application.OpenForms["Form1"];
            return Form1obj.LWBs.Units[uidx].Nos;
        }

        //---------------------------------------------------------------------
        //  MyControlの次行表示用文字列を取得
        //---------------------------------------------------------------------
        public static string frm2GetText4MyControl(byte text_id)
        {
            ConstData pConstData = new();
            // Ids below 50 index TextForFrm2, and every larger id gets the same text,
            // LwbStdText[3].
            if (text_id < 50)
            {
                return ConstData.TextForFrm2[text_id];
            }

            return ConstData.LwbStdText[3];
        }

        //---------------------------------------------------------------------
        //  すでに設定されている UNIT ID の一覧を取得
        //---------------------------------------------------------------------
        public static ushort frm2GetUsedUIdList(ref ushort[] used_uid_lst)
        {
            int ii;

            Form1 Form1obj = (Form1)Application.OpenForms["Form1"];

            // The first 24 entries are zeroed before filling, so entries past uNum read as 0; the
            // array must hold at least 24 entries or Array.Clear throws.
            System.Array.Clear(used_uid_lst, 0, 24);

            // The uNum check keeps the do-while from running on an empty unit list; with uNum 3,
            // the ids of Units[0] to Units[2] fill entries 0 to 2.
            if (0 < Form1obj.LWBs.uNum)
            {
                ii = 0;
                do
                {
                    used_uid_lst[ii] = Form1obj.LWBs.Units[ii].Id;
                    ii++;
                }
                while (ii < Form1obj.LWBs.uNum);
            }

            // The selected unit id is returned alongside the filled list.
            return Form1obj.SeldUnit;
        }

        //---------------------------------------------------------------------
        //  すでに設定されている BOX ID の一覧を取得
        //  (Unitプロパティ画面表示時に利用)
        //---------------------------------------------------------------------
        public static byte frm2GetUsedBxIdList(ref int used_bxid_bm)
        {
            int bi;
            LwbUnit _Unit_;

            Form1 Form1obj = (Form1)Application.OpenForms["Form1"];

            // The bitmask is built from the boxes of the currently selected unit, not of an
            // arbitrary one.
            byte index = Form1obj.IndexOfUnitId(Form1obj.SeldUnit);
            _Unit_ = Form1obj.LWBs.Units[index];

            used_bxid_bm = 0;
            if (0 < _Unit_.bNum)
            {
                bi = 0;
                do
                {
                    // Each box id sets the bit at its own position, so boxes with ids 0 and 3 give
                    // 0b1001, which is 9.
                    int bit_mask = 0x01 << _Unit_.Boxes[bi].Id;
                    used_bxid_bm |= bit_mask;
                    bi++;
                }
                while (bi < _Unit_.bNum);
            }

            // The return value is the id of the box at Form1's SeldBoxIdx within the selected
            // unit.
            return _Unit_.Boxes[Form1obj.SeldBoxIdx].Id;
        }

        public static void frm2ChgBoxID(byte newID)
        {
            Form1 Form1obj = (Form1)Application.OpenForms["Form1"];
            Form1obj.ChangeBoxID(newID);
            // After the id change, the offline configuration is refreshed with 100 as the action
            // id.
            Form1obj.UpdateConfigOffLine(100, true);
        }
    }
}
