/*
 * Static handlers that forward Form4 resize and close events to the open Form1, which they find by
 * name among the application's open forms.
 */
namespace LwcV3
{
    // スクリーンサイズ変更ユニット（C#実装）
    class Acfrm14
    {
        public static void frm4IsResized()
        {
            Form1 f1 = (Form1)System.Windows.Forms.Application.OpenForms["Form1"];

            // Does nothing when no Form1 is open.
            if (f1 != null)
                f1.ResizeAllForms(0);
           }

        public static void frm4IsClosed()
        {
           Form1 f1 = 
                  (Form1)System.Windows.Forms.Application.OpenForms["Form1"];
           f1.HeightOfFrm4ToZero();
        }
    }


}
