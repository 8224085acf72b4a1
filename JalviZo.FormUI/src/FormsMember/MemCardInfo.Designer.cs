namespace JalviZo.FormUI.FormsMember
{
    partial class MemCardInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemCardInfo));
            this.dgvCosumeHistory = new System.Windows.Forms.DataGridView();
            this.Cosume_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cosume_OrderCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cosume_Money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cosume_Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cosume_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cosume_Point = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cosume_Pay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cosume_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cosume_CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabCosumeHistory = new JalviZo.Controls.INTTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvDetailList = new System.Windows.Forms.DataGridView();
            this.Column_GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DiscountPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label_Loading_History = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label_Loading_History1 = new System.Windows.Forms.Label();
            this.dgvRechargeHistory = new System.Windows.Forms.DataGridView();
            this.Recharge_CardId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recharge_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recharge_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recharge_PayNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recharge_giveMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recharge_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recharge_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label_Loading_History2 = new System.Windows.Forms.Label();
            this.dgvGiftExchangeHistory = new System.Windows.Forms.DataGridView();
            this.Gift_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gift_Point = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gift_Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gift_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridViewSignIn = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_SwCard = new System.Windows.Forms.Panel();
            this.intSearchMember = new JalviZo.FormUI.Controls.INTSearchMember();
            this.labMsg = new System.Windows.Forms.Label();
            this.btnConsumeProduct = new JalviZo.Skin.Control.INTButton();
            this.btnConsumePayPerView = new JalviZo.Skin.Control.INTButton();
            this.btnConsumeQuick = new JalviZo.Skin.Control.INTButton();
            this.btnConsumeReturn = new JalviZo.Skin.Control.INTButton();
            this.btnOther = new JalviZo.Skin.Control.INTButton();
            this.memberInfoShow11 = new JalviZo.FormUI.Controls.MemberInfoShow1();
            this.panel_Custom = new System.Windows.Forms.Panel();
            this.cmsOther = new JalviZo.Skin.Control.INTContextMenuStrip();
            this.ToolStripMenuItem_Point = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Recharge = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_RechargeCount = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ChangeCard = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Other = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_History = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCosumeHistory)).BeginInit();
            this.tabCosumeHistory.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailList)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRechargeHistory)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGiftExchangeHistory)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSignIn)).BeginInit();
            this.panel_SwCard.SuspendLayout();
            this.cmsOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_menu
            // 
            this.btn_menu.Location = new System.Drawing.Point(778, -19);
            // 
            // dgvCosumeHistory
            // 
            this.dgvCosumeHistory.AllowUserToAddRows = false;
            this.dgvCosumeHistory.AllowUserToDeleteRows = false;
            this.dgvCosumeHistory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCosumeHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCosumeHistory.BackgroundColor = System.Drawing.Color.White;
            this.dgvCosumeHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCosumeHistory.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvCosumeHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCosumeHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cosume_ID,
            this.Cosume_OrderCode,
            this.Cosume_Money,
            this.Cosume_Discount,
            this.Cosume_Number,
            this.Cosume_Point,
            this.Cosume_Pay,
            this.Cosume_Type,
            this.Cosume_CreateTime});
            this.dgvCosumeHistory.Location = new System.Drawing.Point(3, 3);
            this.dgvCosumeHistory.Margin = new System.Windows.Forms.Padding(0);
            this.dgvCosumeHistory.MultiSelect = false;
            this.dgvCosumeHistory.Name = "dgvCosumeHistory";
            this.dgvCosumeHistory.ReadOnly = true;
            this.dgvCosumeHistory.RowHeadersVisible = false;
            this.dgvCosumeHistory.RowHeadersWidth = 20;
            this.dgvCosumeHistory.RowTemplate.Height = 23;
            this.dgvCosumeHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCosumeHistory.Size = new System.Drawing.Size(663, 212);
            this.dgvCosumeHistory.TabIndex = 9;
            // 
            // Cosume_ID
            // 
            this.Cosume_ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Cosume_ID.HeaderText = "编号";
            this.Cosume_ID.Name = "Cosume_ID";
            this.Cosume_ID.ReadOnly = true;
            this.Cosume_ID.Visible = false;
            // 
            // Cosume_OrderCode
            // 
            this.Cosume_OrderCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Cosume_OrderCode.HeaderText = "订单号";
            this.Cosume_OrderCode.Name = "Cosume_OrderCode";
            this.Cosume_OrderCode.ReadOnly = true;
            this.Cosume_OrderCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Cosume_Money
            // 
            this.Cosume_Money.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "￥0.00";
            this.Cosume_Money.DefaultCellStyle = dataGridViewCellStyle1;
            this.Cosume_Money.FillWeight = 60F;
            this.Cosume_Money.HeaderText = "额度";
            this.Cosume_Money.MinimumWidth = 60;
            this.Cosume_Money.Name = "Cosume_Money";
            this.Cosume_Money.ReadOnly = true;
            // 
            // Cosume_Discount
            // 
            this.Cosume_Discount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Format = "￥0.00";
            this.Cosume_Discount.DefaultCellStyle = dataGridViewCellStyle2;
            this.Cosume_Discount.FillWeight = 80F;
            this.Cosume_Discount.HeaderText = "实际支付";
            this.Cosume_Discount.MinimumWidth = 80;
            this.Cosume_Discount.Name = "Cosume_Discount";
            this.Cosume_Discount.ReadOnly = true;
            // 
            // Cosume_Number
            // 
            this.Cosume_Number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Cosume_Number.DefaultCellStyle = dataGridViewCellStyle3;
            this.Cosume_Number.FillWeight = 60F;
            this.Cosume_Number.HeaderText = "数量";
            this.Cosume_Number.MinimumWidth = 60;
            this.Cosume_Number.Name = "Cosume_Number";
            this.Cosume_Number.ReadOnly = true;
            // 
            // Cosume_Point
            // 
            this.Cosume_Point.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Cosume_Point.DefaultCellStyle = dataGridViewCellStyle4;
            this.Cosume_Point.FillWeight = 60F;
            this.Cosume_Point.HeaderText = "积分";
            this.Cosume_Point.MinimumWidth = 60;
            this.Cosume_Point.Name = "Cosume_Point";
            this.Cosume_Point.ReadOnly = true;
            // 
            // Cosume_Pay
            // 
            this.Cosume_Pay.FillWeight = 80F;
            this.Cosume_Pay.HeaderText = "支付方式";
            this.Cosume_Pay.MinimumWidth = 80;
            this.Cosume_Pay.Name = "Cosume_Pay";
            this.Cosume_Pay.ReadOnly = true;
            // 
            // Cosume_Type
            // 
            this.Cosume_Type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Cosume_Type.FillWeight = 80F;
            this.Cosume_Type.HeaderText = "消费类型";
            this.Cosume_Type.MinimumWidth = 80;
            this.Cosume_Type.Name = "Cosume_Type";
            this.Cosume_Type.ReadOnly = true;
            // 
            // Cosume_CreateTime
            // 
            this.Cosume_CreateTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Cosume_CreateTime.FillWeight = 60F;
            this.Cosume_CreateTime.HeaderText = "时间";
            this.Cosume_CreateTime.MinimumWidth = 60;
            this.Cosume_CreateTime.Name = "Cosume_CreateTime";
            this.Cosume_CreateTime.ReadOnly = true;
            // 
            // tabCosumeHistory
            // 
            this.tabCosumeHistory.Controls.Add(this.tabPage1);
            this.tabCosumeHistory.Controls.Add(this.tabPage2);
            this.tabCosumeHistory.Controls.Add(this.tabPage3);
            this.tabCosumeHistory.Controls.Add(this.tabPage4);
            this.tabCosumeHistory.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabCosumeHistory.ItemSize = new System.Drawing.Size(80, 20);
            this.tabCosumeHistory.Location = new System.Drawing.Point(211, 124);
            this.tabCosumeHistory.MinimumSize = new System.Drawing.Size(1, 1);
            this.tabCosumeHistory.Name = "tabCosumeHistory";
            this.tabCosumeHistory.Padding = new System.Drawing.Point(9, 0);
            this.tabCosumeHistory.PageBorderColor = System.Drawing.Color.White;
            this.tabCosumeHistory.SelectedIndex = 0;
            this.tabCosumeHistory.Size = new System.Drawing.Size(677, 375);
            this.tabCosumeHistory.TabIndex = 30;
            this.tabCosumeHistory.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.dgvDetailList);
            this.tabPage1.Controls.Add(this.label_Loading_History);
            this.tabPage1.Controls.Add(this.dgvCosumeHistory);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(669, 347);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "消费历史记录";
            // 
            // dgvDetailList
            // 
            this.dgvDetailList.AllowUserToAddRows = false;
            this.dgvDetailList.AllowUserToDeleteRows = false;
            this.dgvDetailList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDetailList.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetailList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDetailList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvDetailList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetailList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_GoodsCode,
            this.Column_GoodsName,
            this.Column_Price,
            this.Column_Number,
            this.Column_DiscountPrice});
            this.dgvDetailList.Location = new System.Drawing.Point(3, 232);
            this.dgvDetailList.MultiSelect = false;
            this.dgvDetailList.Name = "dgvDetailList";
            this.dgvDetailList.ReadOnly = true;
            this.dgvDetailList.RowHeadersVisible = false;
            this.dgvDetailList.RowHeadersWidth = 20;
            this.dgvDetailList.RowTemplate.Height = 23;
            this.dgvDetailList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetailList.Size = new System.Drawing.Size(663, 109);
            this.dgvDetailList.TabIndex = 12;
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "￥0.00";
            this.Column_Price.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column_Price.HeaderText = "单价";
            this.Column_Price.Name = "Column_Price";
            this.Column_Price.ReadOnly = true;
            // 
            // Column_Number
            // 
            this.Column_Number.DataPropertyName = "Number";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_Number.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column_Number.HeaderText = "数量";
            this.Column_Number.Name = "Column_Number";
            this.Column_Number.ReadOnly = true;
            // 
            // Column_DiscountPrice
            // 
            this.Column_DiscountPrice.DataPropertyName = "DiscountPrice";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "￥0.00";
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.Column_DiscountPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column_DiscountPrice.HeaderText = "合计";
            this.Column_DiscountPrice.Name = "Column_DiscountPrice";
            this.Column_DiscountPrice.ReadOnly = true;
            // 
            // label_Loading_History
            // 
            this.label_Loading_History.AutoSize = true;
            this.label_Loading_History.BackColor = System.Drawing.Color.White;
            this.label_Loading_History.Location = new System.Drawing.Point(8, 40);
            this.label_Loading_History.Name = "label_Loading_History";
            this.label_Loading_History.Size = new System.Drawing.Size(139, 17);
            this.label_Loading_History.TabIndex = 11;
            this.label_Loading_History.Text = "正在提取数据,请稍候……";
            this.label_Loading_History.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.label_Loading_History1);
            this.tabPage2.Controls.Add(this.dgvRechargeHistory);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(669, 347);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "会员管理记录";
            // 
            // label_Loading_History1
            // 
            this.label_Loading_History1.AutoSize = true;
            this.label_Loading_History1.BackColor = System.Drawing.Color.White;
            this.label_Loading_History1.Location = new System.Drawing.Point(8, 40);
            this.label_Loading_History1.Name = "label_Loading_History1";
            this.label_Loading_History1.Size = new System.Drawing.Size(139, 17);
            this.label_Loading_History1.TabIndex = 12;
            this.label_Loading_History1.Text = "正在提取数据,请稍候……";
            this.label_Loading_History1.Visible = false;
            // 
            // dgvRechargeHistory
            // 
            this.dgvRechargeHistory.AllowUserToAddRows = false;
            this.dgvRechargeHistory.AllowUserToDeleteRows = false;
            this.dgvRechargeHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRechargeHistory.BackgroundColor = System.Drawing.Color.White;
            this.dgvRechargeHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRechargeHistory.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvRechargeHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRechargeHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Recharge_CardId,
            this.Recharge_Name,
            this.Recharge_Type,
            this.Recharge_PayNumber,
            this.Recharge_giveMoney,
            this.Recharge_Time,
            this.Recharge_Remark});
            this.dgvRechargeHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRechargeHistory.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvRechargeHistory.Location = new System.Drawing.Point(3, 3);
            this.dgvRechargeHistory.Margin = new System.Windows.Forms.Padding(0);
            this.dgvRechargeHistory.Name = "dgvRechargeHistory";
            this.dgvRechargeHistory.ReadOnly = true;
            this.dgvRechargeHistory.RowHeadersVisible = false;
            this.dgvRechargeHistory.RowTemplate.Height = 23;
            this.dgvRechargeHistory.Size = new System.Drawing.Size(663, 341);
            this.dgvRechargeHistory.TabIndex = 0;
            // 
            // Recharge_CardId
            // 
            this.Recharge_CardId.HeaderText = "卡号";
            this.Recharge_CardId.Name = "Recharge_CardId";
            this.Recharge_CardId.ReadOnly = true;
            // 
            // Recharge_Name
            // 
            this.Recharge_Name.HeaderText = "姓名";
            this.Recharge_Name.Name = "Recharge_Name";
            this.Recharge_Name.ReadOnly = true;
            // 
            // Recharge_Type
            // 
            this.Recharge_Type.HeaderText = "类型";
            this.Recharge_Type.Name = "Recharge_Type";
            this.Recharge_Type.ReadOnly = true;
            // 
            // Recharge_PayNumber
            // 
            this.Recharge_PayNumber.HeaderText = "支付金额";
            this.Recharge_PayNumber.Name = "Recharge_PayNumber";
            this.Recharge_PayNumber.ReadOnly = true;
            // 
            // Recharge_giveMoney
            // 
            this.Recharge_giveMoney.HeaderText = "支付方式";
            this.Recharge_giveMoney.Name = "Recharge_giveMoney";
            this.Recharge_giveMoney.ReadOnly = true;
            // 
            // Recharge_Time
            // 
            this.Recharge_Time.HeaderText = "时间";
            this.Recharge_Time.Name = "Recharge_Time";
            this.Recharge_Time.ReadOnly = true;
            // 
            // Recharge_Remark
            // 
            this.Recharge_Remark.HeaderText = "备注";
            this.Recharge_Remark.Name = "Recharge_Remark";
            this.Recharge_Remark.ReadOnly = true;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.label_Loading_History2);
            this.tabPage3.Controls.Add(this.dgvGiftExchangeHistory);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(669, 347);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "礼品兑换记录";
            // 
            // label_Loading_History2
            // 
            this.label_Loading_History2.AutoSize = true;
            this.label_Loading_History2.BackColor = System.Drawing.Color.White;
            this.label_Loading_History2.Location = new System.Drawing.Point(8, 40);
            this.label_Loading_History2.Name = "label_Loading_History2";
            this.label_Loading_History2.Size = new System.Drawing.Size(139, 17);
            this.label_Loading_History2.TabIndex = 12;
            this.label_Loading_History2.Text = "正在提取数据,请稍候……";
            this.label_Loading_History2.Visible = false;
            // 
            // dgvGiftExchangeHistory
            // 
            this.dgvGiftExchangeHistory.AllowUserToAddRows = false;
            this.dgvGiftExchangeHistory.AllowUserToDeleteRows = false;
            this.dgvGiftExchangeHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGiftExchangeHistory.BackgroundColor = System.Drawing.Color.White;
            this.dgvGiftExchangeHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGiftExchangeHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGiftExchangeHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Gift_Name,
            this.Gift_Point,
            this.Gift_Num,
            this.Gift_Time});
            this.dgvGiftExchangeHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGiftExchangeHistory.Location = new System.Drawing.Point(3, 3);
            this.dgvGiftExchangeHistory.Name = "dgvGiftExchangeHistory";
            this.dgvGiftExchangeHistory.ReadOnly = true;
            this.dgvGiftExchangeHistory.RowHeadersVisible = false;
            this.dgvGiftExchangeHistory.RowHeadersWidth = 20;
            this.dgvGiftExchangeHistory.RowTemplate.Height = 23;
            this.dgvGiftExchangeHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGiftExchangeHistory.Size = new System.Drawing.Size(663, 341);
            this.dgvGiftExchangeHistory.TabIndex = 6;
            // 
            // Gift_Name
            // 
            this.Gift_Name.HeaderText = "礼品名称";
            this.Gift_Name.Name = "Gift_Name";
            this.Gift_Name.ReadOnly = true;
            // 
            // Gift_Point
            // 
            this.Gift_Point.HeaderText = "所需积分";
            this.Gift_Point.Name = "Gift_Point";
            this.Gift_Point.ReadOnly = true;
            // 
            // Gift_Num
            // 
            this.Gift_Num.HeaderText = "兑换数量";
            this.Gift_Num.Name = "Gift_Num";
            this.Gift_Num.ReadOnly = true;
            // 
            // Gift_Time
            // 
            this.Gift_Time.HeaderText = "兑换时间";
            this.Gift_Time.Name = "Gift_Time";
            this.Gift_Time.ReadOnly = true;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.dataGridViewSignIn);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(669, 347);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "签到记录";
            // 
            // dataGridViewSignIn
            // 
            this.dataGridViewSignIn.AllowUserToAddRows = false;
            this.dataGridViewSignIn.AllowUserToDeleteRows = false;
            this.dataGridViewSignIn.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewSignIn.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewSignIn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewSignIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSignIn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dataGridViewSignIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSignIn.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewSignIn.Name = "dataGridViewSignIn";
            this.dataGridViewSignIn.ReadOnly = true;
            this.dataGridViewSignIn.RowHeadersVisible = false;
            this.dataGridViewSignIn.RowHeadersWidth = 20;
            this.dataGridViewSignIn.RowTemplate.Height = 23;
            this.dataGridViewSignIn.Size = new System.Drawing.Size(669, 347);
            this.dataGridViewSignIn.TabIndex = 7;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "MemName";
            this.dataGridViewTextBoxColumn3.HeaderText = "会员姓名";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "CreateTime";
            this.dataGridViewTextBoxColumn1.HeaderText = "签到时间";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ChangeTime";
            this.dataGridViewTextBoxColumn2.HeaderText = "状态";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // panel_SwCard
            // 
            this.panel_SwCard.BackColor = System.Drawing.Color.White;
            this.panel_SwCard.Controls.Add(this.intSearchMember);
            this.panel_SwCard.Controls.Add(this.labMsg);
            this.panel_SwCard.Controls.Add(this.btnConsumeProduct);
            this.panel_SwCard.Controls.Add(this.btnConsumePayPerView);
            this.panel_SwCard.Controls.Add(this.btnConsumeQuick);
            this.panel_SwCard.Controls.Add(this.btnConsumeReturn);
            this.panel_SwCard.Controls.Add(this.btnOther);
            this.panel_SwCard.Location = new System.Drawing.Point(211, 44);
            this.panel_SwCard.Name = "panel_SwCard";
            this.panel_SwCard.Size = new System.Drawing.Size(673, 79);
            this.panel_SwCard.TabIndex = 29;
            // 
            // intSearchMember
            // 
            this.intSearchMember.BackColor = System.Drawing.Color.Transparent;
            this.intSearchMember.CardID = "";
            this.intSearchMember.IsSmallControl = false;
            this.intSearchMember.Location = new System.Drawing.Point(6, 7);
            this.intSearchMember.Margin = new System.Windows.Forms.Padding(0);
            this.intSearchMember.MemberCardNumber = 0;
            this.intSearchMember.Name = "intSearchMember";
            this.intSearchMember.Padding = new System.Windows.Forms.Padding(1);
            this.intSearchMember.Size = new System.Drawing.Size(664, 35);
            this.intSearchMember.TabIndex = 100000001;
            this.intSearchMember.EventMemberSelected += new JalviZo.FormUI.Controls.EventMemberSelectedHandler(this.intSearchMember1_EventMemberSelected);
            // 
            // labMsg
            // 
            this.labMsg.AutoSize = true;
            this.labMsg.Location = new System.Drawing.Point(374, 17);
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new System.Drawing.Size(11, 12);
            this.labMsg.TabIndex = 24;
            this.labMsg.Text = " ";
            // 
            // btnConsumeProduct
            // 
            this.btnConsumeProduct.BackColor = System.Drawing.Color.Transparent;
            this.btnConsumeProduct.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.btnConsumeProduct.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnConsumeProduct.ForeColor = System.Drawing.Color.Black;
            this.btnConsumeProduct.Location = new System.Drawing.Point(8, 48);
            this.btnConsumeProduct.Name = "btnConsumeProduct";
            this.btnConsumeProduct.Size = new System.Drawing.Size(90, 25);
            this.btnConsumeProduct.TabIndex = 14;
            this.btnConsumeProduct.TabStop = false;
            this.btnConsumeProduct.Tag = "Product";
            this.btnConsumeProduct.Text = "普通消费(F5)";
            this.btnConsumeProduct.UseVisualStyleBackColor = true;
            this.btnConsumeProduct.Click += new System.EventHandler(this.MainNavButton_Item_LinkClicked);
            // 
            // btnConsumePayPerView
            // 
            this.btnConsumePayPerView.BackColor = System.Drawing.Color.Transparent;
            this.btnConsumePayPerView.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.btnConsumePayPerView.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnConsumePayPerView.ForeColor = System.Drawing.Color.Black;
            this.btnConsumePayPerView.Location = new System.Drawing.Point(106, 48);
            this.btnConsumePayPerView.Name = "btnConsumePayPerView";
            this.btnConsumePayPerView.Size = new System.Drawing.Size(90, 25);
            this.btnConsumePayPerView.TabIndex = 17;
            this.btnConsumePayPerView.TabStop = false;
            this.btnConsumePayPerView.Tag = "PayPer";
            this.btnConsumePayPerView.Text = "计次消费(F6)";
            this.btnConsumePayPerView.UseVisualStyleBackColor = true;
            this.btnConsumePayPerView.Click += new System.EventHandler(this.MainNavButton_Item_LinkClicked);
            // 
            // btnConsumeQuick
            // 
            this.btnConsumeQuick.BackColor = System.Drawing.Color.Transparent;
            this.btnConsumeQuick.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.btnConsumeQuick.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnConsumeQuick.ForeColor = System.Drawing.Color.Black;
            this.btnConsumeQuick.Location = new System.Drawing.Point(204, 48);
            this.btnConsumeQuick.Name = "btnConsumeQuick";
            this.btnConsumeQuick.Size = new System.Drawing.Size(90, 25);
            this.btnConsumeQuick.TabIndex = 18;
            this.btnConsumeQuick.TabStop = false;
            this.btnConsumeQuick.Tag = "Quick";
            this.btnConsumeQuick.Text = "快速消费(F7)";
            this.btnConsumeQuick.UseVisualStyleBackColor = true;
            this.btnConsumeQuick.Click += new System.EventHandler(this.MainNavButton_Item_LinkClicked);
            // 
            // btnConsumeReturn
            // 
            this.btnConsumeReturn.BackColor = System.Drawing.Color.Transparent;
            this.btnConsumeReturn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.btnConsumeReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnConsumeReturn.ForeColor = System.Drawing.Color.Black;
            this.btnConsumeReturn.Location = new System.Drawing.Point(302, 48);
            this.btnConsumeReturn.Name = "btnConsumeReturn";
            this.btnConsumeReturn.Size = new System.Drawing.Size(90, 25);
            this.btnConsumeReturn.TabIndex = 15;
            this.btnConsumeReturn.TabStop = false;
            this.btnConsumeReturn.Tag = "Return";
            this.btnConsumeReturn.Text = "消费退货(F8)";
            this.btnConsumeReturn.UseVisualStyleBackColor = true;
            this.btnConsumeReturn.Click += new System.EventHandler(this.MainNavButton_Item_LinkClicked);
            // 
            // btnOther
            // 
            this.btnOther.BackColor = System.Drawing.Color.Transparent;
            this.btnOther.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.btnOther.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOther.ForeColor = System.Drawing.Color.Black;
            this.btnOther.Location = new System.Drawing.Point(400, 48);
            this.btnOther.Name = "btnOther";
            this.btnOther.Size = new System.Drawing.Size(60, 25);
            this.btnOther.TabIndex = 16;
            this.btnOther.TabStop = false;
            this.btnOther.Tag = "Other";
            this.btnOther.Text = "其他";
            this.btnOther.UseVisualStyleBackColor = true;
            this.btnOther.Click += new System.EventHandler(this.MainNavButton_Item_LinkClicked);
            // 
            // memberInfoShow11
            // 
            this.memberInfoShow11.BackColor = System.Drawing.Color.White;
            this.memberInfoShow11.Location = new System.Drawing.Point(12, 40);
            this.memberInfoShow11.Name = "memberInfoShow11";
            this.memberInfoShow11.Size = new System.Drawing.Size(196, 455);
            this.memberInfoShow11.TabIndex = 31;
            // 
            // panel_Custom
            // 
            this.panel_Custom.AutoScroll = true;
            this.panel_Custom.BackColor = System.Drawing.Color.White;
            this.panel_Custom.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel_Custom.Location = new System.Drawing.Point(32, 417);
            this.panel_Custom.Name = "panel_Custom";
            this.panel_Custom.Size = new System.Drawing.Size(144, 72);
            this.panel_Custom.TabIndex = 48;
            // 
            // cmsOther
            // 
            this.cmsOther.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Point,
            this.ToolStripMenuItem_Recharge,
            this.ToolStripMenuItem_RechargeCount,
            this.ToolStripMenuItem_ChangeCard,
            this.ToolStripMenuItem_Other,
            this.ToolStripMenuItem_History});
            this.cmsOther.Name = "alContextMenuStrip1";
            this.cmsOther.Size = new System.Drawing.Size(173, 136);
            // 
            // ToolStripMenuItem_Point
            // 
            this.ToolStripMenuItem_Point.Name = "ToolStripMenuItem_Point";
            this.ToolStripMenuItem_Point.Size = new System.Drawing.Size(172, 22);
            this.ToolStripMenuItem_Point.Text = "积分兑换礼品";
            this.ToolStripMenuItem_Point.Click += new System.EventHandler(this.ToolStripMenuItem_Item_Click);
            // 
            // ToolStripMenuItem_Recharge
            // 
            this.ToolStripMenuItem_Recharge.Name = "ToolStripMenuItem_Recharge";
            this.ToolStripMenuItem_Recharge.Size = new System.Drawing.Size(172, 22);
            this.ToolStripMenuItem_Recharge.Text = "储值卡充值";
            this.ToolStripMenuItem_Recharge.Click += new System.EventHandler(this.ToolStripMenuItem_Item_Click);
            // 
            // ToolStripMenuItem_RechargeCount
            // 
            this.ToolStripMenuItem_RechargeCount.Name = "ToolStripMenuItem_RechargeCount";
            this.ToolStripMenuItem_RechargeCount.Size = new System.Drawing.Size(172, 22);
            this.ToolStripMenuItem_RechargeCount.Text = "计次卡充次";
            this.ToolStripMenuItem_RechargeCount.Click += new System.EventHandler(this.ToolStripMenuItem_Item_Click);
            // 
            // ToolStripMenuItem_ChangeCard
            // 
            this.ToolStripMenuItem_ChangeCard.Name = "ToolStripMenuItem_ChangeCard";
            this.ToolStripMenuItem_ChangeCard.Size = new System.Drawing.Size(172, 22);
            this.ToolStripMenuItem_ChangeCard.Text = "会员换卡";
            this.ToolStripMenuItem_ChangeCard.Click += new System.EventHandler(this.ToolStripMenuItem_Item_Click);
            // 
            // ToolStripMenuItem_Other
            // 
            this.ToolStripMenuItem_Other.Name = "ToolStripMenuItem_Other";
            this.ToolStripMenuItem_Other.Size = new System.Drawing.Size(172, 22);
            this.ToolStripMenuItem_Other.Text = "挂失/锁定/解锁";
            this.ToolStripMenuItem_Other.Click += new System.EventHandler(this.ToolStripMenuItem_Item_Click);
            // 
            // ToolStripMenuItem_History
            // 
            this.ToolStripMenuItem_History.Name = "ToolStripMenuItem_History";
            this.ToolStripMenuItem_History.Size = new System.Drawing.Size(172, 22);
            this.ToolStripMenuItem_History.Text = "查看详细消费记录";
            this.ToolStripMenuItem_History.Click += new System.EventHandler(this.ToolStripMenuItem_Item_Click);
            // 
            // MemCardInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 505);
            this.Controls.Add(this.panel_Custom);
            this.Controls.Add(this.tabCosumeHistory);
            this.Controls.Add(this.panel_SwCard);
            this.Controls.Add(this.memberInfoShow11);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemCardInfo";
            this.ShowIcon = false;
            this.Text = "会员信息";
            this.Controls.SetChildIndex(this.btn_menu, 0);
            this.Controls.SetChildIndex(this.memberInfoShow11, 0);
            this.Controls.SetChildIndex(this.panel_SwCard, 0);
            this.Controls.SetChildIndex(this.tabCosumeHistory, 0);
            this.Controls.SetChildIndex(this.panel_Custom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCosumeHistory)).EndInit();
            this.tabCosumeHistory.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailList)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRechargeHistory)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGiftExchangeHistory)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSignIn)).EndInit();
            this.panel_SwCard.ResumeLayout(false);
            this.panel_SwCard.PerformLayout();
            this.cmsOther.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvCosumeHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cosume_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cosume_OrderCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cosume_Money;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cosume_Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cosume_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cosume_Point;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cosume_Pay;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cosume_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cosume_CreateTime;
        private JalviZo.Controls.INTTabControl tabCosumeHistory;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgvDetailList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DiscountPrice;
        private System.Windows.Forms.Label label_Loading_History;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label_Loading_History1;
        private System.Windows.Forms.DataGridView dgvRechargeHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Recharge_CardId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Recharge_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Recharge_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Recharge_PayNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Recharge_giveMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Recharge_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Recharge_Remark;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label_Loading_History2;
        private System.Windows.Forms.DataGridView dgvGiftExchangeHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gift_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gift_Point;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gift_Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gift_Time;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView dataGridViewSignIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Panel panel_SwCard;
        private JalviZo.FormUI.Controls.INTSearchMember intSearchMember;
        private System.Windows.Forms.Label labMsg;
        private JalviZo.Skin.Control.INTButton btnConsumeProduct;
        private JalviZo.Skin.Control.INTButton btnConsumePayPerView;
        private JalviZo.Skin.Control.INTButton btnConsumeQuick;
        private JalviZo.Skin.Control.INTButton btnConsumeReturn;
        private JalviZo.Skin.Control.INTButton btnOther;
        private JalviZo.FormUI.Controls.MemberInfoShow1 memberInfoShow11;
        private System.Windows.Forms.Panel panel_Custom;
        private JalviZo.Skin.Control.INTContextMenuStrip cmsOther;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Point;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Recharge;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_RechargeCount;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ChangeCard;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Other;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_History;
    }
}
