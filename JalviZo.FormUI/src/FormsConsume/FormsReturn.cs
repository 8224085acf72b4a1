/*
 * Lets a cashier find past orders and return goods from them, either line by line or as a whole
 * order. The order list is filtered by GetCondition and paged through pager_List, and a
 * right-click menu on a row loads the full stored order into orderOld. For a partial return,
 * orderOld's lines fill the detail grid, where CellEndEdit checks each quantity and recomputes the
 * refund in the money and point boxes; Button_Save_Click then builds order from the grid and those
 * boxes. A whole return instead negates a reloaded copy of the original. Both paths share the
 * field order and go through pCheck_PwdChecked and exp_ExpenseResultSelected, which settle
 * payment, save the return and reset the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.Controls;
using JalviZo.FormUI.FormsMember;
using JalviZo.BLL;
using JalviZo.Model;
using JalviZo.Model.Client;
using INT.BelroBex;
using ModelOrderLog = JalviZo.Model.ModelOrderLog;

namespace JalviZo.FormUI.FormsConsume
{
    public partial class FormsReturn : FormKeyShortcutSkin
    {
        #region 私有变量

        private ToolTip tip = new ToolTip();
        /// <summary>
        /// Return order being built, filled by the whole-return menu item or by BindOrder, read by
        /// the settlement handlers, and replaced with a new instance after a successful save.
        /// </summary>
        private JalviZo.Model.ModelOrderLog order = new ModelOrderLog();
        /// <summary>
        /// Original order loaded from the selected list row by the context menu; it supplies the
        /// lines, prices and member for a partial return and the FOrderCode of the saved return.
        /// </summary>
        private ModelOrderLog orderOld = new ModelOrderLog();
        /// <summary>
        /// Paging state: currentPage is set by the pager, pageSize rows are fetched per page, and
        /// resCount receives the total record count from OrderLog.GetList by ref.
        /// </summary>
        private int currentPage = 0;
        private int pageSize = 20;
        private int resCount = 0;
        /// <summary>
        /// Filter clauses rebuilt by GetCondition before each query, one clause per element.
        /// </summary>
        private string[] condition;

        #endregion

        #region 初始化
        public FormsReturn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 页控件数据绑定
        /// </summary>
        private void BindPage()
        {
            // Copies the paging fields into the pager so its links match the last query; it must
            // run after GetList has updated resCount.
            this.pager_List.PageSize = pageSize;
            this.pager_List.CurrentPage = currentPage;
            this.pager_List.RecordCount = resCount;
            this.pager_List.PagerBind();
        }

        /// <summary>
        /// 绑定订单列表
        /// </summary>
        private void BindOrderList()
        {
            OrderLog bll = new OrderLog();
            GetCondition();
            // resCount is passed by ref and comes back holding the total number of matching
            // orders, which BindPage uses to size the pager.
            DataTable dt = bll.GetList(pageSize, currentPage, condition,ref  resCount).Tables[0];
            dataGridView_OrderList.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // Rows are added by hand rather than bound, so the grid holds display strings: pay
                // type, order type and state codes become text through StateSaveClass lookups, and
                // money is formatted with StringConstant.moneyFormat. Later handlers compare these
                // display strings, not the codes.
                dataGridView_OrderList.Rows.Add(dr["ID"].ToString(), dr["OrderCode"].ToString(), dr["MemName"].ToString(),decimal.Parse(dr["TotalMoney"].ToString()).ToString(StringConstant.moneyFormat ), decimal.Parse(dr["DiscountMoney"].ToString()).ToString(StringConstant.moneyFormat), dr["GavePoint"].ToString(), decimal.Parse(dr["GaveMoney"].ToString()).ToString(StringConstant.moneyFormat), StateSaveClass.payType[dr["PayType"].ToString()], StateSaveClass.orderTypes[dr["OrderType"].ToString()], StateSaveClass.orderState[dr["State"].ToString()], dr["CreateTime"].ToString(), dr["Remark"].ToString());
            }
            BindPage();            
        }

        /// <summary>
        /// 得到查询条件
        /// </summary>
        private void GetCondition()
        {
            condition = null;
            // Every query is limited to orders in state 0 or 4; each clause appended below ends
            // with '|' as its separator.
            string str = "(State=0 or State = 4)|";

            OrderLog bllorder = new OrderLog();
            bllorder.GetList("");

            if (txtCardNumber.Text != "")
            {
                // Single quotes are doubled so the card number stays inside its quoted literal.
                str += "CardID='" + txtCardNumber.Text.Trim().ToString().Replace("'", "''")  + "'|";
            }
            if (dateTimePicker_Start.Checked == true)
            {
                // The start day is taken at midnight; the quoted separators in the format fix '/'
                // and ':' whatever the current culture, and '#' delimits the date literal.
                str += "CreateTime>=#" + dateTimePicker_Start.Value.Date.ToString("yyyy'/'MM'/'dd HH':'mm':'ss") + "#|";
            }

            if (dateTimePicker_End.Checked == true)
            {
                // The end day is made inclusive by moving to the next midnight and stepping back
                // one second, so a chosen day ends at 23:59:59.
                str += "CreateTime<=#" + dateTimePicker_End.Value.Date.AddDays(1.00).AddSeconds(-1).ToString("yyyy'/'MM'/'dd HH':'mm':'ss") + "#|";
            }

            // Index 0 is the placeholder item; the test uses its index, not its -1 value.
            if (cboOrderType.SelectedIndex != 0)
            {
                // The selected DictionaryEntry's Value is the numeric type code set in
                // ComBoxBindOrderType.
                str += "OrderType=" + ((System.Collections.DictionaryEntry)(this.cboOrderType.SelectedItem)).Value.ToString() + "|";
            }
            else
            {
                // With no type chosen, types 2 and 8 are still excluded, matching the types
                // ComBoxBindOrderType leaves out of the drop-down, so those orders never appear in
                // this list.
                str += "OrderType<>2 and OrderType<>8|";
            }

            if (cboPayType.SelectedIndex != 0)
            {
                str += "PayType=" + ((System.Collections.DictionaryEntry)(this.cboPayType.SelectedItem)).Value.ToString() + "|";
            }

            if (textBoxOrderCode.Text != "")
            {
                // An all-digit order code is compared unquoted as a number; anything else becomes
                // a quoted string with doubled quotes.
                if (IsDigits(textBoxOrderCode.Text))
                {
                    str += "OrderCode=" + textBoxOrderCode.Text + "|";
                }
                else
                {
                    str += "OrderCode='" + textBoxOrderCode.Text.Replace("'", "''") + "'|";
                }
            }
            if (txtRemark.Text != "")
            {
                // The remark is matched as a substring, with % on both sides of the LIKE pattern.
                str += "Remark like '%" + txtRemark.Text.Trim().Replace("'", "''") + "%'|";
            }
            // Because every clause ends in '|', splitting leaves one empty element at the end,
            // which the loop drops: the default '(State=0 or State = 4)|OrderType<>2 and
            // OrderType<>8|' splits into three elements and keeps two.
            condition = str.Split('|');
            List<string> list = new List<string>();
            for (int i = 0; i < condition.Length - 1; i++)
            {
                list.Add(condition[i]);
            }

            condition = list.ToArray();
        }

        private static bool IsDigits(string text)
        {
            foreach (char c in text)
            {
                // Only the ASCII characters 0 to 9 count as digits.
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            // An empty string passes the loop untouched but still returns false.
            return text.Length > 0;
        }
        #endregion
        #region 绑定下拉列表
        /// <summary>
        /// 绑定付款方式
        /// </summary>
        protected void ComboBoxBindPayType()
        {
            // Each item pairs display text (Key) with a pay-type code (Value); the first item is a
            // placeholder that GetCondition skips by its index.
            cboPayType.Items.Add(new System.Collections.DictionaryEntry("======请选择======", -1));
            cboPayType.Items.Add(new System.Collections.DictionaryEntry("余额", 1));
            cboPayType.Items.Add(new System.Collections.DictionaryEntry("现金", 2));
            cboPayType.Items.Add(new System.Collections.DictionaryEntry("银行卡", 3));
            cboPayType.Items.Add(new System.Collections.DictionaryEntry("代金券", 4));
            cboPayType.Items.Add(new System.Collections.DictionaryEntry("支付宝", 5));
            cboPayType.Items.Add(new System.Collections.DictionaryEntry("信用卡", 6));
            cboPayType.Items.Add(new System.Collections.DictionaryEntry("微信", 7));
            cboPayType.Items.Add(new System.Collections.DictionaryEntry("联合", 8));
            cboPayType.DisplayMember = "Key";
            cboPayType.ValueMember = "Value";
            cboPayType.SelectedIndex = 0;
        }

        /// <summary>
        /// ComboBox绑定订单类型
        /// </summary>
        protected void ComBoxBindOrderType()
        {
            cboOrderType.Items.Add(new System.Collections.DictionaryEntry("======请选择======", -1));
            // Each key must parse as an integer, since it becomes the item value used in the
            // query; keys 2 and 8 are left out, and GetCondition excludes those types when nothing
            // is chosen.
            foreach (string key in StateSaveClass.orderTypes.Keys)
            {
                if ((key != "8") && (key != "2"))
                {
                    cboOrderType.Items.Add(new System.Collections.DictionaryEntry(StateSaveClass.orderTypes[key], int.Parse(key)));
                }
            }

            cboOrderType.DisplayMember = "Key";
            cboOrderType.ValueMember = "Value";
            cboOrderType.SelectedIndex = 0;
        }
        #endregion

        private void FormsReturn_Load(object sender, EventArgs e)
        {
            // The receipt-print check box is shown only when INTConfig.Print_Pos is set.
            this.checkBox_Print.Visible = INTConfig.Print_Pos; 
            // Both drop-downs must be filled before the first query: GetCondition reads their
            // SelectedIndex and SelectedItem, and with no items the index would be -1 and the cast
            // of a null SelectedItem would fail.
            ComBoxBindOrderType();
            ComboBoxBindPayType();          
            BindOrderList();
        }

        private void dataGridView_OrderList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right-clicks on the column header, row -1, are ignored.
                if (e.RowIndex == -1)
                {
                    return;
                }

                DataGridViewRow dr = dataGridView_OrderList.Rows[e.RowIndex];
                // Selecting the clicked row makes it SelectedRows[0], which the menu's Opening and
                // Click handlers read; with MultiSelect off it is the only selected row.
                dr.Selected = true;
                // The menu is not attached to the grid, so it is shown by hand at the cursor,
                // converted to grid coordinates.
                Point cp = this.dataGridView_OrderList.PointToClient(Cursor.Position);
                contextMenuStrip_OrderList.Show(this.dataGridView_OrderList, cp);
            }
        }

        private void contextMenuStrip_OrderList_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;

            // The full order, with its detail, staff money and activity lists, is reloaded by the
            // order code shown in the row, so later steps work on stored data rather than on grid
            // text.
            orderOld = new OrderLog().GetModelFull(dataGridView_OrderList.SelectedRows[0].Cells["Column_OrderCode"].Value.ToString());
            if (orderOld == null)
            {
                MessageBox.Show("此单不存在，请刷新冲试！");
                return;
            }

            switch (((ToolStripMenuItem)sender).Name)
            {
                case "ToolStripMenuItem_CancelGoods":                
                    if (orderOld.ActLogList.Count != 0) //检查是否是优惠订单
                    {
                        MessageBox.Show("此订单为优惠订单不能退货！");
                        return;
                    }

                    if (orderOld.StaffMoneyList.Find(p => p.Type == 3) != null) //检查是否存在整单提成
                    {
                        MessageBox.Show("此订单有整单提成系统将无法为您计算退货后成的变动，\n 请勿退货！");
                        return;
                    }

                    // The selected row's first eleven cells are copied to the return-order grid;
                    // that grid's twelfth column, Remark, is left empty.
                    DataGridViewRow drOrder = dataGridView_OrderList.SelectedRows[0];
                    myTabControlReturn.SelectedIndex = 1;
                    dataGridViewReturnOrder.Rows.Clear();
                    dataGridViewReturnOrder.Rows.Add(drOrder.Cells[0].Value, drOrder.Cells[1].Value,
                      drOrder.Cells[2].Value, drOrder.Cells[3].Value, drOrder.Cells[4].Value, drOrder.Cells[5].Value, drOrder.Cells[6].Value,
                         drOrder.Cells[7].Value, drOrder.Cells[8].Value, drOrder.Cells[9].Value, drOrder.Cells[10].Value);

                    // Each detail row holds, by cell index: 0 goods code, 1 name, 2 type text (商品
                    // when CountID is 0, else 计次卡), 3 price, 4 discounted price, 5 bought
                    // quantity, 6 already-returned quantity negated for display, 7 this return
                    // starting at 0, 8 hidden CountID. CheckNumber and CellEndEdit read these
                    // indexes and names.
                    dataGridViewRetrunDetail.Rows.Clear();
                    List<ModelReturnOrderDetail> modelReturnOrderDetailList = new OrderDetail().GetRetrunOrderDetailByOrderCode(orderOld.OrderDetailList,orderOld.OrderCode);
                    foreach (ModelReturnOrderDetail dr in modelReturnOrderDetailList)
                    {
                        dataGridViewRetrunDetail.Rows.Add(dr.Detail.GoodsCode, dr.Detail.GoodsName,dr.Detail.CountID == 0 ? "商品" : "计次卡",
                            dr.Detail.Price, dr.Detail.DiscountPrice,
                            dr.Detail.Number, -dr.ReturnNumber, 0, dr.Detail.CountID);
                    }

                    textBox_Money.Text = StringConstant.moneyFormat;
                    // The points box stays at 0 until a quantity is edited.
                    textBox_Point.Text = "0";
                    
                    break;
                case "ToolStripMenuItemAll":

                    if (DialogResult.Yes == MessageBox.Show("你真的要将此单全部退货吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.None))
                    {
                        // The current order's OrderCode is kept before order is replaced by the
                        // reloaded original, and is written back below so the return does not
                        // carry the original's code.
                        string strOrderCode = order.OrderCode;
                        order = new OrderLog().GetModelFull(orderOld.OrderCode);
                        // Money, quantity, points and gift money are negated so the saved return
                        // offsets the original order.
                        order.DiscountMoney = -order.DiscountMoney;
                        order.TotalMoney = -order.TotalMoney;
                        order.TotalNumber = -order.TotalNumber;
                        order.GavePoint = -order.GavePoint;
                        order.GaveMoney = -order.GaveMoney;
                        order.OrderCode = strOrderCode;
                        order.Remark = "";

                        // Each line and its staff money entries are negated the same way and given
                        // the return's order code; ConsumeTime takes the loaded order's
                        // CreateTime, which exp_ExpenseResultSelected later replaces on the order
                        // itself with the current time.
                        foreach (ModelOrderDetail od in order.OrderDetailList)
                        {
                            od.ConsumeTime = order.CreateTime;
                            od.Number = -od.Number;
                            od.DiscountPrice = -od.DiscountPrice;
                            od.OrderCode = order.OrderCode;
                            foreach (ModelStaffMoney smp in od.StaffMoneyList)
                            {
                                smp.OrderCode = od.OrderCode;
                                smp.Money = -smp.Money;
                            }
                        }

                        // The order-level staff money list is separate from the per-line lists and
                        // is negated as well.
                        foreach (ModelStaffMoney sm in order.StaffMoneyList)
                        {
                            sm.OrderCode = order.OrderCode;
                            sm.Money = -sm.Money;
                        }

                        PasswordConfirm pCheck = new PasswordConfirm();
                        pCheck.CurrentMember = new MemCard().GetMemCardInfo(order.CardID);
                        pCheck.eventEnter += pCheck_PwdChecked;
                        // The member password is asked only when passwords are enabled and the
                        // order's card is not "0"; otherwise the handler is called directly as if
                        // the check had passed. Both ways continue in pCheck_PwdChecked with the
                        // order built above.
                        if (INTConfig.Member_EnablePassword && order.CardID != "0")
                        {
                            pCheck.ShowDialog();
                        }
                        else
                        {
                            pCheck_PwdChecked(true);
                        }
                    }
                    break;

                default:
                    break;
            }

        }
      
        /// <summary>
        /// Checks the quantity typed into the selected detail row, relying on the edited row being
        /// SelectedRows[0], as full-row selection with MultiSelect off gives. On any rejection it
        /// resets the cell to "0" and returns false, so the caller skips the recalculation.
        /// </summary>
        private bool CheckNumber()
        {
            decimal OrderNum;//订单里的商品数量
            decimal OrderReturnNum;
            decimal Num;
            try
            {
                OrderNum = decimal.Parse(dataGridViewRetrunDetail.SelectedRows[0].Cells[5].Value.ToString());
                OrderReturnNum = decimal.Parse(dataGridViewRetrunDetail.SelectedRows[0].Cells[6].Value.ToString());
                Num = decimal.Parse(dataGridViewRetrunDetail.SelectedRows[0].Cells[7].Value.ToString());

                // Already-returned plus this return may not exceed the bought quantity: bought 5,
                // already returned 2, entering 4 gives 6 > 5 and is rejected, while 3 is accepted.
                if (OrderNum < OrderReturnNum + Num)
                {
                    MessageBox.Show("退货数量超出购买数量！");
                    dataGridViewRetrunDetail.SelectedRows[0].Cells[7].Value = "0";
                    return false;
                }

                // The original line is matched on both CountID and goods code, the pair each grid
                // row carries.
                ModelOrderDetail orderDetail = orderOld.OrderDetailList.Find(p => p.CountID.ToString() == dataGridViewRetrunDetail.SelectedRows[0].Cells["ColumnCountID"].Value.ToString() && p.GoodsCode == dataGridViewRetrunDetail.SelectedRows[0].Cells["ColumnGoodsCode"].Value.ToString());

                // Lines whose GoodsType is not 2 take whole quantities; Convert.ToInt32 rounds
                // halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
                if (orderDetail.GoodsType != 2)
                {
                    dataGridViewRetrunDetail.SelectedRows[0].Cells[7].Value = Convert.ToInt32(Num);
                }
            }
            catch
            {
                // Any parse failure, empty cell or missing matching line lands here and is treated
                // as bad input.
                MessageBox.Show("输入数据有误，请重新输入！");
                dataGridViewRetrunDetail.SelectedRows[0].Cells[7].Value = "0";
                return false;
            }
            return true;
        }

        #region 事件

        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindOrderList();
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void myTabControlReturn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Save and Close are shown only on the return tab.
            if (myTabControlReturn.SelectedIndex == 0)
            {
                Button_Save.Visible = false;
                Button_Close.Visible = false;
            }
            else
            {
                Button_Save.Visible = true;
                Button_Close.Visible = true;
            }
        }

        private void dataGridViewRetrunDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // An invalid quantity stops the recalculation; the cell keeps the reset value.
            if (!CheckNumber())
            {
                return;
            }

            // The refund is recomputed from scratch over every row on each edit, so quantities
            // edited earlier are still counted.
            order.DiscountMoney = 0;
            order.GavePoint = 0;

            foreach (DataGridViewRow dr in dataGridViewRetrunDetail.Rows)
            {
                if (decimal.Parse(dr.Cells["ColumnReturnNum"].Value.ToString()) > 0)
                {
                    ModelOrderDetail orderDetail = orderOld.OrderDetailList.Find(p => p.CountID.ToString() == dr.Cells["ColumnCountID"].Value.ToString() && p.GoodsCode == dr.Cells["ColumnGoodsCode"].Value.ToString());
                    decimal returnNum = decimal.Parse(dr.Cells["ColumnReturnNum"].Value.ToString());

                    if (orderDetail.CountID == 0)
                    {
                        // Money is counted only for lines with CountID 0, pro rata from the line's
                        // discounted total: DiscountPrice 90 for Number 3, returning 1, gives -90
                        // * 1 / 3 = -30.
                        order.DiscountMoney += -orderDetail.DiscountPrice * returnNum / orderDetail.Number;
                    }

                    // Points are counted for every line and rounded per line: GavePoint 10 for
                    // Number 3, returning 1, gives -3.33, rounded to -3.
                    order.GavePoint += Convert.ToInt32(orderDetail.GavePoint * -returnNum / orderDetail.Number);
                }
            }

            // BindOrder reads these boxes, so a cashier's edits to them override the computed
            // values.
            textBox_Money.Text = order.DiscountMoney.ToString(StringConstant.moneyFormat);
            textBox_Point.Text = order.GavePoint.ToString();
        }

        /// <summary>
        /// Builds the partial-return order from the detail grid and the two editable boxes; it runs
        /// on every save and replaces order, so nothing CellEndEdit left in order is kept.
        /// </summary>
        private  void BindOrder()
        {           
            order = new ModelOrderLog();
            order.MemID = orderOld.MemID;
            order.MemName = orderOld.MemName;
            order.CardID = orderOld.CardID;
            // The text boxes, which the cashier may edit, supply the money and points. The
            // currency symbol is stripped before parsing. Both boxes already show the return's
            // amounts negative (dataGridViewRetrunDetail_CellEndEdit), so they are taken as shown.
            order.DiscountMoney = decimal.Parse(textBox_Money.Text.Replace(StringConstant.moneyFormat1, ""));
            order.Remark = textBox_Remark.Text.Trim().ToString();
            // The points box must hold a whole number here; int.Parse throws on any other text.
            order.GavePoint = int.Parse(textBox_Point.Text);
            // Both totals start at zero and collect the negated quantity and list-price money of
            // each returned line.
            order.TotalNumber = 0;
            order.TotalMoney = 0;
            List<ModelOrderDetail> oldDetails = new OrderDetail().GetModelList(orderOld.OrderCode);

            foreach (DataGridViewRow dr in dataGridViewRetrunDetail.Rows)
            {
                if (decimal.Parse(dr.Cells["ColumnReturnNum"].Value.ToString()) > 0)
                {
                    // The detail objects are fresh copies of orderOld's lines, changed before being
                    // added to the return order.
                    ModelOrderDetail orderDetail = oldDetails.Find(p => p.CountID.ToString() == dr.Cells["ColumnCountID"].Value.ToString() && p.GoodsCode == dr.Cells["ColumnGoodsCode"].Value.ToString());
                    decimal returnNum = decimal.Parse(dr.Cells["ColumnReturnNum"].Value.ToString());

                    foreach (ModelStaffMoney sm in orderDetail.StaffMoneyList)
                    {
                        sm.OrderCode = order.OrderCode;
                        // Each staff money entry is cut to the returned share and negated: 30 for
                        // Number 3, returning 2, gives -30 / 3 * 2 = -20.
                        sm.Money = -sm.Money / orderDetail.Number * returnNum;
                    }

                    // Line points are scaled with the original Number, so this step and the staff
                    // money above must run before Number is overwritten below.
                    orderDetail.GavePoint = Convert.ToInt32(orderDetail.GavePoint * returnNum / orderDetail.Number);
                    orderDetail.ConsumeTime = order.CreateTime;
                    orderDetail.Number = -returnNum;
                    // DiscountPrice is rebuilt from the now negative quantity: Price 20, Percent
                    // 0.9, returning 2, gives -2 * 20 * 0.9 = -36.
                    orderDetail.DiscountPrice = orderDetail.Number * orderDetail.Price * orderDetail.Percent;
                    orderDetail.OrderCode = order.OrderCode;
                    order.TotalNumber += orderDetail.Number;
                    // TotalMoney is at list price, while the order's DiscountMoney came from the
                    // money box.
                    order.TotalMoney += -returnNum * orderDetail.Price;

                    order.OrderDetailList.Add(orderDetail);
                }
            }            
        }

        private void Button_Save_Click(object sender, EventArgs e)
        {
            BindOrder();

            // If no row has a positive quantity, BindOrder adds no lines and saving stops without
            // a message.
            if (order.OrderDetailList.Count == 0)
            {
                return;
            }        
            
            PasswordConfirm pCheck = new PasswordConfirm();
            pCheck.CurrentMember = new MemCard().GetMemCardInfo(order.CardID);
            pCheck.eventEnter += pCheck_PwdChecked;
            // Same password rule as the whole-return path.
            if (INTConfig.Member_EnablePassword && order.CardID != "0")
            {
                pCheck.ShowDialog();
            }
            else
            {
                pCheck_PwdChecked(true);
            }
        }

        /// <summary>
        /// 密码检查成功后响应
        /// </summary>
        /// <param name="isValid">布尔值，是否检查成功</param>
        private void pCheck_PwdChecked(bool isValid)
        {
            // A failed password check ends the return here with nothing saved.
            if (isValid)
            {
                // The settlement dialog gets the return amount and the member card; the pay-type
                // argument depends only on whether the card is "0". Its eventPayConfirm leads to
                // exp_ExpenseResultSelected, which saves order.
                ConsumeBalance exp = new ConsumeBalance(true, order.DiscountMoney, new MemCard().GetMemCardInfo(order.CardID), (order.CardID == "0" ? (ConsumePayType)127 : (ConsumePayType)255));
                exp.eventPayConfirm += exp_ExpenseResultSelected;
                exp.ShowDialog();
            }
        }

        /// <summary>
        /// 消费结算成功后响应
        /// </summary>
        /// <param name="expType">支付方式</param>
        /// <param name="payMoney">支付金额</param>
        /// <param name="payinfo">支付信息</param>
        private void exp_ExpenseResultSelected(OrderPayType expType, decimal payMoney, string payinfo)
        {
            // Once the stored order count reaches INTConfig.LimitOrderNum, saving needs CheckKey
            // to pass; otherwise WarmForm is shown and the return is not saved.
            DataTable dt = new OrderLog().GetAllList().Tables[0];
            if (dt.Rows.Count >= INTConfig.LimitOrderNum)
            {
                if (!new CheckKey(null, null, null).IsCheckKeyByAll())
                {
                    WarmForm newform = new WarmForm();
                    newform.ShowDialog();
                    return;
                }
            }
          
            // The amount settled in the dialog replaces the one computed or typed earlier.
            order.DiscountMoney = payMoney;           
            order.CreateTime = DateTime.Now;
            order.MasterID = INTConfig.CurrentMaster.ID;
            order.MasterName = INTConfig.CurrentMaster.Name;
            order.OrderType = OrderType.Return;
            order.State = OrderState.Consume;
            order.PayInfo = payinfo;
            // FOrderCode links the return to the original order.
            order.FOrderCode = orderOld.OrderCode;
            order.PayType = expType;

            //增加积分日志            
            if (order.GavePoint != 0)
            {
                // A point log is added only when points change, and it carries order.GavePoint as
                // it stands.
                ModelPointLog pointLog = new ModelPointLog(order.CardID, order.MemName, order.GavePoint, PointLogType.Return, "会员退货减少积分,订单号:" + order.OrderCode, DateTime.Now, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name);
                order.PointLogList.Add(pointLog);
            }

            string strLogInfo = string.Format("退货成功,订单号:{0}会员卡号:{1}姓名:{2}消费金额:{3}所得积分:{4}付费方式:{5}", order.OrderCode, order.CardID, order.MemName, order.DiscountMoney, order.GavePoint, order.PayType.ToString());
            order.SysLog = new ModelSysLog(INTConfig.CurrentMaster, "会员消费", ManageType.OrderAdd, strLogInfo, DateTime.Now);

            OrderLog bllOrder = new OrderLog();
            // On success the member level is recalculated for the card, the form is cleared, and
            // the order list is queried again.
            if (bllOrder.Add(order))
            {
                Program.UpdateMemberLevel(TradeType.OrderReturn, new MemCard().GetMemCardInfo(order.CardID));
                MessageBox.Show("退货成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The next return starts from a fresh order.
                order = new ModelOrderLog();
                dataGridViewRetrunDetail.Rows.Clear();
                dataGridViewReturnOrder.Rows.Clear();
                textBox_Money.Text = "";
                textBox_Point.Text = "";
                BindOrderList();
            }
            else
            {
                // On failure, order and the grids are left as they are, so the cashier can try
                // again.
                MessageBox.Show("系统错误导致退货失败,请重试!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void contextMenuStrip_OrderList_Opening(object sender, CancelEventArgs e)
        {
            // The grid holds display text, so the state is compared with the text for state 4;
            // because the list only holds states 0 and 4, the whole-return item is offered only
            // for state 0 orders.
            if (dataGridView_OrderList.SelectedRows[0].Cells["Column_State"].Value.ToString() == StateSaveClass.orderState[4.ToString()])
            {
                ToolStripMenuItemAll.Visible = false;
            }
            else
            {
                ToolStripMenuItemAll.Visible = true;
            }

            // Partial return is hidden for the two order types named here by their display text,
            // so these literals must match the text StateSaveClass.orderTypes gives.
            if (dataGridView_OrderList.SelectedRows[0].Cells["Column_OrderType"].Value.ToString() == "快速消费" || dataGridView_OrderList.SelectedRows[0].Cells["Column_OrderType"].Value.ToString() == "计时消费")
            {
                ToolStripMenuItem_CancelGoods.Visible = false;
            }
            else
            {
                ToolStripMenuItem_CancelGoods.Visible = true;
            }
        }

        private void pager_List_EventPaging(JalviZo.FormUI.Controls.EventPagingArg e)
        {
            // The pager passes the new page index; the list is queried for that page and focus
            // returns to the grid.
            currentPage = e.PageIndex;
            BindOrderList();
            dataGridView_OrderList.Focus();
        }
        #endregion

    }

}
