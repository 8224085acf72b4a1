using System;
using System.Windows.Forms;

namespace JalviZo.Skin.Control
{
    /// <summary>
    /// 皮肤面板 (标准 Panel)
    /// </summary>
    public class INTPanel2 : Panel
    {
    }
}
