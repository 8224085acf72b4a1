using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalviZo.Skin.Control
{
    /// <summary>
    /// 皮肤按钮 (标准 Button)
    /// </summary>
    public class INTButton : Button
    {
        /// <summary>
        /// 按钮底色 (只记下, 不另画按钮; 设计器另设 BackColor)
        /// </summary>
        public Color BaseColor { get; set; }
    }
}
