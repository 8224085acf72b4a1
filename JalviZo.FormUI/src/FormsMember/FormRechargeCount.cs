/*
 * Collects count top-up lines for one member card, takes payment for their summed money, and then
 * saves them. The member comes from memInfo when it is set before opening, or from the search
 * control. listCount holds the lines, keyed by Guid, and every add, edit or delete rebuilds the
 * grid and total from it. Saving first checks the member, the card state and that there are lines,
 * then opens ConsumeBalance. Only its eventPayConfirm handler writes the record, log and SMS and
 * closes the form, so nothing is written unless that event is raised.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsConsume;
using JalviZo.FormUI.FormsSMS;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// 计次卡充次
    /// </summary>
    /// <remarks>
    /// The count counterpart of FormRechargeMoney: the lines come from RechargeCountSelect, as in
    /// the batch top-up, and their money is paid through ConsumeBalance. After payment the top-up
    /// is saved with its lines under one code (Recharge.Add takes the balance part of the payment
    /// info off the card), and the member gets the count top-up SMS.
    /// </remarks>
    public partial class FormRechargeCount : FormKeyShortcutSkin
    {
        /// <summary>
        /// 会员信息 (打开前设置; 也可在窗口中查找)
        /// </summary>
        public ModelMemCard memInfo = null;

        /// <summary>
        /// 充次项目
        /// </summary>
        private List<ModelCardByCount> listCount = new List<ModelCardByCount>();

        public FormRechargeCount()
        {
            InitializeComponent();
        }

        private void FormRechargeCount_Load(object sender, EventArgs e)
        {
            memberInfoShow11.Clear();
            // With a preset member, the panel and the card number box are filled at once.
            // Otherwise focus goes to the card number box so a card can be read or typed straight
            // away.
            if (memInfo != null)
            {
                memberInfoShow11.Bind(memInfo);
                this.intSearchMember.txtCardNumber.Text = this.memInfo.CardID;
            }
            else
            {
                this.intSearchMember.txtCardNumber.Focus();
                this.intSearchMember.txtCardNumber.Select();
            }
        }

        private void searchMember_EventMemberSelected(ModelMemCard selectedMemInfo)
        {
            // A null selection clears the panel and leaves memInfo null, which Save then rejects.
            memInfo = selectedMemInfo;
            memberInfoShow11.Clear();
            if (memInfo != null)
            {
                memberInfoShow11.Bind(memInfo);
            }
        }

        #region 充次项目
        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link's Tag picks the action, and tags other than add, update and delete do
            // nothing. Both add and update route the dialog's result into
            // recCount_RechargeCountSelected.
            LinkLabel sd = (LinkLabel)sender;
            switch (sd.Tag.ToString())
            {
                case "add":
                    RechargeCountSelect recCount = new RechargeCountSelect();
                    recCount.RechargeCountSelected += new RechargeCountHandler(recCount_RechargeCountSelected);
                    recCount.ShowDialog(this);
                    break;
                case "update":
                    if (dataGridView_ListTemp.SelectedRows.Count != 1)
                    {
                        MessageBox.Show("请选择要编辑的行.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Column 0 of each row holds the line's Guid, written by BindCountListTemp,
                    // and is the only link from a grid row back to listCount.
                    string guid = dataGridView_ListTemp.SelectedRows[0].Cells[0].Value.ToString();
                    RechargeCountSelect select = new RechargeCountSelect();
                    select.RechargeCountSelected += new RechargeCountHandler(recCount_RechargeCountSelected);
                    select.cardCount = listCount.Find(p => p.Guid == guid);
                    select.ShowDialog(this);
                    break;
                case "delete":
                    if (dataGridView_ListTemp.SelectedRows.Count != 1)
                    {
                        MessageBox.Show("请选择要删除的行.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    string guid2 = dataGridView_ListTemp.SelectedRows[0].Cells[0].Value.ToString();
                    // If no line has that Guid, Find returns null and Remove(null) removes
                    // nothing.
                    listCount.Remove(listCount.Find(p => p.Guid == guid2));
                    BindCountListTemp();
                    break;
            }
        }

        /// <summary>
        /// A new line's Guid matches nothing, so the removal does nothing and the line is appended.
        /// An edited line replaces its old entry but moves to the end of the list and the grid.
        /// </summary>
        private void recCount_RechargeCountSelected(ModelCardByCount tempItem)
        {
            // 修改的项目保留原 Guid, 替换原来的一行
            listCount.Remove(listCount.Find(p => p.Guid == tempItem.Guid));
            listCount.Add(tempItem);
            BindCountListTemp();
        }

        private void BindCountListTemp()
        {
            decimal money = 0;
            // The grid is rebuilt from listCount each time, so it never holds rows the list lacks.
            // For example, lines of 100 and 50 show a total of 150 in label_AllMoney.
            dataGridView_ListTemp.Rows.Clear();
            foreach (ModelCardByCount item in listCount)
            {
                // GoodsID 0 marks a whole-category line, and any other id marks a single product.
                dataGridView_ListTemp.Rows.Add(item.Guid, item.GoodsName, item.GoodsID == 0 ? "类别" : "产品",
                    item.TotalCount, item.Money.ToString(StringConstant.moneyFormat), item.EndTime.ToString("yyyy-MM-dd"));
                money += item.Money;
            }
            label_AllMoney.Text = money.ToString(StringConstant.moneyFormat);
        }
        #endregion

        private void button_Save_Click(object sender, EventArgs e)
        {
            if (memInfo == null)
            {
                MessageBox.Show("对不起,请先刷卡!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Any state other than Normal blocks the top-up. The message names 锁定 for Lock and 挂失
            // for every other non-normal state.
            if (memInfo.State != CardState.Normal)
            {
                string msg = memInfo.State == CardState.Lock ? "锁定" : "挂失";
                MessageBox.Show("当前会员状态为:" + msg + ",此状态会员将无法任何操作!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (listCount.Count == 0)
            {
                MessageBox.Show("请先选择充次项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The amount is summed again from listCount rather than read from label_AllMoney, and
            // it equals the shown total.
            decimal money = 0;
            foreach (ModelCardByCount item in listCount)
            {
                money += item.Money;
            }
            ConsumeBalance consume = new ConsumeBalance(false, money, memInfo, 255);
            consume.eventPayConfirm += exp_ExpenseResultSelected;
            consume.ShowDialog();
        }

        /// <summary>
        /// 付款之后保存充次
        /// </summary>
        private void exp_ExpenseResultSelected(OrderPayType paytype, decimal money, string payinfo)
        {
            // 充值记录和各充次项目以同一单号关联
            string code = DateTime.Now.ToString("yyMMddhhssmmff");
            // Each line is stamped with the shared code and the card ID before saving. total adds
            // up the counts, and countInfo joins name plus count plus 次 with "|". For example, A×5
            // and B×3 give total 8 and "A5次|B3次".
            int total = 0;
            string countInfo = "";
            foreach (ModelCardByCount item in listCount)
            {
                item.CountCode = code;
                item.CardID = memInfo.CardID;
                total += item.TotalCount;
                countInfo += (countInfo == "" ? "" : "|") + item.GoodsName + item.TotalCount + "次";
            }
            // The record stores money and payinfo as handed back by the payment dialog, not the
            // sum taken from listCount.
            ModelRechargeLog rec = new ModelRechargeLog(code, memInfo.ID, memInfo.CardID, memInfo.Name, RechargeType.批量会员充次, paytype,
                money, 0, payinfo, total.ToString(), INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, countInfo);
            // On failure the form stays open with listCount intact, so Save can be pressed again.
            // The lines keep the code just stamped, and the next attempt overwrites it.
            if (!new BLL.Recharge().Add(rec, listCount))
            {
                MessageBox.Show("充次失败！");
                return;
            }
            new BLL.SysLog().Add(new ModelSysLog(INTConfig.CurrentMaster, "计次卡充次", ManageType.CardManage,
                string.Format("计次卡充次成功,卡号:{0}姓名:{1} 充次:{2}", memInfo.CardID, memInfo.Name, countInfo), DateTime.Now));
            MessageBox.Show("计次卡充次操作成功.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

            //短信通知
            memInfo = new BLL.MemCard().GetModel(memInfo.ID);
            // memInfo has just been reloaded from the database, so the SMS text is built from the
            // card as saved after the top-up. An empty template result means no SMS is sent.
            string msg = SMSFunction.GetSMSContentForTemplate(memInfo, null, money, total, 0, 3);
            if (msg != "")
            {
                new SMSFunction().SendMessage(memInfo, msg);
            }
            // The form closes only after a successful save.
            base.Close();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
