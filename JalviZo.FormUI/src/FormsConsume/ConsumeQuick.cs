/*
 * Runs a quick sale in which the operator types an amount instead of picking products, either for
 * a selected member card or for the walk-in card with ID "0". Choosing a member, through the
 * search control or the walk-in checkbox, sets the memInfo field. Typing an amount then passes
 * through two chained TextChanged cases that fill in the discounted amount and the points. The
 * settle button or F5 checks the order-count limit, copies the validated fields into the shared
 * order object, optionally asks for the member password, and opens the payment dialog, whose
 * callback fills in and saves the order. After each save attempt the order object is replaced but
 * keeps the staff selection, and receipts, card printing and SMS follow as configured.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using JalviZo.Common;
using JalviZo.BLL;
using JalviZo.Model;
using JalviZo.FormUI.FormApp;
using JalviZo.FormUI.Controls;
using JalviZo.Controls;
using JalviZo.FormUI.FormsRoot;
using JalviZo.FormUI.FormsMember;
using JalviZo.FormUI.FormsSMS;
using System.Drawing;

namespace JalviZo.FormUI.FormsConsume
{
    /// <summary>
    /// 快速消费
    /// </summary>
    public partial class ConsumeQuick : JalviZo.FormUI.Class.FormKeyShortcutSkin
    {
        /// <summary>
        /// 会员信息
        /// </summary>
        private ModelMemCard memInfo;     
        /// <summary>
        /// With this parameterless constructor memInfo stays null, so Load focuses the member
        /// search.
        /// </summary>
        public ConsumeQuick()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Starts with a member already chosen, so Load binds that member to the info panel and
        /// focuses the amount box instead of the search.
        /// </summary>
        public ConsumeQuick(ModelMemCard mem)
        {
            InitializeComponent();
            memInfo = mem;
        }

        #region 快速消费积分事件
        /// <summary>
        /// Form Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Expense_Point_Load(object sender, EventArgs e)
        {
            // The receipt checkbox is shown and pre-ticked only when POS printing is configured,
            // so with POS printing off it stays hidden and unticked and PrintPointOrder does
            // nothing.
            this.checkBox_PrintPoint.Visible = JalviZo.FormUI.Class.INTConfig.Print_Pos;
            this.checkBox_PrintPoint.Checked = JalviZo.FormUI.Class.INTConfig.Print_Pos;           
            this.checkBox_NoMember.Visible = FormUI.Class.INTConfig.Order_AllowTravelerMem;

            if (memInfo == null)
            {
                this.searchMemberControl.Select();
                ClearFormText();
            }
            else
            {
                memberInfoShow11.Bind(memInfo);
                TextBox_PointMoney1.Select();
            }

            // Swaps the designer-built staff panel for one built with type value 3 and the current
            // order's staff list. The layout is set by hand because this instance is created here,
            // not by InitializeComponent.
            this.Controls.Remove(this.staffPanel1);

            this.staffPanel1 = new JalviZo.FormUI.Controls.StaffPanel(3, 0, 0, order.StaffMoneyList);
            this.staffPanel1.BackColor = System.Drawing.Color.Transparent;
            this.staffPanel1.Location = new System.Drawing.Point(204, 479);
            this.staffPanel1.MinimumSize = new System.Drawing.Size(567, 31);
            this.staffPanel1.Name = "staffPanel1";
            this.staffPanel1.Size = new System.Drawing.Size(567, 31);

            // Keeps order.StaffMoneyList in step with whatever the panel currently has selected.
            this.staffPanel1.SelectEvent += new FormUI.Controls.selectChange(staffPanel1_SelectEvent);
            this.staffPanel1.Visible = FormUI.Class.INTConfig.Order_AllowStaffMoney;

            this.Controls.Add(this.staffPanel1);
            this.staffPanel1.BringToFront();
        }

        /// <summary>
        /// The order being built, shared by the form. Its field initializer runs before the
        /// constructor, so Load can already read its StaffMoneyList. CheckData and
        /// PayConfirmEventHandler fill it in, and it is replaced after every save attempt.
        /// </summary>
        private ModelOrderLog order = new ModelOrderLog();
        /// <summary>
        /// Replaces the whole staff list with the panel's latest selection; the other arguments are
        /// ignored here.
        /// </summary>
        void staffPanel1_SelectEvent(int type, int goodsID, int countID, List<ModelStaffMoney> staffList)
        {
            order.StaffMoneyList = staffList;
        }

        /// <summary>
        /// Declared in this part rather than the designer part, and reassigned when Load replaces
        /// the instance.
        /// </summary>
        private StaffPanel staffPanel1;

        /// <summary>
        /// Keeps the date label live. PayConfirmEventHandler parses this label as the order's
        /// CreateTime, so the label is also the order timestamp.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            label_CurrentTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
        

        /// <summary>
        /// 帮助链接被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel_Help_Click(object sender, EventArgs e)
        {
            // All three help links share this handler, wired to MouseHover, and the link's Name
            // picks the text; an unknown name leaves tip null and nothing is shown.
            LinkLabel ll = (LinkLabel)sender;
            ToolTip tip = null;
            string toolhelp = "";
            switch (ll.Name)
            {
                case "linkLabel_ConsumeMoney":
                    toolhelp = @"此处输入金额会按会员等级自动打折,您也可以直接在‘折后总金额’中输入!";
                    tip = toolTip_Info;
                    break;
                case "linkLabel_DisMoney":
                    toolhelp = @"折后金额根据输入的消费金额和相应会员等级比例自动得出，也可手动输入";
                    tip = toolTip_Info;
                    break;
                case "linkLabel_Point":
                    toolhelp = @"此处积分根据折后金额自动换算得出";
                    tip = toolTip_Info;
                    break;
            }
            if (tip != null)
            {
                tip.Show(toolhelp, ll);
            }
        }
        /// <summary>
        /// 激活
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Expense_Point_Activated(object sender, EventArgs e)
        {
            // Registers F5 as hotkey ID 200 and F4 as ID 1040 on each activation; ProcessHotkey
            // maps these IDs back to actions.
            AddHotKey(this.Handle, 200, JalviZo.Common.HotKey.KeyModifiers.None, Keys.F5);
            AddHotKey(this.Handle, 1040, JalviZo.Common.HotKey.KeyModifiers.None, Keys.F4);
        }

        public override void ProcessHotkey(string hotKeyID)
        {
            base.ProcessHotkey(hotKeyID);
            switch (hotKeyID)
            {
                // Passing a null sender makes Button_PointExpense_Click skip its own search reset,
                // so this case clears the card field and moves focus itself.
                case "200":
                    Button_PointExpense_Click(null, null);
                    this.searchMemberControl.CardID = "";
                    this.searchMemberControl.Focus();
                    this.searchMemberControl.Select();
                    break;
                case "1040":
                    checkBox_NoMember.Checked = !checkBox_NoMember.Checked;
                    break;
            }
        }

        /// <summary>
        /// Stops the clock so the chosen historic time stays on the label and is used as CreateTime
        /// for the saves that follow.
        /// </summary>
        void expT_ExpTimeSelected(DateTime time)
        {
            label_CurrentTime.Text = time.ToString("yyyy-MM-dd HH:mm:ss");
            timer.Stop();
        }

        private void linkLabel_ChangeTime_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the picker without blocking, placed 150 px left of and 10 px below the cursor;
            // the chosen time comes back through ExpTimeSelected.
            DateTimeSet expT = new DateTimeSet();
            expT.StartPosition = FormStartPosition.Manual;
            expT.Location = new Point(Cursor.Position.X - 150, Cursor.Position.Y + 10);
            expT.ExpTimeSelected += new ExpTimeSelectedHandler(expT_ExpTimeSelected);
            expT.Show();
        }
        /// <summary>
        /// 散客多消费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_NoMember_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the fields first removes amounts typed for the previous member. Ticking the
            // box loads card "0" as the walk-in member and locks points at 0, the value the
            // TextChanged handler always gives that card. Unticking sets memInfo to null, so a
            // real card must be found before CheckData passes.
            this.searchMemberControl.Enabled = !this.checkBox_NoMember.Checked;
            ClearFormText();
            if (checkBox_NoMember.Checked)
            {
                memInfo = new MemCard().GetMemCardInfo("0");

                this.searchMemberControl.CardID = "";

                this.TextBox_PointPoint.Enabled = false;

                TextBox_PointPoint.Text = "0";
                TextBox_PointMoney1.Focus();
                TextBox_PointMoney1.Select();

                memberInfoShow11.Bind(memInfo);
            }
            else
            {
                memInfo = null;

                this.TextBox_PointPoint.Enabled = true;
                TextBox_PointPoint.Text = "0";

                this.searchMemberControl.CardID = "";
                this.searchMemberControl.Select();
                this.searchMemberControl.Focus();

                memberInfoShow11.Clear();
            }
        }

        /// <summary>
        /// 闪客消费触发 自动选中复选框
        /// </summary>
        private void searchMemberControl_ShanKeSelected()
        {
            // Setting Checked raises checkBox_NoMember_CheckedChanged, which does the actual
            // walk-in setup.
            this.checkBox_NoMember.Checked = true;
        }

        /// <summary>
        /// 选择会员事件
        /// </summary>
        /// <param name="selectedMemInfo"></param>
        private void searchMemberControl_EventMemberSelected(ModelMemCard selectedMemInfo)
        {
            // The fields are cleared even when the search returns null; in that case the previous
            // memInfo stays in place.
            ClearFormText();
            if (selectedMemInfo == null)
            {
                return;
            }
            memInfo = selectedMemInfo;
            
            // A card with an expiry whose PastTime has been reached is refused. If it was still
            // Normal, its state is first written as Lock, and memInfo is set to null so CheckData
            // blocks settlement.
            if (memInfo.IsPast == 1 && memInfo.PastTime <= System.DateTime.Now)
            {
                if (memInfo.State == CardState.Normal)
                {
                    MemCard bllmem = new MemCard();
                    bllmem.UpdateState(memInfo.ID, (int)CardState.Lock);
                }
                memInfo = null;
                MessageBox.Show("对不起,此会员卡有效期限已过,无法进行消费.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                searchMemberControl.CardID = "";
            }
            else
            {
                memberInfoShow11.Bind(memInfo);
                this.TextBox_PointMoney1.Focus();
                this.TextBox_PointMoney1.SelectAll();

            }            
        }

        /// <summary>
        /// Editing the first amount writes the second box, and that box's own TextChanged then
        /// recomputes the points, so one keystroke updates both fields in turn.
        /// </summary>
        private void TextBox_PointMoney_TextChanged(object sender, EventArgs e)
        {
            INTMoneyTextBox txtbox = (INTMoneyTextBox)sender;
            switch (txtbox.Name)
            {
                case "TextBox_PointMoney1":
                    if (memInfo != null)
                    {
                        // The money format marker is stripped before parsing, and an empty box
                        // counts as 0. For a member whose CardLevel.Percent is 0.9, typing 100
                        // puts 90 in the discounted box, formatted with moneyFormat. The walk-in
                        // card "0" copies the amount without a discount.
                        string tbpoint_pointmoney1 = TextBox_PointMoney1.Text.Replace(JalviZo.Common.StringConstant.moneyFormat1, "");
                        decimal num = decimal.Parse(tbpoint_pointmoney1 != "" ? tbpoint_pointmoney1 : "0");
                        if (memInfo.CardID == "0")
                        {
                            TextBox_PointMoney2.Text = decimal.Parse(num.ToString()).ToString(JalviZo.Common.StringConstant.moneyFormat);
                        }
                        else
                        {
                            TextBox_PointMoney2.Text = decimal.Parse((num * memInfo.CardLevel.Percent).ToString()).ToString(JalviZo.Common.StringConstant.moneyFormat);
                        }
                    }
                    else
                    {
                        // Without a member the text is copied as it is, and the second case then
                        // sets the points to "0".
                        TextBox_PointMoney2.Text = TextBox_PointMoney1.Text;
                    }
                    break;
                case "TextBox_PointMoney2":
                    if (memInfo != null)
                    {
                        string tbpoint_pointmoney2 = TextBox_PointMoney2.Text.Replace(JalviZo.Common.StringConstant.moneyFormat1, "");
                        decimal num2 = decimal.Parse(tbpoint_pointmoney2 != "" ? tbpoint_pointmoney2 : "0");
                        if (memInfo.CardID == "0")
                        {
                            TextBox_PointPoint.Text = "0";
                            return;
                        }
                        // CardLevel.Point is the amount of money per point, and a zero value gives
                        // 0 points instead of dividing by zero. Example: a discounted amount of 95
                        // with Point 10 gives Math.Floor(9.5) = 9 points.
                        if (memInfo.CardLevel.Point == 0)
                        {
                            TextBox_PointPoint.Text = "0";
                            return;
                        }
                        decimal point = memInfo.CardLevel.Point != 0 ? Math.Floor(num2 / memInfo.CardLevel.Point) : 0;
                        TextBox_PointPoint.Text = point.ToString();
                    }
                    else
                    {
                        TextBox_PointPoint.Text = "0";
                    }
                    break;
            }
        }

        /// <summary>
        /// 按下转换输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_PointPoint_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Full-width digits U+FF10 to U+FF19 are shifted down to ASCII '0' to '9' so the
            // numeric boxes accept them.
            if (e.KeyChar >= 0xFF10 && e.KeyChar <= 0xFF19)
            {
                e.KeyChar = (char)((int)e.KeyChar - 0xFF10 + 0x30);
            }
            // Enter re-runs the recalculation with the same sender, as if that box's text had
            // changed.
            if (e.KeyChar == '\r')
            {
                TextBox_PointMoney_TextChanged(sender, e);
            }
        }

      

        #region 打印小票
        /// <summary>
        /// 打印快速消费小票
        /// </summary>
        /// <param name="payInfo">支付方式相关信息</param>
        private void PrintPointOrder(string payInfo)
        {
            // Printing runs on a new thread so the confirmation message is not held up; the lambda
            // reads the memInfo and order fields at the moment the thread runs.
            if (this.checkBox_PrintPoint.Checked)
            {
                ThreadStart ts = new ThreadStart(() =>
                {
                    JalviZo.FormUI.Class.PrintPOS pop = new JalviZo.FormUI.Class.PrintPOS();
                    pop.OrderPointPrint(memInfo, order, payInfo);
                });
                new Thread(ts).Start();
            }
        }
        #endregion

        /// <summary>
        /// 清空界面值
        /// </summary>
        private void ClearFormText()
        {
            // Clearing the amount boxes raises their TextChanged handlers, so with a member loaded
            // the discounted box and the points can end up holding recomputed zeros rather than
            // staying empty.
            TextBox_PointMoney2.Text = "";
            TextBox_PointPoint.Text = "";
            TextBox_PointMoney1.Text = "";
            txt_Beizhu.Text = "";
            memberInfoShow11.Clear();
        }

        /// <summary>
        /// 验证界面输入值的合法性
        /// </summary>
        /// <returns>true合法,false不合法</returns>
        private bool CheckData()
        {
            try
            {
                // Settlement needs a member or the walk-in card. Cards that are not Normal are
                // refused: the message says locked when State is Lock and reported lost for any
                // other state.
                if (memInfo == null)
                {
                    MessageBox.Show("请先刷卡选择会员,再进行此操作(散客不能进行消费获得积分的操作)!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else if (memInfo.State != CardState.Normal)
                {
                    string sbh = memInfo.State == CardState.Lock ? "锁定" : "挂失";
                    MessageBox.Show("当前会员状态为:" + sbh + ",此状态会员将无法进行消费.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                // An empty discounted box makes Convert.ToDecimal throw, which lands in the catch
                // and shows the format message; a parse failure on the lines below is handled the
                // same way.
                if (Convert.ToDecimal(this.TextBox_PointMoney2.Text.Replace(JalviZo.Common.StringConstant.moneyFormat1, "")) < 0)
                {
                    MessageBox.Show("请输入消费金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (TextBox_PointPoint.Text == "")
                {
                    MessageBox.Show("请输入相关金额或者积分数量!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                // Amounts and points are copied into the shared order here, and
                // ConfirmEventHandler and PayConfirmEventHandler read them later.
                order.TotalMoney = decimal.Parse(TextBox_PointMoney1.Text.Replace(JalviZo.Common.StringConstant.moneyFormat1, ""));
                order.DiscountMoney = decimal.Parse(TextBox_PointMoney2.Text.Replace(JalviZo.Common.StringConstant.moneyFormat1, ""));
                order.GavePoint = int.Parse(TextBox_PointPoint.Text);

            }
            catch
            {
                MessageBox.Show("请输入数据格式错误!请重新输入", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 消费确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_PointExpense_Click(object sender, EventArgs e)
        {
            // Counts every order log row, using an empty filter, against LimitOrderNum; at or over
            // the limit, unless IsCheckKeyByAll passes, a warning dialog is shown and the sale
            // stops.
            var orderLogBLL = new JalviZo.BLL.OrderLog();
            var dt = orderLogBLL.GetList("").Tables[0];
            if (dt.Rows.Count >= JalviZo.FormUI.Class.INTConfig.LimitOrderNum && !new INT.BelroBex.CheckKey(null, null, null).IsCheckKeyByAll())
            {
                WarmForm wam = new WarmForm();
                wam.ShowDialog();
                return;
            }

            if (!CheckData())
            {
                return;
            }
            // The password dialog calls ConfirmEventHandler through eventEnter. When passwords are
            // off or the card is "0", ConfirmEventHandler is called directly with true. Both
            // dialogs are modal, so the whole save finishes before the reset below.
            PasswordConfirm confirm = new PasswordConfirm();
            confirm.CurrentMember = this.memInfo;
            confirm.eventEnter += new FormUI.FormsMember.EnterHandler(ConfirmEventHandler);
            if (JalviZo.FormUI.Class.INTConfig.Member_EnablePassword && memInfo.CardID != "0")
            {
                confirm.ShowDialog();
            }
            else
            {
                ConfirmEventHandler(true);
            }
            // Only a real button click resets the search here; the F5 path does the reset in
            // ProcessHotkey.
            if (sender != null)
            {
                searchMemberControl.CardID = "";
                searchMemberControl.Focus();
                searchMemberControl.Select();
            }
        }

        private void ConfirmEventHandler(bool isValid)
        {
            if (isValid)
            {
                // The payment dialog gets the discounted amount and a flag value of 127 for the
                // walk-in card or 255 otherwise; its eventPayConfirm drives the save.
                ConsumeBalance cb = new ConsumeBalance(true, order.DiscountMoney, memInfo, memInfo.CardID == "0" ? 127 : 255);
                cb.eventPayConfirm += new PayConfirmHandler(PayConfirmEventHandler);
                cb.ShowDialog(this);
            }            
        }

        private void PayConfirmEventHandler(JalviZo.Common.OrderPayType expType, decimal payMoney, string payinfo)
        {
            order.MemID = memInfo.ID;
            order.CardID = memInfo.CardID;
            order.MemName = memInfo.Name;
            order.OrderType = OrderType.MemPoint;
            order.PayInfo = payinfo;
            // CreateTime comes from the date label, which holds either the ticking clock or a
            // historic time picked earlier.
            order.CreateTime = DateTime.Parse(label_CurrentTime.Text);
            order.MasterID = JalviZo.FormUI.Class.INTConfig.CurrentMaster.ID;
            order.MasterName = JalviZo.FormUI.Class.INTConfig.CurrentMaster.Name;
            order.PayType = expType;
            order.Remark = txt_Beizhu.Text.Trim();
            order.TotalNumber = 1;
            //如果该会员有推荐人 并且设置了推荐的提成 则
            if (memInfo.RefererCard != null && memInfo.RefererCard != "" && JalviZo.FormUI.Class.INTConfig.Point_RefererOrderPercent != 0)
            {
                // Referrer reward: with order type 0 it is the discounted money divided by
                // Point_RefererOrderPercent, otherwise the order's points divided by it, floored
                // in both cases. Example: type 0, 95 spent and a setting of 10 credit 9 points to
                // the referrer card.
                int a = 0;
                if (JalviZo.FormUI.Class.INTConfig.Point_RefererOrderType == 0)
                {
                    decimal b = Math.Floor(order.DiscountMoney / (decimal)JalviZo.FormUI.Class.INTConfig.Point_RefererOrderPercent);
                    a = int.Parse(b.ToString());
                }
                else
                {
                    double c = Math.Floor((double.Parse(order.GavePoint.ToString()) / JalviZo.FormUI.Class.INTConfig.Point_RefererOrderPercent));
                    a = int.Parse(c.ToString());
                }

                ModelPointLog pl = new ModelPointLog(memInfo.RefererCard, memInfo.RefererName, a, PointLogType.Recommend,
                    "推荐会员消费获得积分:" + a.ToString(), DateTime.Now, JalviZo.FormUI.Class.INTConfig.CurrentMaster.ID,
                    JalviZo.FormUI.Class.INTConfig.CurrentMaster.Name);
                order.PointLogList.Add(pl);
            }
            // A single synthetic detail line carries both amounts with quantity 1, which matches
            // TotalNumber 1.
            order.OrderDetailList.Add(new JalviZo.Model.ModelOrderDetail(order.OrderCode, 0, 0, "无", "快速消费",
                    order.TotalMoney, order.DiscountMoney, 1, 0));
            order.SysLog = new JalviZo.Model.ModelSysLog(JalviZo.FormUI.Class.INTConfig.CurrentMaster,
                "快速消费", JalviZo.Common.ManageType.CardPay, "会员编号:" + memInfo.CardID + "消费" + order.DiscountMoney + "元,累计" + order.GavePoint + "点积分", DateTime.Now);

            // Each selected staff member gets the commission rule for type 3 and their department,
            // falling back to department 0; with no rule the entry is left unfilled. Commission
            // type 1 pays CommissionLimit as a fixed sum, and any other type multiplies it by the
            // discounted amount, e.g. 0.05 × 200 = 10, rounded to Order_DecimalNumber places.
            foreach (ModelStaffMoney staff in order.StaffMoneyList)
            {
                ModelCommission commission = new Commission().GetModel(3, 0, 0, 0, new Staff().GetModel(staff.StaffID).DepartmentID);

                if (commission == null)
                commission = new Commission().GetModel(3, 0, 0, 0, 0);

                if (commission != null)
                {
                    decimal money = 0;
                    if (commission.CommissionType == 1)
                        money = commission.CommissionLimit;
                    else
                        money = commission.CommissionLimit * order.DiscountMoney;

                    staff.OrderCode = order.OrderCode;
                    staff.CardID = order.CardID;
                    staff.Type = 3;
                    staff.CommissionType = commission.CommissionType;
                    staff.CommissionLimit = commission.CommissionLimit;
                    staff.Money = Math.Round( money, JalviZo.FormUI.Class.INTConfig.Order_DecimalNumber);
                    staff.CreateTime = DateTime.Now;
                }
            }

            // A single Add call saves the order together with its details, point logs, staff list
            // and system log; its bool result chooses the success or failure path.
            if (new OrderLog().Add(order))
            {
                if (memInfo.CardID != "0")
                {
                    // The card is read again after the save so the level update, the SMS template
                    // and the panel rebind see the saved state; the walk-in card "0" skips this
                    // step.
                    memInfo = new MemCard().GetMemCardInfo(memInfo.CardID);
                    Program.UpdateMemberLevel(1,memInfo);

                    string sendMessage = SMSFunction.GetSMSContentForTemplate(memInfo, null, order.DiscountMoney,
                        Convert.ToInt32(order.TotalNumber), order.GavePoint, 1);

                    // An empty template result means no SMS is sent.
                    if (sendMessage != string.Empty)
                    {
                        SMSFunction sms = new SMSFunction();
                        sms.SendMessage(memInfo, sendMessage);
                    }
                }

                PrintPointOrder(payinfo);

                if (JalviZo.FormUI.Class.PrintCardConfig.Enable && memInfo.CardID != "0")
                {
                    JalviZo.FormUI.Class.IPrintCardOpera ipco = JalviZo.FormUI.Class.PrintCardBuilderFactory.BuildPrintOpera();
                    // Card printing runs on its own thread; the button text reset is sent back to
                    // the UI thread with BeginInvoke, and any print error is logged instead of
                    // shown.
                    new Thread(new ThreadStart(()=> 
                    {
                        try
                        {
                            ipco.PrintOrder(order);
                            this.BeginInvoke(new InvokeUpdateUIValue(() =>
                            {
                                try 
                                {
                                    this.searchMemberControl.btnReadPrintCard.Text = "读可视卡";
                                }
                                catch { }
                            }));
                        }
                        catch (Exception ex)
                        { 
                            JalviZo.Common.ErrorLog.Add("可视卡打印",ex.Message, "快速消费"); 
                        }
                    })).Start();
                }

                MessageBox.Show("操作成功.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.ClearFormText();

                // Order_ComplededClearMem decides whether the member is dropped for the next sale
                // or the refreshed info stays shown.
                if (JalviZo.FormUI.Class.INTConfig.Order_ComplededClearMem)
                {
                    memInfo = null;
                    this.searchMemberControl.CardID = "";
                    memberInfoShow11.Clear();
                }
                else 
                {
                    memberInfoShow11.Bind(memInfo); 
                }

                // A fresh order replaces the saved one on both paths, so the next sale does not
                // add detail or point lines to it, while the staff selection carries over.
                order = new ModelOrderLog(order.StaffMoneyList);
            }
            else
            {
                MessageBox.Show("系统错误导致消费失败,请重试.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                JalviZo.Common.ErrorLog.Add("快速消费出错", "", "");
                order = new ModelOrderLog(order.StaffMoneyList);
            }

        }

        private void Button_PointClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion    

        /// <summary>
        /// Parameterless delegate used with BeginInvoke to run the card-print UI update on the
        /// form's thread.
        /// </summary>
        public delegate void InvokeUpdateUIValue();
    }
}
