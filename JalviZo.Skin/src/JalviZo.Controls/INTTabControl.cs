using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalviZo.Controls
{
    /// <summary>
    /// 选项卡 (标准 TabControl)
    /// </summary>
    public class INTTabControl : TabControl
    {
        /// <summary>
        /// 页边框颜色 (只记下, 不另画边框)
        /// </summary>
        public Color PageBorderColor { get; set; }
    }
}
