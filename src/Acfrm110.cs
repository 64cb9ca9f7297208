/*
 * Static helpers that return display text from ConstData tables and read unit version data from
 * the open Form1 window. Each call looks Form1 up by name in Application.OpenForms, and no state
 * is kept here between calls.
 */
using System;
using System.Windows.Forms;

namespace LwcV3
{
    internal class Acfrm110
    {
        //---------------------------------------------------------------------
        //  MyControlの次行表示用文字列を取得
        //---------------------------------------------------------------------
        public static string frm110GetText4MyControl(byte text_id)
        {
            ConstData pConstData = new();

            string? result;
            // Ids below 10 index TextOther directly, and ids from 10 upward are shifted down by 10
            // into MenuTexts, so id 12 reads MenuTexts[2].
            if (text_id < 10)
            {
                result = ConstData.TextOther[text_id];
            }
            else
            {
                result = ConstData.MenuTexts[text_id - 10];
            }

            return result;
        }

        //---------------------------------------------------------------------
        //  Asciiコード取得
        //---------------------------------------------------------------------
        public static string frm110GetASCII(byte n)
        {
            ConstData pConstData = new();

            String ret;
            // An index past the end of ASCII_ABC gives an empty string instead of letting the
            // exception reach the caller.
            try
            {
                ret = ConstData.ASCII_ABC[n];
            }
            catch (IndexOutOfRangeException)
            {
                ret = "";
            }

            return ret;
        }

        //---------------------------------------------------------------------
        //  バージョン情報取得
        //---------------------------------------------------------------------
        public static bool frm110GetVersionInfo(byte uidx, ref string unm,
                                                ref byte svmj, ref byte svmd,
                                                ref byte svmn,
                                                ref byte[] fV, ref byte mft)
        {
            ushort ii;
            // OpenForms is indexed by form Name, and the cast expects the form registered as
            // "Form1" to be of type Form1.
            Form1 f1obj = (Form1)Application.OpenForms["Form1"];


            // uNum is the count of configured units, so an index at or beyond it returns false
            // before any ref argument is written.
            if (f1obj!.LWBs.uNum <= uidx)
            {
                return false;
            }
            ii = f1obj.LWBs.Units[uidx].Id;
            f1obj.GetFPGA_Versions(uidx, ref fV);
            // The unit id is written as four uppercase hex digits, so id 0x1A becomes "001A: "
            // followed by the unit name.
            unm = ii.ToString("X4") + ": " + f1obj.LWBs.Units[uidx].Name;
            f1obj.FirmwareVersion(uidx, 0xEEEE, ref svmj, ref svmd, ref svmn);
            mft = f1obj.LWBs.Units[uidx].M_Fpga;

            return true;
        }

        //---------------------------------------------------------------------
        //  バージョン情報のCSV出力
        //---------------------------------------------------------------------
        public static void frm110SaveVerAsCSV()
        {
            Form1 Form1obj = (Form1)Application.OpenForms["Form1"];
            Form1obj!.SaveVerAsCSV();
        }

        //---------------------------------------------------------------------
        //  バージョン文字列の表示
        //---------------------------------------------------------------------
        public static string frm110GetVerStr()
        {
            // The version parts are fixed in code, so this always returns "Ver.1.4.1".
            int major = 1;
            int minor = 4;
            int build = 1;

            return "Ver." + major.ToString() + "." + minor.ToString() + "." + build.ToString();
        }
    }
}
