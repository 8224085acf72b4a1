/*
 * Lists pending orders one page at a time under a filter, shows the lines of a chosen order, and
 * lets the operator settle, edit, cancel, report on or export orders. The query controls feed
 * GetCondition, which turns the state, date and member choices into a string array. BindOrderList
 * sends that array with the page size and page index to the order service, and BindPage then
 * copies the returned record count into the pager. Clicking a grid row stores its order code, card
 * ID and member record in fields that the right-click menu handlers read later, so that click has
 * to come before any menu action. Settling goes through a password check and then a payment window
 * whose confirm event writes the orders back, and exports build an .xls workbook on a background
 * worker while a modal progress window stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using JalviZo.Common;
using JalviZo.Model;
using JalviZo.FormUI.Class;
using JalviZo.BLL;
using JalviZo.Skin.Control;
using JalviZo.Skin.SkinClass;
using JalviZo.FormUI.FormsMember;

using System.IO;
using JalviZo.FormUI.ExcelTools;
using JalviZo.FormUI.FormsOther;
using NPOI.SS.UserModel;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;

namespace JalviZo.FormUI.FormsConsume
{
    public partial class ConsumePendingOrder : FormKeyShortcutSkin
    {
        /// <summary>
        /// Loaded in pCheck_PwdChecked and reloaded by ID in exp_ExpenseResultSelecteds.
        /// PrintOrderThread reads it from a separate thread after the save.
        /// </summary>
        ModelOrderLog orderInfo;                    //订单
        /// <summary>
        /// Member of the last clicked row, fetched in dataGridView_OrderList_CellMouseClick. Both
        /// settlement paths pass it to the password and payment windows and take the referrer card
        /// for points from it.
        /// </summary>
        ModelMemCard memInfo;
        /// <summary>
        /// Order code and card ID of the last clicked row (grid cells 1 and 2), set on every click
        /// that is not on the header.
        /// </summary>
        private string orderCode = "";
        private string memCode = "";
        /// <summary>
        /// Rows per page. BindPage copies it into the pager so that the pager and the service query
        /// use the same size.
        /// </summary>
        int pageSize = 20;                          //分页数量
        /// <summary>
        /// Only ever holds 0 in this code, so ExportExcel writes the detail sub-header before the
        /// lines of every order.
        /// </summary>
        int tempRowIndex = 0;                       //标记Excel出了orderLog外，是否导出了orderdetail
        int ExportType;                             // 0x0001-挂单 0x0002-订单详情 0x0003-会员历史
        public int CurrentHistType;                 //当前历史记录状态,1未结算,2结算

        /// <summary>
        /// Clause text in which each clause ends with "|". GetCondition appends to it, so callers
        /// must clear or seed it first.
        /// </summary>
        string conditionStr = "";
        /// <summary>
        /// Page index sent to GetList. Only the pager event changes it; a new query does not reset
        /// it.
        /// </summary>
        int currentPage = 0;
        /// <summary>
        /// Total number of matching records, filled by GetList through its ref parameter and handed
        /// to the pager by BindPage.
        /// </summary>
        int resCount;
        /// <summary>
        /// Built by GetCondition, with the empty element after the last "|" removed.
        /// </summary>
        string[] condition;                         //搜索条件
        #region 打印
        /// <summary>
        /// Set by the prompt in the "结算此订单" case. PrintOrder prints a receipt only when it is true.
        /// </summary>
        bool autoPrint = false;
        /// <summary>
        /// Path returned by the save dialog. An empty string means the dialog was cancelled.
        /// </summary>
        string fileExportPath = string.Empty;

        #region 打印变量
        /// <summary>
        /// Grid picked by the export menu item. ExportExcel reads its rows and columns from the
        /// worker thread.
        /// </summary>
        private DataGridView dgvExport = null;
        #endregion
        #endregion

        #region 计算
        private string orderCodeAll = "";
        decimal priceAll = 0;
        int pointAll = 0;
        int guaNumber = 0;
        decimal actGaveMoney = 0; //实际赠送
        int actGavePoint = 0;
        decimal actReductMoney = 0;
        int IsDouble;
        List<ModelOrderLog> allOrder;
        #endregion
        /// <summary>
        /// Modal progress window shown during an export. ExportProgress sets its label and
        /// ExportFinish closes it.
        /// </summary>
        FormStateDiagram diagram = new FormStateDiagram();
        public ConsumePendingOrder()
        {
            InitializeComponent();
            // The detail grid then shows only the designer columns, which are filled through their
            // DataPropertyName bindings, instead of one column for each table column.
            this.dataGridView_DetailList.AutoGenerateColumns = false;
            // 标题栏的菜单按钮显示导出菜单
            btn_menu.SetBounds(btn_menu.Left, 20, 75, 24);
            btn_menu.Text = "导出";
            btn_menu.Visible = true;
            // The export menu opens at the button's left edge, just below it.
            btn_menu.Click += delegate { menuExport.Show(btn_menu, 0, btn_menu.Height); };
        }
        /// <summary>
        /// Replaces the order grid with one page from the order service and empties the detail
        /// grid, so no lines of an order from the earlier page stay visible.
        /// </summary>
        private void BindOrderList()
        {
            BLL.OrderLog order = new BLL.OrderLog();

            // resCount is filled through the ref parameter, so BindPage must run after this call.
            DataTable orderSource = order.GetList(pageSize, currentPage, condition, ref resCount).Tables[0];
            dataGridView_OrderList.Rows.Clear();
            dataGridView_DetailList.DataSource = null;
            foreach (DataRow dr in orderSource.Rows)
            {
                // Values must follow the designer's column order: hidden ID, code, card, name,
                // total, the discounted amount twice (for 折后金额 and 实际支付), number, points, state
                // and type text from the StateSaveClass lookups, time and remark. Amounts are
                // stored as strings already formatted with StringConstant.moneyFormat.
                dataGridView_OrderList.Rows.Add(new object[] { 
                    dr["ID"].ToString(),
                    dr["OrderCode"].ToString(),
                    dr["CardID"].ToString(),
                    dr["MemName"].ToString(),
                    decimal.Parse(dr["TotalMoney"].ToString()).ToString(StringConstant.moneyFormat),
                    decimal.Parse(dr["DiscountMoney"].ToString()).ToString(StringConstant.moneyFormat),
                    decimal.Parse(dr["DiscountMoney"].ToString()).ToString(StringConstant.moneyFormat),
                    dr["TotalNumber"].ToString(),
                    dr["GavePoint"].ToString(),
                    StateSaveClass.orderState[dr["State"].ToString()],
                    StateSaveClass.orderTypes[dr["OrderType"].ToString()],
                    dr["CreateTime"].ToString(),
                    dr["Remark"].ToString()});
            }
        }
        /// <summary>
        /// Must run after BindOrderList, so that resCount holds the count for the current query.
        /// </summary>
        private void BindPage()
        {
            pager_List.PageSize = pageSize;
            pager_List.CurrentPage = currentPage;
            pager_List.RecordCount = resCount;
            pager_List.PagerBind();
        }
        /// <summary>
        /// Loads the lines of the selected order by its code and binds the table to the detail
        /// grid. Nothing happens when zero rows or more than one row are selected.
        /// </summary>
        private void BindOrderDetail()
        {
            if (dataGridView_OrderList.SelectedRows.Count != 1) return;
            string orderCode = dataGridView_OrderList.SelectedRows[0].Cells["Column_OrderCode"].Value.ToString();
            DataTable detailList = new OrderDetail().GetOrderDetailByOrderCode(orderCode);
            if (detailList != null || detailList.Rows.Count > 0)
            {
                dataGridView_DetailList.DataSource = detailList;
            }
        }
        /// <summary>
        /// Appends "State = 1" and any checked date bounds to whatever conditionStr already holds,
        /// so btnQuery_Click clears it first and the member search seeds it with a CardID clause
        /// first.
        /// </summary>
        private void GetCondition()
        {
            condition = null;
            conditionStr += "State = 1|";

            BLL.OrderLog order = new BLL.OrderLog();
            order.GetList("");

            // 挂单日期
            if (dateTimePicker_Start.Checked || dateTimePicker_End.Checked)
            {
                if (dateTimePicker_Start.Checked)
                {
                    // The quoted '/' and ':' are literal characters, so the date text keeps these
                    // separators under any culture. The # marks wrap the date value inside the
                    // clause.
                    conditionStr += "CreateTime>=#" + dateTimePicker_Start.Value.ToString("yyyy'/'MM'/'dd HH':'mm':'ss") + "#|";
                }
                if (dateTimePicker_End.Checked)
                {
                    conditionStr += "CreateTime<=#" + dateTimePicker_End.Value.ToString("yyyy'/'MM'/'dd HH':'mm':'ss") + "#|";
                }
            }

            // Every clause ends with "|", so Split returns an empty last element, which the loop
            // leaves out. Example: "State = 1|CardID='A'|" splits into three items and two are
            // kept.
            condition = conditionStr.Split('|');
            List<string> list = new List<string>();
            for (int i = 0; i < condition.Length - 1; i++)
            {
                list.Add(condition[i]);
            }
            condition = list.ToArray();
        }
        /// <summary>
        /// 打开窗体
        /// </summary>
        private void ExpHistory_Load(object sender, EventArgs e)
        {
            // Both date bounds start checked, running from one day ago up to now, so the first
            // list shows only orders created in that span.
            dateTimePicker_Start.Checked = true;
            dateTimePicker_End.Checked = true;
            this.dateTimePicker_Start.Value = System.DateTime.Now.AddDays(-1);
            this.dateTimePicker_End.Value = System.DateTime.Now;
            // GetCondition must build the array before BindOrderList uses it, and BindPage needs
            // the count that BindOrderList fills.
            GetCondition();
            BindOrderList();
            BindPage();
        }
        private void dataGridView_OrderList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header (row -1) only shows the lines of the row that is
            // already selected.
            if (e.RowIndex != -1)
            {
                this.dataGridView_OrderList.Rows[e.RowIndex].Selected = true;
            }
            BindOrderDetail();
        }
        private void pager_List_EventPaging(Controls.EventPagingArg e)
        {
            // Only the list is reloaded. The pager keeps the record count set by the last
            // BindPage.
            currentPage = e.PageIndex;
            BindOrderList();
            dataGridView_OrderList.Focus();
        }
        private void dataGridView_OrderList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks arrive with row -1 and are ignored before any cell is read.
            if (e.RowIndex == -1)
            {
                return;
            }

            this.dataGridView_OrderList.Rows[e.RowIndex].Selected = true;

            // Cells 2 and 1 hold the card ID and the order code. These fields and memInfo are what
            // the menu handlers act on, so a left click updates them too.
            memCode = dataGridView_OrderList.Rows[e.RowIndex].Cells[2].Value.ToString();
            orderCode = dataGridView_OrderList.Rows[e.RowIndex].Cells[1].Value.ToString();
            memInfo = new MemCard().GetMemCardInfo(memCode);

            #region 右键

            if (e.Button == MouseButtons.Right)
            {
                // The menu is rebuilt on every right click. Each item goes to
                // ToolStripMenuItem_Click, which tells items apart by their text, so any label
                // changed here must match a case there. Items added by text to a ContextMenuStrip
                // are ToolStripMenuItem objects, which the cast in the handler relies on.
                this.contextMenuStrip_Right.Items.Clear();

                this.contextMenuStrip_Right.Items.Add("查看详细", null, ToolStripMenuItem_Click);
                this.contextMenuStrip_Right.Items.Add("结算此订单", null, ToolStripMenuItem_Click);
                this.contextMenuStrip_Right.Items.Add("结算此会员所有订单", null, ToolStripMenuItem_Click);
                this.contextMenuStrip_Right.Items.Add("修改此会员挂单订单", null, ToolStripMenuItem_Click);
                this.contextMenuStrip_Right.Items.Add("撤销此挂单订单", null, ToolStripMenuItem_Click);
                this.contextMenuStrip_Right.Items.Add("打印/导出此订单", null, ToolStripMenuItem_Click);
                this.contextMenuStrip_Right.Items.Add("打印/导出全部订单", null, ToolStripMenuItem_Click);

                // Cursor.Position is in screen coordinates. Converting it to grid client
                // coordinates opens the menu under the pointer.
                Point pt = dataGridView_OrderList.PointToClient(Cursor.Position);
                contextMenuStrip_Right.Show(this.dataGridView_OrderList, pt);
            }
            #endregion
        }
        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;

            switch (menu.Text.Trim())
            {
                case "查看详细":
                    BindOrderDetail();
                    break;
                case "打印/导出此订单":
                    Report.ReportOrder report = new Report.ReportOrder();
                    // A single order is reported by its code from cell 1. The "全部订单" case below
                    // passes the card ID from cell 2 instead.
                    report.CurrentOrderCode = dataGridView_OrderList.SelectedRows[0].Cells[1].Value.ToString();
                    report.ShowDialog();
                    break;
                case "打印/导出全部订单":
                    Report.ReportOrder reportAll = new Report.ReportOrder();
                    reportAll.CurrentCardID = dataGridView_OrderList.SelectedRows[0].Cells[2].Value.ToString();
                    reportAll.ShowDialog();
                    break;
                case "结算此会员所有订单":
                    // The password window is shown only when member passwords are enabled and the
                    // card is not "0". Otherwise the handler is called directly, as if the
                    // password had been accepted.
                    FormsMember.PasswordConfirm pCheck = new FormsMember.PasswordConfirm();
                    pCheck.CurrentMember = memInfo;
                    pCheck.eventEnter += new EnterHandler(pCheck_PwdCheckedAll);
                    if (INTConfig.Member_EnablePassword && memCode != "0")
                    {
                        pCheck.ShowDialog();
                    }
                    else
                    {
                        pCheck_PwdCheckedAll(true);
                    }
                    break;
                case "修改此会员挂单订单":
                    ConsumeProduct exp = new ConsumeProduct();
                    exp.CurrentCardID = memCode;
                    exp.CurrentOrderID = orderCode;
                    // The list is reloaded when the edit window raises its closed event, so edits
                    // to the order show up here.
                    exp.ExResultClosed += new excloseHandler(BindOrderList);
                    exp.ShowDialog();
                    break;
                case "结算此订单":
                    // Yes and No both settle the order and differ only in autoPrint, which
                    // PrintOrder checks after a successful save. Cancel returns before the
                    // password check.
                    DialogResult res = MessageBox.Show("结算此订单时是否打印小票?\r\n" +
                          "[是]:结算并打印小票\n" +
                          "[否]:结算但不打印小票\n" +
                          "[取消]:取消操作", "提示", MessageBoxButtons.YesNoCancel);
                    if (res == DialogResult.Cancel)
                    {
                        return;
                    }
                    if (res == DialogResult.Yes)
                    {
                        autoPrint = true;
                    }
                    else
                    {
                        autoPrint = false;
                    }

                    FormsMember.PasswordConfirm pCheck1 = new FormsMember.PasswordConfirm();
                    pCheck1.CurrentMember = memInfo;
                    pCheck1.eventEnter += new EnterHandler(pCheck_PwdChecked);
                    if (INTConfig.Member_EnablePassword && memCode != "0")
                    {
                        pCheck1.ShowDialog();
                    }
                    else
                    {
                        pCheck_PwdChecked(true);
                    }
                    break;
                case "撤销此挂单订单":
                    OrderLog log = new OrderLog();

                    // Deletes by the order code stored at the last click. The list is reloaded
                    // only when the delete succeeds.
                    if (log.Delete(orderCode))
                    {
                        BindOrderList();
                        MessageBox.Show("撤销挂单成功！");
                    }
                    else
                    {
                        MessageBox.Show("撤销挂单失败！");
                    }
                    break;
            }



        }
        /// <summary>
        /// Settles all orders of the clicked member in one payment. Cell 10 holds the type text:
        /// "挂单" picks the member's Pending orders, and any other type picks the Unsettled ones.
        /// Their DiscountMoney values are summed into the amount offered to ConsumeBalance; orders
        /// of 30 and 45.5 give 75.5. The list stays in allOrder for exp_ExpenseResultSelectedAll.
        /// </summary>
        private void pCheck_PwdCheckedAll(bool isValid)
        {
            if (isValid)
            {
                string s = this.dataGridView_OrderList.SelectedRows[0].Cells[10].Value.ToString();

                decimal totalMoney = 0;

                if (s == "挂单")
                {
                    allOrder = new OrderLog().GetModelList(memInfo.CardID, OrderState.Pending);
                }
                else
                {
                    allOrder = new OrderLog().GetModelList(memInfo.CardID, OrderState.Unsettled);
                }
                foreach (ModelOrderLog order in allOrder)
                {
                    totalMoney += order.DiscountMoney;
                }

                // Changing the amount is switched off while the payment window is open and
                // restored afterwards. ShowDialog is modal, so the confirm handler runs while the
                // setting is still off.
                bool allowChangeMoney = INTConfig.Order_AllowChangeMoney;
                INTConfig.Order_AllowChangeMoney = false;
                //结算
                ConsumeBalance consumeBalanceForm = new ConsumeBalance(true, totalMoney, memInfo, memInfo.CardID == "0" ? 0x7E : 0xFE);
                consumeBalanceForm.eventPayConfirm += new PayConfirmHandler(exp_ExpenseResultSelectedAll);
                consumeBalanceForm.ShowDialog(this);

                INTConfig.Order_AllowChangeMoney = allowChangeMoney;
            }
        }
        /// <summary>
        /// Payment confirm for the all-orders path. payMoney and payinfo are not read; each order
        /// is saved with its own DiscountMoney in its pay slot. Orders are updated one at a time,
        /// and a failed update does not stop the rest.
        /// </summary>
        private void exp_ExpenseResultSelectedAll(OrderPayType expType, decimal payMoney, string payinfo)
        {
            string s = "";

            foreach (ModelOrderLog order in allOrder)
            {
                // Orders in Unsettled state have their detail list emptied before the update.
                // Pending orders keep theirs.
                if (order.State == OrderState.Unsettled)
                {
                    order.OrderDetailList.Clear();
                }

                order.PayType = expType;
                order.PayInfo = "";
                order.MasterID = INTConfig.CurrentMaster.ID;
                order.MasterName = INTConfig.CurrentMaster.Name;
                order.State = OrderState.Consume;
                order.CreateTime = DateTime.Now;
                order.MasterID = INTConfig.CurrentMaster.ID;
                order.MasterName = INTConfig.CurrentMaster.Name;
                // PayInfo is rebuilt as eight "|"-separated slots. Slot i+1 is matched against the
                // numeric value of the chosen pay type, which takes the order's amount; the others are 0.
                for (int i = 0; i < 8; i++)
                {
                    // Example: a pay type whose numeric value is 2 and a DiscountMoney of 50 give
                    // "0|50|0|0|0|0|0|0". The separator is left out only before the first slot.
                    order.PayInfo += (order.PayInfo == "" ? "" : "|");

                    if (i + 1 == (int)expType)
                    {
                        order.PayInfo += order.DiscountMoney;
                    }
                    else
                    {
                        order.PayInfo += 0;
                    }
                }
                //推荐积分
                if (memInfo.RefererCard != null && memInfo.RefererCard != "" && INTConfig.Point_RefererOrderPercent != 0)
                {
                    // The base is DiscountMoney when Point_RefererOrderType is 0 and GavePoint
                    // otherwise. It is divided by Point_RefererOrderPercent, which the check above
                    // keeps from being zero, and rounded to a whole number by the "0" format: 128
                    // / 10 = 12.8 gives 13. Results of 0 or less add no entry.
                    int referPoint = int.Parse(((INTConfig.Point_RefererOrderType == 0 ? order.DiscountMoney : order.GavePoint) / (decimal)INTConfig.Point_RefererOrderPercent).ToString("0"));

                    if (referPoint > 0)
                    {
                        ModelPointLog mrp = new ModelPointLog(memInfo.RefererCard, memInfo.RefererName, referPoint, PointLogType.OrderRefer,
                                            "推荐会员消费获得积分", DateTime.Now, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name);
                        order.PointLogList.Add(mrp);
                    }
                }

                //会员积分
                if (order.GavePoint > 0)
                {
                    // The member's own points are the GavePoint already stored on the order.
                    ModelPointLog mp = new ModelPointLog(order.CardID, order.MemName, order.GavePoint, PointLogType.Order,
                                            "会员消费获得积分,订单号:" + order.OrderCode, DateTime.Now, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name);
                    order.PointLogList.Add(mp);
                }

                //挂单计入系统日记帐
                order.SysLog = new ModelSysLog(INTConfig.CurrentMaster, "订单结算", ManageType.ConsumeManage, "挂单结算成功,订单号:" + order.OrderCode, DateTime.Now);

                // Codes of failed orders are collected as "code," and reported in one message
                // after the loop.
                if (!new OrderLog().Update(order))
                {
                    s += order.OrderCode + ",";
                }
            }
            if (s != "")
            {
                MessageBox.Show(s + "订单结算失败");
            }
            // Both reloads run whether or not any save failed.
            BindOrderList();
            BindPage();
        }
        /// <summary>
        /// Loads the full order by the code from the last click and returns if nothing is found.
        /// The payment window is offered that order's DiscountMoney.
        /// </summary>
        private void pCheck_PwdChecked(bool isValid)
        {
            if (isValid)
            {
                orderInfo = new OrderLog().GetModelFull(orderCode);
                if (orderInfo == null)
                {
                    return;
                }
                ConsumeBalance consumeBalanceForm = new ConsumeBalance(true, orderInfo.DiscountMoney, memInfo, memInfo.CardID == "0" ? 0x7F : 0xFF);
                consumeBalanceForm.eventPayConfirm += new PayConfirmHandler(exp_ExpenseResultSelecteds);
                consumeBalanceForm.ShowDialog(this);
            }
        }
        /// <summary>
        /// Payment confirm for the single-order path. It reads the order again by the ID in hidden
        /// column 0 of the selected row, not by the stored code, so the selected row must still be
        /// the order being settled.
        /// </summary>
        private void exp_ExpenseResultSelecteds(OrderPayType expType, decimal payMoney, string payinfo)
        {
            int id = int.Parse(dataGridView_OrderList.SelectedRows[0].Cells[0].Value.ToString());
            orderInfo = new OrderLog().GetModelFull(id);

            // Unsettled orders lose their detail list before the update. When the paid amount
            // differs and Order_ChangeMoneyRePoint is on, GavePoint becomes floor(payMoney /
            // CardLevel.Point), or 0 when Point is 0; 95 with a Point of 10 gives 9.
            if (orderInfo.State == OrderState.Unsettled)
            {
                orderInfo.OrderDetailList.Clear();
            }

            //修改结算金额后改变赠送积分功能
            if (payMoney != orderInfo.DiscountMoney && INTConfig.Order_ChangeMoneyRePoint && memInfo != null)
            {
                //积分取整
                orderInfo.GavePoint = memInfo.CardLevel.Point != 0 ? int.Parse(Math.Floor((decimal.Parse(payMoney.ToString()) / memInfo.CardLevel.Point)).ToString()) : 0;
            }

            orderInfo.PayType = expType;
            orderInfo.State = OrderState.Consume;
            orderInfo.CreateTime = DateTime.Now;
            // From here on DiscountMoney holds the paid amount, so the referrer points below are
            // based on it and not on the original total. PayInfo is taken as the payment window
            // gave it.
            orderInfo.DiscountMoney = payMoney;
            orderInfo.PayInfo = payinfo;
            orderInfo.MasterID = INTConfig.CurrentMaster.ID;
            orderInfo.MasterName = INTConfig.CurrentMaster.Name;
            orderInfo.DiscountMoney = payMoney;

            #region 新代码
            //推荐积分
            if (memInfo.RefererCard != null && memInfo.RefererCard != "" && INTConfig.Point_RefererOrderPercent != 0)
            {
                // Same rounding rule as the all-orders path, with the base taken after the paid
                // amount was applied.
                int referPoint = int.Parse(
                    (((INTConfig.Point_RefererOrderType == 0 ? orderInfo.DiscountMoney : orderInfo.GavePoint)
                    / (decimal)INTConfig.Point_RefererOrderPercent)).ToString("0"));

                if (referPoint > 0)
                {
                    ModelPointLog mrp = new ModelPointLog(memInfo.RefererCard, memInfo.RefererName, referPoint, PointLogType.OrderRefer,
                                        "推荐会员消费获得积分", DateTime.Now, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name);
                    orderInfo.PointLogList.Add(mrp);
                }
            }

            //会员积分
            if (orderInfo.GavePoint > 0)
            {
                ModelPointLog mp = new ModelPointLog(orderInfo.CardID, orderInfo.MemName, orderInfo.GavePoint, PointLogType.Order,
                                        "会员消费获得积分,订单号:" + orderInfo.OrderCode, DateTime.Now, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name);
                orderInfo.PointLogList.Add(mp);
            }

            //挂单计入系统日记帐
            orderInfo.SysLog = new ModelSysLog(INTConfig.CurrentMaster, "订单结算", ManageType.ConsumeManage, "挂单结算成功,订单号:" + orderInfo.OrderCode, DateTime.Now);
            #endregion

            // On success the order is read back by ID before PrintOrder, so the print thread gets
            // the stored record. On failure only a system log entry is written.
            if (new OrderLog().Update(orderInfo))
            {
                orderInfo = new OrderLog().GetModelFull(id);

                PrintOrder();
                BindOrderList();
                BindPage();
            }
            else
            {
                SysLog sysLog = new SysLog();
                sysLog.Add(new ModelSysLog(INTConfig.CurrentMaster, "订单结算", ManageType.ConsumeManage, "挂单结算失败,订单号:" + orderInfo.OrderCode, DateTime.Now));
            }
        }
        /// <summary>
        /// Printing runs on its own thread so the window stays responsive. As a background thread
        /// it does not keep the process alive once the foreground threads end.
        /// </summary>
        private void PrintOrder()
        {
            if (!autoPrint)
            {
                return;
            }

            Thread printThread = new Thread(new ThreadStart(PrintOrderThread));
            printThread.IsBackground = true;
            printThread.Start();
        }
        private void PrintOrderThread()
        {
            ModelOrderLog print = this.orderInfo;
            PrintPOS ps = new PrintPOS();
            // OrderCount orders use the OrderCountPrint layout, and every other type uses
            // OrderPrint.
            if (orderInfo.OrderType == OrderType.OrderCount)
            {
                ps.OrderCountPrint(print);
            }
            else
            {
                ps.OrderPrint(print);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Clearing conditionStr drops any earlier member filter, so GetCondition starts from
            // just the state and date clauses.
            conditionStr = "";
            GetCondition();
            this.BindOrderList();
            this.BindPage();
        }
        #region 导出

        private void Export_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            if (tsmi == null)
            {
                return;
            }
            if (tsmi.Tag != null)
            {
                // Menu item tags hold hex text such as "0x0002", and Convert.ToInt32 with base 16
                // accepts the 0x prefix. Items 1 and 3 export the order list and item 2 exports
                // the detail grid; item 3 also adds each order's lines under it.
                switch (Convert.ToInt32(tsmi.Tag.ToString(), 16))
                {
                    case 0x0001:// 0x0001-挂单 0x0002-订单详情 0x0003-会员历史
                        dgvExport = dataGridView_OrderList;
                        ExportType = 0x0001;
                        break;
                    case 0x0002:// 0x0001-挂单 0x0002-订单详情 0x0003-会员历史
                        dgvExport = dataGridView_DetailList;
                        ExportType = 0x0002;
                        break;
                    case 0x0003:
                        dgvExport = dataGridView_OrderList;
                        ExportType = 0x0003;
                        break;

                }
                // An empty grid opens no save dialog; only an information message is shown.
                if (dgvExport.Rows.Count > 0)
                {
                    fileExportPath = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls", "会员订单数据");

                    if (this.fileExportPath == "")
                    {
                        MessageBox.Show("您必须选择一个存储位置并指定文件名."
                                    , "提醒"
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Asterisk);
                        return;
                    }
                    diagram.LabText = "导出订单信息..";
                    // Removing the handlers before adding them leaves exactly one subscription
                    // each, however many exports have run. Removing a handler that is not attached
                    // does nothing.
                    this.bgWorkerExportExcel.DoWork -= new DoWorkEventHandler(ExportExcel);
                    this.bgWorkerExportExcel.ProgressChanged -= new ProgressChangedEventHandler(ExportProgress);
                    this.bgWorkerExportExcel.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(ExportFinish);
                    this.bgWorkerExportExcel.DoWork += new DoWorkEventHandler(ExportExcel);
                    this.bgWorkerExportExcel.ProgressChanged += new ProgressChangedEventHandler(ExportProgress);
                    this.bgWorkerExportExcel.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ExportFinish);
                    this.bgWorkerExportExcel.WorkerReportsProgress = true;
                    this.bgWorkerExportExcel.RunWorkerAsync();
                    // ShowDialog blocks here until ExportFinish closes the progress window when
                    // the worker completes.
                    diagram.ShowDialog();
                }
                else
                    MessageBox.Show("没有数据,无法导出数据!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
        /// <summary>
        /// Runs on the worker thread. Row 0 gets the headers of the exported columns and each grid
        /// row goes below it; for ExportType 3, each order row is followed by a sub-header and its
        /// detail rows, shifted one column right. HSSFWorkbook writes the .xls format that the save
        /// filter offers.
        /// </summary>
        public void ExportExcel(object sender, DoWorkEventArgs e)
        {
            IWorkbook book = new HSSFWorkbook();
            ISheet sheet = null;
            if (ExportType == 0x0003)
            {
                sheet = book.CreateSheet("会员列表");
            }
            else
            {
                sheet = book.CreateSheet("订单详情");
            }

            int rowCount = dgvExport.RowCount;
            int colCount = dgvExport.ColumnCount;
            // A hidden grid column 0 (the order list's ID) is not exported; grid column c lands in sheet column c-first.
            int first = dgvExport.Columns[0].Visible ? 0 : 1;
            var cellStyle = NPOI_1_2_5.GetCellStyle(book, HSSFColor.Green.Index, 12, 1);
            var cellStyle1 = NPOI_1_2_5.GetCellStyle(book, HSSFColor.White.Index, 12, 255);
            var cellStyleChild = NPOI_1_2_5.GetCellStyle(book, HSSFColor.Grey25Percent.Index, 12, 255);
            var cellStyleChild1 = NPOI_1_2_5.GetCellStyle(book, HSSFColor.Grey50Percent.Index, 12, 255);
            // rowCountExport is the last sheet row used and also moves past detail rows. i indexes
            // grid rows and moves by one per order.
            int rowCountExport = 0, i = 0;

            #region 导出头部
            IRow headerRow = sheet.CreateRow(0);
            #endregion
            #region 文件填写
            foreach (DataGridViewRow dgvRow in dgvExport.Rows)
            {
                ICell cell;
                IRow excelRow = sheet.CreateRow(rowCountExport + 1);
                // Example for export types 1 and 2: the third of eight rows reports (2+1)/8*100 =
                // 37.5, cut to 37.
                int n = (int)((double)(rowCountExport + 1) / (double)rowCount * 100);
                bgWorkerExportExcel.ReportProgress(n);
                for (int c = first; c < colCount; c++)
                {
                    // Header cells are filled during the first row's pass. Column widths are
                    // counted in 1/256 of a character, so 15*256 is 15 characters.
                    if (rowCountExport == 0) //呈现表头
                    {
                        cell = headerRow.CreateCell(c - first);
                        sheet.SetColumnWidth(c - first, 15 * 256);
                        cell.SetCellValue(dgvExport.Columns[c].HeaderText);
                        cell.CellStyle = cellStyle;
                    }
                    cell = excelRow.CreateCell(c - first);
                    cell.CellStyle = cellStyle1;
                    cell.SetCellValue(dgvExport.Rows[i].Cells[c].Value.ToString());
                }

                rowCountExport++;
                if (ExportType == 0x0003)
                {
                    string orderCode = dgvExport.Rows[i].Cells[1].Value.ToString();
                    DataTable detailList = new OrderDetail().GetOrderDetailByOrderCode(orderCode);
                    if (detailList != null || detailList.Rows.Count > 0)
                    {

                        if (tempRowIndex == 0)//第一次添加小标题
                        {
                            // rowCountExport += 1 returns the new value, so the sub-header and
                            // detail rows take the following rows and the next order row lands
                            // after them. Example: order at row 1, sub-header at 2, two lines at 3
                            // and 4, next order at 5.
                            IRow headerRowChild = sheet.CreateRow(rowCountExport += 1);

                            ICell cell1 = headerRowChild.CreateCell(1);
                            cell1.SetCellValue("产品编号");
                            cell1.CellStyle = cellStyleChild1;
                            ICell cell2 = headerRowChild.CreateCell(2);
                            cell2.SetCellValue("产品名称");
                            cell2.CellStyle = cellStyleChild1;
                            ICell cell3 = headerRowChild.CreateCell(3);
                            cell3.SetCellValue("单价");
                            cell3.CellStyle = cellStyleChild1;
                            ICell cell4 = headerRowChild.CreateCell(4);
                            cell4.SetCellValue("数量");
                            cell4.CellStyle = cellStyleChild1;
                            ICell cell5 = headerRowChild.CreateCell(5);
                            cell5.SetCellValue("合计");
                            cell5.CellStyle = cellStyleChild1;

                        }

                        for (int j = 0; j < detailList.Rows.Count; j++)
                        {
                            IRow orderCodeRow = sheet.CreateRow(rowCountExport += 1);
                            for (int col = 0; col < detailList.Columns.Count; col++)
                            {
                                // Detail cells start at column 1, under the sub-header labels, and
                                // take the table's columns in table order.
                                cell = orderCodeRow.CreateCell(col + 1);
                                cell.CellStyle = cellStyleChild;
                                cell.SetCellValue(detailList.Rows[j][col].ToString());
                            }
                        }
                        tempRowIndex = 0;
                    }
                }
                i++;
            }
            #endregion
            #region 写入磁盘
            // The messages are shown on the window's thread, not the worker's.
            this.Invoke((MethodInvoker)delegate {
            try
            {
                // File.Create replaces any existing file at the path. Any error while writing or
                // opening is shown by the catch below.
                using (var stream = File.Create(this.fileExportPath))
                {
                    book.Write(stream);
                }

                DialogResult dr = MessageBox.Show(
                                    string.Format("导出Excel到'{0}'成功,是否立刻打开这个文件?", this.fileExportPath),
                                    "提示",
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Question);
                if (System.Windows.Forms.DialogResult.OK == dr)
                {
                    OpenExcelFile(this.fileExportPath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            });

            #endregion



        }
        public void ExportProgress(Object sender, ProgressChangedEventArgs e)
        {
            // Raised on the window's thread because RunWorkerAsync was called there, so the label
            // is set directly.
            diagram.LabText = "已完成 : % " + e.ProgressPercentage.ToString();
        }
        public void ExportFinish(Object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the window ends the ShowDialog call in Export_Click.
            diagram.Close();
        }
        /// <summary>
        /// Returns the chosen path, or an empty string when the dialog is cancelled. DefaultExt
        /// becomes the text after the last dot of fileName and is offered as the file name.
        /// "会员订单数据" has no dot, so LastIndexOf gives -1, dotPos is 0 and the name is kept whole.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter, string fileName)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            string DefaultExt = fileName;
            {
                int dotPos = DefaultExt.LastIndexOf(".") + 1;
                if (dotPos > 0)
                    DefaultExt = DefaultExt.Substring(dotPos, DefaultExt.Length - dotPos);
            }
            saveFileDialog.Title = "导出到" + title;
            saveFileDialog.FileName = DefaultExt;
            saveFileDialog.Filter = filter;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                return saveFileDialog.FileName;
            }
            else
                return "";
        }
        /// <summary>
        /// Opens the file with the program associated with it. Any failure shows the message that
        /// Excel is not installed.
        /// </summary>
        private void OpenExcelFile(string fileName)
        {
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = fileName;
                process.StartInfo.Verb = "Open";
                process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                process.Start();
            }
            catch
            {
                MessageBox.Show(this, "你的计算机中未安装Excel,不能打开该文档!", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        #endregion
        /// <summary>
        /// 回车查询会员卡
        /// </summary>
        private void txtCardNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same query as the query button. That handler does not read its null
            // sender or arguments.
            if (e.KeyCode == Keys.Enter)
            {
                btnQuery_Click(null, null);
            }
        }
        private void searchMemberControl_EventMemberSelected(ModelMemCard selectedMemInfo)
        {
            // Seeds conditionStr with a CardID clause before GetCondition appends the state and
            // date clauses. Single quotes are doubled, so the card ID A'1 becomes 'A''1', and a
            // null CardID gives ''.
            conditionStr = "CardID='" + (selectedMemInfo.CardID ?? "").Replace("'", "''") + "'|";
            GetCondition();
            this.BindOrderList();
            this.BindPage();
        }
    }
}
