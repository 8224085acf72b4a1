/*
 * Shows one order, or all unsettled orders on a member card, in an order grid, with a goods grid
 * for the selected row, and prints them. Load fills orderList from the business layer.
 * BindOrderList writes one row per order plus the total, and BindOrderDetail reads the selected
 * row's order back by index. Printing walks a copy of the list on a background thread and picks
 * the receipt by order type.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.Model;
using JalviZo.FormUI.Class;

namespace JalviZo.FormUI.Report
{
    /// <summary>
    /// 打印订单
    /// </summary>
    /// <remarks>
    /// The caller sets CurrentOrderCode for one order, or CurrentCardID for all the member's
    /// unsettled orders (the pending list shows State 1). The orders and their goods are shown;
    /// 打印 sends each order to the receipt printer, as ConsumePendingOrder prints a settled one.
    /// </remarks>
    public partial class ReportOrder : FormKeyShortcutSkin
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string CurrentOrderCode { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CurrentCardID { get; set; }

        /// <summary>
        /// Row i of the order grid is orderList[i], because BindOrderList adds rows in list order;
        /// BindOrderDetail depends on that match.
        /// </summary>
        private List<ModelOrderLog> orderList = new List<ModelOrderLog>();

        public ReportOrder()
        {
            InitializeComponent();
        }

        private void ReportOrder_Load(object sender, EventArgs e)
        {
            // An order code takes precedence over a card ID. With neither set, the list stays
            // empty and the grid shows zero orders and a zero total.
            if (!string.IsNullOrEmpty(CurrentOrderCode))
            {
                ModelOrderLog order = new OrderLog().GetModelFull(CurrentOrderCode);
                // A null result is skipped, so the list stays empty.
                if (order != null)
                {
                    orderList.Add(order);
                }
            }
            else if (!string.IsNullOrEmpty(CurrentCardID))
            {
                // The card's unsettled orders replace the list outright.
                orderList = new OrderLog().GetModelList(CurrentCardID, OrderState.Unsettled);
            }
            BindOrderList();
        }

        /// <summary>
        /// 绑定订单
        /// </summary>
        private void BindOrderList()
        {
            // Clearing first keeps a rebind from doubling the rows.
            dataGridView_OrderList.Rows.Clear();
            decimal totalMoney = 0;
            foreach (ModelOrderLog order in orderList)
            {
                dataGridView_OrderList.Rows.Add(new object[] {
                    order.OrderCode,
                    order.CardID,
                    order.MemName,
                    order.TotalMoney.ToString(StringConstant.moneyFormat),
                    order.DiscountMoney.ToString(StringConstant.moneyFormat),
                    order.TotalNumber.ToString(),
                    order.GavePoint.ToString(),
                    StateSaveClass.orderState[((int)order.State).ToString()],
                    StateSaveClass.orderTypes[((int)order.OrderType).ToString()],
                    order.CreateTime.ToString()});
                // The total sums DiscountMoney, not TotalMoney: orders of 100 and 50 charged at 90
                // and 50 give a total of 140.
                totalMoney += order.DiscountMoney;
            }
            label_Total.Text = "订单数: " + orderList.Count + "    合计金额: " + totalMoney.ToString(StringConstant.moneyFormat);
            // The goods grid is refreshed from whichever row is selected once the rows are added.
            BindOrderDetail();
        }

        /// <summary>
        /// 绑定选择订单的商品
        /// </summary>
        private void BindOrderDetail()
        {
            dataGridView_DetailList.Rows.Clear();
            // With no row or several rows selected, the goods grid stays empty.
            if (dataGridView_OrderList.SelectedRows.Count != 1)
            {
                return;
            }
            ModelOrderLog order = orderList[dataGridView_OrderList.SelectedRows[0].Index];
            foreach (ModelOrderDetail detail in order.OrderDetailList)
            {
                dataGridView_DetailList.Rows.Add(new object[] {
                    detail.GoodsCode,
                    detail.GoodsName,
                    detail.Price.ToString(StringConstant.moneyFormat),
                    detail.Number.ToString(),
                    detail.DiscountPrice.ToString(StringConstant.moneyFormat)});
            }
        }

        private void dataGridView_OrderList_SelectionChanged(object sender, EventArgs e)
        {
            BindOrderDetail();
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // With nothing loaded, the operator gets a notice and no print thread is started.
            if (orderList.Count == 0)
            {
                MessageBox.Show("没有订单,无法打印!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            PrintOrder();
        }

        /// <summary>
        /// 打印小票: 计次订单按计次小票, 其他按消费小票, 在打印线程中逐个打印
        /// </summary>
        private void PrintOrder()
        {
            // The thread iterates a snapshot, so later changes to orderList cannot disturb its
            // loop.
            List<ModelOrderLog> printList = new List<ModelOrderLog>(orderList);
            Thread printThread = new Thread(new ThreadStart(() =>
            {
                PrintPOS ps = new PrintPOS();
                foreach (ModelOrderLog print in printList)
                {
                    // Count orders get the count receipt; every other order type gets the
                    // consumption receipt.
                    if (print.OrderType == OrderType.OrderCount)
                    {
                        ps.OrderCountPrint(print);
                    }
                    else
                    {
                        ps.OrderPrint(print);
                    }
                }
            }));
            // A background thread does not hold the process open, so closing the program can stop
            // printing before the last receipt.
            printThread.IsBackground = true;
            printThread.Start();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
