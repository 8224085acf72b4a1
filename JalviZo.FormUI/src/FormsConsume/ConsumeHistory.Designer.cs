namespace JalviZo.FormUI.FormsConsume
{
    partial class ConsumeHistory
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label_Member = new System.Windows.Forms.Label();
            this.groupBox_OrderList = new JalviZo.Controls.INTGroupBox();
            this.dataGridView_OrderList = new System.Windows.Forms.DataGridView();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_OrderCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DiscountMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Point = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_PayType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_OrderType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pager_List = new JalviZo.FormUI.Controls.Pager();
            this.groupBox_Detail = new JalviZo.Controls.INTGroupBox();
            this.dataGridView_DetailList = new System.Windows.Forms.DataGridView();
            this.Column_GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_GoodsNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DiscountPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_Close = new JalviZo.Skin.Control.INTButton();
            this.groupBox_OrderList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OrderList)).BeginInit();
            this.groupBox_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DetailList)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Member
            // 
            this.label_Member.AutoSize = true;
            this.label_Member.BackColor = System.Drawing.Color.Transparent;
            this.label_Member.Location = new System.Drawing.Point(14, 40);
            this.label_Member.Name = "label_Member";
            this.label_Member.Size = new System.Drawing.Size(0, 12);
            this.label_Member.TabIndex = 0;
            // 
            // groupBox_OrderList
            // 
            this.groupBox_OrderList.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_OrderList.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.groupBox_OrderList.Controls.Add(this.dataGridView_OrderList);
            this.groupBox_OrderList.Controls.Add(this.pager_List);
            this.groupBox_OrderList.Location = new System.Drawing.Point(12, 60);
            this.groupBox_OrderList.Name = "groupBox_OrderList";
            this.groupBox_OrderList.Size = new System.Drawing.Size(760, 300);
            this.groupBox_OrderList.TabIndex = 1;
            this.groupBox_OrderList.TabStop = false;
            this.groupBox_OrderList.Text = "消费记录";
            // 
            // dataGridView_OrderList
            // 
            this.dataGridView_OrderList.AllowUserToAddRows = false;
            this.dataGridView_OrderList.AllowUserToDeleteRows = false;
            this.dataGridView_OrderList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_OrderList.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_OrderList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_OrderList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView_OrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_OrderList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_ID,
            this.Column_OrderCode,
            this.Column_Money,
            this.Column_DiscountMoney,
            this.Column_Number,
            this.Column_Point,
            this.Column_PayType,
            this.Column_OrderType,
            this.Column_State,
            this.Column_CreateTime});
            this.dataGridView_OrderList.Location = new System.Drawing.Point(3, 17);
            this.dataGridView_OrderList.MultiSelect = false;
            this.dataGridView_OrderList.Name = "dataGridView_OrderList";
            this.dataGridView_OrderList.ReadOnly = true;
            this.dataGridView_OrderList.RowHeadersWidth = 20;
            this.dataGridView_OrderList.RowTemplate.Height = 23;
            this.dataGridView_OrderList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_OrderList.Size = new System.Drawing.Size(754, 248);
            this.dataGridView_OrderList.TabIndex = 0;
            this.dataGridView_OrderList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OrderList_CellClick);
            // 
            // Column_ID
            // 
            this.Column_ID.HeaderText = "ID";
            this.Column_ID.Name = "Column_ID";
            this.Column_ID.ReadOnly = true;
            this.Column_ID.Visible = false;
            // 
            // Column_OrderCode
            // 
            this.Column_OrderCode.HeaderText = "订单号";
            this.Column_OrderCode.Name = "Column_OrderCode";
            this.Column_OrderCode.ReadOnly = true;
            // 
            // Column_Money
            // 
            this.Column_Money.HeaderText = "消费金额";
            this.Column_Money.Name = "Column_Money";
            this.Column_Money.ReadOnly = true;
            // 
            // Column_DiscountMoney
            // 
            this.Column_DiscountMoney.HeaderText = "折后金额";
            this.Column_DiscountMoney.Name = "Column_DiscountMoney";
            this.Column_DiscountMoney.ReadOnly = true;
            // 
            // Column_Number
            // 
            this.Column_Number.HeaderText = "数量";
            this.Column_Number.Name = "Column_Number";
            this.Column_Number.ReadOnly = true;
            // 
            // Column_Point
            // 
            this.Column_Point.HeaderText = "积分";
            this.Column_Point.Name = "Column_Point";
            this.Column_Point.ReadOnly = true;
            // 
            // Column_PayType
            // 
            this.Column_PayType.HeaderText = "支付方式";
            this.Column_PayType.Name = "Column_PayType";
            this.Column_PayType.ReadOnly = true;
            // 
            // Column_OrderType
            // 
            this.Column_OrderType.HeaderText = "消费类型";
            this.Column_OrderType.Name = "Column_OrderType";
            this.Column_OrderType.ReadOnly = true;
            // 
            // Column_State
            // 
            this.Column_State.HeaderText = "状态";
            this.Column_State.Name = "Column_State";
            this.Column_State.ReadOnly = true;
            // 
            // Column_CreateTime
            // 
            this.Column_CreateTime.HeaderText = "消费时间";
            this.Column_CreateTime.Name = "Column_CreateTime";
            this.Column_CreateTime.ReadOnly = true;
            // 
            // pager_List
            // 
            this.pager_List.BackGroundImage = null;
            this.pager_List.CurrentPage = 0;
            this.pager_List.Location = new System.Drawing.Point(180, 270);
            this.pager_List.Name = "pager_List";
            this.pager_List.PageCount = 0;
            this.pager_List.PagerWidth = 400;
            this.pager_List.PageSize = 20;
            this.pager_List.RecordCount = 0;
            this.pager_List.Size = new System.Drawing.Size(395, 24);
            this.pager_List.TabIndex = 1;
            this.pager_List.EventPaging += new JalviZo.FormUI.Controls.EventPagingHandler(this.pager_List_EventPaging);
            // 
            // groupBox_Detail
            // 
            this.groupBox_Detail.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Detail.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.groupBox_Detail.Controls.Add(this.dataGridView_DetailList);
            this.groupBox_Detail.Location = new System.Drawing.Point(12, 366);
            this.groupBox_Detail.Name = "groupBox_Detail";
            this.groupBox_Detail.Size = new System.Drawing.Size(760, 170);
            this.groupBox_Detail.TabIndex = 2;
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
            this.Column_GoodsNumber,
            this.Column_DiscountPrice});
            this.dataGridView_DetailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_DetailList.Location = new System.Drawing.Point(3, 17);
            this.dataGridView_DetailList.MultiSelect = false;
            this.dataGridView_DetailList.Name = "dataGridView_DetailList";
            this.dataGridView_DetailList.ReadOnly = true;
            this.dataGridView_DetailList.RowHeadersWidth = 20;
            this.dataGridView_DetailList.RowTemplate.Height = 23;
            this.dataGridView_DetailList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_DetailList.Size = new System.Drawing.Size(754, 150);
            this.dataGridView_DetailList.TabIndex = 0;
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
            this.Column_Price.HeaderText = "单价";
            this.Column_Price.Name = "Column_Price";
            this.Column_Price.ReadOnly = true;
            // 
            // Column_GoodsNumber
            // 
            this.Column_GoodsNumber.DataPropertyName = "Number";
            this.Column_GoodsNumber.HeaderText = "数量";
            this.Column_GoodsNumber.Name = "Column_GoodsNumber";
            this.Column_GoodsNumber.ReadOnly = true;
            // 
            // Column_DiscountPrice
            // 
            this.Column_DiscountPrice.DataPropertyName = "DiscountPrice";
            this.Column_DiscountPrice.HeaderText = "合计";
            this.Column_DiscountPrice.Name = "Column_DiscountPrice";
            this.Column_DiscountPrice.ReadOnly = true;
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.Transparent;
            this.button_Close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.button_Close.Location = new System.Drawing.Point(692, 544);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(80, 23);
            this.button_Close.TabIndex = 3;
            this.button_Close.TabStop = false;
            this.button_Close.Text = "关闭(Esc)";
            this.button_Close.UseVisualStyleBackColor = false;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // ConsumeHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(784, 576);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.groupBox_Detail);
            this.Controls.Add(this.groupBox_OrderList);
            this.Controls.Add(this.label_Member);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsumeHistory";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "消费历史记录";
            this.Load += new System.EventHandler(this.ConsumeHistory_Load);
            this.Controls.SetChildIndex(this.btn_menu, 0);
            this.Controls.SetChildIndex(this.label_Member, 0);
            this.Controls.SetChildIndex(this.groupBox_OrderList, 0);
            this.Controls.SetChildIndex(this.groupBox_Detail, 0);
            this.Controls.SetChildIndex(this.button_Close, 0);
            this.groupBox_OrderList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OrderList)).EndInit();
            this.groupBox_Detail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DetailList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Member;
        private JalviZo.Controls.INTGroupBox groupBox_OrderList;
        private System.Windows.Forms.DataGridView dataGridView_OrderList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_OrderCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Money;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DiscountMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Point;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PayType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_OrderType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_State;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CreateTime;
        private JalviZo.FormUI.Controls.Pager pager_List;
        private JalviZo.Controls.INTGroupBox groupBox_Detail;
        private System.Windows.Forms.DataGridView dataGridView_DetailList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GoodsNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DiscountPrice;
        private JalviZo.Skin.Control.INTButton button_Close;
    }
}
