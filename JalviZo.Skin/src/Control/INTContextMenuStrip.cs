using System;
using System.Windows.Forms;

namespace JalviZo.Skin.Control
{
    /// <summary>
    /// 皮肤右键菜单 (标准 ContextMenuStrip)
    /// </summary>
    public class INTContextMenuStrip : ContextMenuStrip
    {
    }
}
