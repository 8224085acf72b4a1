using System;
using System.Windows.Forms;

namespace JalviZo.Controls
{
    /// <summary>
    /// 数字输入框 (标准 TextBox)
    /// </summary>
    public class INTNumberTextBox : TextBox
    {
    }
}
