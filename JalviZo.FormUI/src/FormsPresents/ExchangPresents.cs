/*
 * Exchanges a member's points for a gift in a window. On load the gift grid is bound, and if a
 * card number was set beforehand it is typed into the search control and that control's lookup is
 * started. The selected member is kept in memInfo, and the exchange button reads it. The button
 * checks five things in order and stops at the first one that fails: a member is chosen, the card
 * state is normal, one gift row is selected, there is enough stock, and there are enough points.
 * Only after the exchange succeeds are the member and the gift list reloaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsPresents
{
    /// <summary>
    /// 积分兑换礼品
    /// </summary>
    /// <remarks>
    /// The member (CurrentCardID when set before the window opens, or found in the window) picks a
    /// gift and a number; the gift's points times the number must not pass the member's points nor
    /// the number the gift's stock. ExchangLog.Add logs the exchange, lowers the stock and takes the
    /// points off the card in one transaction.
    /// </remarks>
    public partial class ExchangPresents : FormKeyShortcutSkin
    {
        /// <summary>
        /// 当前会员卡号 (打开前设置)
        /// </summary>
        public string CurrentCardID = "";

        /// <summary>
        /// 会员信息
        /// </summary>
        private ModelMemCard memInfo = null;

        public ExchangPresents()
        {
            InitializeComponent();
            // With automatic columns off, binding the table in BindGiftList fills only the columns
            // set up in the designer and adds none for the table's other fields.
            dataGridView_Gift.AutoGenerateColumns = false;
        }

        private void ExchangPresents_Load(object sender, EventArgs e)
        {
            BindGiftList();
            memberInfoShow11.Clear();
            // An empty card number skips the lookup, so the operator has to find the member in the
            // window.
            if (CurrentCardID != "")
            {
                intSearchMember.txtCardNumber.Text = CurrentCardID;
                // Fills the search box and runs the search control's own card-input handling, as
                // if the number had been typed.
                intSearchMember.CardInputKeyDown();
            }
        }

        private void intSearchMember_EventMemberSelected(ModelMemCard selectedMemInfo)
        {
            memInfo = selectedMemInfo;
            // The panel is cleared before the null check, so a failed search does not leave the
            // previous member on screen.
            memberInfoShow11.Clear();
            if (memInfo != null)
            {
                memberInfoShow11.Bind(memInfo);
            }
        }

        /// <summary>
        /// 绑定礼品列表
        /// </summary>
        private void BindGiftList()
        {
            // Each call replaces the whole data source, so after an exchange the grid shows the
            // stock the database now holds.
            dataGridView_Gift.DataSource = new BLL.ExchangGift().GetList().Tables[0];
        }

        private void button_Exchang_Click(object sender, EventArgs e)
        {
            if (memInfo == null)
            {
                MessageBox.Show("对不起,请先刷卡!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (memInfo.State != CardState.Normal)
            {
                // Any state other than Normal stops the exchange. Lock is shown as 锁定 and every
                // other state as 挂失.
                string msg = memInfo.State == CardState.Lock ? "锁定" : "挂失";
                MessageBox.Show("当前会员状态为:" + msg + ",此状态会员将无法任何操作!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dataGridView_Gift.SelectedRows.Count != 1)
            {
                MessageBox.Show("请选择要兑换的礼品.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow dr = ((DataRowView)dataGridView_Gift.SelectedRows[0].DataBoundItem).Row;
            int number = (int)numericUpDown_Number.Value;
            // Stock is read as text from the bound row and parsed. If the field is empty or not a
            // whole number, int.Parse throws.
            if (number > int.Parse(dr["Number"].ToString()))
            {
                MessageBox.Show("对不起,礼品库存不足!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // 所需积分 = 礼品积分 × 数量
            int point = int.Parse(dr["Point"].ToString()) * number;
            // For example, a 150-point gift taken 3 times needs 450 points, so a member with 400
            // points is refused and nothing is written.
            if (point > memInfo.Point)
            {
                MessageBox.Show("对不起,会员积分不足!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only the gift's ID, code and name are copied from the row into the model.
            ModelExchangGift gift = new ModelExchangGift();
            gift.GiftID = int.Parse(dr["ID"].ToString());
            gift.GiftCode = dr["GiftCode"].ToString();
            gift.GiftName = dr["GiftName"].ToString();
            List<ModelExchangLog> exchangList = new List<ModelExchangLog>();
            // The list always holds a single entry, recorded against the operator in
            // INTConfig.CurrentMaster.
            exchangList.Add(new ModelExchangLog(memInfo.ID, memInfo.CardID, memInfo.Name, number, point, gift,
                INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name));
            if (!new BLL.ExchangLog().Add(exchangList))
            {
                // When the add fails, memInfo and the grid keep their old values.
                MessageBox.Show("兑换失败！");
                return;
            }
            MessageBox.Show("积分兑换礼品成功.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The card is read again by ID instead of subtracting the points here, so the panel
            // shows the balance that was actually stored.
            memInfo = new BLL.MemCard().GetModel(memInfo.ID);
            memberInfoShow11.Clear();
            memberInfoShow11.Bind(memInfo);
            BindGiftList();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
