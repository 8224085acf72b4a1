using System;
using System.Windows.Forms;
using JalviZo.Model;
using JalviZo.FormUI.Class;

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// 会员密码验证
    /// </summary>
    /// <remarks>
    /// Callers show it only when Member_EnablePassword is on and the card is not "0". The password
    /// typed is compared with the card's stored password (BLL MemCard.GetMemberPwd); eventEnter(true)
    /// is raised once it matches, and the caller goes on from its handler.
    /// </remarks>
    public partial class PasswordConfirm : FormKeyShortcutSkin
    {
        /// <summary>
        /// 密码验证结果
        /// </summary>
        public event EnterHandler eventEnter;

        /// <summary>
        /// 要验证的会员
        /// </summary>
        public ModelMemCard CurrentMember;

        public PasswordConfirm()
        {
            InitializeComponent();
        }

        private void PasswordConfirm_Load(object sender, EventArgs e)
        {
            if (CurrentMember != null)
            {
                label_MemName.Text = CurrentMember.Name + " (" + CurrentMember.CardID + ")";
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            string password = CurrentMember == null ? "" : new JalviZo.BLL.MemCard().GetMemberPwd(CurrentMember.CardID);
            if (textBox_Password.Text != password)
            {
                MessageBox.Show("会员密码错误,请重新输入!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_Password.Focus();
                textBox_Password.SelectAll();
                return;
            }

            this.Close();
            if (eventEnter != null)
            {
                eventEnter(true);
            }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
