/*
 * Checks an operator's account and password before the main window opens. A failed check keeps the
 * dialog open with the password selected for retyping. A match stores the operator in
 * INTConfig.CurrentMaster and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using JalviZo.FormUI.Class;
using JalviZo.Model;
using JalviZo.Skin.Control.DEncrypt;

namespace JalviZo.FormUI
{
    /// <summary>
    /// 操作员登录
    /// </summary>
    public partial class Logon : FormKeyShortcutSkin
    {
        public Logon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 登录窗口在操作员登录之前显示, 所以不做操作员权限验证
        /// </summary>
        public new DialogResult ShowDialog()
        {
            // The cast to Form calls Form.ShowDialog directly, so this method does not call itself
            // and any ShowDialog declared by the skin base class is bypassed.
            return ((Form)this).ShowDialog();
        }

        private void button_Logon_Click(object sender, EventArgs e)
        {
            // Only the account is trimmed; the password is encrypted exactly as typed.
            ModelMaster master = new BLL.Master().GetModel(textBox_Account.Text.Trim());

            // 密码按 ModelMaster 保存时的方式(DESEncrypt)加密后比较
            if (master == null || master.Password != DESEncrypt.Encrypt(textBox_Password.Text))
            {
                // An unknown account and a wrong password give the same message, so the operator
                // cannot tell which one failed.
                MessageBox.Show("账号或密码错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_Password.Focus();
                textBox_Password.SelectAll();
                return;
            }

            // Main reads CurrentMaster on load, so it must be set before this dialog returns OK.
            INTConfig.CurrentMaster = master;
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
