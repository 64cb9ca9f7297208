/*
 * Static callbacks for the group monitor form, each finding Form1 or Form4 by name among the open
 * forms. A group selection refreshes Form1's grid, closing posts a status line to Form4, and a
 * text lookup feeds the form's labels.
 */
using System;
using System.Windows.Forms;

namespace LwcV3
{
    internal class AcfrmGrp
    {
        public static void frmGrpIdxChanged(byte grp)
        {
            Form1 f1 = (Form1)Application.OpenForms["Form1"];

            // The grid takes a one-based group number, so index 0 becomes 1; a byte index of 255
            // wraps to 0.
            f1.UpdateGrpGridView((byte)(grp + 1));
        }

        public static void frmGrpCloseComment()
        {
            Form4 f4 = (Form4)Application.OpenForms["Form4"];
            string sts_comment = ConstData.CurrStsStrs[61];
            sts_comment = sts_comment.Replace("LWB-LWC", "Group Monitor");
            f4.AddStatusComment(sts_comment, 17, "Whitesmoke", false);
        }

        public static string frmGrpGetText4MyControl(byte text_id)
        {
            string txt = "";
            // Id 0 yields an empty string, and every other id yields the same text.
            switch (text_id)
            {
                case 0:
                    txt = "";
                    break;
                default:
                    txt = ConstData.TextOther[3];
                    break;
            }

            return txt;
        }
    }

}
