/*
 * Loads one page of a member's orders at a time into the upper grid and the goods lines of a
 * chosen order into the lower grid. Load writes the member label, then calls BindOrderList and
 * BindPage in that order. BindOrderList's query also writes the total record count into resCount
 * by ref, so BindPage must run after it to give the pager a real count. The pager's paging event
 * stores the new page index and rebinds the list. A cell click selects its row and feeds
 * BindOrderDetail, which reads the order code from that selection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.Model;
using JalviZo.FormUI.Class;

namespace JalviZo.FormUI.FormsConsume
{
    /// <summary>
    /// 会员消费历史记录
    /// </summary>
    /// <remarks>
    /// The caller sets memInfo before ShowDialog. The member's orders are listed a page at a time,
    /// newest first; clicking an order shows its goods below.
    /// </remarks>
    public partial class ConsumeHistory : FormKeyShortcutSkin
    {
        /// <summary>
        /// 会员信息
        /// </summary>
        public ModelMemCard memInfo;

        /// <summary>
        /// pageSize and currentPage go to the query on every bind; currentPage starts at 1 and only
        /// the pager event changes it.
        /// </summary>
        int pageSize = 20;                          //分页数量
        int currentPage = 1;
        /// <summary>
        /// Filled by ref in BindOrderList and read by BindPage for the pager's record count.
        /// </summary>
        int resCount;

        public ConsumeHistory()
        {
            InitializeComponent();
            // With auto generation off, the detail DataTable fills only the columns defined in the
            // designer, and extra result columns are not shown.
            this.dataGridView_DetailList.AutoGenerateColumns = false;
        }

        private void ConsumeHistory_Load(object sender, EventArgs e)
        {
            // Without a member nothing is bound, because BindOrderList reads memInfo.CardID.
            if (memInfo == null)
            {
                return;
            }
            label_Member.Text = "会员卡号: " + memInfo.CardID + "    姓名: " + memInfo.Name;
            BindOrderList();
            BindPage();
        }

        /// <summary>
        /// 绑定消费记录
        /// </summary>
        private void BindOrderList()
        {
            // Both grids are cleared first, so the goods of an order from the previous page do not
            // stay on screen.
            dataGridView_OrderList.Rows.Clear();
            dataGridView_DetailList.DataSource = null;
            DataTable dtSource = new BLL.OrderLog().GetConsumeHistoryByCardID(pageSize, currentPage, ref resCount, memInfo.CardID);
            if (dtSource == null)
            {
                // On a null result the grid stays empty and resCount keeps whatever value it had.
                return;
            }
            foreach (DataRow dr in dtSource.Rows)
            {
                // Money columns are parsed as decimal and reformatted with the shared money
                // format. Pay type, order type and state codes are shown through the
                // StateSaveClass lookups. The order code is the second value, which
                // BindOrderDetail reads back as Column_OrderCode.
                dataGridView_OrderList.Rows.Add(new object[] {
                    dr["ID"].ToString(),
                    dr["OrderCode"].ToString(),
                    decimal.Parse(dr["TotalMoney"].ToString()).ToString(StringConstant.moneyFormat),
                    decimal.Parse(dr["DiscountMoney"].ToString()).ToString(StringConstant.moneyFormat),
                    dr["TotalNumber"].ToString(),
                    dr["GavePoint"].ToString(),
                    StateSaveClass.payType[dr["PayType"].ToString()],
                    StateSaveClass.orderTypes[dr["OrderType"].ToString()],
                    StateSaveClass.orderState[dr["State"].ToString()],
                    dr["CreateTime"].ToString()});
            }
        }

        private void BindPage()
        {
            pager_List.PageSize = pageSize;
            pager_List.CurrentPage = currentPage;
            pager_List.RecordCount = resCount;
            pager_List.PagerBind();
        }

        /// <summary>
        /// 绑定选择订单详细信息
        /// </summary>
        private void BindOrderDetail()
        {
            // Details are shown only for exactly one selected order.
            if (dataGridView_OrderList.SelectedRows.Count != 1)
            {
                return;
            }
            string orderCode = dataGridView_OrderList.SelectedRows[0].Cells["Column_OrderCode"].Value.ToString();
            DataTable detailList = new BLL.OrderDetail().GetOrderDetailByOrderCode(orderCode);
            // A null result leaves the detail grid as it was. BindOrderList already cleared it.
            if (detailList != null)
            {
                dataGridView_DetailList.DataSource = detailList;
            }
        }

        private void dataGridView_OrderList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row.
            if (e.RowIndex == -1)
            {
                return;
            }
            // Selects the clicked row first, because BindOrderDetail reads SelectedRows rather
            // than the event's row index.
            this.dataGridView_OrderList.Rows[e.RowIndex].Selected = true;
            BindOrderDetail();
        }

        private void pager_List_EventPaging(Controls.EventPagingArg e)
        {
            currentPage = e.PageIndex;
            BindOrderList();
            // Focus returns to the list so keyboard navigation continues on the new page.
            dataGridView_OrderList.Focus();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
