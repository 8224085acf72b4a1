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

        /// <summary>
        /// 关闭时解除它拥有的窗体 (消息框、子窗体). 窗体多以 ShowDialog 显示而不释放, 由垃圾回收终结;
        /// Mono 终结窗体时将它从 Owner 中移除, 在终结线程上重新布局 Owner, 而 Owner 的字体可能已被终结, 程序因此退出.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            foreach (Form owned in this.OwnedForms)
            {
                owned.Owner = null;
            }
        }
    }
}
