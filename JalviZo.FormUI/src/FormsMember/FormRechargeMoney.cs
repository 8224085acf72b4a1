/*
 * Runs a stored-value top-up from the counter: the card comes either from the caller through
 * memInfo or from the search control, and each change to the amount, promotion or member
 * recomputes the gift and total labels through bindMoney. Those two labels are shared state that
 * later steps parse back, so the limit check and the save depend on bindMoney having run against
 * the current actList. A save goes from button_Save_Click through CheckRechargeLimit to a
 * ConsumeBalance dialog, whose confirm event calls exp_ExpenseResultSelected. That callback builds
 * one recharge record and hands it to the business layer in one call. Only when that call succeeds
 * does it update expiry, reload the card, send the SMS, print and close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.DBUtility;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.Controls;
using JalviZo.FormUI.FormsConsume;
using JalviZo.FormUI.FormsSMS;
using JalviZo.Model;
using JalviZo.Model.Client;
using JalviZo.Util;
using JalviZo.Skin.Control;
using JalviZo.FormUI.FormsSetup;

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// Counter form for topping up a stored-value card. The amount typed, the chosen promotion and
    /// any birthday rule set the gift, and the gift is shown before payment. After payment the
    /// top-up is saved with its activity logs and staff commission, then the card is reloaded for
    /// the SMS and receipts.
    /// </summary>
    public class FormRechargeMoney : FormKeyShortcutSkin
    {
        #region 私有变量
        /// <summary>
        /// Card being topped up. It is null until the caller sets it or a search selects one.
        /// button_Save_Click returns silently while it is null, and after a successful save it is
        /// replaced by a fresh copy read back from the database.
        /// </summary>
        public ModelMemCard memInfo = null;
        private System.ComponentModel.IContainer components;
        private INTButton button_Save;
        private INTButton button_Close;
        private JalviZo.Controls.INTGroupBox groupBox_Recharge;
        private System.Windows.Forms.Label label_AllMoney;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox_Remark1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox_Money;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox CB_PrintMoney;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_ActivityMsg;
        private System.Windows.Forms.Label label_Activity;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboActivitys;
        private FormUI.Controls.MemberInfoShow1 memberInfoShow11;
        private JalviZo.Controls.INTGroupBox groupBox_Query;
        private INTSearchMember intSearchMember;
        private System.Windows.Forms.Label labelGiveMoney;
        /// <summary>
        /// Rules whose gifts bindMoney adds up and exp_ExpenseResultSelected logs.
        /// ComboBox_Activity_SelectedIndexChanged manages the entries other than DeadlineType 3,
        /// and BindBirthdayActivity manages the one with DeadlineType 3, so each can be swapped
        /// without touching the other.
        /// </summary>
        private List<JalviZo.Model.Client.ModelActivityRule> actList = new List<JalviZo.Model.Client.ModelActivityRule>();
        private System.Windows.Forms.Panel panelStaff;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboStaffList;
        private System.Windows.Forms.LinkLabel linkLab_SetActivitys;
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FormRechargeMoney()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            
        }
        #endregion

        #region 方法

        #region 绑定提成员工列表
        /// <summary>
        /// Fills the commission staff picker. Each entry's value is the staff ID that
        /// exp_ExpenseResultSelected casts to int. The Tag keeps the staff model, but the save path
        /// looks the staff up again by that ID.
        /// </summary>
        private void BindStaffList()
        {
            cboStaffList.Items.Clear();
            cboStaffList.DisplayMember = "displayMember";
            cboStaffList.ValueMember = "valueMember";

            var list = new JalviZo.BLL.Staff().GetStallList();
            // Placeholder entry with value 0, selected by default.
            var cell = new ComplexItemModel("===请选择===", 0);
            cboStaffList.Items.Add(cell);
            foreach (var item in list)
            {
                var box = new ComplexItemModel(item.Name, item.ID);
                box.Tag = item;
                cboStaffList.Items.Add(box);
            }
            // Index 0 is the placeholder, so saving without picking anyone adds no commission row.
            cboStaffList.SelectedIndex = 0;
        }
        #endregion

        #region 加载方法
        /// <summary>
        /// 加载方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MemRecharge_Load(object sender, EventArgs e)
        {
            // The member panel is reset before binding whatever card the caller passed, which may
            // be null.
            memberInfoShow11.Clear();
            memberInfoShow11.Bind(memInfo);
            CB_PrintMoney.Visible = INTConfig.Print_Pos;
            // After the combo is cleared its SelectedIndex is -1, so setting it to 0 inside
            // BindRechargeActivity raises SelectedIndexChanged. The activity handler and bindMoney
            // therefore already run during load.
            BindRechargeActivity();
            // With a card passed in, focus goes to the amount. Otherwise it goes to the card
            // search box.
            if (memInfo != null)
            {
                this.intSearchMember.txtCardNumber.Text = this.memInfo.CardID;
                textBox_Money.Focus();
                textBox_Money.Select();
            }
            else
            {
                this.intSearchMember.txtCardNumber.Focus();
                this.intSearchMember.txtCardNumber.Select();
            }
            // The staff picker is filled only when staff commission is enabled. Save checks the
            // same flag before reading it.
            this.panelStaff.Visible = INTConfig.Order_AllowStaffMoney;
            if (INTConfig.Order_AllowStaffMoney)
            {
                BindStaffList();
            }
        }
        #endregion

        /// <summary>
        /// Called by the search control with the chosen card. The birthday rule is refreshed before
        /// bindMoney so the gift shown for the new member already includes it.
        /// </summary>
        private void searchMember_EventMemberSelected(ModelMemCard selectedMemInfo)
        {
            memInfo = selectedMemInfo;
            memberInfoShow11.Clear();
            memberInfoShow11.Bind(memInfo);
            BindBirthdayActivity();
            bindMoney();
        }
        #region 活动
        private void ComboBox_Activity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo tags hold JalviZo.Model.ModelActivityRule, while actList holds the Client
            // type, so the pick is copied into a new Client rule below. When the selected entry's
            // Tag is not such a rule, 'as' yields null and nothing is added.
            JalviZo.Model.ModelActivityRule mar = (this.cboActivitys.SelectedItem as ComplexItemModel).Tag as JalviZo.Model.ModelActivityRule;
            // Drops every rule except DeadlineType 3, the birthday rule added by
            // BindBirthdayActivity. Switching the promotion therefore replaces the old pick and
            // keeps the birthday rule.
            actList.RemoveAll(p => p.DeadlineType != 3);
            //add sele
            if (mar != null)
            {
                actList.Add(new JalviZo.Model.Client.ModelActivityRule(mar));
            }
            BindActInfo2Form();
            // bindMoney must follow so labelGiveMoney and label_AllMoney match the new rule set,
            // because the limit check and the save parse those labels.
            bindMoney();
        }
        #endregion

        /// <summary>
        /// 充值金额输入框获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_Money_Enter(object sender, EventArgs e)
        {
            // Strips the currency prefix so the user edits a bare number, and clears the default
            // zero value.
            textBox_Money.Text = textBox_Money.Text.Replace(StringConstant.moneyFormat1, "");
            if (textBox_Money.Text == StringConstant.moneyFormat2)
            {
                textBox_Money.Text = "";
            }
        }
        #region 充值
        /// <summary>
        /// Each assignment to Text in this handler raises TextChanged, so bindMoney reruns on the
        /// reformatted value.
        /// </summary>
        private void textBox_Money_Leave(object sender, EventArgs e)
        {
            // A minus sign anywhere is rejected, so negative amounts never reach decimal.Parse.
            if (textBox_Money.Text.Contains("-"))
            {
                MessageBox.Show("输入有误！");
                textBox_Money.Text = StringConstant.moneyFormat;
                textBox_Money.Focus();
                return;
            }
            if (textBox_Money.Text == "")
            {
                textBox_Money.Text = StringConstant.moneyFormat;
            }
            // Reformats the amount to the currency format when focus leaves. An empty box becomes
            // the zero value first.
            textBox_Money.Text = decimal.Parse(textBox_Money.Text.Replace(StringConstant.moneyFormat1, "")).ToString(StringConstant.moneyFormat);
        }

        private void textBox_Money_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '０' && e.KeyChar <= '９')
            {
                // Maps full-width digits to ASCII. 65248 (0xFEE0) is the Unicode offset between
                // the two forms, so '５' (U+FF15) becomes '5' (U+0035). Other characters pass
                // through unchanged.
                e.KeyChar -= (Char)65248;
            }
        }

        /// <summary>
        /// Recomputes gift and total on every keystroke and on each programmatic Text change from
        /// Enter, Leave and bindMoney's own reset.
        /// </summary>
        private void textBox_Money_TextChanged(object sender, EventArgs e)
        {
            bindMoney();
        }
        #endregion
        /// <summary>
        /// 卡操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Save_Click(object sender, EventArgs e)
        {
            // With no card chosen, nothing happens and no message is shown.
            if (memInfo == null)
            {
                return;
            }
            if (memInfo.State != CardState.Normal)
            {
                // Lock shows one label, and every other non-normal state shows the other.
                string msg = memInfo.State == CardState.Lock ? "锁定" : "挂失";
                MessageBox.Show("当前会员状态为:" + msg + ",此状态会员将无法任何操作!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The limit check runs before payment, so a blocked top-up never opens the payment
            // dialog.
            if (!CheckRechargeLimit())
            {
                return;
            }

            // Passed straight through as valid, so the payment dialog opens right after the
            // checks.
            pCheck_PwdChecked(true);

        }

        /// <summary>
        /// Creates a new ConsumeBalance for each save and subscribes exp_ExpenseResultSelected to
        /// its confirm event. The top-up is therefore written from that event's handler while the
        /// modal dialog is open, and only when the event fires.
        /// </summary>
        private void pCheck_PwdChecked(bool isValid)
        {
            if (isValid)
            {
                // Payment is asked for the cash amount only. The gift is not charged.
                ConsumeBalance consume = new ConsumeBalance(false, decimal.Parse(textBox_Money.Text.Replace(StringConstant.moneyFormat1, "")), memInfo, 127);
                consume.eventPayConfirm += exp_ExpenseResultSelected;
                consume.ShowDialog();
            }
        }
        /// <summary>
        /// 消费成功之后的保存操作
        /// </summary>
        /// <param name="paytype"></param>
        /// <param name="money"></param>
        /// <param name="payinfo"></param>
        void exp_ExpenseResultSelected(OrderPayType paytype, decimal money, string payinfo)
        {
            #region 充值操作
            // One code, taken from the current time, links the recharge log, its activity logs and
            // the staff commission row.
            string recCode = DateTime.Now.ToString("yyMMddhhssmmff");
            // The cash amount saved is parsed from textBox_Money, the same text whose value was
            // handed to ConsumeBalance.
            decimal money1 = decimal.Parse(textBox_Money.Text.Replace(StringConstant.moneyFormat1, ""));
            // The gift is read back from the label that bindMoney last wrote.
            decimal giveMoney = decimal.Parse(labelGiveMoney.Text.Replace(StringConstant.moneyFormat1, ""));
            // The gift amount is appended to the payment info after a '|'.
            payinfo += "|" + giveMoney;
            ModelRechargeLog recInfo = new ModelRechargeLog(recCode, memInfo.ID, memInfo.CardID, memInfo.Name, RechargeType.Money, paytype, 
                money1, giveMoney, payinfo, "", INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, textBox_Remark1.Text);
            // Reach and Gave are read as the last bindMoney left them, and bindMoney calls
            // RuleXMLCastRules on each rule first. Only rules met by the cash amount are logged,
            // each with its own gift.
            foreach (var item in actList)
            {
                //满足活动条件
                if (money1 >= item.Reach)
                {
                    if (item.IsDouble == 1)
                    {
                        // Uses the same rule as bindMoney, so the logged gifts match the gift
                        // shown in labelGiveMoney.
                        recInfo.ActLogList.Add(new ModelActivityLog(item.Title, recCode, item.ID, item.RuleType, (int)(money1 / item.Reach) * item.Gave, item.Rule));
                    }
                    else
                    {
                        recInfo.ActLogList.Add(new ModelActivityLog(item.Title, recCode, item.ID, item.RuleType, item.Gave, item.Rule));
                    }
                }
            }
            //添加员工提成
            if (INTConfig.Order_AllowStaffMoney && ((cboStaffList.SelectedItem as ComplexItemModel).ValueMember).ToString() != "0")
            {
                int staffID = (int)((cboStaffList.SelectedItem as ComplexItemModel).ValueMember);
                // The staff record is loaded again only to get its DepartmentID for the plan
                // lookup.
                var staffInfo = new JalviZo.BLL.Staff().GetModel(staffID);
                //优先使用员工部门的提成方案,如果没有则使用默认方案
                var comInfo = new JalviZo.BLL.Commission().GetModel(2, 0, 0, 0, staffInfo.DepartmentID);
                if (comInfo == null)
                {
                    comInfo = new JalviZo.BLL.Commission().GetModel(2, 0, 0, 0, 0);
                }
                // When neither a department plan nor a default plan exists, no commission row is
                // added and the top-up still saves.
                if (comInfo != null)
                {
                    decimal commission = 0;
                    // Type 1 is a fixed amount. Any other type multiplies the cash amount, without
                    // the gift, by the limit. For example, 200 × 0.05 gives 10.
                    if (comInfo.CommissionType == 1)
                    {
                        commission = comInfo.CommissionLimit;
                    }
                    else
                    {
                        commission = money1 * comInfo.CommissionLimit;
                    }
                    // The row is linked to the recharge by recInfo.Code, the same recCode as the
                    // recharge log.
                    recInfo.StaffList.Add(new ModelStaffMoney(staffID, recInfo.Code, 2, comInfo.CommissionType, comInfo.CommissionLimit, commission));
                }
            }
            recInfo.Syslog = new ModelSysLog(INTConfig.CurrentMaster, "储值卡充值", ManageType.CardManage, string.Format("储值卡充值成功,卡号:{0}姓名:{1} 充值:{2} 赠送:{3}", memInfo.CardID, memInfo.Name, recInfo.Money, recInfo.GiveMoney), DateTime.Now);
            // The recharge log, activity logs, commission rows and system log go to the business
            // layer in one call, and every step after it depends on a true result. On false only a
            // message is shown, and the form stays open with the same inputs.
            bool recordres = new BLL.Recharge().Add(recInfo);
            if (recordres)
            {
                MessageBox.Show("储值卡充值操作成功.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Expiry moves to one year from now, only after a successful save and only when
                // Sys_RechargeTime is on.
                DateTime time = DateTime.Now.AddYears(1);
                if (INTConfig.Sys_RechargeTime)
                {
                    // A null card ID becomes an empty string, and single quotes are doubled so the
                    // value stays inside the SQL string literal. The date is inserted in
                    // DateTime's default string form.
                    DbHelperOleDb.ExecuteSql("update memcard set pasttime='" + time + "' where cardid='" + (memInfo.CardID ?? "").Replace("'", "''") + "'");
                }
                // Reloads the card so the SMS and receipts show the balance after this top-up.
                memInfo = new JalviZo.BLL.MemCard().GetModel(memInfo.ID);
                //短信通知
                var msg = SMSFunction.GetSMSContentForTemplate(memInfo, null, recInfo.Money, 0, 0, 2);
                // An empty template result means no SMS is sent.
                if (msg != "")
                {
                    SMSFunction smsFun = new SMSFunction();
                    smsFun.SendMessage(memInfo, msg);
                }

                //打印充值小票
                Print(recInfo);
                //分离卡打印
                if (PrintCardConfig.Enable)
                {
                    // The factory supplies the separate card-printer implementation that runs on
                    // the thread below.
                    JalviZo.FormUI.Class.IPrintCardOpera print = JalviZo.FormUI.Class.PrintCardBuilderFactory.BuildPrintOpera();
                    // Card printing runs on a background thread so the form can close without
                    // waiting for the printer.
                    new System.Threading.Thread(() =>
                    {
                        // The lambda reads the memInfo field when the thread runs, which is after
                        // the reload above, so curMem holds the updated balance.
                        ModelMemCard curMem = memInfo;
                        ModelRechargeLog curRechargeL = recInfo;
                        try
                        {
                            // The balance before is the new balance minus cash and gift. For
                            // example, 500 − 200 − 40 leaves 260.
                            print.PrintRecharge(curMem.CardID, curMem.Name, curMem.Money - curRechargeL.Money - curRechargeL.GiveMoney, curRechargeL.Money, curRechargeL.GiveMoney, curMem.Money, curMem.Point, curMem.CardLevel.LevelName, DateTime.Now.ToString("yyyy-MM-dd"));

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }).Start();
                }
                // The form closes right after starting the print thread, without waiting for it.
                base.Close();
            }
            else
            {
                MessageBox.Show("充值失败！");
            }
            #endregion
        }
        #region 关闭按钮
        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        #endregion

        #region 打印小票
        /// <summary>
        /// Prints the POS receipt for a completed top-up. Nothing prints unless CB_PrintMoney is
        /// ticked.
        /// </summary>
        private void Print(ModelRechargeLog recInfo)
        {
            if (!CB_PrintMoney.Checked) {
                return;
            }
            ModelMemCard mem = memInfo;
            ModelRechargeLog recoder = recInfo;
            PrintPOS pos = new PrintPOS();
            pos.RechargeMoneyPrint(mem, recoder);
        }
        #endregion
        #region 检查充至限制
        /// <summary>
        /// 检查充值额度
        /// </summary>
        /// <returns>是否无异常</returns>
        private bool CheckRechargeLimit()
        {
            // The daily check counts the total including the gift, not just the cash amount. A
            // limit of 0 means no limit.
            decimal money = decimal.Parse(label_AllMoney.Text.Replace(StringConstant.moneyFormat1, ""));
            decimal todayMoney = new JalviZo.BLL.Recharge().GetTodayRecMoney() + money;
            // The +1 counts this top-up. With a count limit of 5 and 5 already done today, 6 > 5
            // blocks it.
            int todayCount = new JalviZo.BLL.Recharge().GetTodayRecCount() + 1;
            // With a money limit of 1000, 900 already topped up today plus a total of 150 gives
            // 1050 > 1000, so the top-up is blocked.
            if (todayMoney > JalviZo.FormUI.Class.INTConfig.Member_RechargeLimit && JalviZo.FormUI.Class.INTConfig.Member_RechargeLimit != 0)
            {
                MessageBox.Show("对不起,今日充值金额已达最大限额.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (todayCount > JalviZo.FormUI.Class.INTConfig.Member_RechargeCountLimit && JalviZo.FormUI.Class.INTConfig.Member_RechargeCountLimit != 0)
            {
                MessageBox.Show("对不起,今日充值次数已达最大限额.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }
        #endregion

        #endregion

        #region 显示活动详细内容
        /// <summary>
        /// Rebuilds label2 from actList, one line per rule. For example, a rule titled A with Reach
        /// 100 and Gave 20 adds "A 充100赠20;". label2 starts hidden in the designer.
        /// </summary>
        private void BindActInfo2Form()
        {
            label2.Text = "";
            foreach (JalviZo.Model.Client.ModelActivityRule mar in actList)
            {
                label2.Text += mar.Title + " 充" + mar.Reach + "赠" + mar.Gave + ";\n";
            }
        }
        #endregion

        /// <summary>
        /// Runs on each member selection, so the birthday rule always reflects the currently
        /// selected card.
        /// </summary>
        private void BindBirthdayActivity()
        {
            // Removes the previous member's birthday rule before checking the new member. With no
            // match, Find returns null and Remove returns false without throwing.
            actList.Remove(actList.Find(p=>p.DeadlineType==3));
            JalviZo.Model.Client.ModelActivityRule mar = new BLL.ActivityRule().GetModel(3, 0);
            // The rule applies only if it exists, a member is selected, EnableBirthday is 0 and
            // today's month and day equal the birthday.
            if (mar != null && memInfo!=null && memInfo.EnableBirthday == 0)
            {
                #region 生日优惠
                // The year is ignored, so any birthday on today's month and day qualifies. A
                // birthday of 29 February matches only on 29 February of a leap year.
                if (memInfo.Birthday.Month == DateTime.Now.Month && memInfo.Birthday.Day == DateTime.Now.Day)
                {
                    actList.Add(mar);
                    BindActInfo2Form();
                }
                #endregion
            }
        }

        #region 绑定充值设置下的活动列表
        /// <summary>
        /// 绑定充值设置下的活动列表
        /// </summary>
        private void BindRechargeActivity()
        {
            // Rebuilt from scratch on load and after the settings dialog. Index 0 is always the
            // no-promotion entry.
            this.cboActivitys.Items.Clear();
            var cell = new ComplexItemModel("--无优惠--", 0);
            cboActivitys.Items.Add(cell);
            #region 生日活动或者自定义活动
            // In mode 1 the list holds only "no promotion", so only the birthday rule can apply.
            if (JalviZo.FormUI.Class.INTConfig.Activity_BirthdayAndCustom == 1)
            {
                // Returning here skips the SelectedIndex assignment, so the combo keeps no
                // selection and SelectedIndexChanged is not raised.
                return;
            }
            DateTime recharTime = DateTime.Now;
            List<JalviZo.Model.ModelActivityRule> marList = new JalviZo.BLL.ActivityRule().GetActivityRuleList(0, recharTime);
            foreach (JalviZo.Model.ModelActivityRule mar in marList)
            {
                // Birthday rules are kept out of the list. They are added per member instead.
                if (mar.DeadlineType == 3)
                {
                    continue;
                }
                var model = new ComplexItemModel(mar.Title, mar.ID);
                model.Tag = mar;
                cboActivitys.Items.Add(model);
            }
            #endregion
            cboActivitys.DisplayMember = "displayMember";
            cboActivitys.ValueMember = "valueMember";
            // Selecting index 0 raises SelectedIndexChanged, which drops the non-birthday rules
            // from actList and reruns bindMoney.
            cboActivitys.SelectedIndex = 0;
        }
        #endregion

        #region 绑定金额
        /// <summary>
        /// Writes labelGiveMoney and label_AllMoney from the amount box and actList.
        /// CheckRechargeLimit parses the total and the save parses the gift, so both are only as
        /// current as the last call here.
        /// </summary>
        private void bindMoney()
        {
            try
            {
                decimal money = 0;
                // An empty box counts as 0. Any parse failure falls to the catch, which clears the
                // input and resets both totals.
                if (textBox_Money.Text.Replace(StringConstant.moneyFormat1, "") != "")
                {
                    money = decimal.Parse(textBox_Money.Text.Replace(StringConstant.moneyFormat1, ""));
                }
                decimal giveMoney = 0;
                #region 应用最新优惠方案
                // An amount below a rule's Reach adds nothing from that rule.
                foreach (JalviZo.Model.Client.ModelActivityRule item in actList)
                {
                    // Each rule parses its XML here before Reach and Gave are read.
                    item.RuleXMLCastRules();
                    //满足活动条件才储值
                    if (money >= item.Reach)
                    {
                        if (item.IsDouble == 1)
                        {
                            // With IsDouble 1 the gift repeats per whole multiple of Reach. For
                            // example, Reach 100, Gave 20 and amount 350 give (int)3.5 = 3, so the
                            // gift is 60. Otherwise it is a flat 20 once the amount reaches 100.
                            // The rules from every entry in actList add up.
                            giveMoney += (int)(money / item.Reach) * item.Gave;
                        }
                        else
                        {
                            giveMoney += item.Gave;
                        }
                    }
                }
                #endregion
                labelGiveMoney.Text = giveMoney.ToString(StringConstant.moneyFormat);
                // For example, an amount of 350 with a gift of 60 shows a total of 410.
                label_AllMoney.Text = (money + giveMoney).ToString(StringConstant.moneyFormat);
            }
            catch
            {
                MessageBox.Show("输入格式有误！");
                // Clearing the box raises TextChanged, so bindMoney runs again with an empty
                // amount before the two resets below overwrite its labels.
                textBox_Money.Text = "";
                textBox_Money.Focus();
                labelGiveMoney.Text = StringConstant.moneyFormat;
                label_AllMoney.Text = StringConstant.moneyFormat;
            }
        }
        #endregion
        #region 设置优惠
        private void linkLab_SetActivitys_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ShowDialog blocks until the settings dialog closes, so the rebind reads the edited
            // rules.
            var view = new JalviZo.FormUI.FormsSetup.PromotionsSetting();
            view.ShowDialog();
            // Rebinds after the settings dialog so edited promotions appear. The selection resets
            // to "no promotion".
            BindRechargeActivity();
        }
        #endregion

        #region Winform 的自动构建

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Any exception from the base disposal is caught and dropped.
            try
            {
                base.Dispose(disposing);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Builds the controls and wires the handlers above: the four amount-box events, the
        /// promotion combo, the search control's member event, the settings link, both buttons and
        /// Load. The staff panel starts hidden until Load shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Save = new JalviZo.Skin.Control.INTButton();
            this.button_Close = new JalviZo.Skin.Control.INTButton();
            this.groupBox_Recharge = new JalviZo.Controls.INTGroupBox();
            this.linkLab_SetActivitys = new System.Windows.Forms.LinkLabel();
            this.panelStaff = new System.Windows.Forms.Panel();
            this.cboStaffList = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelGiveMoney = new System.Windows.Forms.Label();
            this.cboActivitys = new System.Windows.Forms.ComboBox();
            this.label_ActivityMsg = new System.Windows.Forms.Label();
            this.label_Activity = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_AllMoney = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox_Remark1 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_Money = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.CB_PrintMoney = new System.Windows.Forms.CheckBox();
            this.memberInfoShow11 = new JalviZo.FormUI.Controls.MemberInfoShow1();
            this.groupBox_Query = new JalviZo.Controls.INTGroupBox();
            this.intSearchMember = new JalviZo.FormUI.Controls.INTSearchMember();
            this.groupBox_Recharge.SuspendLayout();
            this.panelStaff.SuspendLayout();
            this.groupBox_Query.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_menu
            // 
            this.btn_menu.Location = new System.Drawing.Point(488, -19);
            // 
            // button_Save
            // 
            this.button_Save.BackColor = System.Drawing.Color.Transparent;
            this.button_Save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.button_Save.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Save.Location = new System.Drawing.Point(201, 413);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 2;
            this.button_Save.TabStop = false;
            this.button_Save.Text = "马上充值";
            this.button_Save.UseVisualStyleBackColor = false;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.Transparent;
            this.button_Close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.button_Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Close.Location = new System.Drawing.Point(317, 413);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 3;
            this.button_Close.TabStop = false;
            this.button_Close.Text = "关闭(Esc)";
            this.button_Close.UseVisualStyleBackColor = false;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // groupBox_Recharge
            // 
            this.groupBox_Recharge.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Recharge.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox_Recharge.Controls.Add(this.linkLab_SetActivitys);
            this.groupBox_Recharge.Controls.Add(this.panelStaff);
            this.groupBox_Recharge.Controls.Add(this.label2);
            this.groupBox_Recharge.Controls.Add(this.labelGiveMoney);
            this.groupBox_Recharge.Controls.Add(this.cboActivitys);
            this.groupBox_Recharge.Controls.Add(this.label_ActivityMsg);
            this.groupBox_Recharge.Controls.Add(this.label_Activity);
            this.groupBox_Recharge.Controls.Add(this.label3);
            this.groupBox_Recharge.Controls.Add(this.label_AllMoney);
            this.groupBox_Recharge.Controls.Add(this.label20);
            this.groupBox_Recharge.Controls.Add(this.textBox_Remark1);
            this.groupBox_Recharge.Controls.Add(this.label19);
            this.groupBox_Recharge.Controls.Add(this.label18);
            this.groupBox_Recharge.Controls.Add(this.textBox_Money);
            this.groupBox_Recharge.Controls.Add(this.label17);
            this.groupBox_Recharge.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_Recharge.Location = new System.Drawing.Point(200, 95);
            this.groupBox_Recharge.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox_Recharge.Name = "groupBox_Recharge";
            this.groupBox_Recharge.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox_Recharge.Size = new System.Drawing.Size(395, 313);
            this.groupBox_Recharge.TabIndex = 5;
            this.groupBox_Recharge.TabStop = false;
            this.groupBox_Recharge.Text = "储值卡充值";
            // 
            // linkLab_SetActivitys
            // 
            this.linkLab_SetActivitys.AutoSize = true;
            this.linkLab_SetActivitys.Location = new System.Drawing.Point(172, 27);
            this.linkLab_SetActivitys.Name = "linkLab_SetActivitys";
            this.linkLab_SetActivitys.Size = new System.Drawing.Size(80, 17);
            this.linkLab_SetActivitys.TabIndex = 124;
            this.linkLab_SetActivitys.TabStop = true;
            this.linkLab_SetActivitys.Text = "优惠活动设置";
            this.linkLab_SetActivitys.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLab_SetActivitys_LinkClicked);
            // 
            // panelStaff
            // 
            this.panelStaff.Controls.Add(this.cboStaffList);
            this.panelStaff.Controls.Add(this.label1);
            this.panelStaff.Location = new System.Drawing.Point(11, 270);
            this.panelStaff.Name = "panelStaff";
            this.panelStaff.Size = new System.Drawing.Size(164, 28);
            this.panelStaff.TabIndex = 123;
            this.panelStaff.Visible = false;
            // 
            // cboStaffList
            // 
            this.cboStaffList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaffList.FormattingEnabled = true;
            this.cboStaffList.Location = new System.Drawing.Point(65, 3);
            this.cboStaffList.Name = "cboStaffList";
            this.cboStaffList.Size = new System.Drawing.Size(90, 25);
            this.cboStaffList.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(0, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "提成员工:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(9, 245);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 12);
            this.label2.TabIndex = 34;
            this.label2.Text = "优惠详情: 无";
            this.label2.Visible = false;
            // 
            // labelGiveMoney
            // 
            this.labelGiveMoney.AutoSize = true;
            this.labelGiveMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelGiveMoney.ForeColor = System.Drawing.Color.Red;
            this.labelGiveMoney.Location = new System.Drawing.Point(76, 96);
            this.labelGiveMoney.Name = "labelGiveMoney";
            this.labelGiveMoney.Size = new System.Drawing.Size(46, 12);
            this.labelGiveMoney.TabIndex = 36;
            this.labelGiveMoney.Text = "￥0.00";
            // 
            // cboActivitys
            // 
            this.cboActivitys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActivitys.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboActivitys.FormattingEnabled = true;
            this.cboActivitys.Location = new System.Drawing.Point(76, 26);
            this.cboActivitys.Name = "cboActivitys";
            this.cboActivitys.Size = new System.Drawing.Size(90, 20);
            this.cboActivitys.TabIndex = 35;
            this.cboActivitys.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Activity_SelectedIndexChanged);
            // 
            // label_ActivityMsg
            // 
            this.label_ActivityMsg.AutoSize = true;
            this.label_ActivityMsg.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label_ActivityMsg.Location = new System.Drawing.Point(85, 30);
            this.label_ActivityMsg.Name = "label_ActivityMsg";
            this.label_ActivityMsg.Size = new System.Drawing.Size(0, 17);
            this.label_ActivityMsg.TabIndex = 33;
            // 
            // label_Activity
            // 
            this.label_Activity.AutoSize = true;
            this.label_Activity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), 0, 0);
            this.label_Activity.Location = new System.Drawing.Point(85, 30);
            this.label_Activity.Name = "label_Activity";
            this.label_Activity.Size = new System.Drawing.Size(0, 17);
            this.label_Activity.TabIndex = 32;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(9, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 12);
            this.label3.TabIndex = 31;
            this.label3.Text = "优惠选择:";
            // 
            // label_AllMoney
            // 
            this.label_AllMoney.AutoSize = true;
            this.label_AllMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_AllMoney.ForeColor = System.Drawing.Color.Red;
            this.label_AllMoney.Location = new System.Drawing.Point(76, 128);
            this.label_AllMoney.Name = "label_AllMoney";
            this.label_AllMoney.Size = new System.Drawing.Size(46, 12);
            this.label_AllMoney.TabIndex = 23;
            this.label_AllMoney.Text = "￥0.00";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(9, 128);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 12);
            this.label20.TabIndex = 22;
            this.label20.Text = "合计充值:";
            // 
            // textBox_Remark1
            // 
            this.textBox_Remark1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.textBox_Remark1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_Remark1.Location = new System.Drawing.Point(76, 164);
            this.textBox_Remark1.Multiline = true;
            this.textBox_Remark1.Name = "textBox_Remark1";
            this.textBox_Remark1.Size = new System.Drawing.Size(285, 59);
            this.textBox_Remark1.TabIndex = 21;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(9, 164);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 12);
            this.label19.TabIndex = 20;
            this.label19.Text = "充值备注:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(9, 96);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 12);
            this.label18.TabIndex = 18;
            this.label18.Text = "赠送金额:";
            // 
            // textBox_Money
            // 
            this.textBox_Money.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_Money.ForeColor = System.Drawing.Color.Red;
            this.textBox_Money.Location = new System.Drawing.Point(76, 59);
            this.textBox_Money.Name = "textBox_Money";
            this.textBox_Money.Size = new System.Drawing.Size(90, 21);
            this.textBox_Money.TabIndex = 17;
            this.textBox_Money.Text = "￥0.00";
            this.textBox_Money.TextChanged += new System.EventHandler(this.textBox_Money_TextChanged);
            this.textBox_Money.Enter += new System.EventHandler(this.textBox_Money_Enter);
            this.textBox_Money.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Money_KeyPress);
            this.textBox_Money.Leave += new System.EventHandler(this.textBox_Money_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(9, 63);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 12);
            this.label17.TabIndex = 16;
            this.label17.Text = "充值金额:";
            // 
            // CB_PrintMoney
            // 
            this.CB_PrintMoney.AutoSize = true;
            this.CB_PrintMoney.BackColor = System.Drawing.Color.Transparent;
            this.CB_PrintMoney.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CB_PrintMoney.Location = new System.Drawing.Point(12, 415);
            this.CB_PrintMoney.Name = "CB_PrintMoney";
            this.CB_PrintMoney.Size = new System.Drawing.Size(99, 21);
            this.CB_PrintMoney.TabIndex = 27;
            this.CB_PrintMoney.Text = "打印充值小票";
            this.CB_PrintMoney.UseVisualStyleBackColor = false;
            // 
            // memberInfoShow11
            // 
            this.memberInfoShow11.BackColor = System.Drawing.Color.Transparent;
            this.memberInfoShow11.Location = new System.Drawing.Point(7, 38);
            this.memberInfoShow11.Name = "memberInfoShow11";
            this.memberInfoShow11.Size = new System.Drawing.Size(190, 370);
            this.memberInfoShow11.TabIndex = 11;
            // 
            // groupBox_Query
            // 
            this.groupBox_Query.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Query.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox_Query.Controls.Add(this.intSearchMember);
            this.groupBox_Query.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_Query.Location = new System.Drawing.Point(200, 39);
            this.groupBox_Query.Name = "groupBox_Query";
            this.groupBox_Query.Size = new System.Drawing.Size(395, 54);
            this.groupBox_Query.TabIndex = 50;
            this.groupBox_Query.TabStop = false;
            this.groupBox_Query.Text = "查找会员";
            // 
            // intSearchMember
            // 
            this.intSearchMember.BackColor = System.Drawing.Color.Transparent;
            this.intSearchMember.CardID = "";
            this.intSearchMember.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.intSearchMember.IsSmallControl = false;
            this.intSearchMember.Location = new System.Drawing.Point(3, 13);
            this.intSearchMember.Margin = new System.Windows.Forms.Padding(0);
            this.intSearchMember.MemberCardNumber = 0;
            this.intSearchMember.Name = "intSearchMember";
            this.intSearchMember.Padding = new System.Windows.Forms.Padding(1);
            this.intSearchMember.Size = new System.Drawing.Size(389, 35);
            this.intSearchMember.TabIndex = 1001;
            this.intSearchMember.EventMemberSelected += new JalviZo.FormUI.Controls.EventMemberSelectedHandler(this.searchMember_EventMemberSelected);
            // 
            // FormRechargeMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 446);
            this.Controls.Add(this.groupBox_Query);
            this.Controls.Add(this.memberInfoShow11);
            this.Controls.Add(this.groupBox_Recharge);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.CB_PrintMoney);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRechargeMoney";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "会员账户充值";
            this.Load += new System.EventHandler(this.MemRecharge_Load);
            this.Controls.SetChildIndex(this.CB_PrintMoney, 0);
            this.Controls.SetChildIndex(this.button_Close, 0);
            this.Controls.SetChildIndex(this.btn_menu, 0);
            this.Controls.SetChildIndex(this.button_Save, 0);
            this.Controls.SetChildIndex(this.groupBox_Recharge, 0);
            this.Controls.SetChildIndex(this.memberInfoShow11, 0);
            this.Controls.SetChildIndex(this.groupBox_Query, 0);
            this.groupBox_Recharge.ResumeLayout(false);
            this.groupBox_Recharge.PerformLayout();
            this.panelStaff.ResumeLayout(false);
            this.panelStaff.PerformLayout();
            this.groupBox_Query.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
