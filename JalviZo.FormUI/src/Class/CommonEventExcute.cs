/*
 * Static KeyPress handler that rewrites full-width digits typed into a TextBox as their ASCII
 * digits before the control receives them.
 */
using System.Windows.Forms;

namespace JalviZo.FormUI.Class
{
    class CommonEventExcute
    {

        #region 窗体事件执行方法

        /// <summary>
        /// 全角数字转换为半角数字 keypress事件触发
        /// </summary>
        public static void converWordCapsKeyPressEvent(object sender,KeyPressEventArgs e)
        {
            // Any sender that is not a TextBox becomes null and its key passes unchanged; for
            // example 0xFF15 becomes 0xFF15 - 0xFF10 + 0x30 = 0x35, the digit 5.
            TextBox txt = sender as TextBox;
            //0x30-0x39半角数字 0xFF10-0xFF19全角数字
            if (txt != null && e.KeyChar >= 0xFF10 && e.KeyChar <= 0xFF19)
            {
                //0xFF10-0xFF19全角数字-转换为半角数字
                e.KeyChar = (char)(e.KeyChar - 0Xff10 + 0X30);
            }
        }

        #endregion
    }
}
