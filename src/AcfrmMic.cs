/*
 * Static callbacks for the HA control form, each finding Form1, Form3 or Form4 by name among the
 * open forms and forwarding to them. Parameter edits go into Form1's per-pattern array, and the
 * execute call passes usrSet, uidx, the checked list and only48 to Form1's command, returning its
 * result unchanged. Busy checks, Form3's enabled state and the form position also go through
 * Form1, and status lines go to Form4. The MarshalAs U1 attributes marshal each bool as a single
 * byte when these methods are called through interop.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LwcV3
{
    internal class AcfrmMic
    {
        public static void frmMicChangeParams(int pat, int ha_param)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            // pat indexes the array directly, so a pattern outside its bounds throws.
            f1.usrSetMicParams[pat] = ha_param;
        }

        public static int frmMicExeSetParams(int usrSet, byte uidx,
                            bool[] checked_list, [MarshalAs(UnmanagedType.U1)] bool only48)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            return f1.CmdSetUsrMicParams(usrSet, uidx, checked_list, only48);
        }

        public static string frmMicGetString(byte strId)
        {
            string str;
            // Ids 0 to 3 map to fixed texts, and any other id gives an empty string.
            switch (strId)
            {
                case 0:
                    str = ConstData.LwbStdText[8];
                    break;
                case 1:
                    str = ConstData.MenuTexts[11];              // "HA設定の状態を上書き"
                    str = str.Replace("上書き", "");    // "HA設定の状態を"
                    break;
                case 2:
                    str = ConstData.TextOther[4];
                    break;                    
                case 3:
                    str = ConstData.TextOther[9];
                    break;
                default:
                    str = "";
                    break;
            }

            return str;
        }

        public static void frmMicCloseComment()
        {
            Form4 f4 = (Form4)Application.OpenForms["Form4"];

            string sts_comment = LwcV3.ConstData.CurrStsStrs[61];
            // The shared closing text names LWB-LWC, and that name is replaced with this form's
            // name.
            sts_comment = sts_comment.Replace("LWB-LWC", "HA Control");
            f4.AddStatusComment(sts_comment, 17, "Whitesmoke", false);
        }

        public static void frmMicApplyPushed()
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            Form4 f4 = (Form4)Application.OpenForms["Form4"];

            // Marks the settings as changed in Form1 before the status line is posted.
            f1.set_changed = true;
            f4.AddStatusComment(ConstData.CurrStsStrs[20], 17, "Whitesmoke", false);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool frmMicChkBusy2([MarshalAs(UnmanagedType.U1)] bool get)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            // The get flag is passed through, and Form1's busy answer is returned as is.
            return f1.CheckAndGetBusy(get);
        }

        public static void frmMicReqForm3EnblSts([MarshalAs(UnmanagedType.U1)] bool enbl)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            Form3 f3 = (Form3)Application.OpenForms["Form3"];

            // Form3 receives the enable flag together with Form1's current Mode.
            f3.ChangeEnabledStsFrm3(enbl, f1.Mode);
        }

        public static void frmMicLocationChanged(Point pt)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];
            // Form1 keeps the form's last position.
            f1.FrmMicPt = pt;
        }

        public static void frmMicParamsSetFinished()
        {

            Form4 f4 = (Form4)Application.OpenForms["Form4"];
            // Completion is posted in light green, while the other notices here use whitesmoke.
            f4.AddStatusComment(ConstData.CurrStsStrs[59], 17, "Lightgreen", false);
        }
    }

}
