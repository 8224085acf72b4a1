/*
 * Deducts money from a member's stored-value card. A member is chosen through the search control,
 * or preloaded from CurrentCardID on load, and is rejected there if the card has expired. The
 * chosen card is held in memInfo, which Button_Save_Click reads. Saving runs a chain of checks,
 * asks for confirmation and calls the business layer. On success it writes a subtract-type
 * recharge record and a system log entry. Whatever the outcome, it then clears the member and the
 * form. F5 is registered as a hotkey each time the form is activated and routes to the same save
 * handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.Controls;
using JalviZo.Model;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.Controls;
using JalviZo.FormUI.Controls.PopControl;

namespace JalviZo.FormUI.FormsConsume
{
    public partial class ValueCard4Charge : FormKeyShortcutSkin
    {
        public ValueCard4Charge()
        {
            InitializeComponent();
        }
        #region --member================================
        /// <summary>
        /// 当前会员卡信息
        /// </summary>
        private ModelMemCard memInfo;
        /// <summary>
        /// 交易记录对象
        /// </summary>
        private ModelRechargeLog recInfo;
        /// <summary>
        /// 当前的卡号
        /// </summary>
        public string CurrentCardID = "";
        #endregion



        #region --private function================
        /// <summary>
        /// 清空界面显示
        /// </summary>
        public void ClearFormLabel()
        {
            memberInfoShow11.Clear();
            TextBox_Money.Text = "";
            TextBox_Remark.Text = "";
        }
        /// <summary>
        /// 装载会员信息
        /// </summary>
        private void BindMemberMsg()
        {
            searchMemberControl.CardID = memInfo.CardID;
            memberInfoShow11.Bind(memInfo);
        }
        #endregion
        #region --事件-------------
        /// <summary>
        /// 窗体载入
        /// </summary>
        private void ExpCancel_Load(object sender, EventArgs e)
        {
            // CurrentCardID is set by the caller before the form loads. This path applies the same
            // expiry check as selection. Save still checks state and balance.
            if (CurrentCardID != "")
            {
                BLL.MemCard bllm = new JalviZo.BLL.MemCard();
                // If no card matches, memInfo stays null and the form shows nothing, so Save stops
                // at the "enter a member" check.
                memInfo = bllm.GetMemCardInfo(CurrentCardID);
                if (memInfo != null)
                {
                    searchMemberControl_EventMemberSelected(memInfo);
                }
            }
            else
            {
                searchMemberControl.Select();
                ClearFormLabel();
            }
        }
        /// <summary>
        /// 会员信息选择时触发
        /// </summary>
        private void searchMemberControl_EventMemberSelected(ModelMemCard selectedMemInfo)
        {
            // The amount and remark are cleared before the null check, so even an empty selection
            // wipes any amount typed for the previous member.
            TextBox_Money.Text = "";
            TextBox_Remark.Text = "";
            if (selectedMemInfo == null)
            {
                return;
            }
            memInfo = selectedMemInfo;

            // Expiry applies only when IsPast is 1. For example, a PastTime of yesterday fails
            // here, while a card with IsPast 0 passes whatever its PastTime. Clearing memInfo and
            // the search box keeps Save from acting on the rejected card.
            if (memInfo.IsPast == 1 && memInfo.PastTime <= System.DateTime.Now)
            {
                memInfo = null;
                System.Windows.Forms.MessageBox.Show("对不起,此会员卡有效期限已过,无法进行扣款.", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                searchMemberControl.CardID = "";
                return;
            }
            BindMemberMsg();
        }
        /// <summary>
        /// 储值卡扣款
        /// </summary>
        private void Button_Save_Click(object sender, EventArgs e)
        {
            decimal ExpMoney = 0;
            // The checks run in order and stop at the first failure: no member, a card state other
            // than Normal (Lock shows one wording, any other state the other), an empty or "0"
            // amount, then a balance smaller than the amount.
            if (memInfo == null)
            {
                System.Windows.Forms.MessageBox.Show("请输入会员!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            else if (memInfo.State != CardState.Normal)
            {
                string Strshow = memInfo.State == CardState.Lock ? "锁定" : "挂失";
                System.Windows.Forms.MessageBox.Show("当前会员状态为:" + Strshow + ",此状态会员将无法任何操作!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            else if (TextBox_Money.Text == "" || TextBox_Money.Text == "0")
            {
                System.Windows.Forms.MessageBox.Show("请输入变动的金额!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                TextBox_Money.SelectAll();
                TextBox_Money.Focus();
                return;
            }
            else if (memInfo.Money - decimal.Parse(TextBox_Money.Text.Replace(JalviZo.Common.StringConstant.moneyFormat1, "")) < 0)
            {
                System.Windows.Forms.MessageBox.Show("对不起!该会员余额不足!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            if (memInfo != null)
            {
                if ((System.Windows.Forms.MessageBox.Show("您确定要执行该操作么?", "提示", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No))
                {
                    return;
                }
                DateTime dt = DateTime.Now;
                dt.ToString("yyMMddhhssmmff");
                ExpMoney = decimal.Parse(TextBox_Money.Text.Trim().Replace(StringConstant.moneyFormat1, ""));
                JalviZo.BLL.MemCard bllMem = new JalviZo.BLL.MemCard();
                // Only a true result from this call leads to the recharge record and the system
                // log entry.
                bool Result = bllMem.MemMoneyChnage(memInfo, ExpMoney);

                if (Result)
                {
                    System.Windows.Forms.MessageBox.Show("操作成功", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    string listid = System.DateTime.Now.ToString("yyMMddhhssmmff");
                    // The record ID is built from the current time. The amount appears both as a
                    // value and in the "0|-amount" text, so an amount of 12.5 gives "0|-12.5". The
                    // current operator and the remark are stored with it.
                    recInfo = new ModelRechargeLog(listid, memInfo.ID, memInfo.CardID, memInfo.Name,
                        RechargeType.Subtract, JalviZo.Common.OrderPayType.Money, decimal.Parse(TextBox_Money.Text.Replace(JalviZo.Common.StringConstant.moneyFormat1, "")),
                        0, "0|-" + decimal.Parse(TextBox_Money.Text.Replace(JalviZo.Common.StringConstant.moneyFormat1, "")).ToString(), "",
                        INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, TextBox_Remark.Text);
                    new JalviZo.BLL.Recharge().AddSubtract(recInfo);
                    new JalviZo.BLL.SysLog().Add(new JalviZo.Model.ModelSysLog(INTConfig.CurrentMaster, "储值卡扣款", ManageType.System, string.Format("会员卡号:{0},扣款:{1}  {2}", memInfo.CardID, TextBox_Money.Text, TextBox_Remark.Text), System.DateTime.Now));

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("操作失败!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                // The reset runs after success and after failure alike, so the next deduction
                // needs a fresh member lookup and never reuses the balance loaded before this
                // change.
                memInfo = null;
                searchMemberControl.CardID = "";
                searchMemberControl.Focus();
                searchMemberControl.Select();
                ClearFormLabel();
            }
        }

        #endregion
        #region --快捷键-----------
        private void ExpCancel_Activated(object sender, EventArgs e)
        {
            // Hotkey ID 20 is the key that ProcessHotkey matches below as the string "20".
            AddHotKey(this.Handle, 20, HotKey.KeyModifiers.None, Keys.F5);
        }
        /// <summary>
        /// 快捷键处理
        /// </summary>
        /// <param name="hotKeyID"></param>
        public override void ProcessHotkey(string hotKeyID)
        {
            // The base handler runs first; then ID "20" calls the save handler with null
            // arguments, which it never reads.
            base.ProcessHotkey(hotKeyID);
            switch (hotKeyID)
            {
                case "20":  //F5到
                    Button_Save_Click(null,null);
                    break;
            }
        }
        #endregion



        /// <summary>
        /// 点击右键之后弹出的菜单按钮功能
        /// </summary>
        private void ToolStripMenuItem_Item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
        }
      

        private void Button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TextBox_Remark_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters 65296 to 65305 are the full-width digits. Subtracting 65248 maps them to
            // ASCII, so 65296 becomes 48, the character '0'.
            if (e.KeyChar >= 65296 && e.KeyChar <= 65305)
            {
                e.KeyChar = (char)(e.KeyChar - 65248);
            }
        }




    }
}
