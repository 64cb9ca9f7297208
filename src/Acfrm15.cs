/*
 * Static handlers for the Form5 error dialog, each finding Form1 by name among the open forms and
 * passing work to it. The option-button handler turns its tag string into character codes and acts
 * on the first ones. One case moves the tree view and channel display to a decoded location. The
 * others close error dialog 0, 1 or 2. Other members return message text by id, set a
 * clock-changed flag when the dialog closes, and pass on the dialog's new location.
 */
using System;
using System.Drawing;

namespace LwcV3
{
      // エラーダイアログ５（C#実装）
    class Acfrm15
    {
        public static Int32 frm5ErrDlgOptnButton(string tagStr)
        {

            Form1 f1 =
                       (Form1)System.Windows.Forms.Application.OpenForms["Form1"];
            Form4 f4 =
             (Form4)System.Windows.Forms.Application.OpenForms["Form4"];
            sbyte[] sarr;
            Int32 ret = 0;
            sarr = new sbyte[tagStr.Length];
            // Each character is narrowed to sbyte, so codes above 127 wrap to negative values.
            for(byte i=0; i< tagStr.Length; i++)
            { sbyte j;
                j = (sbyte)tagStr.Substring(i, 1)[0];
                sarr[i]= j;
            }

            sbyte t = sarr[0];
            if (t == 87)
            {
                if (sarr[1] == 48)
                { UInt16 u = 0; byte a = 0; byte c = 0;
                    // Decoding starts at offset 2, after the two codes tested above, and fills u,
                    // a and c.
                    f1.DecodeUSCh(sarr, 2, ref u, ref a, ref c, /*LWB3=*/0);
                    f1.ModIdxOfTreeView(u, a, true);
                    // The channel-label handler runs only when the decoded location differs from
                    // the current LvlUnit, LvlSlot or LvlCh.
                    if (f1.LvlUnit != u || f1.LvlSlot != a ||
                        f1.LvlCh != c)
                        Acfrm13.frm3ChLblClicked(u, a, c);
                }
            }
            else  if ((t == 69  &&  sarr[1] == 57) || 
                                        t == 73) 
            {
              ret = f1.CloseParticularErrDlg(0);
            }
            else if (t == 69 && sarr[1]  == 50)
            {
              ret = f1.CloseParticularErrDlg(1);
            }
            else if (t == 69 && sarr[1] == 49 && sarr[2] == 57) //(== "E19")
            {
               ret = f1.CloseParticularErrDlg(2);
            }
            // Stays 0 when no dialog is closed, including the tree-jump case.
            return ret;
        }


        public static void frm5Err9_Closed()
        {


            Form1 f1 =
                (Form1)System.Windows.Forms.Application.OpenForms["Form1"];

            f1.SyncClkChanged = true;
        }


        public static String frm5GetStrMsg(byte msg_id)
        {
            string s;
            switch (msg_id)
            {
                case 0:
                    s = ConstData.TextForFrm5[0]; break;
                case 1:
                    s = ConstData.TextForFrm5[1]; break;
                case 2:
                    s = ConstData.LwbStdText[10]; break;
                case 3:
                case 4:
                case 5:
                    // Ids 3 to 5 read one slot lower, so 5 reads TextForFrm5[4]. Any id above 5
                    // gives an empty string.
                    s = ConstData.TextForFrm5[msg_id - 1]; break;
                default:
                    s = "";
                    break;
            }
            return s;
        }

        public static void frm5LocationChanged(Point pt)
        {
            Form1 f1 =
                (Form1)System.Windows.Forms.Application.OpenForms["Form1"];

            f1.Form5LocationChanged(pt);
        }
    }
}
