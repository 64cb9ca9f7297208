/*
 * Static entry points for the copy-and-delete unit dialog, each finding Form1 by name and passing
 * unit and box edits to it. Adding a copy first checks the new text ID against existing units, and
 * the unit is added only when that check returns 0. Changing a unit's ID reuses this path. It
 * copies the selected unit under the new ID with context 4, then calls context 5 with the new ID.
 * Finally it reselects a tree node in Form2 and drops the old unit's temporary info.
 */
using System;
using System.Runtime.InteropServices;

namespace LwcV3
{
    // Copy & Deleteユニット（C#実装）
    class Acfrm16
    {
        #region  公開関数

        public static Int32 frm6AddCopyUnit(byte cntxtId, string txtId,
                 string name, [MarshalAs(UnmanagedType.U1)] bool cpp,
                 [MarshalAs(UnmanagedType.U1)] bool cpnm,
                 [MarshalAs(UnmanagedType.U1)] bool cpbx,
                 [MarshalAs(UnmanagedType.U1)] bool cprn, byte optn,  byte uno)
        {
            Int32 ret;
            UInt16 u = 0;
            Form1 f1 =
                (Form1)System.Windows.Forms.Application.OpenForms["Form1"];

            // The check's result is returned unchanged, so callers get 0 when the unit was added
            // and a nonzero code when it was not.
            ret = f1.ChkUnitIdDoubled(txtId, ref u, false);
            if (ret == 0)
            {
                f1.AddCopyDeleteUnit(cntxtId, txtId, name,
                    cpp,
                    cpnm,
                    cpbx,
                    cprn,
                    optn, "", uno);
            }
            return ret; 
        }
        #endregion

        #region  個別関数

        public static Int32 frm6ChgUnitID(string newIdStr)
        {
            Form1 f1 =
             (Form1)System.Windows.Forms.Application.OpenForms["Form1"];
            LwbUnit unit;

            Int32 ret;
            UInt16 oldLvlUnit = 0;
            // Unlike the add path, this passes true. The call also fills oldLvlUnit, which later
            // picks the tree node to select.
            ret = f1.ChkUnitIdDoubled(newIdStr, ref oldLvlUnit, true);
            if (ret != 0)
            {
                return ret;
            }
            // The selected unit is saved here and restored after the copy. It is then passed to
            // DelLWBtmpInfo at the end.
            UInt16 olduno = f1.SeldUnit;
            unit = f1.LWBs.Units[f1.IndexOfUnitId(f1.SeldUnit)];
            ret = frm6AddCopyUnit
                        (4, newIdStr, unit.Name, true, true, true, true, 0, unit.No_dot);
            // A negative result stops the change before the context 5 call and before the old
            // unit's info is deleted.
            if (ret < 0)
            {
                return ret;
            }
            f1.SeldUnit = olduno;
            string s = "";
            f1.AddCopyDeleteUnit(5, s, s, false, false, false, true,
                                                     0, newIdStr,0);

            Int32 ii = f1.IndexOfUnitId(oldLvlUnit);

            Form2 f2 =
               (Form2)System.Windows.Forms.Application.OpenForms["Form2"];

            f2.treeView1.SelectedNode = f1.lwbTreeUnit[ii];

            f1.DelLWBtmpInfo(olduno);
            return ret;

         }


        public static void frm6AddBox(byte cntxtId, string txtId,
            byte monChNum, [MarshalAs(UnmanagedType.U1)] bool fdr)
        {
            Form1 f1 =
                (Form1)System.Windows.Forms.Application.OpenForms["Form1"];

            f1.AddDeleteBox(cntxtId, txtId,
                  monChNum, fdr);
        }


        public static string frm6GetText4MyControl(byte text_id,
            [MarshalAs(UnmanagedType.U1)] bool chg)
        {
            String s;
            // Any nonzero text_id gives LwbStdText[10] whatever chg is. For id 0, chg chooses
            // TextOther[10] over TextOther[0].
            if (text_id != 0)
                s = ConstData.LwbStdText[10];
            else if (chg)
                s = ConstData.TextOther[10];
            else
                s = ConstData.TextOther[0];

            return s;
        }
        #endregion

    }


}
