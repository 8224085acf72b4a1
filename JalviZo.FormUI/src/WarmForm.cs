using System;
using System.Windows.Forms;
using JalviZo.FormUI.Class;

namespace JalviZo.FormUI
{
    /// <summary>
    /// 试用版提示: 订单数已达试用版上限
    /// </summary>
    /// <remarks>
    /// Shown by the settling screens when the stored orders reach INTConfig.LimitOrderNum and the
    /// key check fails; the screen then saves nothing. The window only tells the operator so.
    /// </remarks>
    public partial class WarmForm : FormKeyShortcutSkin
    {
        public WarmForm()
        {
            InitializeComponent();
            label_Info.Text = "试用版最多只能保存 " + INTConfig.LimitOrderNum + " 条订单, 现已达到上限。\r\n\r\n" +
                "请插入正式版加密狗后再进行此操作。";
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
