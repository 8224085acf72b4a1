using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalviZo.Controls
{
    /// <summary>
    /// 分组框 (标准 GroupBox)
    /// </summary>
    public class INTGroupBox : GroupBox
    {
        /// <summary>
        /// 边框颜色 (只记下, 不另画边框)
        /// </summary>
        public Color BorderColor { get; set; }
    }
}
