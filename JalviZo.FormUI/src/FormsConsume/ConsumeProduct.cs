/*
 * A point-of-sale window for selling goods. The cashier picks a member or the walk-in card, then
 * adds goods by code or from a search dialog into an in-memory list of lines, and every rebind
 * reprices each line for the current member. Hanging up saves an unsettled order. Settling goes
 * through an optional password check and the balance dialog, whose payment callback builds the
 * settled order, adds point logs, saves it, refreshes the member, sends an SMS and prints. With
 * CurrentOrderID set, the window loads that pending order, replaces its stored details on save and
 * then closes. The staff panel is rebuilt for the selected line and writes the picked staff back
 * to it; these become commission rows only when the order is built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using JalviZo.Common;
using JalviZo.BLL;
using JalviZo.Model;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.Controls;
using JalviZo.FormUI.FormsMember;
using JalviZo.FormUI.FormsSMS;

namespace JalviZo.FormUI.FormsConsume
{
    /// <summary>
    /// 商品消费
    /// </summary>
    /// <remarks>
    /// Goods are added by code or through SearchGoods into the temp table (ConsumeProductTempOrde),
    /// one line each, priced with the member level's percent. 结算 pays the order through
    /// ConsumeBalance and saves it settled; 挂单 saves it unsettled for ConsumePendingOrder. With
    /// CurrentOrderID set the window edits that pending order: its lines are loaded, and saving
    /// replaces its goods (OrderDetail.Delete / UpdateConsumeGoods) and updates the order.
    /// </remarks>
    public partial class ConsumeProduct : FormKeyShortcutSkin
    {
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CurrentCardID { get; set; }

        /// <summary>
        /// 要修改的挂单订单号
        /// </summary>
        public string CurrentOrderID { get; set; }

        /// <summary>
        /// 窗口关闭
        /// </summary>
        public event excloseHandler ExResultClosed;

        /// <summary>
        /// 会员信息
        /// </summary>
        private ModelMemCard memInfo;
        /// <summary>
        /// 销售临时表
        /// </summary>
        private List<ConsumeProductTempOrde> tempList = new List<ConsumeProductTempOrde>();
        /// <summary>
        /// 修改的挂单订单原有明细的ID
        /// </summary>
        private List<int> oldDetailIDs = new List<int>();
        /// <summary>
        /// 修改的挂单订单的挂单时间 (再次挂单时保留)
        /// </summary>
        private DateTime? pendingTime;
        /// <summary>
        /// 提成员工面板当前对应的商品行
        /// </summary>
        private ConsumeProductTempOrde staffLine;

        /// <summary>
        /// Parameterless delegate used with BeginInvoke to queue work onto the form's thread, both
        /// from the grid edit event and from the visible-card print thread.
        /// </summary>
        public delegate void InvokeUpdateUIValue();

        public ConsumeProduct()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The print, walk-in and staff-commission controls appear only when their settings are on,
        /// and the print box starts ticked whenever it is shown. A preset card that is not found
        /// just leaves memInfo null.
        /// </summary>
        private void ConsumeProduct_Load(object sender, EventArgs e)
        {
            this.checkBox_PrintPoint.Visible = INTConfig.Print_Pos;
            this.checkBox_PrintPoint.Checked = INTConfig.Print_Pos;
            this.checkBox_NoMember.Visible = INTConfig.Order_AllowTravelerMem;
            this.staffPanel1.Visible = INTConfig.Order_AllowStaffMoney;

            if (!string.IsNullOrEmpty(CurrentCardID))
            {
                memInfo = new MemCard().GetMemCardInfo(CurrentCardID);
                if (memInfo != null)
                {
                    memberInfoShow11.Bind(memInfo);
                    searchMemberControl.CardID = memInfo.CardID;
                }
            }
            // LoadOrder runs after the member is bound, so its first BindTempList prices the
            // loaded lines for that member.
            if (!string.IsNullOrEmpty(CurrentOrderID))
            {
                // The pending order stays with its member.
                searchMemberControl.Enabled = false;
                checkBox_NoMember.Enabled = false;
                this.Text = "修改挂单订单";
                LoadOrder();
            }
            txtGoodsCode.Focus();
        }

        /// <summary>
        /// 载入要修改的挂单订单
        /// </summary>
        private void LoadOrder()
        {
            // GetModelFull returns the order together with its details. If nothing is found the
            // window stays empty but still edits CurrentOrderID, so a save takes the update path
            // in SaveOrder.
            ModelOrderLog order = new OrderLog().GetModelFull(CurrentOrderID);
            if (order == null)
            {
                return;
            }
            txt_Remark.Text = order.Remark;
            // Kept so that hanging the order up again reuses this time in BuildOrder.
            pendingTime = order.CreateTime;
            foreach (ModelOrderDetail detail in order.OrderDetailList)
            {
                // Each stored detail ID is remembered so that SaveOrder can delete it before the
                // new lines are written.
                oldDetailIDs.Add(detail.ID);
                ModelGoods goodsinfo = new Goods().GetModel(detail.GoodsID);
                if (goodsinfo == null)
                {
                    // The goods were deleted since; the line keeps what the order saved.
                    goodsinfo = new ModelGoods();
                    goodsinfo.ID = detail.GoodsID;
                    goodsinfo.GoodsCode = detail.GoodsCode;
                    goodsinfo.Name = detail.GoodsName;
                    goodsinfo.GoodsType = detail.GoodsType;
                    goodsinfo.Price = detail.Price;
                }
                // Whatever the constructor keeps of the stored Percent, Compute sets Discount
                // again on every rebind, so the line ends up priced for the current member and
                // level.
                ConsumeProductTempOrde line = new ConsumeProductTempOrde(detail.Number, detail.Percent, goodsinfo);
                // The line's staff are picked again as they were; the commission is worked out on save.
                foreach (ModelStaffMoney staff in new StaffMoney().GetModelList(order.OrderCode, detail.GoodsID, detail.CountID))
                {
                    // Only StaffID is copied; GetStaffMoney rebuilds money, type and order code
                    // from the commission rules when the order is saved.
                    ModelStaffMoney picked = new ModelStaffMoney();
                    picked.StaffID = staff.StaffID;
                    line.StaffMoneyList.Add(picked);
                }
                tempList.Add(line);
            }
            BindTempList();
        }

        #region 会员
        /// <summary>
        /// Called by the member search control. A null selection clears the member, and the lines
        /// are repriced as a walk-in sale: discount 1 and no points.
        /// </summary>
        private void searchMemberControl_EventMemberSelected(ModelMemCard selectedMemInfo)
        {
            memberInfoShow11.Clear();
            if (selectedMemInfo == null)
            {
                memInfo = null;
                BindTempList();
                return;
            }
            memInfo = selectedMemInfo;
            // An expired card that is still Normal is locked, and the sale is refused.
            if (memInfo.IsPast == 1 && memInfo.PastTime <= DateTime.Now)
            {
                if (memInfo.State == CardState.Normal)
                {
                    // Only a Normal card is switched to Lock; a card in any other state is left as
                    // it is, and either way the sale is refused.
                    new MemCard().UpdateState(memInfo.ID, (int)CardState.Lock);
                }
                memInfo = null;
                MessageBox.Show("对不起,此会员卡有效期限已过,无法进行消费.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing the search box leaves the cashier to swipe another card.
                searchMemberControl.CardID = "";
            }
            else
            {
                memberInfoShow11.Bind(memInfo);
                txtGoodsCode.Focus();
            }
            // The level's percent and points change with the member.
            BindTempList();
        }

        /// <summary>
        /// Choosing walk-in in the search control only ticks the checkbox; its CheckedChanged
        /// handler does the actual switch.
        /// </summary>
        private void searchMemberControl_ShanKeSelected()
        {
            this.checkBox_NoMember.Checked = true;
        }

        /// <summary>
        /// 散客消费
        /// </summary>
        private void checkBox_NoMember_CheckedChanged(object sender, EventArgs e)
        {
            // Both ticking and unticking clear the card box, so leaving walk-in mode means
            // searching for a member again.
            this.searchMemberControl.Enabled = !this.checkBox_NoMember.Checked;
            this.searchMemberControl.CardID = "";
            memberInfoShow11.Clear();
            if (checkBox_NoMember.Checked)
            {
                // Walk-in sales use the stored record for card "0".
                memInfo = new MemCard().GetMemCardInfo("0");
                memberInfoShow11.Bind(memInfo);
                txtGoodsCode.Focus();
            }
            else
            {
                memInfo = null;
                this.searchMemberControl.Focus();
            }
            BindTempList();
        }
        #endregion

        #region 商品
        /// <summary>
        /// Enter looks the goods up by the typed code with all spaces removed; other keys go
        /// through to the text box as typed.
        /// </summary>
        private void txtGoodsCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Full-width digits typed through an input method are turned into ASCII.
            if (e.KeyChar >= '０' && e.KeyChar <= '９')
            {
                // Example: full-width '５' minus '０' is 5, and adding '0' gives the ASCII '5'.
                e.KeyChar = (char)(e.KeyChar - '０' + '0');
            }
            if (e.KeyChar == '\r')
            {
                // Marking the key handled keeps the Enter character out of the text box.
                e.Handled = true;
                if (txtGoodsCode.Text.Trim() == "")
                {
                    return;
                }
                ModelGoods goodsinfo = new Goods().GetModel(txtGoodsCode.Text.Replace(" ", ""));
                if (goodsinfo == null)
                {
                    MessageBox.Show("没有找到此商品!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Selecting the text lets the next scan or typing replace the code that was
                    // not found.
                    txtGoodsCode.SelectAll();
                    return;
                }
                AddGoods(goodsinfo);
            }
        }

        private void btnSearchGoods_Click(object sender, EventArgs e)
        {
            // The search dialog is modal and placed at an offset from this window; goods picked in
            // it arrive through SearchGoodsSelected and go through AddGoods like a typed code.
            FormsProduct.SearchGoods searchGoods = new FormsProduct.SearchGoods();
            searchGoods.Location = new System.Drawing.Point(base.Location.X + 300, base.Location.Y + 100);
            searchGoods.SearchGoodsSelected += new FormsProduct.SearchGoodsSelectedHandler(searchGoods_SearchGoodsSelected);
            searchGoods.ShowDialog();
            txtGoodsCode.Focus();
        }

        private void searchGoods_SearchGoodsSelected(ModelGoods goodsinfo)
        {
            AddGoods(goodsinfo);
        }

        /// <summary>
        /// 加入一件商品: 已有此商品的行数量加1, 否则新加一行
        /// </summary>
        private void AddGoods(ModelGoods goodsinfo)
        {
            // Lines are matched by goods ID, so scanning the same code twice gives one line with
            // Number 2, not two lines.
            ConsumeProductTempOrde line = tempList.Find(delegate(ConsumeProductTempOrde t) { return t.GInfo.ID == goodsinfo.ID; });
            if (line != null)
            {
                line.Number += 1;
            }
            else
            {
                line = new ConsumeProductTempOrde(1, goodsinfo);
                tempList.Add(line);
            }
            // The rebind recomputes every line and selects the last row.
            BindTempList();
            txtGoodsCode.Text = "";
            txtGoodsCode.Focus();
        }

        /// <summary>
        /// 计算一行的折扣、金额和积分
        /// </summary>
        /// <remarks>
        /// The percent is the larger of the goods' minimum percent and the level's percent, and the
        /// points are the goods' own points or the discounted money over the level's point rate, as
        /// ConsumePayPerViewQuick and ConsumeQuick work them out. Walk-ins pay full price and get no
        /// points.
        /// </remarks>
        private void Compute(ConsumeProductTempOrde line)
        {
            ModelGoods goodsinfo = line.GInfo;
            // Card "0" is the walk-in record, so it counts as no member even though memInfo is
            // set.
            bool member = memInfo != null && memInfo.CardID != "0";
            // The larger of the two percents wins: MinPercent 0.9 with level 0.8 gives 0.9, and
            // MinPercent 0.7 with level 0.8 gives 0.8.
            line.Discount = member ? ((goodsinfo.MinPercent < memInfo.CardLevel.Percent) ? memInfo.CardLevel.Percent : goodsinfo.MinPercent) : 1;
            line.TotalMoney = line.Number * goodsinfo.Price;
            // Example: Number 2 at price 50 gives TotalMoney 100; with Discount 0.9, TotalDisPrice
            // is 90, rounded to Order_DecimalNumber places.
            line.TotalDisPrice = Math.Round(line.TotalMoney * line.Discount, INTConfig.Order_DecimalNumber);
            // A level point rate of 0 also means no points, which keeps the division below from
            // dividing by zero.
            if (!member || memInfo.CardLevel.Point == 0)
            {
                line.TotalPoint = 0;
            }
            else
            {
                // Goods points count per unit, so Point 3 × Number 2 gives 6. Without goods
                // points, money 90 over a level rate of 10 gives Floor(9) = 9.
                line.TotalPoint = (goodsinfo.Point != 0) ? goodsinfo.Point * line.Number : Math.Floor(line.TotalDisPrice / memInfo.CardLevel.Point);
            }
        }

        /// <summary>
        /// 显示临时表和合计
        /// </summary>
        private void BindTempList()
        {
            // Every line is recomputed here, so any change of member, quantity or line list must
            // end in this call for the grid and totals to match.
            dataGridView_List.Rows.Clear();
            decimal number = 0, money = 0, disMoney = 0, point = 0;
            foreach (ConsumeProductTempOrde line in tempList)
            {
                Compute(line);
                // The Guid cell is how GetLine maps a grid row back to its line; the order of
                // values must match the grid's column order.
                dataGridView_List.Rows.Add(new object[] {
                    line.Guid,
                    line.GInfo.GoodsCode,
                    line.GInfo.Name,
                    line.GInfo.Price.ToString(StringConstant.moneyFormat),
                    line.Number.ToString(),
                    line.Discount.ToString(),
                    line.TotalDisPrice.ToString(StringConstant.moneyFormat),
                    line.TotalPoint.ToString()});
                number += line.Number;
                money += line.TotalMoney;
                disMoney += line.TotalDisPrice;
                point += line.TotalPoint;
            }
            label_TotalNumber.Text = number.ToString();
            label_TotalMoney.Text = money.ToString(StringConstant.moneyFormat);
            label_DisMoney.Text = disMoney.ToString(StringConstant.moneyFormat);
            label_Point.Text = point.ToString();
            // Selecting the last row shows its staff, which for newly added goods is the line just
            // added.
            if (dataGridView_List.Rows.Count > 0)
            {
                DataGridViewRow last = dataGridView_List.Rows[dataGridView_List.Rows.Count - 1];
                last.Selected = true;
                BindStaffPanel(GetLine(last));
            }
            else
            {
                // With no lines left, the staff panel is asked to show no line.
                BindStaffPanel(null);
            }
        }

        /// <summary>
        /// 表格行对应的商品行 (行刚加入、值还没填时为null)
        /// </summary>
        private ConsumeProductTempOrde GetLine(DataGridViewRow row)
        {
            // Convert.ToString turns a null cell into an empty string, which matches no line's
            // Guid.
            string guid = Convert.ToString(row.Cells["Column_Guid"].Value);
            return tempList.Find(delegate(ConsumeProductTempOrde t) { return t.Guid == guid; });
        }

        /// <summary>
        /// 修改数量
        /// </summary>
        private void dataGridView_List_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is the header row, which has no line.
            if (e.RowIndex == -1)
            {
                return;
            }
            ConsumeProductTempOrde line = GetLine(dataGridView_List.Rows[e.RowIndex]);
            decimal number;
            // A non-number, zero or negative quantity leaves the old Number in place; the queued
            // rebind then writes that old value back into the cell.
            if (line != null && decimal.TryParse(Convert.ToString(dataGridView_List.Rows[e.RowIndex].Cells["Column_Number"].Value), out number) && number > 0)
            {
                line.Number = number;
            }
            else
            {
                MessageBox.Show("请输入正确的数量!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Rebinding inside the edit event is not allowed, so it waits for the grid to finish.
            this.BeginInvoke(new InvokeUpdateUIValue(BindTempList));
        }

        /// <summary>
        /// 删除商品
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletion needs exactly one selected row. Removing the line from tempList is enough,
            // because the rebind redraws the grid from the list.
            if (dataGridView_List.SelectedRows.Count != 1)
            {
                return;
            }
            tempList.Remove(GetLine(dataGridView_List.SelectedRows[0]));
            BindTempList();
        }
        #endregion

        #region 员工提成
        private void dataGridView_List_SelectionChanged(object sender, EventArgs e)
        {
            // Rows with no line yet, such as the grid's new row, are ignored so the panel keeps
            // showing the last real line.
            if (dataGridView_List.SelectedRows.Count != 1 || GetLine(dataGridView_List.SelectedRows[0]) == null)
            {
                return;
            }
            BindStaffPanel(GetLine(dataGridView_List.SelectedRows[0]));
        }

        /// <summary>
        /// 显示选中商品的提成员工 (StaffPanel 按商品建立, 每选一行重建一次)
        /// </summary>
        private void BindStaffPanel(ConsumeProductTempOrde line)
        {
            // Selecting the same line again keeps the existing panel; only a different line, or
            // null, rebuilds it.
            if (!INTConfig.Order_AllowStaffMoney || line == staffLine)
            {
                return;
            }
            staffLine = line;
            System.Drawing.Point location = this.staffPanel1.Location;
            System.Drawing.Size size = this.staffPanel1.Size;
            // StaffPanel takes its goods and picked staff in its constructor, so the old panel is
            // removed and a new one is put in the same place at the same size.
            base.Controls.Remove(this.staffPanel1);
            // The line's own StaffMoneyList is passed in so earlier picks show again; the same
            // type 4 is used by GetStaffMoney for the rule lookup and the saved rows.
            this.staffPanel1 = line == null ? new StaffPanel() : new StaffPanel(4, line.GInfo.ID, 0, line.StaffMoneyList);
            this.staffPanel1.BackColor = System.Drawing.Color.Transparent;
            this.staffPanel1.Location = location;
            this.staffPanel1.Size = size;
            this.staffPanel1.Name = "staffPanel1";
            // The new panel's selections reach staffLine through this event.
            this.staffPanel1.SelectEvent += new selectChange(staffPanel1_SelectEvent);
            base.Controls.Add(this.staffPanel1);
            this.staffPanel1.BringToFront();
        }

        private void staffPanel1_SelectEvent(int type, int goodsID, int countID, List<ModelStaffMoney> staffList)
        {
            // The goods and count IDs from the event are ignored; the list replaces the picks of
            // whichever line the panel was built for.
            if (staffLine != null)
            {
                staffLine.StaffMoneyList = staffList;
            }
        }

        /// <summary>
        /// 一行的员工提成, 查找顺序与快速计次相同: 商品+部门, 商品, 类别+部门, 类别, 部门, 全部
        /// </summary>
        private List<ModelStaffMoney> GetStaffMoney(ConsumeProductTempOrde line, string orderCode)
        {
            List<ModelStaffMoney> list = new List<ModelStaffMoney>();
            ModelGoods goodsinfo = line.GInfo;
            // Only StaffID is read from each picked entry; money and rule data are recomputed from
            // the line's current discounted money.
            foreach (ModelStaffMoney current in line.StaffMoneyList)
            {
                // The staff member's department feeds the department-specific lookups below.
                int departmentID = new Staff().GetModel(current.StaffID).DepartmentID;
                // The first rule found wins, from most to least specific. For goods 5 in class 2
                // and department 7, the lookup tries (goods 5, dept 7), (goods 5), (class 2, dept
                // 7), (class 2), (dept 7), then the catch-all.
                ModelCommission commission = new Commission().GetModel(4, 0, goodsinfo.ID, 0, departmentID);
                if (commission == null)
                    commission = new Commission().GetModel(4, 0, goodsinfo.ID, 0, 0);
                if (commission == null)
                    commission = new Commission().GetModel(4, 0, 0, goodsinfo.ClassID, departmentID);
                if (commission == null)
                    commission = new Commission().GetModel(4, 0, 0, goodsinfo.ClassID, 0);
                if (commission == null)
                    commission = new Commission().GetModel(4, 0, 0, 0, departmentID);
                if (commission == null)
                    commission = new Commission().GetModel(4, 0, 0, 0, 0);
                // A staff member with no matching rule at any level gets no commission row.
                if (commission != null)
                {
                    // Type 1 is a fixed amount; any other type is a rate on the line's discounted money.
                    decimal money = commission.CommissionType == 1 ? commission.CommissionLimit : commission.CommissionLimit * line.TotalDisPrice;
                    ModelStaffMoney staff = new ModelStaffMoney();
                    staff.StaffID = current.StaffID;
                    staff.OrderCode = orderCode;
                    staff.CardID = memInfo.CardID;
                    staff.GoodsID = goodsinfo.ID;
                    staff.Type = 4;
                    staff.CommissionType = commission.CommissionType;
                    staff.CommissionLimit = commission.CommissionLimit;
                    // Example: a rate of 0.05 on TotalDisPrice 90 gives 4.5, while a type-1 limit
                    // of 10 gives 10 whatever the line's money.
                    staff.Money = Math.Round(money, INTConfig.Order_DecimalNumber);
                    staff.CreateTime = DateTime.Now;
                    list.Add(staff);
                }
            }
            return list;
        }
        #endregion

        #region 订单
        /// <summary>
        /// 验证会员和商品
        /// </summary>
        private bool CheckData()
        {
            // EndEdit commits a quantity still being typed, so CellEndEdit stores it before the
            // checks and before the order is built.
            dataGridView_List.EndEdit();
            if (memInfo == null)
            {
                MessageBox.Show("请先刷卡选择会员,再进行此操作!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // The walk-in record is checked too; any state other than Normal is named 锁定 when it
            // is Lock and 挂失 otherwise.
            if (memInfo.State != CardState.Normal)
            {
                string sbh = memInfo.State == CardState.Lock ? "锁定" : "挂失";
                MessageBox.Show("当前会员状态为:" + sbh + ",此状态会员将无法进行消费.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (tempList.Count == 0)
            {
                MessageBox.Show("请先选择商品!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 由临时表生成订单 (商品消费, OrderType 0)
        /// </summary>
        private ModelOrderLog BuildOrder(OrderState state)
        {
            // Editing reuses the pending order's code through the string constructor.
            // order.OrderCode is read in the loop below, so the details and commission rows share
            // it.
            ModelOrderLog order = string.IsNullOrEmpty(CurrentOrderID) ? new ModelOrderLog() : new ModelOrderLog(CurrentOrderID);
            // default(OrderType) is the enum's zero value.
            order.OrderType = default(OrderType);
            order.State = state;
            order.MemID = memInfo.ID;
            order.CardID = memInfo.CardID;
            order.MemName = memInfo.Name;
            // A pending order hung up again keeps its time, so it stays in the pending list.
            order.CreateTime = state == OrderState.Unsettled && pendingTime.HasValue ? pendingTime.Value : DateTime.Now;
            order.MasterID = INTConfig.CurrentMaster.ID;
            order.MasterName = INTConfig.CurrentMaster.Name;
            order.PayInfo = "";
            order.Remark = txt_Remark.Text.Trim();
            decimal totalMoney = 0, disMoney = 0, point = 0;
            foreach (ConsumeProductTempOrde line in tempList)
            {
                // Recomputed so the saved figures match the current member even if no rebind has
                // run since the last change.
                Compute(line);
                ModelGoods goodsinfo = line.GInfo;
                ModelOrderDetail detail = new ModelOrderDetail(order.OrderCode, goodsinfo.ID, goodsinfo.GoodsType, goodsinfo.GoodsCode, goodsinfo.Name,
                    goodsinfo.Price, line.Discount, (int)line.TotalPoint, line.TotalDisPrice, line.Number, line.CountID);
                // Combo goods take their items out of stock.
                if (goodsinfo.GoodsType == 3)
                {
                    detail.CProductList.AddRange(new ComboGoods().GetItemAll(goodsinfo.GoodsCode));
                }
                // The line's commission is saved with its detail.
                detail.StaffMoneyList.AddRange(GetStaffMoney(line, order.OrderCode));
                order.OrderDetailList.Add(detail);
                order.TotalNumber += line.Number;
                totalMoney += line.TotalMoney;
                disMoney += line.TotalDisPrice;
                point += line.TotalPoint;
            }
            order.TotalMoney = totalMoney;
            order.DiscountMoney = disMoney;
            // The cast keeps only the whole part of the summed points.
            order.GavePoint = (int)point;
            return order;
        }

        /// <summary>
        /// 保存订单: 新订单整单加入; 修改挂单时换掉原有商品再修改订单
        /// </summary>
        private bool SaveOrder(ModelOrderLog order)
        {
            // A new order is added together with its details in one call.
            if (string.IsNullOrEmpty(CurrentOrderID))
            {
                return new OrderLog().Add(order);
            }
            OrderDetail bllDetail = new OrderDetail();
            // The old details are deleted one by one before the new ones are written. The ID list
            // is then cleared so a second save does not delete them again.
            foreach (int id in oldDetailIDs)
            {
                bllDetail.Delete(id);
            }
            oldDetailIDs.Clear();
            // Only a result of 1 goes on to update the order row itself.
            if (bllDetail.UpdateConsumeGoods(order.OrderCode, null, order.OrderDetailList) != 1)
            {
                return false;
            }
            return new OrderLog().Update(order);
        }

        /// <summary>
        /// 挂单
        /// </summary>
        private void btnPending_Click(object sender, EventArgs e)
        {
            if (!CheckData())
            {
                return;
            }
            // Hanging up needs no password or payment; the order is saved Unsettled together with
            // its log entry.
            ModelOrderLog order = BuildOrder(OrderState.Unsettled);
            order.SysLog = new ModelSysLog(INTConfig.CurrentMaster, "商品消费", ManageType.ConsumeManage, "挂单成功,订单号:" + order.OrderCode, DateTime.Now);
            if (SaveOrder(order))
            {
                MessageBox.Show("挂单成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Completed();
            }
            else
            {
                MessageBox.Show("挂单失败,请重试.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ErrorLog.Add("商品消费挂单出错", "", "");
            }
        }

        /// <summary>
        /// 结算
        /// </summary>
        private void btnSettle_Click(object sender, EventArgs e)
        {
            // Every stored order is loaded just to count its rows against LimitOrderNum.
            var dt = new OrderLog().GetList("").Tables[0];
            // Once the stored order count reaches the trial limit and the key check fails, a
            // warning is shown and nothing is saved.
            if (dt.Rows.Count >= INTConfig.LimitOrderNum && !new INT.BelroBex.CheckKey(null, null, null).IsCheckKeyByAll())
            {
                WarmForm wam = new WarmForm();
                wam.ShowDialog();
                return;
            }
            if (!CheckData())
            {
                return;
            }
            // The password dialog reports through eventEnter to ConfirmEventHandler. When no
            // password is needed (the setting is off or the card is the walk-in card), the handler
            // is called directly with true.
            PasswordConfirm confirm = new PasswordConfirm();
            confirm.CurrentMember = this.memInfo;
            confirm.eventEnter += new EnterHandler(ConfirmEventHandler);
            if (INTConfig.Member_EnablePassword && memInfo.CardID != "0")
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
            // A false result ends the settle without a message.
            if (isValid)
            {
                // The amount due is summed from freshly computed lines, the same way BuildOrder
                // later computes it.
                decimal disMoney = 0;
                foreach (ConsumeProductTempOrde line in tempList)
                {
                    Compute(line);
                    disMoney += line.TotalDisPrice;
                }
                // 127 for the walk-in card and 255 otherwise are passed as ConsumeBalance's fourth
                // argument; the dialog reports the chosen payment to PayConfirmEventHandler.
                ConsumeBalance cb = new ConsumeBalance(true, disMoney, memInfo, memInfo.CardID == "0" ? 127 : 255);
                cb.eventPayConfirm += new PayConfirmHandler(PayConfirmEventHandler);
                cb.ShowDialog(this);
            }
        }

        private void PayConfirmEventHandler(OrderPayType expType, decimal payMoney, string payinfo)
        {
            // The order is built again at payment time, so its lines and discounted money come
            // from the current list.
            ModelOrderLog order = BuildOrder(OrderState.Consume);
            //修改结算金额后改变赠送积分功能
            if (payMoney != order.DiscountMoney && INTConfig.Order_ChangeMoneyRePoint && memInfo.CardID != "0")
            {
                // Example: payMoney 95 with a level point rate of 10 gives Floor(9.5) = 9 points,
                // in place of the summed line points.
                order.GavePoint = memInfo.CardLevel.Point != 0 ? int.Parse(Math.Floor(payMoney / memInfo.CardLevel.Point).ToString()) : 0;
            }
            order.PayType = expType;
            order.PayInfo = payinfo;
            // The paid amount becomes the order's discount money, which the referrer points, log
            // text and SMS below all use.
            order.DiscountMoney = payMoney;

            //推荐积分
            if (memInfo.RefererCard != null && memInfo.RefererCard != "" && INTConfig.Point_RefererOrderPercent != 0)
            {
                // Type 0 divides the money and any other type divides the points. Example: money
                // 94 over a setting of 10 gives 9.4, formatted with "0" as 9 before parsing.
                int referPoint = int.Parse(((INTConfig.Point_RefererOrderType == 0 ? order.DiscountMoney : order.GavePoint) / (decimal)INTConfig.Point_RefererOrderPercent).ToString("0"));
                // A result of zero or less adds no referrer log.
                if (referPoint > 0)
                {
                    order.PointLogList.Add(new ModelPointLog(memInfo.RefererCard, memInfo.RefererName, referPoint, PointLogType.OrderRefer,
                        "推荐会员消费获得积分", DateTime.Now, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name));
                }
            }
            //会员积分
            if (order.GavePoint > 0)
            {
                order.PointLogList.Add(new ModelPointLog(order.CardID, order.MemName, order.GavePoint, PointLogType.Order,
                    "会员消费获得积分,订单号:" + order.OrderCode, DateTime.Now, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name));
            }
            order.SysLog = new ModelSysLog(INTConfig.CurrentMaster, "商品消费", ManageType.MemberConsume, "会员编号:" + memInfo.CardID + "消费" + order.DiscountMoney + "元,累计" + order.GavePoint + "点积分", DateTime.Now);

            // The member refresh, level update, SMS and printing follow only a successful save.
            if (SaveOrder(order))
            {
                if (memInfo.CardID != "0")
                {
                    // The card is read again so the level update and SMS see the balance and
                    // points after this order.
                    memInfo = new MemCard().GetMemCardInfo(memInfo.CardID);
                    Program.UpdateMemberLevel(1, memInfo);

                    string sendMessage = SMSFunction.GetSMSContentForTemplate(memInfo, null, order.DiscountMoney,
                        Convert.ToInt32(order.TotalNumber), order.GavePoint, 1);
                    // An empty template result means no message is sent.
                    if (sendMessage != string.Empty)
                    {
                        new SMSFunction().SendMessage(memInfo, sendMessage);
                    }
                }
                // Printing runs on worker threads, so the success message can appear before
                // printing finishes.
                PrintOrder(order);
                MessageBox.Show("操作成功.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Completed();
            }
            else
            {
                MessageBox.Show("系统错误导致消费失败,请重试.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ErrorLog.Add("商品消费出错", "", "");
            }
        }

        /// <summary>
        /// 打印小票和可视卡
        /// </summary>
        private void PrintOrder(ModelOrderLog order)
        {
            // The slip prints only when the option is both shown and ticked.
            if (this.checkBox_PrintPoint.Checked && this.checkBox_PrintPoint.Visible)
            {
                Thread printThread = new Thread(new ThreadStart(() =>
                {
                    new PrintPOS().OrderPrint(order);
                }));
                // A background thread cannot keep the process alive after the last foreground
                // thread ends.
                printThread.IsBackground = true;
                printThread.Start();
            }
            if (PrintCardConfig.Enable && memInfo.CardID != "0")
            {
                // The print operator is built on the form's thread; only the print call runs on
                // the worker.
                IPrintCardOpera ipco = PrintCardBuilderFactory.BuildPrintOpera();
                new Thread(new ThreadStart(() =>
                {
                    try
                    {
                        ipco.PrintOrder(order);
                        // The button text is reset through BeginInvoke because controls may only
                        // be touched on the form's thread, and any error raised there is ignored.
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
                        // Visible-card print errors are logged, not shown.
                        ErrorLog.Add("可视卡打印", ex.Message, "商品消费");
                    }
                })).Start();
            }
        }

        /// <summary>
        /// 订单保存后: 修改挂单时关闭窗口, 否则清空临时表准备下一单
        /// </summary>
        private void Completed()
        {
            // An edited pending order is finished here, so the window closes, which raises
            // ExResultClosed through FormClosed.
            if (!string.IsNullOrEmpty(CurrentOrderID))
            {
                this.Close();
                return;
            }
            tempList.Clear();
            staffLine = null;
            txt_Remark.Text = "";
            // The member stays for the next sale unless the clear-member setting is on, and a
            // walk-in sale always keeps the walk-in card.
            if (INTConfig.Order_ComplededClearMem && !checkBox_NoMember.Checked)
            {
                memInfo = null;
                this.searchMemberControl.CardID = "";
                memberInfoShow11.Clear();
            }
            else if (memInfo != null)
            {
                memberInfoShow11.Bind(memInfo);
            }
            BindTempList();
        }
        #endregion

        #region 热键和关闭
        private void ConsumeProduct_Activated(object sender, EventArgs e)
        {
            // Registered on every activation: ID 200 is F5 and ID 1040 is F4, both without
            // modifiers, as ProcessHotkey below expects.
            AddHotKey(this.Handle, 200, JalviZo.Common.HotKey.KeyModifiers.None, Keys.F5);
            AddHotKey(this.Handle, 1040, JalviZo.Common.HotKey.KeyModifiers.None, Keys.F4);
        }

        public override void ProcessHotkey(string hotKeyID)
        {
            base.ProcessHotkey(hotKeyID);
            switch (hotKeyID)
            {
                case "200":
                    // F5 takes the same path as the settle button, including the order-count and
                    // key checks.
                    btnSettle_Click(null, null);
                    break;
                case "1040":
                    // F4 toggles walk-in only while that option is shown and enabled, so it does
                    // nothing while a pending order is being edited.
                    if (checkBox_NoMember.Visible && checkBox_NoMember.Enabled)
                    {
                        checkBox_NoMember.Checked = !checkBox_NoMember.Checked;
                    }
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ConsumeProduct_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised on every close, including the close Completed makes after an edited pending
            // order is saved.
            if (ExResultClosed != null)
            {
                ExResultClosed();
            }
        }
        #endregion
    }
}
