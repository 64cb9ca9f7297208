/*
 * Returns the Frm8 text for an id below 50, and one fixed standard text otherwise.
 */
using System.Windows.Forms;

namespace LwcV3
{
    internal class Acfrm18
    {
        public static string frm8GetText4MyControl(byte text_id)
        {
            return text_id < 50 ? ConstData.TextForFrm8[text_id] : ConstData.LwbStdText[10];
        }
    }
}
