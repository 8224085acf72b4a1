namespace JalviZo.FormUI.FormsConsume
{
    partial class ConsumeProduct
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
            this.groupBox_Query = new JalviZo.Controls.INTGroupBox();
            this.checkBox_NoMember = new System.Windows.Forms.CheckBox();
            this.searchMemberControl = new JalviZo.FormUI.Controls.INTSearchMember();
            this.memberInfoShow11 = new JalviZo.FormUI.Controls.MemberInfoShow1();
            this.groupBox_Goods = new JalviZo.Controls.INTGroupBox();
            this.btnDelete = new JalviZo.Skin.Control.INTButton();
            this.btnSearchGoods = new JalviZo.Skin.Control.INTButton();
            this.txtGoodsCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView_List = new System.Windows.Forms.DataGridView();
            this.Column_Guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DisMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Point = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.label_TotalNumber = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_TotalMoney = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_DisMoney = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_Point = new System.Windows.Forms.Label();
            this.staffPanel1 = new JalviZo.FormUI.Controls.StaffPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Remark = new System.Windows.Forms.TextBox();
            this.checkBox_PrintPoint = new System.Windows.Forms.CheckBox();
            this.btnPending = new JalviZo.Skin.Control.INTButton();
            this.btnSettle = new JalviZo.Skin.Control.INTButton();
            this.btnClose = new JalviZo.Skin.Control.INTButton();
            this.groupBox_Query.SuspendLayout();
            this.groupBox_Goods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_List)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Query
            // 
            this.groupBox_Query.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Query.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.groupBox_Query.Controls.Add(this.checkBox_NoMember);
            this.groupBox_Query.Controls.Add(this.searchMemberControl);
            this.groupBox_Query.Location = new System.Drawing.Point(8, 34);
            this.groupBox_Query.Name = "groupBox_Query";
            this.groupBox_Query.Size = new System.Drawing.Size(880, 54);
            this.groupBox_Query.TabIndex = 0;
            this.groupBox_Query.TabStop = false;
            this.groupBox_Query.Text = "查找会员";
            // 
            // checkBox_NoMember
            // 
            this.checkBox_NoMember.AutoSize = true;
            this.checkBox_NoMember.Location = new System.Drawing.Point(470, 22);
            this.checkBox_NoMember.Name = "checkBox_NoMember";
            this.checkBox_NoMember.Size = new System.Drawing.Size(108, 16);
            this.checkBox_NoMember.TabIndex = 1;
            this.checkBox_NoMember.TabStop = false;
            this.checkBox_NoMember.Text = "散客消费（F4）";
            this.checkBox_NoMember.UseVisualStyleBackColor = true;
            this.checkBox_NoMember.CheckedChanged += new System.EventHandler(this.checkBox_NoMember_CheckedChanged);
            // 
            // searchMemberControl
            // 
            this.searchMemberControl.BackColor = System.Drawing.Color.Transparent;
            this.searchMemberControl.CardID = "";
            this.searchMemberControl.IsSmallControl = false;
            this.searchMemberControl.Location = new System.Drawing.Point(3, 13);
            this.searchMemberControl.Margin = new System.Windows.Forms.Padding(0);
            this.searchMemberControl.MemberCardNumber = 0;
            this.searchMemberControl.Name = "searchMemberControl";
            this.searchMemberControl.Padding = new System.Windows.Forms.Padding(1);
            this.searchMemberControl.Size = new System.Drawing.Size(458, 35);
            this.searchMemberControl.TabIndex = 0;
            this.searchMemberControl.ShanKeSelected += new JalviZo.FormUI.Controls.ShanKeXiaoFeiHandler(this.searchMemberControl_ShanKeSelected);
            this.searchMemberControl.EventMemberSelected += new JalviZo.FormUI.Controls.EventMemberSelectedHandler(this.searchMemberControl_EventMemberSelected);
            // 
            // memberInfoShow11
            // 
            this.memberInfoShow11.BackColor = System.Drawing.Color.Transparent;
            this.memberInfoShow11.Location = new System.Drawing.Point(9, 94);
            this.memberInfoShow11.Name = "memberInfoShow11";
            this.memberInfoShow11.Size = new System.Drawing.Size(196, 411);
            this.memberInfoShow11.TabIndex = 1;
            // 
            // groupBox_Goods
            // 
            this.groupBox_Goods.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Goods.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.groupBox_Goods.Controls.Add(this.btnDelete);
            this.groupBox_Goods.Controls.Add(this.btnSearchGoods);
            this.groupBox_Goods.Controls.Add(this.txtGoodsCode);
            this.groupBox_Goods.Controls.Add(this.label1);
            this.groupBox_Goods.Location = new System.Drawing.Point(211, 94);
            this.groupBox_Goods.Name = "groupBox_Goods";
            this.groupBox_Goods.Size = new System.Drawing.Size(677, 54);
            this.groupBox_Goods.TabIndex = 2;
            this.groupBox_Goods.TabStop = false;
            this.groupBox_Goods.Text = "选择商品";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "商品编号:";
            // 
            // txtGoodsCode
            // 
            this.txtGoodsCode.Location = new System.Drawing.Point(70, 20);
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Size = new System.Drawing.Size(260, 21);
            this.txtGoodsCode.TabIndex = 1;
            this.txtGoodsCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGoodsCode_KeyPress);
            // 
            // btnSearchGoods
            // 
            this.btnSearchGoods.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchGoods.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.btnSearchGoods.Location = new System.Drawing.Point(340, 19);
            this.btnSearchGoods.Name = "btnSearchGoods";
            this.btnSearchGoods.Size = new System.Drawing.Size(80, 23);
            this.btnSearchGoods.TabIndex = 2;
            this.btnSearchGoods.TabStop = false;
            this.btnSearchGoods.Text = "查找商品";
            this.btnSearchGoods.UseVisualStyleBackColor = false;
            this.btnSearchGoods.Click += new System.EventHandler(this.btnSearchGoods_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.btnDelete.Location = new System.Drawing.Point(426, 19);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "删除商品";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dataGridView_List
            // 
            this.dataGridView_List.AllowUserToAddRows = false;
            this.dataGridView_List.AllowUserToDeleteRows = false;
            this.dataGridView_List.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_List.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_List.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Guid,
            this.Column_GoodsCode,
            this.Column_GoodsName,
            this.Column_Price,
            this.Column_Number,
            this.Column_Discount,
            this.Column_DisMoney,
            this.Column_Point});
            this.dataGridView_List.Location = new System.Drawing.Point(211, 154);
            this.dataGridView_List.MultiSelect = false;
            this.dataGridView_List.Name = "dataGridView_List";
            this.dataGridView_List.RowHeadersWidth = 20;
            this.dataGridView_List.RowTemplate.Height = 23;
            this.dataGridView_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_List.Size = new System.Drawing.Size(677, 250);
            this.dataGridView_List.TabIndex = 3;
            this.dataGridView_List.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_List_CellEndEdit);
            this.dataGridView_List.SelectionChanged += new System.EventHandler(this.dataGridView_List_SelectionChanged);
            // 
            // Column_Guid
            // 
            this.Column_Guid.HeaderText = "Guid";
            this.Column_Guid.Name = "Column_Guid";
            this.Column_Guid.ReadOnly = true;
            this.Column_Guid.Visible = false;
            // 
            // Column_GoodsCode
            // 
            this.Column_GoodsCode.HeaderText = "商品编号";
            this.Column_GoodsCode.Name = "Column_GoodsCode";
            this.Column_GoodsCode.ReadOnly = true;
            // 
            // Column_GoodsName
            // 
            this.Column_GoodsName.HeaderText = "商品名称";
            this.Column_GoodsName.Name = "Column_GoodsName";
            this.Column_GoodsName.ReadOnly = true;
            // 
            // Column_Price
            // 
            this.Column_Price.HeaderText = "单价";
            this.Column_Price.Name = "Column_Price";
            this.Column_Price.ReadOnly = true;
            // 
            // Column_Number
            // 
            this.Column_Number.HeaderText = "数量";
            this.Column_Number.Name = "Column_Number";
            // 
            // Column_Discount
            // 
            this.Column_Discount.HeaderText = "折扣";
            this.Column_Discount.Name = "Column_Discount";
            this.Column_Discount.ReadOnly = true;
            // 
            // Column_DisMoney
            // 
            this.Column_DisMoney.HeaderText = "折后金额";
            this.Column_DisMoney.Name = "Column_DisMoney";
            this.Column_DisMoney.ReadOnly = true;
            // 
            // Column_Point
            // 
            this.Column_Point.HeaderText = "积分";
            this.Column_Point.Name = "Column_Point";
            this.Column_Point.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(213, 414);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "总数量:";
            // 
            // label_TotalNumber
            // 
            this.label_TotalNumber.AutoSize = true;
            this.label_TotalNumber.BackColor = System.Drawing.Color.Transparent;
            this.label_TotalNumber.Location = new System.Drawing.Point(266, 414);
            this.label_TotalNumber.Name = "label_TotalNumber";
            this.label_TotalNumber.Size = new System.Drawing.Size(11, 12);
            this.label_TotalNumber.TabIndex = 5;
            this.label_TotalNumber.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(360, 414);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "总金额:";
            // 
            // label_TotalMoney
            // 
            this.label_TotalMoney.AutoSize = true;
            this.label_TotalMoney.BackColor = System.Drawing.Color.Transparent;
            this.label_TotalMoney.Location = new System.Drawing.Point(413, 414);
            this.label_TotalMoney.Name = "label_TotalMoney";
            this.label_TotalMoney.Size = new System.Drawing.Size(11, 12);
            this.label_TotalMoney.TabIndex = 7;
            this.label_TotalMoney.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(520, 414);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "折后金额:";
            // 
            // label_DisMoney
            // 
            this.label_DisMoney.AutoSize = true;
            this.label_DisMoney.BackColor = System.Drawing.Color.Transparent;
            this.label_DisMoney.ForeColor = System.Drawing.Color.Red;
            this.label_DisMoney.Location = new System.Drawing.Point(585, 414);
            this.label_DisMoney.Name = "label_DisMoney";
            this.label_DisMoney.Size = new System.Drawing.Size(11, 12);
            this.label_DisMoney.TabIndex = 9;
            this.label_DisMoney.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(700, 414);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "积分:";
            // 
            // label_Point
            // 
            this.label_Point.AutoSize = true;
            this.label_Point.BackColor = System.Drawing.Color.Transparent;
            this.label_Point.Location = new System.Drawing.Point(741, 414);
            this.label_Point.Name = "label_Point";
            this.label_Point.Size = new System.Drawing.Size(11, 12);
            this.label_Point.TabIndex = 11;
            this.label_Point.Text = "0";
            // 
            // staffPanel1
            // 
            this.staffPanel1.BackColor = System.Drawing.Color.Transparent;
            this.staffPanel1.Location = new System.Drawing.Point(211, 434);
            this.staffPanel1.MinimumSize = new System.Drawing.Size(478, 31);
            this.staffPanel1.Name = "staffPanel1";
            this.staffPanel1.Size = new System.Drawing.Size(677, 31);
            this.staffPanel1.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(213, 476);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "备注:";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(252, 473);
            this.txt_Remark.Multiline = true;
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(636, 40);
            this.txt_Remark.TabIndex = 14;
            // 
            // checkBox_PrintPoint
            // 
            this.checkBox_PrintPoint.AutoSize = true;
            this.checkBox_PrintPoint.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_PrintPoint.Location = new System.Drawing.Point(16, 530);
            this.checkBox_PrintPoint.Name = "checkBox_PrintPoint";
            this.checkBox_PrintPoint.Size = new System.Drawing.Size(96, 16);
            this.checkBox_PrintPoint.TabIndex = 15;
            this.checkBox_PrintPoint.Text = "打印消费小票";
            this.checkBox_PrintPoint.UseVisualStyleBackColor = false;
            // 
            // btnPending
            // 
            this.btnPending.BackColor = System.Drawing.Color.Transparent;
            this.btnPending.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.btnPending.Location = new System.Drawing.Point(636, 526);
            this.btnPending.Name = "btnPending";
            this.btnPending.Size = new System.Drawing.Size(80, 23);
            this.btnPending.TabIndex = 16;
            this.btnPending.TabStop = false;
            this.btnPending.Text = "挂单";
            this.btnPending.UseVisualStyleBackColor = false;
            this.btnPending.Click += new System.EventHandler(this.btnPending_Click);
            // 
            // btnSettle
            // 
            this.btnSettle.BackColor = System.Drawing.Color.Transparent;
            this.btnSettle.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.btnSettle.Location = new System.Drawing.Point(722, 526);
            this.btnSettle.Name = "btnSettle";
            this.btnSettle.Size = new System.Drawing.Size(80, 23);
            this.btnSettle.TabIndex = 17;
            this.btnSettle.TabStop = false;
            this.btnSettle.Text = "马上结算(F5)";
            this.btnSettle.UseVisualStyleBackColor = false;
            this.btnSettle.Click += new System.EventHandler(this.btnSettle_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.btnClose.Location = new System.Drawing.Point(808, 526);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.TabIndex = 18;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "关闭(Esc)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ConsumeProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(898, 560);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSettle);
            this.Controls.Add(this.btnPending);
            this.Controls.Add(this.checkBox_PrintPoint);
            this.Controls.Add(this.txt_Remark);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.staffPanel1);
            this.Controls.Add(this.label_Point);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label_DisMoney);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label_TotalMoney);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label_TotalNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridView_List);
            this.Controls.Add(this.groupBox_Goods);
            this.Controls.Add(this.memberInfoShow11);
            this.Controls.Add(this.groupBox_Query);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsumeProduct";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "商品消费";
            this.Activated += new System.EventHandler(this.ConsumeProduct_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConsumeProduct_FormClosed);
            this.Load += new System.EventHandler(this.ConsumeProduct_Load);
            this.Controls.SetChildIndex(this.btn_menu, 0);
            this.Controls.SetChildIndex(this.groupBox_Query, 0);
            this.Controls.SetChildIndex(this.memberInfoShow11, 0);
            this.Controls.SetChildIndex(this.groupBox_Goods, 0);
            this.Controls.SetChildIndex(this.dataGridView_List, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_TotalNumber, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label_TotalMoney, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label_DisMoney, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label_Point, 0);
            this.Controls.SetChildIndex(this.staffPanel1, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txt_Remark, 0);
            this.Controls.SetChildIndex(this.checkBox_PrintPoint, 0);
            this.Controls.SetChildIndex(this.btnPending, 0);
            this.Controls.SetChildIndex(this.btnSettle, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.groupBox_Query.ResumeLayout(false);
            this.groupBox_Query.PerformLayout();
            this.groupBox_Goods.ResumeLayout(false);
            this.groupBox_Goods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_List)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private JalviZo.Controls.INTGroupBox groupBox_Query;
        private System.Windows.Forms.CheckBox checkBox_NoMember;
        private JalviZo.FormUI.Controls.INTSearchMember searchMemberControl;
        private JalviZo.FormUI.Controls.MemberInfoShow1 memberInfoShow11;
        private JalviZo.Controls.INTGroupBox groupBox_Goods;
        private JalviZo.Skin.Control.INTButton btnDelete;
        private JalviZo.Skin.Control.INTButton btnSearchGoods;
        private System.Windows.Forms.TextBox txtGoodsCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView_List;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Guid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DisMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Point;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_TotalNumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_TotalMoney;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_DisMoney;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_Point;
        private JalviZo.FormUI.Controls.StaffPanel staffPanel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_Remark;
        private System.Windows.Forms.CheckBox checkBox_PrintPoint;
        private JalviZo.Skin.Control.INTButton btnPending;
        private JalviZo.Skin.Control.INTButton btnSettle;
        private JalviZo.Skin.Control.INTButton btnClose;
    }
}
