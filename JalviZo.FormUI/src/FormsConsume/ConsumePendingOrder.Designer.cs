namespace JalviZo.FormUI.FormsConsume
{
    partial class ConsumePendingOrder
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle priceCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle numberCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle discountPriceCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle moneyCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle discountCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle listNumberCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle pointCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox_Query = new JalviZo.Controls.INTGroupBox();
            this.searchMemberControl = new JalviZo.FormUI.Controls.INTSearchMember();
            this.btnQuery = new JalviZo.Skin.Control.INTButton();
            this.dateTimePicker_End = new System.Windows.Forms.DateTimePicker();
            this.label_To = new System.Windows.Forms.Label();
            this.dateTimePicker_Start = new System.Windows.Forms.DateTimePicker();
            this.label_OrderDate = new System.Windows.Forms.Label();
            this.button_Close = new JalviZo.Skin.Control.INTButton();
            this.pager_List = new JalviZo.FormUI.Controls.Pager();
            this.groupBox_Detail = new JalviZo.Controls.INTGroupBox();
            this.dataGridView_DetailList = new System.Windows.Forms.DataGridView();
            this.Column_GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DiscountPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip_Right = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dataGridView_OrderList = new System.Windows.Forms.DataGridView();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_OrderCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CardID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DiscountMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_List_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Point = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_OrderType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_OrderList = new JalviZo.Controls.INTGroupBox();
            this.menuExport = new JalviZo.Skin.Control.INTContextMenuStrip();
            this.ExportOrderLog = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportOrderDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportOrderHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.bgWorkerExportExcel = new System.ComponentModel.BackgroundWorker();
            this.groupBox_Query.SuspendLayout();
            this.groupBox_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OrderList)).BeginInit();
            this.groupBox_OrderList.SuspendLayout();
            this.menuExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_menu
            // 
            this.btn_menu.Location = new System.Drawing.Point(759, -19);
            // 
            // groupBox_Query
            // 
            this.groupBox_Query.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Query.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.groupBox_Query.Controls.Add(this.searchMemberControl);
            this.groupBox_Query.Controls.Add(this.btnQuery);
            this.groupBox_Query.Controls.Add(this.dateTimePicker_End);
            this.groupBox_Query.Controls.Add(this.label_To);
            this.groupBox_Query.Controls.Add(this.dateTimePicker_Start);
            this.groupBox_Query.Controls.Add(this.label_OrderDate);
            this.groupBox_Query.Controls.Add(this.button_Close);
            this.groupBox_Query.Location = new System.Drawing.Point(12, 46);
            this.groupBox_Query.Name = "groupBox_Query";
            this.groupBox_Query.Size = new System.Drawing.Size(853, 83);
            this.groupBox_Query.TabIndex = 1;
            this.groupBox_Query.TabStop = false;
            // 
            // searchMemberControl
            // 
            this.searchMemberControl.BackColor = System.Drawing.Color.Transparent;
            this.searchMemberControl.CardID = "";
            this.searchMemberControl.IsSmallControl = false;
            this.searchMemberControl.Location = new System.Drawing.Point(3, 15);
            this.searchMemberControl.Margin = new System.Windows.Forms.Padding(0);
            this.searchMemberControl.MemberCardNumber = 0;
            this.searchMemberControl.Name = "searchMemberControl";
            this.searchMemberControl.Padding = new System.Windows.Forms.Padding(1);
            this.searchMemberControl.Size = new System.Drawing.Size(676, 35);
            this.searchMemberControl.TabIndex = 38;
            this.searchMemberControl.EventMemberSelected += new JalviZo.FormUI.Controls.EventMemberSelectedHandler(this.searchMemberControl_EventMemberSelected);
            // 
            // btnQuery
            // 
            this.btnQuery.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.btnQuery.Location = new System.Drawing.Point(766, 20);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 25);
            this.btnQuery.TabIndex = 36;
            this.btnQuery.TabStop = false;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dateTimePicker_End
            // 
            this.dateTimePicker_End.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_End.Location = new System.Drawing.Point(201, 57);
            this.dateTimePicker_End.Name = "dateTimePicker_End";
            this.dateTimePicker_End.ShowCheckBox = true;
            this.dateTimePicker_End.Size = new System.Drawing.Size(100, 21);
            this.dateTimePicker_End.TabIndex = 29;
            // 
            // label_To
            // 
            this.label_To.AutoSize = true;
            this.label_To.Location = new System.Drawing.Point(178, 62);
            this.label_To.Name = "label_To";
            this.label_To.Size = new System.Drawing.Size(17, 12);
            this.label_To.TabIndex = 31;
            this.label_To.Text = "至";
            // 
            // dateTimePicker_Start
            // 
            this.dateTimePicker_Start.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Start.Location = new System.Drawing.Point(72, 57);
            this.dateTimePicker_Start.Name = "dateTimePicker_Start";
            this.dateTimePicker_Start.ShowCheckBox = true;
            this.dateTimePicker_Start.Size = new System.Drawing.Size(100, 21);
            this.dateTimePicker_Start.TabIndex = 28;
            this.dateTimePicker_Start.Value = new System.DateTime(2010, 1, 1, 15, 7, 0, 0);
            // 
            // label_OrderDate
            // 
            this.label_OrderDate.AutoSize = true;
            this.label_OrderDate.Location = new System.Drawing.Point(8, 63);
            this.label_OrderDate.Name = "label_OrderDate";
            this.label_OrderDate.Size = new System.Drawing.Size(59, 12);
            this.label_OrderDate.TabIndex = 30;
            this.label_OrderDate.Text = "挂单日期:";
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.Transparent;
            this.button_Close.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.button_Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Close.Location = new System.Drawing.Point(766, 51);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 25);
            this.button_Close.TabIndex = 25;
            this.button_Close.TabStop = false;
            this.button_Close.Text = " 退出(Esc)";
            this.button_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Close.UseVisualStyleBackColor = false;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // pager_List
            // 
            this.pager_List.BackGroundImage = null;
            this.pager_List.CurrentPage = 0;
            this.pager_List.Location = new System.Drawing.Point(220, 270);
            this.pager_List.Name = "pager_List";
            this.pager_List.PageCount = 0;
            this.pager_List.PagerWidth = 400;
            this.pager_List.PageSize = 10;
            this.pager_List.RecordCount = 0;
            this.pager_List.Size = new System.Drawing.Size(395, 24);
            this.pager_List.TabIndex = 3;
            this.pager_List.EventPaging += new JalviZo.FormUI.Controls.EventPagingHandler(this.pager_List_EventPaging);
            // 
            // groupBox_Detail
            // 
            this.groupBox_Detail.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Detail.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.groupBox_Detail.Controls.Add(this.dataGridView_DetailList);
            this.groupBox_Detail.Location = new System.Drawing.Point(12, 444);
            this.groupBox_Detail.Name = "groupBox_Detail";
            this.groupBox_Detail.Size = new System.Drawing.Size(853, 198);
            this.groupBox_Detail.TabIndex = 4;
            this.groupBox_Detail.TabStop = false;
            this.groupBox_Detail.Text = "订单内容";
            // 
            // dataGridView_DetailList
            // 
            this.dataGridView_DetailList.AllowUserToAddRows = false;
            this.dataGridView_DetailList.AllowUserToDeleteRows = false;
            this.dataGridView_DetailList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_DetailList.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_DetailList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_DetailList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView_DetailList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_DetailList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_GoodsCode,
            this.Column_GoodsName,
            this.Column_Price,
            this.Column_Number,
            this.Column_DiscountPrice});
            this.dataGridView_DetailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_DetailList.Location = new System.Drawing.Point(3, 17);
            this.dataGridView_DetailList.MultiSelect = false;
            this.dataGridView_DetailList.Name = "dataGridView_DetailList";
            this.dataGridView_DetailList.ReadOnly = true;
            this.dataGridView_DetailList.RowHeadersWidth = 20;
            this.dataGridView_DetailList.RowTemplate.Height = 23;
            this.dataGridView_DetailList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_DetailList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_DetailList.Size = new System.Drawing.Size(847, 178);
            this.dataGridView_DetailList.TabIndex = 2;
            // 
            // Column_GoodsCode
            // 
            this.Column_GoodsCode.DataPropertyName = "GoodsCode";
            this.Column_GoodsCode.HeaderText = "产品编号";
            this.Column_GoodsCode.Name = "Column_GoodsCode";
            this.Column_GoodsCode.ReadOnly = true;
            // 
            // Column_GoodsName
            // 
            this.Column_GoodsName.DataPropertyName = "GoodsName";
            this.Column_GoodsName.HeaderText = "产品名称";
            this.Column_GoodsName.Name = "Column_GoodsName";
            this.Column_GoodsName.ReadOnly = true;
            // 
            // Column_Price
            // 
            this.Column_Price.DataPropertyName = "Price";
            priceCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            priceCellStyle.Format = "￥0.00";
            this.Column_Price.DefaultCellStyle = priceCellStyle;
            this.Column_Price.HeaderText = "单价";
            this.Column_Price.Name = "Column_Price";
            this.Column_Price.ReadOnly = true;
            // 
            // Column_Number
            // 
            this.Column_Number.DataPropertyName = "Number";
            numberCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_Number.DefaultCellStyle = numberCellStyle;
            this.Column_Number.HeaderText = "数量";
            this.Column_Number.Name = "Column_Number";
            this.Column_Number.ReadOnly = true;
            // 
            // Column_DiscountPrice
            // 
            this.Column_DiscountPrice.DataPropertyName = "DiscountPrice";
            discountPriceCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            discountPriceCellStyle.Format = "￥0.0000";
            discountPriceCellStyle.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.Column_DiscountPrice.DefaultCellStyle = discountPriceCellStyle;
            this.Column_DiscountPrice.HeaderText = "合计";
            this.Column_DiscountPrice.Name = "Column_DiscountPrice";
            this.Column_DiscountPrice.ReadOnly = true;
            // 
            // contextMenuStrip_Right
            // 
            this.contextMenuStrip_Right.Name = "contextMenuStrip_Right";
            this.contextMenuStrip_Right.ShowImageMargin = false;
            this.contextMenuStrip_Right.Size = new System.Drawing.Size(36, 4);
            // 
            // dataGridView_OrderList
            // 
            this.dataGridView_OrderList.AllowUserToAddRows = false;
            this.dataGridView_OrderList.AllowUserToDeleteRows = false;
            this.dataGridView_OrderList.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_OrderList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_OrderList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView_OrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_OrderList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_ID,
            this.Column_OrderCode,
            this.Column_CardID,
            this.Column_MemName,
            this.Column_Money,
            this.Column_DiscountMoney,
            this.Column_Discount,
            this.Column_List_Number,
            this.Column_Point,
            this.Column_State,
            this.Column_OrderType,
            this.Column_CreateTime,
            this.Column_Remark});
            this.dataGridView_OrderList.Location = new System.Drawing.Point(3, 17);
            this.dataGridView_OrderList.MultiSelect = false;
            this.dataGridView_OrderList.Name = "dataGridView_OrderList";
            this.dataGridView_OrderList.ReadOnly = true;
            this.dataGridView_OrderList.RowHeadersWidth = 20;
            this.dataGridView_OrderList.RowTemplate.Height = 23;
            this.dataGridView_OrderList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_OrderList.Size = new System.Drawing.Size(844, 252);
            this.dataGridView_OrderList.TabIndex = 7;
            this.dataGridView_OrderList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OrderList_CellDoubleClick);
            this.dataGridView_OrderList.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_OrderList_CellMouseClick);
            // 
            // Column_ID
            // 
            this.Column_ID.HeaderText = "编号";
            this.Column_ID.Name = "Column_ID";
            this.Column_ID.ReadOnly = true;
            this.Column_ID.Visible = false;
            // 
            // Column_OrderCode
            // 
            this.Column_OrderCode.HeaderText = "挂单号";
            this.Column_OrderCode.Name = "Column_OrderCode";
            this.Column_OrderCode.ReadOnly = true;
            this.Column_OrderCode.Width = 80;
            // 
            // Column_CardID
            // 
            this.Column_CardID.HeaderText = "会员卡号";
            this.Column_CardID.Name = "Column_CardID";
            this.Column_CardID.ReadOnly = true;
            // 
            // Column_MemName
            // 
            this.Column_MemName.HeaderText = "会员姓名";
            this.Column_MemName.Name = "Column_MemName";
            this.Column_MemName.ReadOnly = true;
            this.Column_MemName.Width = 80;
            // 
            // Column_Money
            // 
            moneyCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            moneyCellStyle.Format = "￥0.0000";
            this.Column_Money.DefaultCellStyle = moneyCellStyle;
            this.Column_Money.HeaderText = "金额";
            this.Column_Money.Name = "Column_Money";
            this.Column_Money.ReadOnly = true;
            this.Column_Money.Width = 70;
            // 
            // Column_DiscountMoney
            // 
            this.Column_DiscountMoney.HeaderText = "折后金额";
            this.Column_DiscountMoney.Name = "Column_DiscountMoney";
            this.Column_DiscountMoney.ReadOnly = true;
            // 
            // Column_Discount
            // 
            discountCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            discountCellStyle.Format = "￥0.0000";
            this.Column_Discount.DefaultCellStyle = discountCellStyle;
            this.Column_Discount.HeaderText = "实际支付";
            this.Column_Discount.Name = "Column_Discount";
            this.Column_Discount.ReadOnly = true;
            this.Column_Discount.Width = 80;
            // 
            // Column_List_Number
            // 
            listNumberCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_List_Number.DefaultCellStyle = listNumberCellStyle;
            this.Column_List_Number.HeaderText = "数量";
            this.Column_List_Number.Name = "Column_List_Number";
            this.Column_List_Number.ReadOnly = true;
            this.Column_List_Number.Width = 60;
            // 
            // Column_Point
            // 
            pointCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_Point.DefaultCellStyle = pointCellStyle;
            this.Column_Point.HeaderText = "积分";
            this.Column_Point.Name = "Column_Point";
            this.Column_Point.ReadOnly = true;
            this.Column_Point.Width = 60;
            // 
            // Column_State
            // 
            this.Column_State.HeaderText = "状态";
            this.Column_State.Name = "Column_State";
            this.Column_State.ReadOnly = true;
            this.Column_State.Width = 60;
            // 
            // Column_OrderType
            // 
            this.Column_OrderType.HeaderText = "类型";
            this.Column_OrderType.Name = "Column_OrderType";
            this.Column_OrderType.ReadOnly = true;
            this.Column_OrderType.Width = 60;
            // 
            // Column_CreateTime
            // 
            this.Column_CreateTime.HeaderText = "时间";
            this.Column_CreateTime.Name = "Column_CreateTime";
            this.Column_CreateTime.ReadOnly = true;
            this.Column_CreateTime.Width = 130;
            // 
            // Column_Remark
            // 
            this.Column_Remark.HeaderText = "备注";
            this.Column_Remark.Name = "Column_Remark";
            this.Column_Remark.ReadOnly = true;
            // 
            // groupBox_OrderList
            // 
            this.groupBox_OrderList.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_OrderList.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.groupBox_OrderList.Controls.Add(this.dataGridView_OrderList);
            this.groupBox_OrderList.Controls.Add(this.pager_List);
            this.groupBox_OrderList.Location = new System.Drawing.Point(12, 135);
            this.groupBox_OrderList.Name = "groupBox_OrderList";
            this.groupBox_OrderList.Size = new System.Drawing.Size(853, 303);
            this.groupBox_OrderList.TabIndex = 6;
            this.groupBox_OrderList.TabStop = false;
            this.groupBox_OrderList.Text = "挂单列表";
            // 
            // menuExport
            // 
            this.menuExport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExportOrderLog,
            this.ExportOrderDetail,
            this.ExportOrderHistory});
            this.menuExport.Name = "ExportExcel";
            this.menuExport.Size = new System.Drawing.Size(149, 70);
            this.menuExport.Text = "导出订单列表";
            // 
            // ExportOrderLog
            // 
            this.ExportOrderLog.Name = "ExportOrderLog";
            this.ExportOrderLog.Size = new System.Drawing.Size(148, 22);
            this.ExportOrderLog.Tag = "0x0001";
            this.ExportOrderLog.Text = "导出订单列表";
            this.ExportOrderLog.Click += new System.EventHandler(this.Export_Click);
            // 
            // ExportOrderDetail
            // 
            this.ExportOrderDetail.Name = "ExportOrderDetail";
            this.ExportOrderDetail.Size = new System.Drawing.Size(148, 22);
            this.ExportOrderDetail.Tag = "0x0002";
            this.ExportOrderDetail.Text = "导出订单内容";
            this.ExportOrderDetail.Click += new System.EventHandler(this.Export_Click);
            // 
            // ExportOrderHistory
            // 
            this.ExportOrderHistory.Name = "ExportOrderHistory";
            this.ExportOrderHistory.Size = new System.Drawing.Size(148, 22);
            this.ExportOrderHistory.Tag = "0x0003";
            this.ExportOrderHistory.Text = "导出订单详情";
            this.ExportOrderHistory.Click += new System.EventHandler(this.Export_Click);
            // 
            // ConsumePendingOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(19, 174, 233);
            this.ClientSize = new System.Drawing.Size(877, 681);
            this.Controls.Add(this.groupBox_OrderList);
            this.Controls.Add(this.groupBox_Detail);
            this.Controls.Add(this.groupBox_Query);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsumePendingOrder";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "挂单列表";
            this.Load += new System.EventHandler(this.ExpHistory_Load);
            this.Controls.SetChildIndex(this.btn_menu, 0);
            this.Controls.SetChildIndex(this.groupBox_Query, 0);
            this.Controls.SetChildIndex(this.groupBox_Detail, 0);
            this.Controls.SetChildIndex(this.groupBox_OrderList, 0);
            this.groupBox_Query.ResumeLayout(false);
            this.groupBox_Query.PerformLayout();
            this.groupBox_Detail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OrderList)).EndInit();
            this.groupBox_OrderList.ResumeLayout(false);
            this.menuExport.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private JalviZo.Controls.INTGroupBox groupBox_Query;
        private JalviZo.Controls.INTGroupBox groupBox_Detail;
        private System.Windows.Forms.DataGridView dataGridView_DetailList;
        private JalviZo.FormUI.Controls.Pager pager_List;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Right;
        private System.Windows.Forms.DataGridView dataGridView_OrderList;
        private JalviZo.Controls.INTGroupBox groupBox_OrderList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DiscountPrice;
        private JalviZo.Skin.Control.INTButton button_Close;
        private System.Windows.Forms.DateTimePicker dateTimePicker_End;
        private System.Windows.Forms.Label label_To;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Start;
        private System.Windows.Forms.Label label_OrderDate;
        private JalviZo.Skin.Control.INTButton btnQuery;
        private JalviZo.Skin.Control.INTContextMenuStrip menuExport;
        private System.Windows.Forms.ToolStripMenuItem ExportOrderLog;
        private System.Windows.Forms.ToolStripMenuItem ExportOrderDetail;
        private System.ComponentModel.BackgroundWorker bgWorkerExportExcel;
        private System.Windows.Forms.ToolStripMenuItem ExportOrderHistory;
        private JalviZo.FormUI.Controls.INTSearchMember searchMemberControl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_OrderCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CardID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_MemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Money;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DiscountMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_List_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Point;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_State;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_OrderType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Remark;
    }
}
