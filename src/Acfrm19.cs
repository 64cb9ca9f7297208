/*
 * Static helpers that find the application's forms by name in Application.OpenForms and read or
 * change Form1's shared state: the SysSts status byte, the firmUp and UpdDenied flags, and its
 * timer. Status text goes to Form4's comment log. Each method expects the forms it looks up to be
 * open.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using LwcV3;

namespace LwcV3
{
    internal class Acfrm19
    {
        /// <summary>
        /// Gives back two values: SysSts as the return value and Mode through the ref argument.
        /// </summary>
        public static byte frm9GetMainStatus(ref byte mode)
        {
            Form1 form = (Form1)Application.OpenForms["Form1"];
            mode = form.Mode;
            return form.SysSts;
        }

        public static void frm9IncrementSysSts()
        {
            Form1 form1 = default(Form1);
            form1 = (Form1)Application.OpenForms["Form1"];
            // Only steps when SysSts is 20 or at least 22, so 21 stays 21 and 22 becomes 23. The
            // byte cast wraps 255 to 0.
            if (form1.SysSts == 20 || 22 <= form1.SysSts)
            {
                form1.SysSts = (byte)(form1.SysSts + 1);
            }
        }

        public static void frm9RunStopMainLoop(byte udSts, [MarshalAs(UnmanagedType.U1)] bool ccMsg)
        {
            Form1 form = (Form1)Application.OpenForms["Form1"];
            string text;
            Form4 form4 = (Form4)Application.OpenForms["Form4"];

            // firmUp takes udSts unless SysSts is 15 or 16 and udSts is 0.
            if (form.SysSts != 15 && form.SysSts != 16 || udSts != 0)
            {
                form.firmUp = udSts;
            }

            if (form.SysSts == 16)
            {
                form.UpdDenied = true;
            }

            // With ccMsg set and udSts 0, table entry 51 is logged. When updFrm is false, one
            // LwbStdText phrase in it is swapped for another.
            if (ccMsg && udSts == 0)
            {
                text = ConstData.CurrStsStrs[51];
                if (!form.updFrm)
                {
                    text = text.Replace(ConstData.LwbStdText[0], ConstData.LwbStdText[1]);
                }

                form4.AddStatusComment(text, 17, "WhiteSmoke", false);
            }
            else if (udSts == 1 && form.UpdDenied)
            {
                form.UpdDenied = false;
            }

            if (20 <= form.SysSts)
            {
                if (udSts == 0 || udSts == 2)
                {
                    form.Timer1_On();
                }
            }

            // Runs last so it overrides the assignment at the top. For example, SysSts 22 with
            // udSts 0 sets firmUp to 0 and then to 3.
            if (form.SysSts == 15 || form.SysSts == 16 || 22 <= form.SysSts)
            {
                if (udSts == 0)
                {
                    form.firmUp = 3;
                }
            }
        }

        public static int frm9SndDbgCmd(string cmd)
        {
            return 1;
        }

        public static int frm9SndMotFile(ref byte[] motsnd, int bc)
        {
            Form1 form = (Form1)Application.OpenForms["Form1"];
            Form9 form9 = (Form9)Application.OpenForms["Form9"];
            return 1;
        }

        public static string frm9GetFrmUpMsg(byte msgId)
        {
            Form1 form1 = (Form1)Application.OpenForms["Form1"];
            return ConstData.FrmUpMsg[msgId];
        }

        public static void frm9RefreshMainForms()
        {
            Form1 form = (Form1)Application.OpenForms["Form1"];
            // Child forms are refreshed before Form1 itself repaints.
            form.RefreshChildForms();
            form.Refresh();
        }

        public static string frm9GetText4MyControl(byte text_id)
        {
            string text;

            // Ids below 50 share one text and all others share another, so 49 and 50 give
            // different strings.
            if (text_id < 50)
            {
                text = ConstData.TextOther[1];
            }
            else
            {
                text = ConstData.LwbStdText[10];
            }

            return text;
        }
    }
}
