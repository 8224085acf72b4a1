/*
 * Lets an operator move one member onto a new card number, optionally with a new password. The
 * caller must set MemInfo before the form loads, because Load copies its card number and name into
 * the labels. Saving checks the input, asks BLL.MemCard to make the change, and only on success
 * updates MemInfo in place, writes a system log entry and closes the form.
 */
using System;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// 会员换卡
    /// </summary>
    /// <remarks>
    /// Moves the member and all the member's records to a new card number (MemCard.ChangeCard,
    /// which refuses a number already in use). The new password replaces the old one; left empty,
    /// the old password stays.
    /// </remarks>
    public partial class ChangeCard : FormKeyShortcutSkin
    {
        /// <summary>
        /// 要换卡的会员 (打开前设置)
        /// </summary>
        public ModelMemCard MemInfo { get; set; }

        public ChangeCard()
        {
            InitializeComponent();
        }

        private void ChangeCard_Load(object sender, EventArgs e)
        {
            // A null MemInfo throws here, so it must be assigned before Show or ShowDialog.
            label_CardID.Text = MemInfo.CardID;
            label_Name.Text = MemInfo.Name;
            textBox_NewCardID.Focus();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            string newCardID = textBox_NewCardID.Text.Trim();
            // Trimming means input of only spaces counts as empty.
            if (newCardID == "")
            {
                MessageBox.Show("请输入新卡号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox_NewCardID.Focus();
                return;
            }
            // This is an exact, case-sensitive comparison after trimming, so "a1" against "A1"
            // passes.
            if (newCardID == MemInfo.CardID)
            {
                MessageBox.Show("新卡号与原卡号相同!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox_NewCardID.SelectAll();
                return;
            }
            // This runs before the fallback below, so leaving both password boxes empty passes
            // here.
            if (textBox_Password.Text != textBox_Password2.Text)
            {
                MessageBox.Show("两次输入的密码不一致!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox_Password.Focus();
                return;
            }
            string newPwd = textBox_Password.Text == "" ? MemInfo.Password : textBox_Password.Text;
            // The old number is kept because MemInfo.CardID is overwritten after success and the
            // log needs both numbers.
            string oldCardID = MemInfo.CardID;
            if (!new BLL.MemCard().ChangeCard(MemInfo, newCardID, newPwd))
            {
                MessageBox.Show("换卡失败,新卡号已被使用!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox_NewCardID.SelectAll();
                return;
            }
            // MemInfo changes only after ChangeCard succeeds, so a failed attempt leaves the
            // caller's object unchanged.
            MemInfo.CardID = newCardID;
            MemInfo.Password = newPwd;
            new BLL.SysLog().Add(new ModelSysLog(INTConfig.CurrentMaster, "会员换卡", ManageType.CardManage,
                string.Format("会员换卡成功,原卡号:{0}新卡号:{1}姓名:{2}", oldCardID, newCardID, MemInfo.Name), DateTime.Now));
            MessageBox.Show("会员换卡操作成功.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
