using System;
using System.Windows.Forms;

namespace JalviZo.Skin.INTControl.INTLable
{
    /// <summary>
    /// 皮肤标签 (标准 Label)
    /// </summary>
    public class INTLable : Label
    {
    }
}
