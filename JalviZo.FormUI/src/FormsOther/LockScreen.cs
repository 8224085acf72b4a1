using System;
using System.Windows.Forms;
using JalviZo.FormUI.Class;
using JalviZo.Skin.Control.DEncrypt;

namespace JalviZo.FormUI.FormsOther
{
    /// <summary>
    /// 锁定屏幕 (Ctrl+F12): 输入当前操作员的密码才能解锁
    /// </summary>
    /// <remarks>
    /// A plain skin form, not FormKeyShortcutSkin: that base would add the Ctrl+F12 and Esc hot
    /// keys to the lock screen itself, and Esc closes the window. Shown modal over the program,
    /// it closes only after the password is checked; with no operator logged on (Ctrl+F12 at the
    /// logon window) there is nothing to lock and it closes on 解锁.
    /// </remarks>
    public partial class LockScreen : JalviZo.Skin.Control.INTForm
    {
        /// <summary>
        /// 已解锁
        /// </summary>
        private bool unlocked = false;

        public LockScreen()
        {
            InitializeComponent();
        }

        private void button_Unlock_Click(object sender, EventArgs e)
        {
            // 密码按 ModelMaster 保存时的方式(DESEncrypt)加密后比较
            if (INTConfig.CurrentMaster != null &&
                INTConfig.CurrentMaster.Password != DESEncrypt.Encrypt(textBox_Password.Text))
            {
                MessageBox.Show("密码错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_Password.Focus();
                textBox_Password.SelectAll();
                return;
            }

            unlocked = true;
            this.Close();
        }

        private void LockScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 未解锁时不允许关闭 (Alt+F4)
            if (!unlocked && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }
    }
}
