/*
 * Turns a ReturnEnum result into user feedback. Only Success returns true; each of the four error
 * values shows a message box and returns false.
 */
using JalviZo.Common;
using System.Windows.Forms;

namespace JalviZo.FormUI.Class
{
    public class ReturnMsg
    {
        public static bool ReturnMsgMethod(ReturnEnum ret)
        {
            // Any value not listed below falls through with result still false and no message
            // shown.
            bool result = false;
            switch (ret)
            {
                case ReturnEnum.ParameterError://参数错误
                    MessageBox.Show("参数错误");
                    break;
                case ReturnEnum.DataAlreadyExists://数据已存在
                    MessageBox.Show("数据已存在");
                    break;
                case ReturnEnum.DataNotExists://数据不存在
                    MessageBox.Show("数据不存在");
                    break;
                case ReturnEnum.UnknownError://未知错误
                    MessageBox.Show("未知错误");
                    break;
                case ReturnEnum.Success://成功
                    result = true;
                    break;
            }
            return result;
        }
    }
}
