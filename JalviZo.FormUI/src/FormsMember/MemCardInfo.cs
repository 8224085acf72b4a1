/*
 * Shows one member card: when a member is picked in the search control, the form loads the
 * profile, the custom fields and four histories (consumption, recharge, gift exchange, sign-in),
 * and its buttons and menu open other dialogs for that member. The selected member is kept in
 * memInfo, which is the only state the handlers share. Every action handler calls CheckMemInfo
 * first and returns if no member is loaded. Consumption history is fetched on a background thread
 * and handed back to the UI thread with BeginInvoke; the other three histories load directly on
 * the calling thread. Before a consume action runs, an expired card is flagged and the form is
 * cleared.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using JalviZo.FormUI.FormsConsume;
using JalviZo.FormUI.Class;

namespace JalviZo.FormUI.FormsMember
{
	/// <summary>
	/// 会员详细信息
	/// </summary>
	public partial class MemCardInfo : FormKeyShortcutSkin
    {
        #region 变量
        /// <summary>
        /// 会员信息
        /// </summary>
        private Model.ModelMemCard memInfo;
        #endregion

        #region 构造函数与初始化
        /// <summary>
        /// 会员详细信息
        /// </summary>
        public MemCardInfo()
        {
            // ClearMemberInfo needs the controls, so it must run after InitializeComponent; it
            // starts the form with no member and empty grids.
            InitializeComponent();
            ClearMemberInfo();
        }
        #endregion

        #region 会员选择事件
        /// <summary>
        /// 会员选择事件
        /// </summary>
        /// <param name="selectedMemInfo">选择的会员实体</param>
        private void intSearchMember1_EventMemberSelected(Model.ModelMemCard selectedMemInfo)
        {
            // A null selection clears the grids and shows the "no records" text, then returns
            // focus to the card-number box with its text selected so the user can type a new
            // number.
            if (selectedMemInfo == null)
            {
                ClearFormText();
                this.memInfo = null;
                this.intSearchMember.txtCardNumber.Focus();
                this.intSearchMember.txtCardNumber.SelectAll();
                return;
            }

            this.memInfo = selectedMemInfo;
            // The custom-field row is looked up by CardID and passed to BindMemberCustom, which
            // reads only its first row.
            DataTable dtItem = new BLL.MemCard().GetMemCardInfoByCardIdOrMobile(memInfo.CardID); //加载自定义字段
            this.memberInfoShow11.Bind(memInfo);   //个人资料
            this.BindMemberCustom(dtItem);         //加载自定义字段
            // Switches back to the first tab so the consumption list is on show while it loads.
            this.tabCosumeHistory.SelectedIndex = 0;
            // Only this call returns before its data arrives, because it starts a thread. The
            // three calls after it query and fill their grids before this handler returns.
            this.BindMemExpHistory();               //会员消费记录
            this.BindRechageHistory();              //会员充值纪录
            this.BindLiPingHistory();
            this.BindSignInHistory();
        }
        #endregion

        #region MainNavButton_Item_LinkClicked
        /// <summary>
        /// 功能按钮点击事件
        /// </summary>
        /// <param name="sender">触发该事件的对象</param>
        /// <param name="e">事件数据</param>
        private void MainNavButton_Item_LinkClicked(object sender, EventArgs e)
        {
            // Checked before the sender is examined, so a click with no member loaded shows the
            // "swipe the card first" prompt whatever button was pressed.
            if (!CheckMemInfo())
            {
                return;
            }
            // Dispatch relies on the Tag strings set in the designer ("Product", "PayPer",
            // "Quick", "Return", "Other"). A sender that is not a Button, or that has no Tag, is
            // ignored.
            Button lkl = sender as Button;
            if (lkl == null || lkl.Tag == null)
            {
                return;
            }
            // A card counts as expired only when IsPast is 1 and PastTime is not later than now.
            // For example, a PastTime of yesterday with IsPast 0 still passes.
            if (memInfo.IsPast == 1 && memInfo.PastTime <= DateTime.Now)
            {
                // The state update is written only while the card is Normal, so a card that is
                // already in another state is not written again.
                if (memInfo.State == Common.CardState.Normal)
                {
                    new BLL.MemCard().UpdateState(memInfo.ID, 1);
                }
                // The member is dropped before the message box appears, so any later click fails
                // CheckMemInfo until a new card is chosen.
                memInfo = null;
                ClearMemberInfo();
                MessageBox.Show("对不起,此会员卡有效期限已过,无法进行此操作!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            switch (lkl.Tag.ToString())
            {
                case "Product": //普通消费	
                    ConsumeProduct cp = new ConsumeProduct();
                    cp.CurrentCardID = memInfo.CardID;
                    cp.ShowDialog();
                    break;
                case "PayPer": //计时消费
                    ConsumePayPerViewService cpps = new ConsumePayPerViewService();
                    cpps.CurrentCardID = memInfo.CardID;
                    cpps.MemInfo = memInfo;
                    cpps.ShowDialog();
                    break;
                case "Quick": //快速消费
                    ConsumeQuick cq = new ConsumeQuick(memInfo);
                    cq.ShowDialog();
                    break;
                case "Return": //退货
                    FormsReturn fr = new FormsReturn();
                    fr.ShowDialog();
                    break;
                case "Other"://其他活动
                    // The menu position is given in panel_SwCard coordinates, which places it
                    // directly under the "Other" button's bottom edge.
                    cmsOther.Show(this.panel_SwCard, new Point(btnOther.Left, btnOther.Top + btnOther.Height));
                    break;
            }
        }
        #endregion;

        #region ClearMemberInfo——清空值
        /// <summary>
        /// 清空值
        /// </summary>
        private void ClearMemberInfo()
        {
            // Unlike ClearFormText, this also forgets the member, blanks the card-number text and
            // leaves the loading labels alone.
            this.memberInfoShow11.Clear();
            this.memInfo = null;
            this.intSearchMember.txtCardNumber.Text = "";
            this.dgvCosumeHistory.Rows.Clear();
            this.dgvRechargeHistory.Rows.Clear();
            this.dgvGiftExchangeHistory.Rows.Clear();
            dgvDetailList.DataSource = null;
            panel_Custom.Controls.Clear();	 //清空值
        }
        #endregion

        #region ClearFormText——清空值
        /// <summary>
        /// 清空控件中的值
        /// </summary>
        private void ClearFormText()
        {
            // Does not reset memInfo; the null-selection handler does that itself after calling
            // this.
            this.memberInfoShow11.Clear();
            this.dgvCosumeHistory.Rows.Clear();
            this.dgvGiftExchangeHistory.Rows.Clear();
            this.dgvRechargeHistory.Rows.Clear();

            dgvDetailList.DataSource = null;
            // Shown here because BindMemExpHistoryInvoke never runs after a cleared selection, so
            // the consumption tab would otherwise be blank with no message.
            label_Loading_History.Text = "暂无消费记录!";
            label_Loading_History.Visible = true;
            panel_Custom.Controls.Clear();	 //清空值
        }
        #endregion

        #region BindMemberCustom——绑定自定义字段
        /// <summary>
        /// 绑定自定义字段
        /// </summary>
        private void BindMemberCustom(DataTable dtItem)	//自定义字段
        {
            // Field definitions of type 1 (see the trailing note) decide which columns of dtItem
            // are shown and what labels they get.
            List<Model.ModelCustomField> lstItem = new BLL.CustomField().GetCustomFieldListByType(1);  //1 ->客户模块(会员卡) 
            List<Control> lstContro = new List<Control>();
            if (lstItem != null)
            {
                foreach (Model.ModelCustomField _modelItem in lstItem)
                {
                    Label lblItem = new Label();
                    // Each definition's Field names a column of dtItem's first row. dtItem must
                    // therefore have at least one row and contain every listed column, or this
                    // indexer throws.
                    lblItem.Text = _modelItem.FieldName + ":" + dtItem.Rows[0][_modelItem.Field].ToString();
                    lblItem.ForeColor = Color.Black;
                    lblItem.Height = 15;
                    lstContro.Add(lblItem);
                }
                // Old labels are removed only when the definition list is not null; a null list
                // leaves the previous member's labels in place.
                panel_Custom.Controls.Clear();
                int intY = 0;
                foreach (Control item in lstContro)
                {
                    // Labels are 15 px high and are spaced 18 px apart, so the third label sits at
                    // y = 36. panel_Custom's AutoScroll lets a long list scroll.
                    item.Location = new Point(0, intY * 18);
                    panel_Custom.Controls.Add(item);
                    intY++;
                }
            }
        }
        #endregion

        #region 会员消费记录
        /// <summary>
        /// 加载会员历史记录信息
        /// </summary>
        private void BindMemExpHistory()
        {
            dgvCosumeHistory.Rows.Clear();
            dgvDetailList.DataSource = null;
            // The label stays on top of the empty grid until the background thread's results are
            // bound.
            label_Loading_History.Text = "正在提取数据,请稍候……";
            label_Loading_History.Visible = true;
            // IsBackground lets the process exit without waiting for the query. The thread reads
            // memInfo when it runs, so a member selected in the meantime can be the one queried.
            Thread thdHistory = new Thread(BindMemExpHistoryThread) { IsBackground = true };
            thdHistory.Start();
        }
        /// <summary>
        /// 线程
        /// </summary>
        private void BindMemExpHistoryThread()
        {
            Thread.Sleep(50);
            int intCount = 0;
            // The count passed by ref is filled by the query but is not read afterwards.
            DataTable dtSource = new BLL.OrderLog().GetConsumeHistoryByCardID(20, 0, ref intCount, memInfo.CardID);
            MainFormHistoryHandler mfhh = new MainFormHistoryHandler(BindMemExpHistoryInvoke);
            // BeginInvoke needs a window handle. Without one, for example after the form has been
            // closed, the result is dropped rather than marshaled.
            if (IsHandleCreated)
            {
                this.BeginInvoke(mfhh, new object[] { dtSource });
            }
        }
        /// <summary>
        /// 跨线程绑定会员历史记录
        /// </summary>
        /// <param name="dtHis">会员消费记录</param>
        private void BindMemExpHistoryInvoke(DataTable dtHis)
        {
            // An empty result leaves the loading label showing, with its text changed to "no
            // consumption records".
            if (dtHis.Rows.Count == 0)
            {
                label_Loading_History.Text = "暂无消费记录!";
                return;
            }
            foreach (DataRow dr in dtHis.Rows)
            {
                int i = dgvCosumeHistory.Rows.Add();	//插入历史记录
                dgvCosumeHistory.Rows[i].Cells["Cosume_ID"].Value = dr["ID"].ToString();
                dgvCosumeHistory.Rows[i].Cells["Cosume_OrderCode"].Value = dr["OrderCode"].ToString();
                // The amount is parsed as a decimal and stored as an already formatted string, so
                // a value that is not numeric throws here on the UI thread.
                dgvCosumeHistory.Rows[i].Cells["Cosume_Money"].Value = decimal.Parse(dr["TotalMoney"].ToString()).ToString(Common.StringConstant.moneyFormat);
                dgvCosumeHistory.Rows[i].Cells["Cosume_Discount"].Value = decimal.Parse(dr["DiscountMoney"].ToString()).ToString(Common.StringConstant.moneyFormat);
                dgvCosumeHistory.Rows[i].Cells["Cosume_Number"].Value = dr["TotalNumber"].ToString();
                dgvCosumeHistory.Rows[i].Cells["Cosume_Point"].Value = dr["GavePoint"].ToString();
                // Pay-type and order-type codes are turned into display text through the lookups
                // in Common.StateSaveClass, keyed by the code as a string.
                dgvCosumeHistory.Rows[i].Cells["Cosume_Pay"].Value = Common.StateSaveClass.payType[dr["PayType"].ToString()];
                dgvCosumeHistory.Rows[i].Cells["Cosume_Type"].Value = Common.StateSaveClass.orderTypes[dr["OrderType"].ToString()];
                dgvCosumeHistory.Rows[i].Cells["Cosume_CreateTime"].Value = dr["CreateTime"].ToString();
            }
            label_Loading_History.Visible = false;
            // Loads the detail grid for the selected order once the rows exist.
            BindOrderDetail();
        }
        /// <summary>
        /// 绑定选择订单详细信息
        /// </summary>
        private void BindOrderDetail()
        {
            // MultiSelect is off, so this proceeds only when exactly one row is selected. With
            // none, the detail grid stays empty because BindMemExpHistory already set its
            // DataSource to null.
            if (dgvCosumeHistory.SelectedRows.Count != 1)
            {
                return;
            }
            // Reads back the order code string that BindMemExpHistoryInvoke put in this cell.
            string strOrderCode = dgvCosumeHistory.SelectedRows[0].Cells["Cosume_OrderCode"].Value.ToString();	//订单号
            DataTable dtDetail = new BLL.OrderDetail().GetOrderDetailByOrderCode(strOrderCode);	//加载当前记录订单详细
            if (dtDetail != null)
            {
                // The detail columns bind by DataPropertyName (GoodsCode, GoodsName, Price,
                // Number, DiscountPrice), so the returned table needs those column names.
                dgvDetailList.DataSource = dtDetail;
            }
        }
        #endregion

        #region 会员充值记录
        /// <summary>
        /// 会员充值纪录
        /// </summary>
        private void BindRechageHistory()
        {
            dgvRechargeHistory.Rows.Clear();
            // Called directly, so despite its name this query runs on the UI thread and may touch
            // the controls without Invoke.
            BindRechageHistoryThread();
        }

        /// <summary>
        /// 加载充值记录
        /// </summary>
        private void BindRechageHistoryThread()
        {
            Thread.Sleep(50);
            DataTable dtRecharge = new BLL.Recharge().GetRechargeHistoryByCardID(memInfo.CardID);
            // With no rows, the grid is hidden and the label takes its place. A later member with
            // records shows the grid again below.
            if (dtRecharge == null || dtRecharge.Rows.Count == 0)
            {
                label_Loading_History1.Text = "暂无充值记录!";
                label_Loading_History1.Visible = true;
                dgvRechargeHistory.Visible = false;
                return;
            }
            label_Loading_History1.Visible = false;
            dgvRechargeHistory.Visible = true;
            foreach (DataRow dr in dtRecharge.Rows)
            {
                int index = dgvRechargeHistory.Rows.Add();
                dgvRechargeHistory.Rows[index].Cells["Recharge_CardID"].Value = dr["CardID"].ToString();
                dgvRechargeHistory.Rows[index].Cells["Recharge_Name"].Value = dr["MemName"].ToString();
                dgvRechargeHistory.Rows[index].Cells["Recharge_Type"].Value = Common.StateSaveClass.rechargeType[dr["Type"].ToString()];
                dgvRechargeHistory.Rows[index].Cells["Recharge_PayNumber"].Value = dr["Money"].ToString();
                dgvRechargeHistory.Rows[index].Cells["Recharge_Time"].Value = dr["CreateTime"].ToString();
                // The column titled "支付方式" (pay method) holds the translated pay type, even though
                // it is named giveMoney.
                dgvRechargeHistory.Rows[index].Cells["Recharge_giveMoney"].Value = Common.StateSaveClass.payType[dr["PayType"].ToString()];
                dgvRechargeHistory.Rows[index].Cells["Recharge_Remark"].Value = dr["remark"].ToString();
            }
        }

        #endregion

        #region 会员积分礼品记录
        private void BindLiPingHistory()
        {
            dgvGiftExchangeHistory.Rows.Clear();
            // Runs synchronously on the UI thread, like the recharge history.
            BindConvertGiftHistoryThread();
        }

        /// <summary>
        /// 兑换礼品记录
        /// </summary>
        private void BindConvertGiftHistoryThread()
        {
            Thread.Sleep(50);
            DataTable dtGift = new BLL.ExchangLog().GetConvertGiftHistoryByCardID(memInfo.CardID);
            // Same swap as the recharge tab: with no rows the grid is hidden, and it is shown
            // again once records exist.
            if (dtGift == null || dtGift.Rows.Count == 0)
            {
                label_Loading_History2.Text = "暂无兑换记录!";
                label_Loading_History2.Visible = true;
                dgvGiftExchangeHistory.Visible = false;
                return;
            }
            label_Loading_History2.Visible = false;
            dgvGiftExchangeHistory.Visible = true;
            foreach (DataRow dr in dtGift.Rows)
            {
                int index = dgvGiftExchangeHistory.Rows.Add();
                dgvGiftExchangeHistory.Rows[index].Cells["Gift_Name"].Value = dr["GoodsName"].ToString();
                dgvGiftExchangeHistory.Rows[index].Cells["Gift_Point"].Value = dr["Point"].ToString();
                dgvGiftExchangeHistory.Rows[index].Cells["Gift_Num"].Value = dr["Number"].ToString();
                dgvGiftExchangeHistory.Rows[index].Cells["Gift_Time"].Value = dr["CreateTime"].ToString();
            }
        }
        #endregion

        #region 会员签到
        private void BindSignInHistory()
        {
            dataGridViewSignIn.Rows.Clear();
            // Sign-ins are looked up by the member's ID, not CardID. The first table of the
            // returned DataSet is read.
            DataSet ds = new BLL.MemSignIn().GetList(memInfo.ID);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Values are added in grid column order: name, time, status.
                    ArrayList arrRow = new ArrayList(4);
                    arrRow.Add(dr["MemName"]);
                    arrRow.Add(dr["CreateTime"]);
                    // Type "0" is shown as "本次刷卡" (this swipe); any other value, such as "1", is
                    // shown as "历史刷卡" (earlier swipe).
                    arrRow.Add(dr["Type"].ToString() == "0" ? "本次刷卡" : "历史刷卡");
                    this.dataGridViewSignIn.Rows.Add(arrRow.ToArray());
                }

        }
        #endregion

        #region CheckMemInfo——检测会员信息
        /// <summary>
        /// 检测会员信息
        /// </summary>
        /// <returns>成功返回真，否则返回假</returns>
        private bool CheckMemInfo()
        {
            // Shared guard for both the buttons and the menu. It returns false and moves focus to
            // the search control when no member is loaded.
            if (memInfo == null)
            {
                MessageBox.Show("对不起,请先刷卡!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.intSearchMember.Focus();
                this.intSearchMember.Select();
                return false;
            }
            return true;
        }
        #endregion

        #region ToolStripMenuItem_Item_Click——其他
        /// <summary>
        /// 其他
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_Item_Click(object sender, EventArgs e)
        {
            if (!CheckMemInfo())
            {
                return;
            }

            // Dispatch is by the item's Name from the designer, so renaming a menu item silently
            // disables its case.
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            switch (tsmi.Name)
            {
                case "ToolStripMenuItem_Point"://使用积分
                    JalviZo.FormUI.FormsPresents.ExchangPresents ep = new JalviZo.FormUI.FormsPresents.ExchangPresents();
                    ep.CurrentCardID = memInfo.CardID;
                    ep.ShowDialog();
                    break;
                case "ToolStripMenuItem_Recharge"://储值卡充值
                    FormsMember.FormRechargeMoney frm = new FormsMember.FormRechargeMoney();
                    // Each dialog is given the current member object and is shown modally. The
                    // histories on this form are not reloaded after it closes.
                    frm.memInfo = memInfo;
                    frm.ShowDialog();
                    break;
                case "ToolStripMenuItem_RechargeCount"://计次卡充次
                    FormsMember.FormRechargeCount frc = new FormsMember.FormRechargeCount();
                    frc.memInfo = memInfo;
                    frc.ShowDialog();
                    break;
                case "ToolStripMenuItem_ChangeCard":
                    ChangeCard cc = new ChangeCard();
                    cc.MemInfo = this.memInfo;
                    cc.ShowDialog();
                    break;
                case "ToolStripMenuItem_Other":
                    MemOther tfrm = new MemOther();
                    tfrm.MemInfo = this.memInfo;
                    tfrm.OtherType = 1;
                    tfrm.ShowDialog();
                    break;
                case "ToolStripMenuItem_History":
                    ConsumeHistory ch = new ConsumeHistory();
                    ch.memInfo = memInfo;
                    ch.ShowDialog();
                    break;
            }
        }
        #endregion
    }
}
