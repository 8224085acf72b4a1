/*
 * A Windows Forms screen for quick pay-per-view consumption against count cards: the operator
 * picks a service, then swipes member cards, and each accepted swipe saves a one-unit order. A
 * service is chosen by typing its code or through a search dialog, and both routes reach
 * BindGoodInfo, which sets goodsinfo and rebuilds the staff panel. Picking staff fills
 * staffListMoney with commission entries. A member selection runs the checks in Exist and
 * CheckCard, builds and saves the order, appends a grid row, then prints and sends a text message.
 * The F10 hotkey, registered each time the window is activated, clears the screen through
 * ClearFormText.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalviZo.Model;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsProduct;
using JalviZo.FormUI.FormsSMS;
using static JalviZo.Common.HotKey;

namespace JalviZo.FormUI.FormsConsume
{
	/// <summary>
	/// Holds the selected service, the latest order and the staff commission list between events;
	/// nothing is passed from one handler to the next except through these fields.
	/// </summary>
	public class ConsumePayPerViewQuick : JalviZo.FormUI.Class.FormKeyShortcutSkin
	{
		/// <summary>
		/// Set by BindGoodInfo and read on every swipe. The count lookup, the detail line and the
		/// points all come from it, so changing the service changes what later swipes record.
		/// </summary>
		private JalviZo.Model.ModelGoods goodsinfo;
		/// <summary>
		/// The order built for the latest swipe. PrintOrder and its worker threads read it from
		/// this field instead of receiving it as a parameter.
		/// </summary>
		private JalviZo.Model.ModelOrderLog order;
		private System.ComponentModel.IContainer components;
		private JalviZo.Controls.INTGroupBox groupBox_Query;
		private JalviZo.Skin.Control.INTButton btnSearch;
		private System.Windows.Forms.TextBox txtGoodsCode;
		private System.Windows.Forms.Panel panel_SwCard;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblGoodName;
		private System.Windows.Forms.Label lblPoint;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label lblMoney;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label lblGoodClass;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.DataGridView dataGridView_List;
		private JalviZo.Skin.Control.INTPanel2 alpanel1;
		private System.Windows.Forms.Label label_Number;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DataGridViewTextBoxColumn CardID;
		private System.Windows.Forms.DataGridViewTextBoxColumn _Name;
		private System.Windows.Forms.DataGridViewTextBoxColumn OverCount;
		private System.Windows.Forms.DataGridViewTextBoxColumn Time;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.CheckBox checkBox_Print;
		private JalviZo.FormUI.Controls.INTSearchMember searchMemberControl;
		private JalviZo.FormUI.Controls.MemberInfoShow1 memberInfoShow11;
		private JalviZo.Controls.INTGroupBox intGroupBox1;
		private JalviZo.FormUI.Controls.StaffPanel staffPanel1;
		/// <summary>
		/// Used only to wrap the UI update that the print-card thread hands to BeginInvoke.
		/// </summary>
		public delegate void InvokeUpdateUIValue();
		/// <summary>
		/// Commission entries worked out when staff are picked. Each saved order gets these same
		/// objects, re-stamped for that swipe.
		/// </summary>
		private List<ModelStaffMoney> staffListMoney = new List<ModelStaffMoney>();
		public ConsumePayPerViewQuick()
		{
			this.InitializeComponent();
		}
		private void Expense_Count_Fast_Load(object sender, System.EventArgs e)
		{
			this.ClearFormText();
			// The receipt option is shown and pre-checked only when POS printing is configured.
			this.checkBox_Print.Visible = (this.checkBox_Print.Checked = INTConfig.Print_Pos);
			// Without staff commission the panel is hidden and the grid and count bar take its 30
			// px.
			if (!INTConfig.Order_AllowStaffMoney)
			{
				this.staffPanel1.Visible = false;
				this.dataGridView_List.Height += 30;
				this.alpanel1.Top += 30;
			}
		}
		/// <summary>
		/// goodsinfo is set back to null, so swipes are refused until a service is chosen again.
		/// </summary>
		private void ClearFormText()
		{
			// Moving focus here fires txtGoodsCode_Enter, which empties the box and sets the text
			// colour to black.
			this.txtGoodsCode.Focus();
			this.txtGoodsCode.Select();
			this.memberInfoShow11.Clear();
			this.lblGoodName.Text = "";
			this.lblGoodClass.Text = "";
			this.lblMoney.Text = "";
			this.lblPoint.Text = "";
			this.label_Number.Text = "0";
			this.dataGridView_List.Rows.Clear();
			this.txtGoodsCode.ReadOnly = false;
			this.btnSearch.Enabled = true;
			this.goodsinfo = null;
		}
		/// <summary>
		/// The base class handles the key first. A null ID or any ID other than 1002 changes
		/// nothing here.
		/// </summary>
		public override void ProcessHotkey(string hotKeyID)
		{
			base.ProcessHotkey(hotKeyID);
			if (hotKeyID != null)
			{
				if (!(hotKeyID == "1002"))
				{
					return;
				}
				this.ClearFormText();
			}
		}
		/// <summary>
		/// Runs on every activation, so the registration is renewed whenever the window regains
		/// focus.
		/// </summary>
		private void Expense_Count_Fast_Activated(object sender, System.EventArgs e)
		{
			// The ID 1002 registered here is the one ProcessHotkey answers with a reset; other IDs
			// are left to the base class.
			base.AddHotKey(base.Handle, 1002, KeyModifiers.None, System.Windows.Forms.Keys.F10);
		}
		/// <summary>
		/// A successful lookup fills the labels, empties the grid of earlier swipes and moves focus
		/// to member search. A failed lookup leaves goodsinfo null, so swipes are refused until a
		/// valid code is entered.
		/// </summary>
		private void BindGoodInfo(string goodscode)
		{
			this.memberInfoShow11.Clear();
			// Spaces are removed before lookup. An unknown code keeps the previous service cleared
			// only on the member panel.
			this.goodsinfo = new JalviZo.BLL.Goods().GetModel(goodscode.Replace(" ", ""));
			if (this.goodsinfo != null)
			{
				this.dataGridView_List.Rows.Clear();
				this.lblGoodName.Text = this.goodsinfo.Name;
				this.lblGoodClass.Text = new JalviZo.BLL.GoodsClass().GetModel(this.goodsinfo.ClassID).ClassName;
				this.lblMoney.Text = this.goodsinfo.Price.ToString();
				this.lblPoint.Text = this.goodsinfo.Point.ToString();
				// The code box is emptied so the next code starts fresh. Focus moves to member
				// search so the operator can swipe at once.
				this.txtGoodsCode.Text = "";
				this.searchMemberControl.Focus();
				this.searchMemberControl.Select();
				if (INTConfig.Order_AllowStaffMoney)
				{
					// StaffPanel takes the service ID in its constructor, so a new panel is built
					// for each service and the old one is removed first.
					base.Controls.Remove(this.staffPanel1);
					this.staffListMoney.Clear();
					// Type 4 here matches the type used in the commission lookups and in each
					// staff money entry. Only this rebuilt panel has SelectEvent wired; the panel
					// created in InitializeComponent does not.
					this.staffPanel1 = new JalviZo.FormUI.Controls.StaffPanel(4, this.goodsinfo.ID, 0, new List<ModelStaffMoney>());
					this.staffPanel1.BackColor = System.Drawing.Color.Transparent;
					this.staffPanel1.Location = new System.Drawing.Point(206, 519);
					this.staffPanel1.MinimumSize = new System.Drawing.Size(478, 31);
					this.staffPanel1.Name = "staffPanel1";
					this.staffPanel1.Size = new System.Drawing.Size(582, 31);
					this.staffPanel1.SelectEvent += new JalviZo.FormUI.Controls.selectChange(this.staffPanel1_SelectEvent);
					this.staffPanel1.Visible = INTConfig.Order_AllowStaffMoney;
					base.Controls.Add(this.staffPanel1);
					this.staffPanel1.BringToFront();
					return;
				}
			}
			else
			{
				// The item-not-found prompt. By this point goodsinfo has already been set to the
				// null result.
				System.Windows.Forms.MessageBox.Show("没有找到此项目!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				this.txtGoodsCode.Clear();
				this.txtGoodsCode.Focus();
			}
		}
		/// <summary>
		/// Rebuilds staffListMoney from the panel's current selection each time it changes, so
		/// removed staff drop out. OrderCode and CardID are left for the swipe handler to fill.
		/// </summary>
		private void staffPanel1_SelectEvent(int type, int goodsID, int countID, List<ModelStaffMoney> staffList)
		{
			this.staffListMoney.Clear();
			foreach (ModelStaffMoney current in staffList)
			{
				// Commission rule lookup, first match wins: this service with the staff's
				// department, this service with any department, the service's class with the
				// department, the class alone, the department alone, then the global rule. Staff
				// with no rule at any level are left out of staffListMoney and get no commission.
				ModelCommission modelCommission = new JalviZo.BLL.Commission().GetModel(4, 0, goodsID, 0, new JalviZo.BLL.Staff().GetModel(current.StaffID).DepartmentID);
				if (modelCommission == null)
				{
					modelCommission = new JalviZo.BLL.Commission().GetModel(4, 0, goodsID, 0, 0);
				}
				if (modelCommission == null)
				{
					modelCommission = new JalviZo.BLL.Commission().GetModel(4, 0, 0, new JalviZo.BLL.Goods().GetModel(goodsID).ClassID, new JalviZo.BLL.Staff().GetModel(current.StaffID).DepartmentID);
				}
				if (modelCommission == null)
				{
					modelCommission = new JalviZo.BLL.Commission().GetModel(4, 0, 0, new JalviZo.BLL.Goods().GetModel(goodsID).ClassID, 0);
				}
				if (modelCommission == null)
				{
					modelCommission = new JalviZo.BLL.Commission().GetModel(4, 0, 0, 0, new JalviZo.BLL.Staff().GetModel(current.StaffID).DepartmentID);
				}
				if (modelCommission == null)
				{
					modelCommission = new JalviZo.BLL.Commission().GetModel(4, 0, 0, 0, 0);
				}
				if (modelCommission != null)
				{
					decimal d = 0m;
					// Type 1 uses CommissionLimit as the amount itself. Any other type multiplies
					// it by the price; for example, limit 0.1 and price 50 gives 5, rounded to
					// Order_DecimalNumber places.
					if (modelCommission.CommissionType == 1)
					{
						d = modelCommission.CommissionLimit;
					}
					else
					{
						d = (modelCommission.CommissionLimit * new JalviZo.BLL.Goods().GetModel(goodsID).Price);
					}
					// These fields stay the same across swipes for this service. Only the order
					// code, card and time are overwritten per order.
					current.GoodsID = goodsID;
					current.CountID = countID;
					current.Type = 4;
					current.CommissionType = modelCommission.CommissionType;
					current.CommissionLimit = modelCommission.CommissionLimit;
					current.Money = System.Math.Round(d, INTConfig.Order_DecimalNumber);
					current.CreateTime = System.DateTime.Now;
					this.staffListMoney.Add(current);
				}
			}
		}
		/// <summary>
		/// ShowDialog blocks until the dialog closes. Any selection made in it runs BindGoodInfo
		/// through the event before focus moves to the card number box.
		/// </summary>
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			JalviZo.FormUI.FormsProduct.SearchGoods searchGoods = new JalviZo.FormUI.FormsProduct.SearchGoods();
			searchGoods.Location = new System.Drawing.Point(base.Location.X + 300, base.Location.Y + 100);
			searchGoods.SearchGoodsSelected += new JalviZo.FormUI.FormsProduct.SearchGoodsSelectedHandler(this.searchGoods_SearchGoodsSelected);
			searchGoods.ShowDialog();
			this.searchMemberControl.txtCardNumber.Focus();
			this.searchMemberControl.txtCardNumber.Select();
		}
		/// <summary>
		/// Passes only the code, so a picked service goes through the same lookup as a typed one.
		/// </summary>
		private void searchGoods_SearchGoodsSelected(JalviZo.Model.ModelGoods goodsinfo)
		{
			this.BindGoodInfo(goodsinfo.GoodsCode);
		}
		/// <summary>
		/// The POS receipt and the print card are independent. Either, both or neither may run,
		/// each on its own thread.
		/// </summary>
		private void PrintOrder()
		{
			if (this.checkBox_Print.Checked)
			{
				System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.PrintOrderThread));
				// Background, so the window keeps taking swipes while printing and an unfinished
				// print does not keep the process alive on exit.
				thread.IsBackground = true;
				thread.Start();
			}
			if (PrintCardConfig.Enable)
			{
				// The print operation is built on the UI thread before the worker starts.
				IPrintCardOpera opera = PrintCardBuilderFactory.BuildPrintOpera();
				new System.Threading.Thread(delegate ()
				{
					// Reads the field when the thread runs and prints whatever order it holds at
					// that moment.
					ModelOrderLog mddorder = this.order;
					try
					{
						opera.PrintPayPer(mddorder);
						// The printer runs on a worker thread, and controls may only be changed on
						// the UI thread, hence BeginInvoke.
						this.BeginInvoke(new ConsumePayPerViewQuick.InvokeUpdateUIValue(delegate
						{
							// Resets the read-card button caption on the search control once card
							// printing has succeeded.
							this.searchMemberControl.btnReadPrintCard.Text = "读可视卡";
						}));
					}
					catch (System.Exception ex)
					{
						// Print failures are only logged, so the order that is already saved
						// stands.
						ErrorLog.Add("可视卡打印", ex.Message, "快速计次消费");
					}
				}).Start();
			}
		}
		/// <summary>
		/// Runs on the background thread started by PrintOrder and prints the order currently in
		/// the field.
		/// </summary>
		private void PrintOrderThread()
		{
			PrintPOS printPOS = new PrintPOS();
			printPOS.OrderCountPrint(this.order);
		}
		private void dataGridView_OrderList_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Row -1 is the header. With full-row single selection, cell 0 of the selected row
			// holds the card ID.
			if (e.RowIndex == -1)
			{
				return;
			}
			// Uses the selected row rather than e.RowIndex; with full-row single selection, a
			// double-click has already selected that row.
			ModelMemCard memCardInfo = new JalviZo.BLL.MemCard().GetMemCardInfo(this.dataGridView_List.SelectedRows[0].Cells[0].Value.ToString());
			this.memberInfoShow11.Bind(memCardInfo);
		}
		private void txtGoodsCode_Leave(object sender, System.EventArgs e)
		{
			// Puts the grey placeholder back only when the box was left empty.
			if (this.txtGoodsCode.Text.Length == 0)
			{
				this.txtGoodsCode.Text = "输入项目编号按回车键查找";
				this.txtGoodsCode.ForeColor = System.Drawing.Color.Silver;
			}
		}
		private void txtGoodsCode_Enter(object sender, System.EventArgs e)
		{
			// Entering always empties the box, including real text, so the placeholder never
			// reaches the lookup.
			this.txtGoodsCode.Text = "";
			this.txtGoodsCode.ForeColor = System.Drawing.Color.Black;
		}
		private void txtGoodsCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Turns full-width digits into ASCII, so '３' becomes '3' and codes typed through a
			// full-width input method still match.
			if (e.KeyChar >= '０' && e.KeyChar <= '９')
			{
				e.KeyChar = (char)(e.KeyChar - '０' + '0');
			}
			// Enter arrives as '\r'. The lookup receives the text as typed, and BindGoodInfo
			// strips spaces from it.
			if (e.KeyChar == '\r')
			{
				this.BindGoodInfo(this.txtGoodsCode.Text);
			}
		}
		/// <summary>
		/// Checks run in a fixed order: a service is chosen and the card has counts for it (Exist),
		/// then the repeat-swipe confirmation, then the remaining count. A failure at any step
		/// returns before anything is saved.
		/// </summary>
		private void searchMemberControl_EventMemberSelected(JalviZo.Model.ModelMemCard selectedMemInfo)
		{
			JalviZo.Model.ModelCardByCount modelCardByCount = this.Exist(selectedMemInfo);
			if (modelCardByCount == null)
			{
				return;
			}
			// The grid is this screen's only record of earlier swipes, so a repeat card needs
			// confirmation. The zero-count check comes after this prompt.
			if (this.CheckCard(selectedMemInfo.CardID) && System.Windows.Forms.DialogResult.Yes != System.Windows.Forms.MessageBox.Show("会员已经刷过卡,是否继续!", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation))
			{
				return;
			}
			// Only a remaining count of exactly zero stops the swipe here.
			if (modelCardByCount.OverCount == 0)
			{
				System.Windows.Forms.MessageBox.Show("您已经消费完此项目!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			// One unit is recorded, with zero for the amount arguments. Points are taken from the
			// member's current value. The operator ID and name come from INTConfig.CurrentMaster.
			this.order = new JalviZo.Model.ModelOrderLog(JalviZo.Common.OrderType.PayPerView, selectedMemInfo.ID, selectedMemInfo.CardID, selectedMemInfo.Name, new decimal(1), new decimal(0), new decimal(0), "0|0|0|0|0|0|0|0", (decimal)selectedMemInfo.Point, System.DateTime.Now, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, default(JalviZo.Common.OrderPayType), default(JalviZo.Common.OrderState), "");
			// Quantity 1 at the service price. The last argument links the detail line to the
			// card's count record found by Exist.
			JalviZo.Model.ModelOrderDetail modelOrderDetail = new JalviZo.Model.ModelOrderDetail(this.order.OrderCode, this.goodsinfo.ID, this.goodsinfo.GoodsType, this.goodsinfo.GoodsCode, this.goodsinfo.Name, this.goodsinfo.Price, 0m, 1m, modelCardByCount.ID);
			if (INTConfig.Order_AllowCountOrderPoint)
			{
				// Uses the larger of the service's minimum percent and the card level percent.
				// When the service has no fixed points, points are price × percent / level points;
				// for example, 100 × 0.5 / 2 gives 25. Convert.ToInt32 rounds halves to even.
				modelOrderDetail.Percent = ((this.goodsinfo.MinPercent < selectedMemInfo.CardLevel.Percent) ? selectedMemInfo.CardLevel.Percent : this.goodsinfo.MinPercent);
				modelOrderDetail.GavePoint = System.Convert.ToInt32((this.goodsinfo.Point == 0) ? (this.goodsinfo.Price * modelOrderDetail.Percent / selectedMemInfo.CardLevel.Point) : this.goodsinfo.Point);
			}
			// For GoodsType 3 the ComboGoods items for this code are attached to the detail line.
			if (this.goodsinfo.GoodsType == 3)
			{
				// The combo items are looked up by service code, not by ID.
				modelOrderDetail.CProductList.AddRange(new JalviZo.BLL.ComboGoods().GetItemAll(this.goodsinfo.GoodsCode));
			}
			this.order.OrderDetailList.Add(modelOrderDetail);
			// staffListMoney is cleared only when the staff selection or the service changes, so
			// every later swipe for this service reuses the same staff entries, each stamped with
			// that swipe's order code and card.
			foreach (ModelStaffMoney current in this.staffListMoney)
			{
				current.OrderCode = this.order.OrderCode;
				current.CardID = this.order.CardID;
				current.CreateTime = System.DateTime.Now;
				this.order.StaffMoneyList.Add(current);
			}
			// Add reports success as a bool. On failure a prompt is shown, and no grid row, print
			// or text message is produced.
			if (new JalviZo.BLL.OrderLog().Add(this.order))
			{
				// Reload both records after saving so the grid and the member panel show the
				// stored values left by this order.
				selectedMemInfo = new JalviZo.BLL.MemCard().GetModel(selectedMemInfo.ID);
				modelCardByCount = new JalviZo.BLL.CardByCount().GetModel(modelCardByCount.ID);
				// Column order is CardID, _Name, OverCount, Time. CheckCard and the double-click
				// handler both rely on the card being in cell 0.
				this.dataGridView_List.Rows.Add(new object[]
				{
					this.order.CardID,
					new JalviZo.BLL.Goods().GetModel(modelCardByCount.GoodsID).Name,
					modelCardByCount.OverCount,
					this.order.CreateTime
				});
				this.memberInfoShow11.Bind(selectedMemInfo);
				this.PrintOrder();
				// Template type 6, filled with the order's discount money, its total number as an
				// int and its given points.
				string sMSContentForTemplate = SMSFunction.GetSMSContentForTemplate(selectedMemInfo, null, this.order.DiscountMoney, System.Convert.ToInt32(this.order.TotalNumber), this.order.GavePoint, 6);
				// A text is sent only when the template yields content.
				if (sMSContentForTemplate != "")
				{
					new SMSFunction().SendMessage(selectedMemInfo, sMSContentForTemplate);
					return;
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("快速计次消费失败!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
		}
		/// <summary>
		/// Linear scan over the grid's first column. It returns true if any earlier row has the
		/// same card string, which sends the swipe to the confirmation prompt.
		/// </summary>
		private bool CheckCard(string cardCode)
		{
			foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in this.dataGridView_List.Rows)
			{
				if (dataGridViewRow.Cells[0].Value.ToString() == cardCode)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Returns the count record for the chosen service on this card. Returns null, after a
		/// prompt, when no service is chosen or the card holds no counts for it, and silently when
		/// memcard is null.
		/// </summary>
		private JalviZo.Model.ModelCardByCount Exist(JalviZo.Model.ModelMemCard memcard)
		{
			if (this.goodsinfo == null)
			{
				System.Windows.Forms.MessageBox.Show("请先选择项目!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				this.txtGoodsCode.Focus();
				this.txtGoodsCode.Select();
				this.searchMemberControl.txtCardNumber.Text = "";
				return null;
			}
			if (memcard != null)
			{
				// GetList is given both the service ID and the card. The loop still compares
				// GoodsID, and the first matching row's ID is reloaded as a full model.
				System.Data.DataSet list = new JalviZo.BLL.CardByCount().GetList(this.goodsinfo.ID, memcard.CardID);
				foreach (System.Data.DataRow dataRow in list.Tables[0].Rows)
				{
					if (dataRow["GoodsID"].ToString() == this.goodsinfo.ID.ToString())
					{
						// The row's ID is read as a string and parsed before the model is fetched
						// by that key.
						JalviZo.Model.ModelCardByCount result = new JalviZo.BLL.CardByCount().GetModel(int.Parse(dataRow["ID"].ToString()));
						return result;
					}
				}
				System.Windows.Forms.MessageBox.Show("您还未充次此项目!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				this.searchMemberControl.txtCardNumber.Text = "";
				this.searchMemberControl.txtCardNumber.Focus();
				this.searchMemberControl.txtCardNumber.Select();
			}
			return null;
		}
		/// <summary>
		/// Disposes the designer component container, then lets the base form release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout. It also wires the Load, Activated, grid double-click, code box and
		/// member-selected handlers that drive the screen.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox_Query = new JalviZo.Controls.INTGroupBox();
			this.lblPoint = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.lblMoney = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.lblGoodClass = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.lblGoodName = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnSearch = new JalviZo.Skin.Control.INTButton();
			this.txtGoodsCode = new System.Windows.Forms.TextBox();
			this.panel_SwCard = new System.Windows.Forms.Panel();
			this.searchMemberControl = new JalviZo.FormUI.Controls.INTSearchMember();
			this.alpanel1 = new JalviZo.Skin.Control.INTPanel2();
			this.label_Number = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.dataGridView_List = new System.Windows.Forms.DataGridView();
			this.CardID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OverCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.checkBox_Print = new System.Windows.Forms.CheckBox();
			this.memberInfoShow11 = new JalviZo.FormUI.Controls.MemberInfoShow1();
			this.intGroupBox1 = new JalviZo.Controls.INTGroupBox();
			this.staffPanel1 = new JalviZo.FormUI.Controls.StaffPanel();
			this.groupBox_Query.SuspendLayout();
			this.panel_SwCard.SuspendLayout();
			this.alpanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_List)).BeginInit();
			this.intGroupBox1.SuspendLayout();
			base.SuspendLayout();
			this.btn_menu.Location = new System.Drawing.Point(811, -19);
			this.btn_menu.Size = new System.Drawing.Size(29, 24);
			this.groupBox_Query.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.groupBox_Query.BackColor = System.Drawing.Color.Transparent;
			this.groupBox_Query.BorderColor = System.Drawing.Color.FromArgb(132, 130, 132);
			this.groupBox_Query.Controls.Add(this.lblPoint);
			this.groupBox_Query.Controls.Add(this.label13);
			this.groupBox_Query.Controls.Add(this.lblMoney);
			this.groupBox_Query.Controls.Add(this.label12);
			this.groupBox_Query.Controls.Add(this.lblGoodClass);
			this.groupBox_Query.Controls.Add(this.label15);
			this.groupBox_Query.Controls.Add(this.lblGoodName);
			this.groupBox_Query.Controls.Add(this.label2);
			this.groupBox_Query.Controls.Add(this.btnSearch);
			this.groupBox_Query.Controls.Add(this.txtGoodsCode);
			this.groupBox_Query.Location = new System.Drawing.Point(8, 41);
			this.groupBox_Query.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox_Query.Name = "groupBox_Query";
			this.groupBox_Query.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox_Query.Size = new System.Drawing.Size(906, 93);
			this.groupBox_Query.TabIndex = 4;
			this.groupBox_Query.TabStop = false;
			this.groupBox_Query.Text = "消费服务项目";
			this.lblPoint.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.lblPoint.AutoSize = true;
			this.lblPoint.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.lblPoint.Location = new System.Drawing.Point(775, 62);
			this.lblPoint.Name = "lblPoint";
			this.lblPoint.Size = new System.Drawing.Size(51, 17);
			this.lblPoint.TabIndex = 14;
			this.lblPoint.Text = "lblPoint";
			this.label13.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label13.Location = new System.Drawing.Point(706, 62);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(59, 17);
			this.label13.TabIndex = 13;
			this.label13.Text = "积分数量:";
			this.lblMoney.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.lblMoney.AutoSize = true;
			this.lblMoney.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.lblMoney.Location = new System.Drawing.Point(775, 24);
			this.lblMoney.Name = "lblMoney";
			this.lblMoney.Size = new System.Drawing.Size(62, 17);
			this.lblMoney.TabIndex = 12;
			this.lblMoney.Text = "lblMoney";
			this.label12.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label12.Location = new System.Drawing.Point(706, 24);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(59, 17);
			this.label12.TabIndex = 11;
			this.label12.Text = "单次收费:";
			this.lblGoodClass.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.lblGoodClass.AutoSize = true;
			this.lblGoodClass.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.lblGoodClass.Location = new System.Drawing.Point(537, 64);
			this.lblGoodClass.Name = "lblGoodClass";
			this.lblGoodClass.Size = new System.Drawing.Size(85, 17);
			this.lblGoodClass.TabIndex = 10;
			this.lblGoodClass.Text = "lblGoodClass";
			this.label15.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label15.Location = new System.Drawing.Point(467, 64);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(59, 17);
			this.label15.TabIndex = 9;
			this.label15.Text = "项目类别:";
			this.lblGoodName.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.lblGoodName.AutoSize = true;
			this.lblGoodName.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.lblGoodName.ForeColor = System.Drawing.Color.Black;
			this.lblGoodName.Location = new System.Drawing.Point(537, 24);
			this.lblGoodName.Name = "lblGoodName";
			this.lblGoodName.Size = new System.Drawing.Size(90, 17);
			this.lblGoodName.TabIndex = 4;
			this.lblGoodName.Text = "lblGoodName";
			this.label2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label2.Location = new System.Drawing.Point(467, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 17);
			this.label2.TabIndex = 3;
			this.label2.Text = "项目名称:";
			this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
			this.btnSearch.Location = new System.Drawing.Point(356, 28);
			this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(86, 47);
			this.btnSearch.TabIndex = 1;
			this.btnSearch.TabStop = false;
			this.btnSearch.Text = "项目查找";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			this.txtGoodsCode.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.txtGoodsCode.ForeColor = System.Drawing.Color.Silver;
			this.txtGoodsCode.Location = new System.Drawing.Point(14, 37);
			this.txtGoodsCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtGoodsCode.Name = "txtGoodsCode";
			this.txtGoodsCode.Size = new System.Drawing.Size(324, 23);
			this.txtGoodsCode.TabIndex = 0;
			this.txtGoodsCode.Text = "输入项目编号按回车键查找";
			this.txtGoodsCode.Enter += new System.EventHandler(this.txtGoodsCode_Enter);
			this.txtGoodsCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGoodsCode_KeyPress);
			this.txtGoodsCode.Leave += new System.EventHandler(this.txtGoodsCode_Leave);
			this.panel_SwCard.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.panel_SwCard.BackColor = System.Drawing.Color.Transparent;
			this.panel_SwCard.Controls.Add(this.searchMemberControl);
			this.panel_SwCard.Location = new System.Drawing.Point(241, 144);
			this.panel_SwCard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel_SwCard.Name = "panel_SwCard";
			this.panel_SwCard.Size = new System.Drawing.Size(680, 58);
			this.panel_SwCard.TabIndex = 26;
			this.searchMemberControl.BackColor = System.Drawing.Color.Transparent;
			this.searchMemberControl.CardID = "";
			this.searchMemberControl.IsSmallControl = true;
			this.searchMemberControl.Location = new System.Drawing.Point(5, 4);
			this.searchMemberControl.Margin = new System.Windows.Forms.Padding(0);
			this.searchMemberControl.MemberCardNumber = 0;
			this.searchMemberControl.Name = "searchMemberControl";
			this.searchMemberControl.Padding = new System.Windows.Forms.Padding(1);
			this.searchMemberControl.Size = new System.Drawing.Size(538, 50);
			this.searchMemberControl.TabIndex = 1016;
			this.searchMemberControl.EventMemberSelected += new JalviZo.FormUI.Controls.EventMemberSelectedHandler(this.searchMemberControl_EventMemberSelected);
			this.alpanel1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.alpanel1.Controls.Add(this.label_Number);
			this.alpanel1.Controls.Add(this.label3);
			this.alpanel1.Location = new System.Drawing.Point(1, 462);
			this.alpanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.alpanel1.Name = "alpanel1";
			this.alpanel1.Size = new System.Drawing.Size(682, 37);
			this.alpanel1.TabIndex = 1053;
			this.label_Number.AutoSize = true;
			this.label_Number.BackColor = System.Drawing.Color.Transparent;
			this.label_Number.Location = new System.Drawing.Point(80, 8);
			this.label_Number.Name = "label_Number";
			this.label_Number.Size = new System.Drawing.Size(89, 17);
			this.label_Number.TabIndex = 0;
			this.label_Number.Text = "label_Number";
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(9, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(59, 17);
			this.label3.TabIndex = 0;
			this.label3.Text = "刷卡人数:";
			this.dataGridView_List.AllowUserToAddRows = false;
			this.dataGridView_List.AllowUserToDeleteRows = false;
			this.dataGridView_List.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.dataGridView_List.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView_List.BackgroundColor = System.Drawing.Color.White;
			this.dataGridView_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGridView_List.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dataGridView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.CardID,
				this._Name,
				this.OverCount,
				this.Time
			});
			this.dataGridView_List.Location = new System.Drawing.Point(2, 23);
			this.dataGridView_List.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dataGridView_List.MultiSelect = false;
			this.dataGridView_List.Name = "dataGridView_List";
			this.dataGridView_List.ReadOnly = true;
			this.dataGridView_List.RowHeadersWidth = 20;
			this.dataGridView_List.RowTemplate.Height = 23;
			this.dataGridView_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView_List.Size = new System.Drawing.Size(677, 431);
			this.dataGridView_List.TabIndex = 28;
			this.dataGridView_List.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OrderList_CellDoubleClick);
			this.CardID.HeaderText = "会员卡号";
			this.CardID.Name = "CardID";
			this.CardID.ReadOnly = true;
			this._Name.HeaderText = "姓名";
			this._Name.Name = "_Name";
			this._Name.ReadOnly = true;
			this.OverCount.HeaderText = "剩余次数";
			this.OverCount.Name = "OverCount";
			this.OverCount.ReadOnly = true;
			this.Time.HeaderText = "刷卡时间";
			this.Time.Name = "Time";
			this.Time.ReadOnly = true;
			this.label18.AutoSize = true;
			this.label18.BackColor = System.Drawing.Color.Transparent;
			this.label18.Location = new System.Drawing.Point(716, 800);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(76, 17);
			this.label18.TabIndex = 28;
			this.label18.Text = "F10清除信息";
			this.label19.AutoSize = true;
			this.label19.BackColor = System.Drawing.Color.Transparent;
			this.label19.Location = new System.Drawing.Point(814, 800);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(78, 17);
			this.label19.TabIndex = 29;
			this.label19.Text = "ESC关闭窗口";
			this.checkBox_Print.AutoSize = true;
			this.checkBox_Print.BackColor = System.Drawing.Color.Transparent;
			this.checkBox_Print.Checked = true;
			this.checkBox_Print.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Print.Location = new System.Drawing.Point(24, 800);
			this.checkBox_Print.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBox_Print.Name = "checkBox_Print";
			this.checkBox_Print.Size = new System.Drawing.Size(99, 21);
			this.checkBox_Print.TabIndex = 30;
			this.checkBox_Print.Text = "打印消费小票";
			this.checkBox_Print.UseVisualStyleBackColor = false;
			this.memberInfoShow11.BackColor = System.Drawing.Color.Transparent;
			this.memberInfoShow11.Location = new System.Drawing.Point(8, 135);
			this.memberInfoShow11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.memberInfoShow11.Name = "memberInfoShow11";
			this.memberInfoShow11.Size = new System.Drawing.Size(229, 572);
			this.memberInfoShow11.TabIndex = 31;
			this.intGroupBox1.BackColor = System.Drawing.Color.Transparent;
			this.intGroupBox1.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
			this.intGroupBox1.Controls.Add(this.alpanel1);
			this.intGroupBox1.Controls.Add(this.dataGridView_List);
			this.intGroupBox1.Location = new System.Drawing.Point(240, 205);
			this.intGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.intGroupBox1.Name = "intGroupBox1";
			this.intGroupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.intGroupBox1.Size = new System.Drawing.Size(680, 502);
			this.intGroupBox1.TabIndex = 1054;
			this.intGroupBox1.TabStop = false;
			this.intGroupBox1.Text = "刷卡记录";
			this.staffPanel1.BackColor = System.Drawing.Color.Transparent;
			this.staffPanel1.Location = new System.Drawing.Point(240, 735);
			this.staffPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.staffPanel1.MinimumSize = new System.Drawing.Size(558, 44);
			this.staffPanel1.Name = "staffPanel1";
			this.staffPanel1.Size = new System.Drawing.Size(679, 44);
			this.staffPanel1.TabIndex = 1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 17f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(929, 720);
			base.Controls.Add(this.staffPanel1);
			base.Controls.Add(this.intGroupBox1);
			base.Controls.Add(this.memberInfoShow11);
			base.Controls.Add(this.checkBox_Print);
			base.Controls.Add(this.label19);
			base.Controls.Add(this.label18);
			base.Controls.Add(this.panel_SwCard);
			base.Controls.Add(this.groupBox_Query);
			this.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			base.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(1680, 1218);
			base.MinimizeBox = false;
			base.Name = "ConsumePayPerViewQuick";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.Text = "快速计次消费";
			base.Activated += new System.EventHandler(this.Expense_Count_Fast_Activated);
			base.Load += new System.EventHandler(this.Expense_Count_Fast_Load);
			base.Controls.SetChildIndex(this.btn_menu, 0);
			base.Controls.SetChildIndex(this.groupBox_Query, 0);
			base.Controls.SetChildIndex(this.panel_SwCard, 0);
			base.Controls.SetChildIndex(this.label18, 0);
			base.Controls.SetChildIndex(this.label19, 0);
			base.Controls.SetChildIndex(this.checkBox_Print, 0);
			base.Controls.SetChildIndex(this.memberInfoShow11, 0);
			base.Controls.SetChildIndex(this.intGroupBox1, 0);
			base.Controls.SetChildIndex(this.staffPanel1, 0);
			this.groupBox_Query.ResumeLayout(false);
			this.groupBox_Query.PerformLayout();
			this.panel_SwCard.ResumeLayout(false);
			this.alpanel1.ResumeLayout(false);
			this.alpanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_List)).EndInit();
			this.intGroupBox1.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
