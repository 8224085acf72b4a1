/*
 * Takes uses off a member's prepaid count items as one order. The operator enters a use count for
 * each row, and each nonzero row becomes a detail line. Selecting a row swaps in a StaffPanel for
 * that item, and the staff chosen there are kept in staffLists under the item's CountID.
 * btnOK_Click validates the card state and every entered count, then either shows PasswordConfirm,
 * whose eventEnter calls ConfirmEventHandler, or calls ConfirmEventHandler directly with true.
 * ConfirmEventHandler builds the order with points and commissions from GetStaffMoney and saves
 * it. On success it reloads the member and list, prints from the order field, and may send an SMS.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.Model;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsMember;
using JalviZo.FormUI.FormsSMS;

namespace JalviZo.FormUI.FormsConsume
{
    /// <summary>
    /// 计次消费
    /// </summary>
    /// <remarks>
    /// The caller sets CurrentCardID and MemInfo. The card's count items are listed; the operator
    /// types how many times each is used now, and one count order (OrderType.OrderCount) takes them
    /// all off the card, as ConsumePayPerViewQuick does for a single use.
    /// </remarks>
    public partial class ConsumePayPerViewService : FormKeyShortcutSkin
    {
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CurrentCardID { get; set; }

        /// <summary>
        /// 会员信息
        /// </summary>
        public ModelMemCard MemInfo { get; set; }

        /// <summary>
        /// 每个计次项目(CountID)选中的提成员工
        /// </summary>
        private Dictionary<int, List<ModelStaffMoney>> staffLists = new Dictionary<int, List<ModelStaffMoney>>();

        /// <summary>
        /// Holds the last order built by ConfirmEventHandler. PrintOrder reads it, so it must be
        /// set before PrintOrder runs.
        /// </summary>
        private ModelOrderLog order;

        public ConsumePayPerViewService()
        {
            InitializeComponent();
        }

        private void ConsumePayPerViewService_Load(object sender, EventArgs e)
        {
            // When POS printing is off, the checkbox is hidden and unchecked, so PrintOrder prints
            // no receipt.
            this.checkBox_Print.Visible = (this.checkBox_Print.Checked = INTConfig.Print_Pos);
            // When commissions are off, SelectionChanged also returns early, so staffLists stays
            // empty and GetStaffMoney returns nothing.
            this.staffPanel1.Visible = INTConfig.Order_AllowStaffMoney;
            // A MemInfo set by the caller takes precedence; CurrentCardID is only a fallback
            // lookup.
            if (MemInfo == null && !string.IsNullOrEmpty(CurrentCardID))
            {
                MemInfo = new MemCard().GetMemCardInfo(CurrentCardID);
            }
            if (MemInfo == null)
            {
                return;
            }
            memberInfoShow11.Bind(MemInfo);
            BindCountList();
        }

        /// <summary>
        /// 绑定会员的计次项目
        /// </summary>
        private void BindCountList()
        {
            // Rows are rebuilt from the database on each bind, so after a saved order the
            // remaining counts are current and every entered count is back to zero.
            dataGridView_List.Rows.Clear();
            DataTable dt = new CardByCount().GetMemPayPerList(MemInfo.CardID);
            foreach (DataRow dr in dt.Rows)
            {
                // The values follow the designer's column order. The last value, "0", fills the
                // editable Column_Number, so rows the operator leaves alone are skipped when the
                // order is built.
                dataGridView_List.Rows.Add(new object[] {
                    dr["ID"].ToString(),
                    dr["GoodsID"].ToString(),
                    dr["GoodsName"].ToString(),
                    dr["TotalCount"].ToString(),
                    dr["OverCount"].ToString(),
                    dr["EndTime"].ToString(),
                    "0"});
            }
        }

        /// <summary>
        /// 选择计次项目时显示此项目的提成员工
        /// </summary>
        private void dataGridView_List_SelectionChanged(object sender, EventArgs e)
        {
            // A row that is being added has no values yet.
            if (!INTConfig.Order_AllowStaffMoney || dataGridView_List.SelectedRows.Count != 1 || dataGridView_List.SelectedRows[0].Cells["Column_ID"].Value == null)
            {
                return;
            }
            DataGridViewRow row = dataGridView_List.SelectedRows[0];
            // CountID keys the staff selections, and GoodsID is what the panel is built for.
            int countID = int.Parse(row.Cells["Column_ID"].Value.ToString());
            int goodsID = int.Parse(row.Cells["Column_GoodsID"].Value.ToString());
            if (!staffLists.ContainsKey(countID))
            {
                // An empty list is stored on the first selection so the panel has a list to start
                // from, and selections survive switching rows.
                staffLists.Add(countID, new List<ModelStaffMoney>());
            }
            // StaffPanel takes the item in its constructor, so a new panel is built for each item.
            System.Drawing.Point location = this.staffPanel1.Location;
            System.Drawing.Size size = this.staffPanel1.Size;
            // The replacement panel takes the old one's location and size. SelectEvent is wired
            // again because this is a new instance.
            base.Controls.Remove(this.staffPanel1);
            // The first argument, 4, is the same value GetStaffMoney passes to Commission.GetModel
            // and stores in Type.
            this.staffPanel1 = new JalviZo.FormUI.Controls.StaffPanel(4, goodsID, countID, staffLists[countID]);
            this.staffPanel1.BackColor = System.Drawing.Color.Transparent;
            this.staffPanel1.Location = location;
            this.staffPanel1.Size = size;
            this.staffPanel1.Name = "staffPanel1";
            this.staffPanel1.SelectEvent += new JalviZo.FormUI.Controls.selectChange(this.staffPanel1_SelectEvent);
            base.Controls.Add(this.staffPanel1);
            this.staffPanel1.BringToFront();
        }

        private void staffPanel1_SelectEvent(int type, int goodsID, int countID, List<ModelStaffMoney> staffList)
        {
            // Replaces the stored selection for that item with the panel's current list.
            staffLists[countID] = staffList;
        }

        /// <summary>
        /// 计次项目的员工提成, 查找顺序与快速计次相同: 项目+部门, 项目, 类别+部门, 类别, 部门, 全部
        /// </summary>
        private List<ModelStaffMoney> GetStaffMoney(ModelGoods goodsinfo, int countID, decimal number)
        {
            // Only staff for whom some commission rule is found are returned; staff with no rule
            // are dropped.
            List<ModelStaffMoney> list = new List<ModelStaffMoney>();
            if (!staffLists.ContainsKey(countID))
            {
                return list;
            }
            foreach (ModelStaffMoney current in staffLists[countID])
            {
                int departmentID = new Staff().GetModel(current.StaffID).DepartmentID;
                // Example: a staff member in department 3 and goods 10 of class 2. The lookups try
                // (goods 10, dept 3), (10, 0), (class 2, dept 3), (class 2, 0), (dept 3), then (0,
                // 0), and the first non-null result wins.
                ModelCommission modelCommission = new Commission().GetModel(4, 0, goodsinfo.ID, 0, departmentID);
                if (modelCommission == null)
                {
                    modelCommission = new Commission().GetModel(4, 0, goodsinfo.ID, 0, 0);
                }
                if (modelCommission == null)
                {
                    modelCommission = new Commission().GetModel(4, 0, 0, goodsinfo.ClassID, departmentID);
                }
                if (modelCommission == null)
                {
                    modelCommission = new Commission().GetModel(4, 0, 0, goodsinfo.ClassID, 0);
                }
                if (modelCommission == null)
                {
                    modelCommission = new Commission().GetModel(4, 0, 0, 0, departmentID);
                }
                if (modelCommission == null)
                {
                    modelCommission = new Commission().GetModel(4, 0, 0, 0, 0);
                }
                if (modelCommission != null)
                {
                    // Type 1 is a fixed amount; any other type is a rate on the price of the uses.
                    decimal d = (modelCommission.CommissionType == 1) ? modelCommission.CommissionLimit : (modelCommission.CommissionLimit * goodsinfo.Price * number);
                    // These are the same objects stored in staffLists. ConfirmEventHandler adds
                    // them to the order after setting the order fields.
                    current.GoodsID = goodsinfo.ID;
                    current.CountID = countID;
                    current.Type = 4;
                    current.CommissionType = modelCommission.CommissionType;
                    current.CommissionLimit = modelCommission.CommissionLimit;
                    // Rounded to the configured number of decimal places.
                    current.Money = Math.Round(d, INTConfig.Order_DecimalNumber);
                    list.Add(current);
                }
            }
            return list;
        }

        /// <summary>
        /// 确定消费
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so the count just typed is in the cell value
            // before it is checked.
            dataGridView_List.EndEdit();
            OrderLog orderLog = new OrderLog();
            // Once stored orders reach the trial limit, the key check must pass, as in the other sale forms.
            if (orderLog.GetList("").Tables[0].Rows.Count >= INTConfig.LimitOrderNum && !new INT.BelroBex.CheckKey(null, null, null).IsCheckKeyByAll())
            {
                WarmForm warmForm = new WarmForm();
                warmForm.ShowDialog();
                return;
            }
            if (MemInfo == null)
            {
                MessageBox.Show("请先选择会员!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MemInfo.State != CardState.Normal)
            {
                // Any state other than Normal and Lock is reported with the second label.
                string sbh = MemInfo.State == CardState.Lock ? "锁定" : "挂失";
                MessageBox.Show("当前会员状态为:" + sbh + ",此状态会员将无法进行消费.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int total = 0;
            foreach (DataGridViewRow row in dataGridView_List.Rows)
            {
                int number;
                // Convert.ToString turns a null cell into an empty string, which fails TryParse,
                // so blank and negative counts are both rejected.
                if (!int.TryParse(Convert.ToString(row.Cells["Column_Number"].Value), out number) || number < 0)
                {
                    MessageBox.Show("请输入正确的消费次数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Example: 2 remaining and 3 entered is rejected. All rows are checked before
                // anything is written.
                if (number > int.Parse(row.Cells["Column_OverCount"].Value.ToString()))
                {
                    MessageBox.Show(row.Cells["Column_GoodsName"].Value + "剩余次数不足!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                total += number;
            }
            // A total of zero means no row has a use count.
            if (total == 0)
            {
                MessageBox.Show("请输入消费次数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            PasswordConfirm confirm = new PasswordConfirm();
            confirm.CurrentMember = MemInfo;
            // PasswordConfirm reports its result through eventEnter. Without password checking,
            // the handler is called directly with true.
            confirm.eventEnter += new EnterHandler(ConfirmEventHandler);
            if (INTConfig.Member_EnablePassword)
            {
                confirm.ShowDialog();
            }
            else
            {
                ConfirmEventHandler(true);
            }
        }

        private void ConfirmEventHandler(bool isValid)
        {
            if (!isValid)
            {
                return;
            }
            // Money fields start at zero. TotalNumber and GavePoint are added up in the loop
            // below. The order is created first because each detail line takes its OrderCode.
            order = new ModelOrderLog(OrderType.OrderCount, MemInfo.ID, MemInfo.CardID, MemInfo.Name, 0m, 0m, 0m, "0|0|0|0|0|0|0|0", 0m, DateTime.Now, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, default(OrderPayType), default(OrderState), txt_Remark.Text.Trim());
            foreach (DataGridViewRow row in dataGridView_List.Rows)
            {
                int number = int.Parse(row.Cells["Column_Number"].Value.ToString());
                if (number == 0)
                {
                    continue;
                }
                int countID = int.Parse(row.Cells["Column_ID"].Value.ToString());
                ModelGoods goodsinfo = new Goods().GetModel(int.Parse(row.Cells["Column_GoodsID"].Value.ToString()));
                if (goodsinfo == null)
                {
                    MessageBox.Show("没有找到此项目:" + row.Cells["Column_GoodsName"].Value, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // A missing goods record stops the whole order before anything is saved.
                    return;
                }
                ModelOrderDetail detail = new ModelOrderDetail(order.OrderCode, goodsinfo.ID, goodsinfo.GoodsType, goodsinfo.GoodsCode, goodsinfo.Name, goodsinfo.Price, 0m, number, countID);
                // The Point check also keeps the division below from dividing by zero.
                if (INTConfig.Order_AllowCountOrderPoint && MemInfo.CardLevel.Point != 0)
                {
                    // Same points as ConsumePayPerViewQuick, once for each use.
                    detail.Percent = ((goodsinfo.MinPercent < MemInfo.CardLevel.Percent) ? MemInfo.CardLevel.Percent : goodsinfo.MinPercent);
                    detail.GavePoint = number * Convert.ToInt32((goodsinfo.Point == 0) ? (goodsinfo.Price * detail.Percent / MemInfo.CardLevel.Point) : goodsinfo.Point);
                }
                if (goodsinfo.GoodsType == 3)
                {
                    // For goods type 3, the detail line carries the items from ComboGoods for that
                    // goods code.
                    detail.CProductList.AddRange(new ComboGoods().GetItemAll(goodsinfo.GoodsCode));
                }
                order.OrderDetailList.Add(detail);
                order.TotalNumber += number;
                order.GavePoint += detail.GavePoint;
                // Commission is worked out for this item's CountID and the number of uses on this
                // row.
                foreach (ModelStaffMoney staff in GetStaffMoney(goodsinfo, countID, number))
                {
                    staff.OrderCode = order.OrderCode;
                    staff.CardID = order.CardID;
                    staff.CreateTime = DateTime.Now;
                    order.StaffMoneyList.Add(staff);
                }
            }
            order.SysLog = new ModelSysLog(INTConfig.CurrentMaster, "计次消费", ManageType.MemberConsume, "会员编号:" + MemInfo.CardID + "计次消费" + order.TotalNumber + "次,累计" + order.GavePoint + "点积分", DateTime.Now);

            if (new OrderLog().Add(order))
            {
                // The card is read again so the member panel and the remaining counts show what
                // was saved.
                MemInfo = new MemCard().GetMemCardInfo(MemInfo.CardID);
                memberInfoShow11.Bind(MemInfo);
                BindCountList();
                PrintOrder();
                // An empty result means no SMS is sent.
                string sendMessage = SMSFunction.GetSMSContentForTemplate(MemInfo, null, order.DiscountMoney, Convert.ToInt32(order.TotalNumber), order.GavePoint, 6);
                if (sendMessage != "")
                {
                    new SMSFunction().SendMessage(MemInfo, sendMessage);
                }
                MessageBox.Show("操作成功.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("计次消费失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ErrorLog.Add("计次消费出错", "", "");
            }
        }

        /// <summary>
        /// 打印小票和可视卡
        /// </summary>
        private void PrintOrder()
        {
            // Copied to a local so the print threads keep this order even if the field is replaced
            // by a later confirmation.
            ModelOrderLog print = this.order;
            if (this.checkBox_Print.Checked)
            {
                Thread thread = new Thread(new ThreadStart(() =>
                {
                    new PrintPOS().OrderCountPrint(print);
                }));
                // A background thread does not keep the application running after the form closes.
                thread.IsBackground = true;
                thread.Start();
            }
            if (PrintCardConfig.Enable)
            {
                // The card printer object is built on the UI thread; errors from card printing are
                // written to the error log.
                IPrintCardOpera opera = PrintCardBuilderFactory.BuildPrintOpera();
                new Thread(new ThreadStart(() =>
                {
                    try
                    {
                        opera.PrintPayPer(print);
                    }
                    catch (Exception ex)
                    {
                        ErrorLog.Add("可视卡打印", ex.Message, "计次消费");
                    }
                })).Start();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
