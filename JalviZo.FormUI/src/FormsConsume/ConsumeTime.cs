/*
 * Runs a timed-consumption screen: a member card or a guest tag starts a timer row through
 * OrderTime, the row is stopped later, its fee is billed by the hour, and settling stores an order
 * through OrderLog. The grid is the shared state. Handlers read the selected row's cells by index,
 * and each selection change runs bindOrderInfo, which loads that row's card into memInfo and fills
 * in the time and fee for stopped rows. Settling goes from intButton1_Click through an optional
 * password dialog to ConfirmEventHandler and the payment dialog. Its confirmation reaches
 * PayConfirmEventHandler, which builds and saves the order and deletes the timer.
 */
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace JalviZo.FormUI.FormsConsume
{
	/// <summary>
	/// Derives from FormKeyShortcutSkin, which supplies AddHotKey, ProcessHotkey and the btn_menu
	/// control placed in the layout below.
	/// </summary>
	public class ConsumeTime : FormKeyShortcutSkin
	{
		/// <summary>
		/// Parameterless callback handed to BeginInvoke so the card-print thread can change the
		/// card button's text on the UI thread.
		/// </summary>
		public delegate void InvokeUpdateUIValue();

		/// <summary>
		/// Order code made by CreateOrderCode when a timer starts and copied into timeInfo.
		/// Settlement reads the code back from grid cell 10, not from this field.
		/// </summary>
		private string orderCode = "";

		/// <summary>
		/// Card of the member or guest being handled. bindOrderInfo, the member search and the
		/// temporary-tag box set it. Deletion, settlement and an empty list set it to null, and
		/// intButton1_Click does nothing while it is null.
		/// </summary>
		private ModelMemCard memInfo;

		/// <summary>
		/// Record sent to OrderTime. StartTime and EndTime each build a new one, and EndTime fills
		/// only the close fields and the card keys.
		/// </summary>
		private ModelOrderTime timeInfo;

		/// <summary>
		/// BindPage pushes this size to the pager, overriding the pager's designer value.
		/// </summary>
		private int pageSize = 20;

		/// <summary>
		/// Page index passed to GetList and the pager. It keeps its default until the pager raises
		/// EventPaging.
		/// </summary>
		private int currentPage;

		/// <summary>
		/// Total record count. GetList receives it by ref, and BindPage hands it to the pager.
		/// </summary>
		private int resCount;

		/// <summary>
		/// A SQL WHERE fragment passed to GetList. "1=1" lets filters be appended with " and ".
		/// </summary>
		private string condition = " 1=1 ";

		/// <summary>
		/// Staff chosen in the staff panel. PayConfirmEventHandler fills commission fields on these
		/// objects and adds them to the order.
		/// </summary>
		private List<ModelStaffMoney> staffListMoney = new List<ModelStaffMoney>();

		private System.ComponentModel.IContainer components;

		private JalviZo.Controls.INTGroupBox groupBox_Query;

		private FormUI.Controls.INTSearchMember searchMemberControl;

		private CheckBox checkBox_NoMember;

		private DataGridView dataGridView_List;

		private FormUI.Controls.Pager pager_List;

		private Label label1;

		private TextBox txtSerachCard;

		private JalviZo.Skin.Control.INTButton btnSerach;

		private TextBox txtTemporary;

		private Label label4;

		private Label label7;

		private TextBox textBox_ConsumeMoney;

		private JalviZo.Skin.Control.INTButton intButton1;

		private Label label11;

		private Label label_Time;

		private JalviZo.Skin.Control.INTButton intButton2;

		private CheckBox checkBox_PrintPoint;

		private GroupBox groupBox2;

		private DataGridViewTextBoxColumn Column8;

		private DataGridViewTextBoxColumn Column11;

		private DataGridViewTextBoxColumn Column1;

		private DataGridViewTextBoxColumn Column2;

		private DataGridViewTextBoxColumn Column3;

		private DataGridViewTextBoxColumn Column4;

		private DataGridViewTextBoxColumn Column5;

		private DataGridViewLinkColumn Column12;

		private DataGridViewLinkColumn Column7;

		private DataGridViewLinkColumn Column6;

		private DataGridViewTextBoxColumn Column9;

		private DataGridViewTextBoxColumn Column10;

		private FormUI.Controls.MemberInfoShow1 memberInfoShow11;

		private FormUI.Controls.StaffPanel staffPanel1;

		public ConsumeTime()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Load handler. The guest and receipt checkboxes show only when their settings allow them,
		/// and the list is loaded at once so the first row's member is ready.
		/// </summary>
		private void Expense_Time_Load(object sender, EventArgs e)
		{
			searchMemberControl.Select();
			// Without card printing, the guest checkbox moves to sit 5 px right of the search
			// control.
			if (!PrintCardConfig.Enable)
			{
				checkBox_NoMember.Left = searchMemberControl.Left + searchMemberControl.Width + 5;
			}
			checkBox_NoMember.Visible = INTConfig.Order_AllowTravelerMem;
			checkBox_PrintPoint.Visible = INTConfig.Print_Pos;
			ClearFormText();
			BindTimeList();
			// When staff commission is off, the panel is hidden and its 30 px strip is given to
			// the grid and pager.
			if (!INTConfig.Order_AllowStaffMoney)
			{
				staffPanel1.Visible = false;
                // 0x1e is 30 px. The grid and pager take the space of the hidden staff panel.
                this.dataGridView_List.Height = this.dataGridView_List.Height + 0x1e;
				pager_List.Top += 30;
			}
			else
			{
				// The designer's panel is removed before the replacement is added, so only one
				// staff panel sits on the form.
				base.Controls.Remove(staffPanel1);
				// The panel is rebuilt with type 3 and the shared staffListMoney list, at the
				// designer's position and size.
				staffPanel1 = new FormUI.Controls.StaffPanel(3, 0, 0, staffListMoney)
				{
					BackColor = System.Drawing.Color.Transparent,
					Location = new System.Drawing.Point(208, 475),
					MinimumSize = new System.Drawing.Size(478, 31),
					Name = "staffPanel1",
					Size = new System.Drawing.Size(739, 31),
					TabIndex = 1017
				};
				// The handler goes on the new panel, because the designer wired none to the old
				// one.
				staffPanel1.SelectEvent += new FormUI.Controls.selectChange(staffPanel1_SelectEvent);
				staffPanel1.Visible = INTConfig.Order_AllowStaffMoney;
				base.Controls.Add(staffPanel1);
			}
		}

		private void staffPanel1_SelectEvent(int type, int goodsID, int countID, List<ModelStaffMoney> staffList)
		{
			// The selection replaces the list used for commission at settlement.
			staffListMoney = staffList;
		}

		/// <summary>
		/// Blanks the elapsed-time label, fee box and member panel. memInfo is left as it is.
		/// </summary>
		private void ClearFormText()
		{
			label_Time.Text = "";
			textBox_ConsumeMoney.Text = "";
			memberInfoShow11.Clear();
		}

		/// <summary>
		/// Clears the fee fields and the search box, then shows memInfo, which callers must set
		/// first.
		/// </summary>
		private void BindMemberMsg()
		{
			ClearFormText();
			searchMemberControl.CardID = "";
			memberInfoShow11.Bind(memInfo);
		}

		/// <summary>
		/// Starts a timer for memInfo, which must be set. The duplicate check runs before anything
		/// changes, so a refused start leaves the form as it was. On success the list reloads and
		/// its first row is selected, which loads that row's member.
		/// </summary>
		private void StartTime()
		{
			// A result of -1 means this card already has a running timer, and no second one is
			// started.
			if (new OrderTime().Exists(memInfo.CardID) == -1)
			{
				MessageBox.Show("该会员已经在计时消费了.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			BindMemberMsg();
			orderCode = CreateOrderCode();
			timeInfo = new ModelOrderTime();
			timeInfo.OrderCode = orderCode;
			// CardType 1 marks a walk-in guest and 0 a member. Settlement reads this back from
			// cell 11 to skip the discount and points.
			timeInfo.CardType = (checkBox_NoMember.Checked ? 1 : 0);
			timeInfo.CardID = memInfo.CardID;
			timeInfo.CardName = memInfo.Name;
			// Formatting and parsing drop the sub-second part, so the stored start time holds
			// whole seconds.
			timeInfo.MarchTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
			timeInfo.State = 0;
			timeInfo.StartID = INTConfig.CurrentMaster.ID;
			timeInfo.StartName = INTConfig.CurrentMaster.Name;
			timeInfo.CreateTime = DateTime.Now;
			try
			{
				new OrderTime().Add(timeInfo);
				MessageBox.Show("进场成功!计时开始!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				resCount++;
				BindTimeList();
			}
			catch (Exception ex)
			{
				// A failed Add shows the exception text and leaves the list unchanged.
				MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Closes the selected row's timer and shows its elapsed time and fee. The fee comes from
		/// the stored CreateTime and OutTime rather than the grid text, and focus goes to the fee
		/// box so Enter settles.
		/// </summary>
		private void EndTime(int id)
		{
			timeInfo = new ModelOrderTime();
			timeInfo.OutTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
			timeInfo.OutID = INTConfig.CurrentMaster.ID;
			timeInfo.OutName = INTConfig.CurrentMaster.Name;
			// The timer to close is matched by card number and type of the selected row. The id
			// selects its row again after the reload and reads back the result.
			timeInfo.CardID = dataGridView_List.SelectedRows[0].Cells[2].Value.ToString();
            timeInfo.CardType = int.Parse(dataGridView_List.SelectedRows[0].Cells[11].Value.ToString());
			timeInfo.State = 1;
			if (new OrderTime().Update(timeInfo))
			{
				MessageBox.Show("已结束消费!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				BindTimeList();
				foreach (DataGridViewRow gridRow in dataGridView_List.Rows)
				{
					if (gridRow.Cells[0].Value.ToString() == id.ToString())
					{
						gridRow.Selected = true;
						break;
					}
				}
				// The stored record is read back by id to get both times for the fee.
				ModelOrderTime modelOrderTime = new OrderTime().GetModel(id);
				// Elapsed time is out time minus creation time, shown as a TimeSpan string.
				string text = (modelOrderTime.OutTime - modelOrderTime.CreateTime).ToString();
				label_Time.Text = text;
				textBox_ConsumeMoney.Text = OrderMoney(modelOrderTime.CreateTime, modelOrderTime.OutTime).ToString();
				textBox_ConsumeMoney.Focus();
			}
			else
			{
				MessageBox.Show("该会员没有消费!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Reloads the current page of timers into the grid, using and then clearing condition,
		/// then refreshes the pager and the member panel.
		/// </summary>
		private void BindTimeList()
		{
			dataGridView_List.Rows.Clear();
			DataSet list = new OrderTime().GetList(pageSize, currentPage, ref resCount, condition);
			// The filter is reset after each load, so a card search applies to one load only.
			// Paging afterwards lists every record.
			condition = "1=1";
			int num = 1;
			// Cell 1 is a running number starting at 1 on each page. A State equal to
			// CardState.Normal's value shows 场内 (inside); any other shows 场外 (outside).
			foreach (DataRow row in list.Tables[0].Rows)
			{
				// Grid cells are 0 ID, 2 CardID, 3 start, 5 end, 7 start/stop link, 8 delete, 10
				// OrderCode, 11 CardType. Code throughout reads cells by these indexes, so column
				// order must not change. An empty end time shows "结束" (stop), otherwise "开始"
				// (start).
				dataGridView_List.Rows.Add(row["ID"], num++, row["CardID"], row["MarchTime"], (row["State"].ToString() == CardState.Normal.GetHashCode().ToString()) ? "场内" : "场外", row["OutTime"].ToString(), row["StartName"], (row["OutTime"].ToString() == "") ? "结束" : "开始", "删除", "快速消费", row["OrderCode"], row["CardType"]);
			}
			if (dataGridView_List.Rows.Count != 0)
			{
				// Selecting the first row loads its member. An empty list clears the member
				// instead.
				dataGridView_List.Rows[0].Selected = true;
			}
			// BindPage and bindOrderInfo run on every load, including an empty one, so the pager
			// and member panel match the new rows.
			BindPage();
			bindOrderInfo();
		}

		/// <summary>
		/// Pushes the paging state to the pager and redraws it. The pager's EventPaging sends the
		/// chosen page back through pager_List_EventPaging.
		/// </summary>
		private void BindPage()
		{
			pager_List.PageSize = pageSize;
			pager_List.CurrentPage = currentPage;
			pager_List.RecordCount = resCount;
			pager_List.PagerBind();
		}

		/// <summary>
		/// Builds the order code from the current clock reading, down to hundredths of a second.
		/// </summary>
		private string CreateOrderCode()
		{
			return DateTime.Now.ToString("yyMMddhhssmmff");
		}

		/// <summary>
		/// Handles a card chosen in the member search. A null choice only clears the panel.
		/// </summary>
		private void searchMemberControl_EventMemberSelected(ModelMemCard selectedMemInfo)
		{
			ClearFormText();
			if (selectedMemInfo == null)
			{
				return;
			}
			// A CardID of "0" is the guest record. It takes the card number of the selected grid
			// row.
			if (selectedMemInfo.CardID == "0")
            {
                memInfo = selectedMemInfo;
				memInfo.CardID = dataGridView_List.SelectedRows[0].Cells[2].Value.ToString();
				BindMemberMsg();
				return;
			}
			memInfo = selectedMemInfo;
			// An expired card that is still Normal is switched to state 1 before the sale is
			// refused.
			if (memInfo.IsPast == 1 && memInfo.PastTime <= DateTime.Now)
			{
				if (memInfo.State == CardState.Normal)
				{
					new MemCard().UpdateState(memInfo.ID, 1);
				}
				memInfo = null;
				ClearFormText();
				MessageBox.Show("对不起,此会员卡有效期限已过,无法进行消费.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				searchMemberControl.CardID = "";
			}
			else
			{
				BindMemberMsg();
                // A valid member selection starts a timer at once.
                StartTime();
			}
		}

		/// <summary>
		/// Stores the page the pager asks for and reloads. Any card filter was already cleared by
		/// the previous load.
		/// </summary>
		private void pager_List_EventPaging(FormUI.Controls.EventPagingArg e)
		{
			currentPage = e.PageIndex;
			BindTimeList();
			dataGridView_List.Focus();
		}

		/// <summary>
		/// Bills whole hours. The days and hours of the absolute difference form the count,
		/// leftover minutes at or above INTConfig.ThanTime add one more hour, and seconds are
		/// ignored. For 2 h 35 min with ThanTime 30 and HourMoney 10, the count is 3 and the fee
		/// 30. For 2 h 10 min the fee is 20, and a stay shorter than ThanTime minutes costs 0.
		/// </summary>
		private decimal OrderMoney(DateTime StartTime, DateTime EndTime)
		{
			decimal zero = 0m;
			TimeSpan ts = new TimeSpan(StartTime.Ticks);
			TimeSpan ts2 = new TimeSpan(EndTime.Ticks);
			TimeSpan timeSpan = ts2.Subtract(ts).Duration();
			int num = timeSpan.Days * 24 + timeSpan.Hours;
			_ = timeSpan.Minutes;
			if (timeSpan.Minutes >= INTConfig.ThanTime)
			{
				num++;
			}
			zero = num * INTConfig.HourMoney;
			return zero;
		}

		/// <summary>
		/// Resets the member search, drops memInfo and deletes the selected row's timer without
		/// asking, then reloads.
		/// </summary>
		private void point_ExpenseTime(bool isTrue)
		{
			searchMemberControl.CardID = "";
			searchMemberControl.Focus();
			searchMemberControl.Select();
			memInfo = null;
			new OrderTime().Delete(int.Parse(dataGridView_List.SelectedRows[0].Cells[0].Value.ToString()));
			BindTimeList();
		}

		/// <summary>
		/// Rebuilds condition from scratch, so an empty search box lists every timer. BindTimeList
		/// clears condition again after the load.
		/// </summary>
		private void btnSerach_Click(object sender, EventArgs e)
		{
			condition = "1=1";
			dataGridView_List.Rows.Clear();
			if (txtSerachCard.Text.Trim() != "")
			{
				string str = condition;
				// The card number is placed inside a SQL string literal, so single quotes are
				// doubled.
				condition = str + " and CardID='" + txtSerachCard.Text.Replace("'", "''") + "'";
			}
			BindTimeList();
		}

		/// <summary>
		/// A guest pick in the search control turns on guest mode.
		/// </summary>
		private void searchMemberControl_ShanKeSelected()
		{
			checkBox_NoMember.Checked = true;
			searchMemberControl.Enabled = !checkBox_NoMember.Checked;
		}

		/// <summary>
		/// Guest mode enables the temporary-tag box and disables member search. Leaving it clears
		/// the tag box and moves focus back to the search.
		/// </summary>
		private void checkBox_NoMember_CheckedChanged(object sender, EventArgs e)
		{
			searchMemberControl.Enabled = !checkBox_NoMember.Checked;
			txtTemporary.ReadOnly = !checkBox_NoMember.Checked;
			if (!checkBox_NoMember.Checked)
			{
				txtTemporary.Text = "";
				searchMemberControl.Select();
				searchMemberControl.Focus();
			}
			else
			{
				searchMemberControl.txtCardNumber.Text = "";
				txtTemporary.Select();
				txtTemporary.Focus();
			}
		}

		/// <summary>
		/// Shared KeyPress handler for the card search box, the temporary-tag box and the fee box,
		/// told apart by control name.
		/// </summary>
		private void txtSerachCard_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox textBox = sender as TextBox;
			if (e.KeyChar >= '０' && e.KeyChar <= '９')
			{
				// Full-width digits typed through a Chinese input method are folded to ASCII: '０'
				// is 65296, and 65296 − 65248 = 48, which is '0'.
				e.KeyChar = (char)(e.KeyChar - 65248);
			}
			// The length check reads the text typed so far, because Enter adds no character to it.
			if (e.KeyChar == '\r' && textBox.Text.Length > 2)
			{
				if (textBox.Name == txtTemporary.Name)
				{
					// Enter in the temporary-tag box copies the guest template record, sets its
					// card number to the tag number and starts a timer. At least 3 characters are
					// required.
					memInfo = new MemCard().GetMemCardInfo("0");
					memInfo.CardID = txtTemporary.Text;
				    StartTime();
					txtTemporary.Text = "";
					txtTemporary.Focus();
				}
				else if (textBox.Name == txtSerachCard.Name)
				{
					btnSerach_Click(sender, e);
				}
			}
			// Enter in the fee box settles the order.
			if (e.KeyChar == '\r' && textBox.Name == textBox_ConsumeMoney.Name)
			{
				// The text box is passed as sender, so the search reset at the end of
				// intButton1_Click also runs.
				intButton1_Click(sender, e);
			}
		}

		/// <summary>
		/// The base handling runs first. This form adds only the F4 toggle, whose CheckedChanged
		/// handler then switches the input boxes.
		/// </summary>
		public override void ProcessHotkey(string hotKeyID)
		{
			base.ProcessHotkey(hotKeyID);
			// Hotkey 1040 is F4, registered on each activation. It toggles walk-in guest mode.
			if (hotKeyID != null && hotKeyID == "1040")
			{
				checkBox_NoMember.Checked = !checkBox_NoMember.Checked;
			}
		}

		/// <summary>
		/// Registers F4 against this window's handle each time the form becomes active.
		/// </summary>
		private void ConsumeTime_Activated(object sender, EventArgs e)
		{
			AddHotKey(base.Handle, 1040, HotKey.KeyModifiers.None, System.Windows.Forms.Keys.F4);
		}

		/// <summary>
		/// Settle button. It checks the order limit, the member state, that the timer has stopped
		/// and that the fee parses, in that order, before any dialog opens.
		/// </summary>
		private void intButton1_Click(object sender, EventArgs e)
		{
			if (memInfo == null)
			{
				return;
			}
			OrderLog orderLog = new OrderLog();
			// Once stored orders reach INTConfig.LimitOrderNum, settling needs IsCheckKeyByAll to
			// pass. Otherwise WarmForm is shown and nothing is recorded.
			if (orderLog.GetList("").Tables[0].Rows.Count >= INTConfig.LimitOrderNum)
			{
				if (!new INT.BelroBex.CheckKey(null, null, null).IsCheckKeyByAll())
				{
					WarmForm warmForm = new WarmForm();
					warmForm.ShowDialog();
					return;
				}
			}
			// Members must be in Normal state. Guests skip this check.
			if (!checkBox_NoMember.Checked && memInfo.State != CardState.Normal)
			{
				string text = "";
				// Any non-Normal state other than Lock is reported as 挂失 (reported lost).
				text = ((memInfo.State == CardState.Lock) ? "锁定" : "挂失");
				MessageBox.Show("当前会员状态为:" + text + ",此状态会员将无法进行消费.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else if (dataGridView_List.SelectedRows[0].Cells[5].Value.ToString() == "")
			{
				// An empty end time means the timer is still running.
				MessageBox.Show("请先结束计时!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				// The money format string is stripped before the empty and numeric checks, so a
				// fee shown with it still parses.
				if (textBox_ConsumeMoney.Text.Replace(StringConstant.moneyFormat1, "") == "")
				{
					MessageBox.Show("请输入消费金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				decimal num;
				if (!decimal.TryParse(textBox_ConsumeMoney.Text.Replace(StringConstant.moneyFormat1, ""), out num))
				{
					MessageBox.Show("请输入消费金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				FormsMember.PasswordConfirm passwordConfirm = new FormsMember.PasswordConfirm();
				passwordConfirm.CurrentMember = memInfo;
				passwordConfirm.eventEnter += new FormsMember.EnterHandler(ConfirmEventHandler);
				// A member password is asked for only when enabled and not in guest mode. The
				// dialog raises ConfirmEventHandler itself.
				if (INTConfig.Member_EnablePassword && !checkBox_NoMember.Checked)
				{
					passwordConfirm.ShowDialog();
				}
				else
				{
					ConfirmEventHandler(isValid: true);
				}
				// The dialogs above are modal, so this reset runs after payment is finished or
				// cancelled, ready for the next card.
				if (sender != null)
				{
					searchMemberControl.CardID = "";
					searchMemberControl.Focus();
					searchMemberControl.Select();
				}
			}
		}

		/// <summary>
		/// Works out the amount due and opens the payment dialog with it, only when isValid is
		/// true. Guests pass 127 as the last argument and members 255.
		/// </summary>
		private void ConfirmEventHandler(bool isValid)
		{
			decimal num = 0m;
			// Cell 11 is the timer's CardType. Walk-in guests ("1") pay the entered fee as is.
			// Members pay fee × CardLevel.Percent, so a fee of 100 at 0.8 charges 80.
			if (dataGridView_List.SelectedRows[0].Cells[11].Value.ToString() == "1")
			{
				num = decimal.Parse(textBox_ConsumeMoney.Text.Replace(StringConstant.moneyFormat1, ""));
			}
			else
			{
				num = decimal.Parse(textBox_ConsumeMoney.Text.Replace(StringConstant.moneyFormat1, "")) * memInfo.CardLevel.Percent;
			}
			if (isValid)
			{
				ConsumeBalance consumeBalance = new ConsumeBalance(isCC: true, num, memInfo, checkBox_NoMember.Checked ? 127 : 255);
				consumeBalance.eventPayConfirm += new PayConfirmHandler(PayConfirmEventHandler);
				consumeBalance.ShowDialog(this);
			}
		}

        /// <summary>
        /// Builds and stores the order once payment is confirmed. TotalMoney is the fee as entered
        /// and DiscountMoney the amount paid. Points, commission and referral points all derive
        /// from the paid amount.
        /// </summary>
        private void PayConfirmEventHandler(JalviZo.Common.OrderPayType expType, decimal payMoney, string payinfo)
		{
            ModelOrderLog order = new ModelOrderLog
			{
				OrderCode = dataGridView_List.SelectedRows[0].Cells[10].Value.ToString(),
				OrderType = OrderType.TimeConsume,
				MemID = memInfo.ID,
				CardID = memInfo.CardID,
				MemName = memInfo.Name,
				TotalNumber = 1m,
				PayInfo = payinfo,
				CreateTime = DateTime.Now,
				MasterID = INTConfig.CurrentMaster.ID,
				MasterName = INTConfig.CurrentMaster.Name,
				PayType = expType,
				Remark = "计时消费 " + dataGridView_List.SelectedRows[0].Cells[3].Value.ToString() + "到" + dataGridView_List.SelectedRows[0].Cells[5].Value.ToString(),
				TotalMoney = decimal.Parse(textBox_ConsumeMoney.Text.Replace(StringConstant.moneyFormat1, "")),
				DiscountMoney = payMoney
			};
			if (dataGridView_List.SelectedRows[0].Cells[11].Value.ToString() == "1")
			{
				order.GavePoint = 0;
			}
			else
			{
				// Points are the paid amount divided by CardLevel.Point, truncated. Paying 80 at
				// 10 gives 8 points. A Point of zero throws DivideByZeroException.
				order.GavePoint = (int)(payMoney / memInfo.CardLevel.Point);
			}
			order.StaffMoneyList.Clear();
			foreach (ModelStaffMoney staffMoney in staffListMoney)
			{
				// A rule for the staff member's department is tried first, then the general rule
				// with department 0. If neither exists, the staff entry is still added without
				// commission fields.
				ModelCommission model = new BLL.Commission().GetModel(3, 0, 0, 0, new BLL.Staff().GetModel(staffMoney.StaffID).DepartmentID);
				if (model == null)
				{
					model = new BLL.Commission().GetModel(3, 0, 0, 0, 0);
				}
				if (model != null)
				{
					decimal num = default(decimal);
				    // CommissionType 1 is a fixed amount. Any other type is a rate applied to the
				    // paid amount, so 0.05 × 80 gives 4, then rounded to Order_DecimalNumber
				    // places.
				    num = (model.CommissionType != 1) ? (model.CommissionLimit * order.DiscountMoney) : model.CommissionLimit;
					staffMoney.OrderCode = order.OrderCode;
					staffMoney.CardID = order.CardID;
					staffMoney.Type = 3;
					staffMoney.CommissionType = model.CommissionType;
					staffMoney.CommissionLimit = model.CommissionLimit;
					staffMoney.Money = Math.Round(num, INTConfig.Order_DecimalNumber);
					staffMoney.CreateTime = DateTime.Now;
				}
				order.StaffMoneyList.Add(staffMoney);
			}
			// Referral points go to the referring card only when one is set and the referral
			// setting is nonzero, which also keeps the divisions below from dividing by zero.
			if (memInfo.RefererCard != null && memInfo.RefererCard != "" && INTConfig.Point_RefererOrderPercent != 0)
			{
				int value = 0;
				if (INTConfig.Point_RefererOrderType == 0)
				{
					// Referral type 0 awards one point per Point_RefererOrderPercent of money
					// paid. Other types divide the buyer's points instead. For example, 80 paid at
					// 10 gives 8 points, floored.
					decimal d = Math.Floor(order.DiscountMoney / (decimal)INTConfig.Point_RefererOrderPercent);
					value = int.Parse(d.ToString());
				}
				else
				{
					// For example, 8 buyer points at a setting of 4 give the referrer 2.
					double value2 = Math.Floor((double)int.Parse(order.GavePoint.ToString()) / INTConfig.Point_RefererOrderPercent);
					value = int.Parse(value2.ToString());
				}
				ModelPointLog item = new ModelPointLog(memInfo.RefererCard, memInfo.RefererName, value, PointLogType.RefererOrderGive, "推荐会员消费获得积分:" + value.ToString(), DateTime.Now, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name);
				order.PointLogList.Add(item);
			}
			// One detail line with quantity 1 stands for the whole timed session.
			order.OrderDetailList.Add(new ModelOrderDetail(order.OrderCode, 0, 0, "无", "计时消费", order.TotalMoney, order.DiscountMoney, 1m, 0));
			order.SysLog = new ModelSysLog(INTConfig.CurrentMaster, "计时消费", ManageType.MemberConsume, "会员编号:" + memInfo.CardID + "消费" + order.DiscountMoney + "元,累计" + order.GavePoint + "点积分", DateTime.Now);
			// The timing row is deleted only after the order is stored, so a failed save leaves
			// the timer in the list for a retry.
			if (new OrderLog().Add(order))
			{
                // The timer id comes from the row that is still selected. The grid reloads only at
                // the end, after printing has started.
                int num2 = int.Parse(dataGridView_List.SelectedRows[0].Cells[0].Value.ToString());
				new OrderTime().Delete(num2);
				// Card "0" or ID 0 is the placeholder record used for guests and temporary tags.
				// It gets no reload, no level update and no SMS.
				if (memInfo.CardID != "0" && memInfo.ID != 0)
				{
					// The card is reloaded so the level update and SMS see the totals written by
					// this order.
					memInfo = new MemCard().GetMemCardInfo(memInfo.CardID);
					Program.UpdateMemberLevel(1, memInfo);
					string sMSContentForTemplate = FormUI.FormsSMS.SMSFunction.GetSMSContentForTemplate(memInfo, null, order.DiscountMoney, Convert.ToInt32(order.TotalNumber), order.GavePoint, 1);
					// An empty template result means no SMS is sent.
					if (sMSContentForTemplate != string.Empty)
					{
						new FormUI.FormsSMS.SMSFunction().SendMessage(memInfo, sMSContentForTemplate);
					}
				}
				// The receipt is printed for guests and members alike, while card printing below
				// is for members only.
				PrintPointOrder(payinfo, order);
				if (PrintCardConfig.Enable && !checkBox_NoMember.Checked)
				{
					IPrintCardOpera printOpera = PrintCardBuilderFactory.BuildPrintOpera();
					// Card printing runs off the UI thread. The button text is changed through
					// BeginInvoke because controls may only be touched on their own thread. Print
					// errors are logged, not shown.
					new System.Threading.Thread(delegate ()
					{
						InvokeUpdateUIValue method = null;
						try
						{
							printOpera.PrintOrder(order);
							if (method == null)
							{
								method = delegate
								{
									try
									{
										((Control)searchMemberControl.btnReadPrintCard).Text = "读可视卡";
									}
									catch
									{
									}

                                    return;
								};
							}
							BeginInvoke(method);
						}
						catch (Exception ex)
						{
							ErrorLog.Add("可视卡打印", ex.Message, "计时消费");
						}

                        return;
					}).Start();
				}
				// The form resets and the list reloads only on success. A failure keeps the fee
				// and the selection for another try.
				MessageBox.Show("操作成功.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				ClearFormText();
				memInfo = null;
				BindTimeList();
			}
			else
			{
				MessageBox.Show("系统错误导致消费失败,请重试.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				ErrorLog.Add("计时消费", "", "");
			}
		}

		/// <summary>
		/// Prints the receipt on a separate thread when the box is both checked and shown. Load
		/// shows it only when INTConfig.Print_Pos is set.
		/// </summary>
		private void PrintPointOrder(string payInfo, ModelOrderLog order)
		{
			if (checkBox_PrintPoint.Checked && checkBox_PrintPoint.Visible)
			{
				new System.Threading.Thread(delegate ()
				{
					new PrintPOS().OrderPointPrint(memInfo, order, payInfo);
				}).Start();
			}
		}

		/// <summary>
		/// Row clicks: cell 8 is the delete link, cell 7 starts or stops the timer, and any other
		/// cell reloads the member panel. Header clicks (row -1) are ignored.
		/// </summary>
		private void dataGridView_List_CellClick_1(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex != -1)
			{
				// Mono raises CellClick before it moves the selection: the clicked row is selected first.
				dataGridView_List.CurrentCell = dataGridView_List[e.ColumnIndex, e.RowIndex];
				if (e.ColumnIndex == 8)
				{
					// Deleting a timer cannot be undone, so it is confirmed first.
					DialogResult dialogResult = MessageBox.Show("确定要删除吗?\n删除后将不可恢复!", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
					if (dialogResult == DialogResult.Yes)
					{
						int id = int.Parse(dataGridView_List.SelectedRows[0].Cells[0].Value.ToString());
						new OrderTime().Delete(id);
						ClearFormText();
						memInfo = null;
						BindTimeList();
					}
				}
				else if (e.ColumnIndex == 7)
				{
					// A filled end time means the row's timer is closed, so the link starts a new
					// timer for the loaded member. An empty one ends this timer.
					if (dataGridView_List.SelectedRows[0].Cells[5].Value.ToString() != "")
					{
						StartTime();
					}
					else
					{
						EndTime(int.Parse(dataGridView_List.SelectedRows[0].Cells[0].Value.ToString()));
					}
				}
				else
				{
					bindOrderInfo();
				}
			}
		}

        /// <summary>
        /// Loads the selected row's card into memInfo and matches guest mode to the row's CardType.
        /// For a stopped row, the time and fee are worked out from the grid's start and end text.
        /// </summary>
        private void bindOrderInfo()
        {
            // With no selection the member is cleared, so settling returns early.
            if (this.dataGridView_List.SelectedRows.Count == 0)
            {
                this.ClearFormText();
                this.memInfo = null;
                return;
            }
            // A row being added has no values yet (Mono raises SelectionChanged then).
            if (this.dataGridView_List.SelectedRows[0].Cells["Column10"].Value == null) return;
            // Column10 is cell 11, the CardType.
            if (this.dataGridView_List.SelectedRows[0].Cells["Column10"].Value.ToString() == "1")
            {
                this.memInfo = new MemCard().GetMemCardInfo("0");
                this.memInfo.CardID = this.dataGridView_List.SelectedRows[0].Cells[2].Value.ToString();
            }
            else
            {
                string cardNumber = this.dataGridView_List.SelectedRows[0].Cells[2].Value.ToString();
                this.memInfo = new MemCard().GetMemCardInfo(cardNumber);
            }
            this.BindMemberMsg();
            // Setting the checkbox raises its CheckedChanged handler, which switches the search
            // and tag boxes to match.
            this.checkBox_NoMember.Checked = this.dataGridView_List.SelectedRows[0].Cells[11].Value.ToString() == "1";
            if (this.dataGridView_List.SelectedRows[0].Cells[5].Value.ToString() != "")
            {
                string str2 = (DateTime.Parse(this.dataGridView_List.SelectedRows[0].Cells[5].Value.ToString()) - DateTime.Parse(this.dataGridView_List.SelectedRows[0].Cells[3].Value.ToString())).ToString();
                this.label_Time.Text = str2;
                this.textBox_ConsumeMoney.Text = OrderMoney(DateTime.Parse(this.dataGridView_List.SelectedRows[0].Cells[3].Value.ToString()), DateTime.Parse(this.dataGridView_List.SelectedRows[0].Cells[5].Value.ToString())).ToString();
                this.textBox_ConsumeMoney.Focus();
                this.textBox_ConsumeMoney.Select();
            }
        }

		private void intButton2_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Each selection change reloads the member from the row, so memInfo follows the selected
		/// card.
		/// </summary>
		private void dataGridView_List_SelectionChanged(object sender, EventArgs e)
		{
			bindOrderInfo();
		}

		/// <summary>
		/// Disposes the designer components before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The order in Columns.AddRange fixes the cell indexes the handlers use:
		/// Column12 at 7 is the start/stop link, Column7 at 8 the delete link, and the hidden
		/// Column6, Column9 and Column10 sit at 9, 10 and 11. One KeyPress handler is wired to all
		/// three text boxes. The staffPanel1 built here is replaced in the Load handler when
		/// commission is on.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			groupBox_Query = new JalviZo.Controls.INTGroupBox();
			txtTemporary = new TextBox();
			txtSerachCard = new TextBox();
			label4 = new Label();
			searchMemberControl = new FormUI.Controls.INTSearchMember();
			checkBox_NoMember = new CheckBox();
			label1 = new Label();
			btnSerach = new JalviZo.Skin.Control.INTButton();
			dataGridView_List = new DataGridView();
			Column8 = new DataGridViewTextBoxColumn();
			Column11 = new DataGridViewTextBoxColumn();
			Column1 = new DataGridViewTextBoxColumn();
			Column2 = new DataGridViewTextBoxColumn();
			Column3 = new DataGridViewTextBoxColumn();
			Column4 = new DataGridViewTextBoxColumn();
			Column5 = new DataGridViewTextBoxColumn();
			Column12 = new DataGridViewLinkColumn();
			Column7 = new DataGridViewLinkColumn();
			Column6 = new DataGridViewLinkColumn();
			Column9 = new DataGridViewTextBoxColumn();
			Column10 = new DataGridViewTextBoxColumn();
			pager_List = new FormUI.Controls.Pager();
			label11 = new Label();
			label_Time = new Label();
			label7 = new Label();
			textBox_ConsumeMoney = new TextBox();
			intButton1 = new JalviZo.Skin.Control.INTButton();
			intButton2 = new JalviZo.Skin.Control.INTButton();
			checkBox_PrintPoint = new CheckBox();
			groupBox2 = new GroupBox();
			memberInfoShow11 = new FormUI.Controls.MemberInfoShow1();
			staffPanel1 = new FormUI.Controls.StaffPanel();
			groupBox_Query.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dataGridView_List).BeginInit();
			groupBox2.SuspendLayout();
			SuspendLayout();
			btn_menu.Location = new System.Drawing.Point(838, -19);
			groupBox_Query.BackColor = System.Drawing.Color.Transparent;
			groupBox_Query.BorderColor = System.Drawing.Color.FromArgb(132, 130, 132);
			groupBox_Query.Controls.Add(txtTemporary);
			groupBox_Query.Controls.Add(txtSerachCard);
			groupBox_Query.Controls.Add(label4);
			groupBox_Query.Controls.Add(searchMemberControl);
			groupBox_Query.Controls.Add(checkBox_NoMember);
			groupBox_Query.Controls.Add(label1);
			groupBox_Query.Controls.Add(btnSerach);
			groupBox_Query.Location = new System.Drawing.Point(11, 44);
			groupBox_Query.Name = "groupBox_Query";
			groupBox_Query.Size = new System.Drawing.Size(936, 76);
			groupBox_Query.TabIndex = 4;
			groupBox_Query.TabStop = false;
			groupBox_Query.Text = "查找会员";
			txtTemporary.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			txtTemporary.Location = new System.Drawing.Point(577, 42);
			txtTemporary.Name = "txtTemporary";
			txtTemporary.ReadOnly = true;
			txtTemporary.Size = new System.Drawing.Size(100, 23);
			txtTemporary.TabIndex = 1002;
			txtTemporary.KeyPress += new KeyPressEventHandler(txtSerachCard_KeyPress);
			txtSerachCard.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			txtSerachCard.Location = new System.Drawing.Point(760, 42);
			txtSerachCard.Name = "txtSerachCard";
			txtSerachCard.Size = new System.Drawing.Size(112, 23);
			txtSerachCard.TabIndex = 23;
			txtSerachCard.KeyPress += new KeyPressEventHandler(txtSerachCard_KeyPress);
			label4.AutoSize = true;
			label4.BackColor = System.Drawing.Color.Transparent;
			label4.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label4.Location = new System.Drawing.Point(510, 47);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(71, 17);
			label4.TabIndex = 1003;
			label4.Text = "临时牌号码:";
			searchMemberControl.BackColor = System.Drawing.Color.Transparent;
			searchMemberControl.CardID = "";
			searchMemberControl.IsSmallControl = false;
			searchMemberControl.Location = new System.Drawing.Point(3, 13);
			searchMemberControl.Margin = new Padding(0);
			searchMemberControl.MemberCardNumber = 0;
			searchMemberControl.Name = "searchMemberControl";
			searchMemberControl.Padding = new Padding(1);
			searchMemberControl.Size = new System.Drawing.Size(463, 35);
			searchMemberControl.TabIndex = 1001;
			searchMemberControl.ShanKeSelected += new FormUI.Controls.ShanKeXiaoFeiHandler(searchMemberControl_ShanKeSelected);
			searchMemberControl.EventMemberSelected += new FormUI.Controls.EventMemberSelectedHandler(searchMemberControl_EventMemberSelected);
			checkBox_NoMember.AutoSize = true;
			checkBox_NoMember.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			checkBox_NoMember.Location = new System.Drawing.Point(513, 15);
			checkBox_NoMember.Name = "checkBox_NoMember";
			checkBox_NoMember.Size = new System.Drawing.Size(112, 21);
			checkBox_NoMember.TabIndex = 1000;
			checkBox_NoMember.TabStop = false;
			checkBox_NoMember.Text = "散客消费（F4）";
			checkBox_NoMember.UseVisualStyleBackColor = true;
			checkBox_NoMember.CheckedChanged += new EventHandler(checkBox_NoMember_CheckedChanged);
			label1.AutoSize = true;
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label1.Location = new System.Drawing.Point(681, 47);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(83, 17);
			label1.TabIndex = 22;
			label1.Text = "会员卡号查询:";
			btnSerach.BackColor = System.Drawing.Color.Transparent;
			btnSerach.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
			btnSerach.Location = new System.Drawing.Point(877, 41);
			btnSerach.Name = "btnSerach";
			btnSerach.Size = new System.Drawing.Size(50, 23);
			btnSerach.TabIndex = 24;
			btnSerach.TabStop = false;
			btnSerach.Text = "查询";
			btnSerach.UseVisualStyleBackColor = false;
			btnSerach.Click += new EventHandler(btnSerach_Click);
			dataGridView_List.AllowUserToAddRows = false;
			dataGridView_List.AllowUserToDeleteRows = false;
			dataGridView_List.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataGridView_List.BackgroundColor = System.Drawing.Color.White;
			dataGridView_List.BorderStyle = BorderStyle.None;
			dataGridView_List.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView_List.Columns.AddRange(new DataGridViewColumn[] { Column8, Column11, Column1, Column2, Column3, Column4, Column5, Column12, Column7, Column6, Column9, Column10 });
			dataGridView_List.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridView_List.Location = new System.Drawing.Point(208, 126);
			dataGridView_List.MultiSelect = false;
			dataGridView_List.Name = "dataGridView_List";
			dataGridView_List.RowHeadersVisible = false;
			dataGridView_List.RowHeadersWidth = 20;
			dataGridView_List.RowTemplate.Height = 23;
			dataGridView_List.ScrollBars = ScrollBars.Vertical;
			dataGridView_List.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dataGridView_List.Size = new System.Drawing.Size(739, 315);
			dataGridView_List.TabIndex = 9;
			dataGridView_List.CellClick += new DataGridViewCellEventHandler(dataGridView_List_CellClick_1);
			dataGridView_List.SelectionChanged += new EventHandler(dataGridView_List_SelectionChanged);
			Column8.HeaderText = "id";
			Column8.Name = "Column8";
			Column8.Visible = false;
			Column11.HeaderText = "";
			Column11.Name = "Column11";
			Column11.Width = 20;
			Column1.HeaderText = "会员卡号";
			Column1.Name = "Column1";
			Column1.ReadOnly = true;
			Column2.HeaderText = "开始时间";
			Column2.Name = "Column2";
			Column2.ReadOnly = true;
			Column2.Width = 140;
			Column3.HeaderText = "当前状态";
			Column3.Name = "Column3";
			Column3.ReadOnly = true;
			Column3.Width = 80;
			Column4.HeaderText = "结束时间";
			Column4.Name = "Column4";
			Column4.ReadOnly = true;
			Column4.Width = 140;
			Column5.HeaderText = "记录员";
			Column5.Name = "Column5";
			Column5.ReadOnly = true;
			Column5.Width = 75;
			Column12.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5f);
			Column12.DefaultCellStyle = dataGridViewCellStyle1;
			Column12.FillWeight = 80f;
			Column12.HeaderText = "结束计时";
			Column12.LinkColor = System.Drawing.Color.Red;
			Column12.Name = "Column12";
			Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			Column7.DefaultCellStyle = dataGridViewCellStyle2;
			Column7.FillWeight = 80f;
			Column7.HeaderText = "删除";
			Column7.LinkColor = System.Drawing.Color.Red;
			Column7.Name = "Column7";
			Column7.ReadOnly = true;
			Column7.Resizable = DataGridViewTriState.True;
			Column7.SortMode = DataGridViewColumnSortMode.Automatic;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			Column6.DefaultCellStyle = dataGridViewCellStyle3;
			Column6.HeaderText = "管理操作";
			Column6.LinkColor = System.Drawing.Color.Red;
			Column6.Name = "Column6";
			Column6.ReadOnly = true;
			Column6.Resizable = DataGridViewTriState.True;
			Column6.SortMode = DataGridViewColumnSortMode.Automatic;
			Column6.Visible = false;
			Column9.HeaderText = "单号";
			Column9.Name = "Column9";
			Column9.ReadOnly = true;
			Column9.Visible = false;
			Column10.HeaderText = "单据类型";
			Column10.Name = "Column10";
			Column10.ReadOnly = true;
			Column10.Visible = false;
			pager_List.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pager_List.BackColor = System.Drawing.Color.Transparent;
			pager_List.BackGroundImage = null;
			pager_List.CurrentPage = 0;
			pager_List.Location = new System.Drawing.Point(209, 442);
			pager_List.Name = "pager_List";
			pager_List.PageCount = 0;
			pager_List.PagerWidth = 500;
			pager_List.PageSize = 10;
			pager_List.RecordCount = 0;
			pager_List.Size = new System.Drawing.Size(463, 30);
			pager_List.TabIndex = 21;
			pager_List.EventPaging += new FormUI.Controls.EventPagingHandler(pager_List_EventPaging);
			label11.AutoSize = true;
			label11.Location = new System.Drawing.Point(168, 17);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(35, 17);
			label11.TabIndex = 76;
			label11.Text = "付费:";
			label_Time.AutoSize = true;
			label_Time.ForeColor = System.Drawing.Color.Red;
			label_Time.Location = new System.Drawing.Point(52, 17);
			label_Time.Name = "label_Time";
			label_Time.Size = new System.Drawing.Size(64, 17);
			label_Time.TabIndex = 75;
			label_Time.Text = "XX时XX分";
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(6, 17);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(35, 17);
			label7.TabIndex = 74;
			label7.Text = "用时:";
			textBox_ConsumeMoney.Location = new System.Drawing.Point(212, 14);
			textBox_ConsumeMoney.Name = "textBox_ConsumeMoney";
			textBox_ConsumeMoney.Size = new System.Drawing.Size(122, 23);
			textBox_ConsumeMoney.TabIndex = 73;
			textBox_ConsumeMoney.KeyPress += new KeyPressEventHandler(txtSerachCard_KeyPress);
			intButton1.BackColor = System.Drawing.Color.Transparent;
			intButton1.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
			intButton1.Location = new System.Drawing.Point(359, 558);
			intButton1.Name = "intButton1";
			intButton1.Size = new System.Drawing.Size(89, 23);
			intButton1.TabIndex = 72;
			intButton1.TabStop = false;
			intButton1.Text = "结算";
			intButton1.UseVisualStyleBackColor = false;
			intButton1.Click += new EventHandler(intButton1_Click);
			intButton2.BackColor = System.Drawing.Color.Transparent;
			intButton2.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
			intButton2.Location = new System.Drawing.Point(475, 558);
			intButton2.Name = "intButton2";
			intButton2.Size = new System.Drawing.Size(91, 23);
			intButton2.TabIndex = 73;
			intButton2.TabStop = false;
			intButton2.Text = "关闭（ESC）";
			intButton2.UseVisualStyleBackColor = false;
			intButton2.Click += new EventHandler(intButton2_Click);
			checkBox_PrintPoint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			checkBox_PrintPoint.AutoSize = true;
			checkBox_PrintPoint.BackColor = System.Drawing.Color.Transparent;
			checkBox_PrintPoint.Checked = true;
			checkBox_PrintPoint.CheckState = CheckState.Checked;
			checkBox_PrintPoint.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			checkBox_PrintPoint.Location = new System.Drawing.Point(18, 558);
			checkBox_PrintPoint.Name = "checkBox_PrintPoint";
			checkBox_PrintPoint.Size = new System.Drawing.Size(99, 21);
			checkBox_PrintPoint.TabIndex = 74;
			checkBox_PrintPoint.Text = "打印消费小票";
			checkBox_PrintPoint.UseVisualStyleBackColor = false;
			groupBox2.BackColor = System.Drawing.Color.White;
			groupBox2.Controls.Add(label11);
			groupBox2.Controls.Add(textBox_ConsumeMoney);
			groupBox2.Controls.Add(label7);
			groupBox2.Controls.Add(label_Time);
			groupBox2.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			groupBox2.Location = new System.Drawing.Point(208, 508);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(739, 44);
			groupBox2.TabIndex = 1013;
			groupBox2.TabStop = false;
			groupBox2.Text = "付费";
			memberInfoShow11.BackColor = System.Drawing.Color.Transparent;
			memberInfoShow11.Location = new System.Drawing.Point(11, 126);
			memberInfoShow11.Name = "memberInfoShow11";
			memberInfoShow11.Size = new System.Drawing.Size(196, 426);
			memberInfoShow11.TabIndex = 1014;
			staffPanel1.BackColor = System.Drawing.Color.Transparent;
			staffPanel1.Location = new System.Drawing.Point(208, 475);
			staffPanel1.MinimumSize = new System.Drawing.Size(478, 31);
			staffPanel1.Name = "staffPanel1";
			staffPanel1.Size = new System.Drawing.Size(739, 31);
			staffPanel1.TabIndex = 1015;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(956, 591);
			Controls.Add(staffPanel1);
			Controls.Add(memberInfoShow11);
			Controls.Add(groupBox2);
			Controls.Add(checkBox_PrintPoint);
			Controls.Add(intButton2);
			Controls.Add(dataGridView_List);
			Controls.Add(intButton1);
			Controls.Add(pager_List);
			Controls.Add(groupBox_Query);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ConsumeTime";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "计时消费";
			Activated += new EventHandler(ConsumeTime_Activated);
			Load += new EventHandler(Expense_Time_Load);
			Controls.SetChildIndex(btn_menu, 0);
			Controls.SetChildIndex(groupBox_Query, 0);
			Controls.SetChildIndex(pager_List, 0);
			Controls.SetChildIndex(intButton1, 0);
			Controls.SetChildIndex(dataGridView_List, 0);
			Controls.SetChildIndex(intButton2, 0);
			Controls.SetChildIndex(checkBox_PrintPoint, 0);
			Controls.SetChildIndex(groupBox2, 0);
			Controls.SetChildIndex(memberInfoShow11, 0);
			Controls.SetChildIndex(staffPanel1, 0);
			groupBox_Query.ResumeLayout(false);
			groupBox_Query.PerformLayout();
			((System.ComponentModel.ISupportInitialize)dataGridView_List).EndInit();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
