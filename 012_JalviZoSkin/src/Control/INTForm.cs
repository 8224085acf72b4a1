using System;
using System.Windows.Forms;

namespace JalviZo.Skin.Control
{
    /// <summary>
    /// 皮肤窗体基类 (窗体本身即标准 Form)
    /// </summary>
    public class INTForm : Form
    {
        /// <summary>
        /// 标题栏菜单按钮. 各窗体的设计器只设置它的位置和大小, 并调整它在 Controls 中的顺序,
        /// 故它须在 Controls 中; 它没有菜单可显示, 所以不可见.
        /// </summary>
        protected Button btn_menu;

        public INTForm()
        {
            this.btn_menu = new Button();
            this.btn_menu.Name = "btn_menu";
            this.btn_menu.Visible = false;
            this.Controls.Add(this.btn_menu);
        }
    }
}
