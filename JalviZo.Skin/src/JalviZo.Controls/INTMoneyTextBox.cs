using System;
using System.Windows.Forms;

namespace JalviZo.Controls
{
    /// <summary>
    /// 金额输入框 (标准 TextBox)
    /// </summary>
    public class INTMoneyTextBox : TextBox
    {
    }
}
