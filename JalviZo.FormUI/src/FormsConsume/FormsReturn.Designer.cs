namespace JalviZo.FormUI.FormsConsume
{
    partial class FormsReturn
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

        #region 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myGroupBox4 = new JalviZo.Controls.INTGroupBox();
            this.textBox_Remark = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_Point = new JalviZo.Controls.INTNumberTextBox();
            this.textBox_Money = new JalviZo.Controls.INTMoneyTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Button_Save = new JalviZo.Skin.Control.INTButton();
            this.Button_Close = new JalviZo.Skin.Control.INTButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_ChangeNum = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBox_Print = new System.Windows.Forms.CheckBox();
            this.myTabControlReturn = new JalviZo.Controls.INTTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pager_List = new JalviZo.FormUI.Controls.Pager();
            this.dataGridView_OrderList = new System.Windows.Forms.DataGridView();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_OrderCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DiscountMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Point = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_GaveMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_PayType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_OrderType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridViewReturnOrder = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRetrunDetail = new System.Windows.Forms.DataGridView();
            this.ColumnGoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnReturnNum = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.ColumnCountID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip_OrderList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_CancelGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAll = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_Query = new JalviZo.Controls.INTGroupBox();
            this.cboPayType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxOrderCode = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnQuery = new JalviZo.Skin.Control.INTButton();
            this.cboOrderType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dateTimePicker_End = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker_Start = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCardNumber = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.myGroupBox4.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.myTabControlReturn.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OrderList)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReturnOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRetrunDetail)).BeginInit();
            this.contextMenuStrip_OrderList.SuspendLayout();
            this.groupBox_Query.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_menu
            // 
            this.btn_menu.Location = new System.Drawing.Point(789, -19);
            // 
            // myGroupBox4
            // 
            this.myGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.myGroupBox4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.myGroupBox4.Controls.Add(this.textBox_Remark);
            this.myGroupBox4.Controls.Add(this.label10);
            this.myGroupBox4.Controls.Add(this.textBox_Point);
            this.myGroupBox4.Controls.Add(this.textBox_Money);
            this.myGroupBox4.Controls.Add(this.label16);
            this.myGroupBox4.Controls.Add(this.label15);
            this.myGroupBox4.Controls.Add(this.label6);
            this.myGroupBox4.Location = new System.Drawing.Point(1, 323);
            this.myGroupBox4.Name = "myGroupBox4";
            this.myGroupBox4.Size = new System.Drawing.Size(838, 96);
            this.myGroupBox4.TabIndex = 35;
            this.myGroupBox4.TabStop = false;
            this.myGroupBox4.Text = "退货信息";
            // 
            // textBox_Remark
            // 
            this.textBox_Remark.Location = new System.Drawing.Point(81, 50);
            this.textBox_Remark.Multiline = true;
            this.textBox_Remark.Name = "textBox_Remark";
            this.textBox_Remark.Size = new System.Drawing.Size(642, 40);
            this.textBox_Remark.TabIndex = 12;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(23, 53);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 17);
            this.label10.TabIndex = 13;
            this.label10.Text = "备注信息:";
            // 
            // textBox_Point
            // 
            this.textBox_Point.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Point.Location = new System.Drawing.Point(249, 20);
            this.textBox_Point.MaxLength = 8;
            this.textBox_Point.Name = "textBox_Point";
            this.textBox_Point.Size = new System.Drawing.Size(115, 23);
            this.textBox_Point.TabIndex = 11;
            // 
            // textBox_Money
            // 
            this.textBox_Money.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Money.Location = new System.Drawing.Point(81, 20);
            this.textBox_Money.MaxLength = 8;
            this.textBox_Money.Name = "textBox_Money";
            this.textBox_Money.Size = new System.Drawing.Size(100, 23);
            this.textBox_Money.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(190, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 17);
            this.label16.TabIndex = 2;
            this.label16.Text = "扣除积分:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(23, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 17);
            this.label15.TabIndex = 0;
            this.label15.Text = "退货金额:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(370, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(350, 17);
            this.label6.TabIndex = 8;
            this.label6.Text = "注意:此金额和积分是按照会员折扣率自动计算得出，可进行更改.";
            // 
            // Button_Save
            // 
            this.Button_Save.BackColor = System.Drawing.Color.Transparent;
            this.Button_Save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.Button_Save.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_Save.Location = new System.Drawing.Point(309, 566);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(90, 23);
            this.Button_Save.TabIndex = 8;
            this.Button_Save.TabStop = false;
            this.Button_Save.Text = "马上退货(F5)";
            this.Button_Save.UseVisualStyleBackColor = false;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.Button_Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_Close.Location = new System.Drawing.Point(407, 565);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(90, 23);
            this.Button_Close.TabIndex = 9;
            this.Button_Close.TabStop = false;
            this.Button_Close.Text = "关闭(Esc)";
            this.Button_Close.UseVisualStyleBackColor = false;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_ChangeNum});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 26);
            // 
            // ToolStripMenuItem_ChangeNum
            // 
            this.ToolStripMenuItem_ChangeNum.Name = "ToolStripMenuItem_ChangeNum";
            this.ToolStripMenuItem_ChangeNum.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_ChangeNum.Text = "修改退货数量";
            // 
            // checkBox_Print
            // 
            this.checkBox_Print.AutoSize = true;
            this.checkBox_Print.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_Print.Checked = true;
            this.checkBox_Print.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Print.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_Print.Location = new System.Drawing.Point(14, 570);
            this.checkBox_Print.Name = "checkBox_Print";
            this.checkBox_Print.Size = new System.Drawing.Size(99, 21);
            this.checkBox_Print.TabIndex = 36;
            this.checkBox_Print.Text = "打印退货小票";
            this.checkBox_Print.UseVisualStyleBackColor = false;
            // 
            // myTabControlReturn
            // 
            this.myTabControlReturn.Controls.Add(this.tabPage1);
            this.myTabControlReturn.Controls.Add(this.tabPage2);
            this.myTabControlReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTabControlReturn.ItemSize = new System.Drawing.Size(80, 20);
            this.myTabControlReturn.Location = new System.Drawing.Point(3, 116);
            this.myTabControlReturn.Name = "myTabControlReturn";
            this.myTabControlReturn.Padding = new System.Drawing.Point(9, 0);
            this.myTabControlReturn.PageBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.myTabControlReturn.SelectedIndex = 0;
            this.myTabControlReturn.Size = new System.Drawing.Size(850, 448);
            this.myTabControlReturn.TabIndex = 37;
            this.myTabControlReturn.SelectedIndexChanged += new System.EventHandler(this.myTabControlReturn_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.pager_List);
            this.tabPage1.Controls.Add(this.dataGridView_OrderList);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(842, 420);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "订单列表";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pager_List
            // 
            this.pager_List.BackGroundImage = null;
            this.pager_List.CurrentPage = 0;
            this.pager_List.Location = new System.Drawing.Point(174, 395);
            this.pager_List.Name = "pager_List";
            this.pager_List.PageCount = 0;
            this.pager_List.PagerWidth = 400;
            this.pager_List.PageSize = 10;
            this.pager_List.RecordCount = 0;
            this.pager_List.Size = new System.Drawing.Size(395, 24);
            this.pager_List.TabIndex = 9;
            this.pager_List.EventPaging += new JalviZo.FormUI.Controls.EventPagingHandler(this.pager_List_EventPaging);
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
            this.Column_MemName,
            this.Column_Money,
            this.Column_DiscountMoney,
            this.Column_Point,
            this.Column_GaveMoney,
            this.Column_PayType,
            this.Column_OrderType,
            this.Column_State,
            this.Column_CreateTime,
            this.Column_Remark});
            this.dataGridView_OrderList.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_OrderList.MultiSelect = false;
            this.dataGridView_OrderList.Name = "dataGridView_OrderList";
            this.dataGridView_OrderList.ReadOnly = true;
            this.dataGridView_OrderList.RowHeadersVisible = false;
            this.dataGridView_OrderList.RowHeadersWidth = 20;
            this.dataGridView_OrderList.RowTemplate.Height = 23;
            this.dataGridView_OrderList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_OrderList.Size = new System.Drawing.Size(842, 389);
            this.dataGridView_OrderList.TabIndex = 8;
            this.dataGridView_OrderList.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_OrderList_CellMouseClick);
            // 
            // Column_ID
            // 
            this.Column_ID.DataPropertyName = "ID";
            this.Column_ID.HeaderText = "编号";
            this.Column_ID.Name = "Column_ID";
            this.Column_ID.ReadOnly = true;
            this.Column_ID.Visible = false;
            // 
            // Column_OrderCode
            // 
            this.Column_OrderCode.DataPropertyName = "OrderCode";
            this.Column_OrderCode.HeaderText = "订单号";
            this.Column_OrderCode.Name = "Column_OrderCode";
            this.Column_OrderCode.ReadOnly = true;
            this.Column_OrderCode.Width = 76;
            // 
            // Column_MemName
            // 
            this.Column_MemName.DataPropertyName = "MemName";
            this.Column_MemName.HeaderText = "会员姓名";
            this.Column_MemName.Name = "Column_MemName";
            this.Column_MemName.ReadOnly = true;
            this.Column_MemName.Width = 77;
            // 
            // Column_Money
            // 
            this.Column_Money.DataPropertyName = "TotalMoney";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "￥0.00";
            this.Column_Money.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column_Money.HeaderText = "总共金额";
            this.Column_Money.Name = "Column_Money";
            this.Column_Money.ReadOnly = true;
            this.Column_Money.Width = 76;
            // 
            // Column_DiscountMoney
            // 
            this.Column_DiscountMoney.DataPropertyName = "DiscountMoney";
            this.Column_DiscountMoney.HeaderText = "折后金额";
            this.Column_DiscountMoney.Name = "Column_DiscountMoney";
            this.Column_DiscountMoney.ReadOnly = true;
            this.Column_DiscountMoney.Width = 77;
            // 
            // Column_Point
            // 
            this.Column_Point.DataPropertyName = "GavePoint";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_Point.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column_Point.HeaderText = "获得积分";
            this.Column_Point.Name = "Column_Point";
            this.Column_Point.ReadOnly = true;
            this.Column_Point.Width = 76;
            // 
            // Column_GaveMoney
            // 
            this.Column_GaveMoney.DataPropertyName = "GaveMoney";
            this.Column_GaveMoney.HeaderText = "赠送金额";
            this.Column_GaveMoney.Name = "Column_GaveMoney";
            this.Column_GaveMoney.ReadOnly = true;
            this.Column_GaveMoney.Width = 77;
            // 
            // Column_PayType
            // 
            this.Column_PayType.DataPropertyName = "PayType";
            this.Column_PayType.HeaderText = "付款类型";
            this.Column_PayType.Name = "Column_PayType";
            this.Column_PayType.ReadOnly = true;
            this.Column_PayType.Width = 76;
            // 
            // Column_OrderType
            // 
            this.Column_OrderType.DataPropertyName = "OrderType";
            this.Column_OrderType.HeaderText = "订单类型";
            this.Column_OrderType.Name = "Column_OrderType";
            this.Column_OrderType.ReadOnly = true;
            this.Column_OrderType.Width = 77;
            // 
            // Column_State
            // 
            this.Column_State.DataPropertyName = "State";
            this.Column_State.HeaderText = "订单状态";
            this.Column_State.Name = "Column_State";
            this.Column_State.ReadOnly = true;
            this.Column_State.Width = 76;
            // 
            // Column_CreateTime
            // 
            this.Column_CreateTime.DataPropertyName = "CreateTime";
            this.Column_CreateTime.HeaderText = "时间";
            this.Column_CreateTime.Name = "Column_CreateTime";
            this.Column_CreateTime.ReadOnly = true;
            this.Column_CreateTime.Width = 77;
            // 
            // Column_Remark
            // 
            this.Column_Remark.DataPropertyName = "Remark";
            this.Column_Remark.HeaderText = "备注";
            this.Column_Remark.Name = "Column_Remark";
            this.Column_Remark.ReadOnly = true;
            this.Column_Remark.Width = 76;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.dataGridViewReturnOrder);
            this.tabPage2.Controls.Add(this.dataGridViewRetrunDetail);
            this.tabPage2.Controls.Add(this.myGroupBox4);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(842, 420);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "订单退货";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridViewReturnOrder
            // 
            this.dataGridViewReturnOrder.AllowUserToAddRows = false;
            this.dataGridViewReturnOrder.AllowUserToDeleteRows = false;
            this.dataGridViewReturnOrder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewReturnOrder.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewReturnOrder.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewReturnOrder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewReturnOrder.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewReturnOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewReturnOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn32});
            this.dataGridViewReturnOrder.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewReturnOrder.MultiSelect = false;
            this.dataGridViewReturnOrder.Name = "dataGridViewReturnOrder";
            this.dataGridViewReturnOrder.ReadOnly = true;
            this.dataGridViewReturnOrder.RowHeadersVisible = false;
            this.dataGridViewReturnOrder.RowHeadersWidth = 20;
            this.dataGridViewReturnOrder.RowTemplate.Height = 23;
            this.dataGridViewReturnOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewReturnOrder.Size = new System.Drawing.Size(842, 58);
            this.dataGridViewReturnOrder.TabIndex = 37;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn9.HeaderText = "编号";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Visible = false;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "OrderCode";
            this.dataGridViewTextBoxColumn11.HeaderText = "订单号";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "MemName";
            this.dataGridViewTextBoxColumn23.HeaderText = "会员姓名";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "TotalMoney";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "￥0.00";
            this.dataGridViewTextBoxColumn24.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn24.HeaderText = "总共金额";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "DiscountMoney";
            this.dataGridViewTextBoxColumn25.HeaderText = "折后金额";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.DataPropertyName = "GavePoint";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn26.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn26.HeaderText = "获得积分";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "GaveMoney";
            this.dataGridViewTextBoxColumn27.HeaderText = "赠送金额";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.DataPropertyName = "PayType";
            this.dataGridViewTextBoxColumn28.HeaderText = "付款类型";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.DataPropertyName = "OrderType";
            this.dataGridViewTextBoxColumn29.HeaderText = "订单类型";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.DataPropertyName = "State";
            this.dataGridViewTextBoxColumn30.HeaderText = "订单状态";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.DataPropertyName = "CreateTime";
            this.dataGridViewTextBoxColumn31.HeaderText = "时间";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.DataPropertyName = "Remark";
            this.dataGridViewTextBoxColumn32.HeaderText = "备注";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            // 
            // dataGridViewRetrunDetail
            // 
            this.dataGridViewRetrunDetail.AllowUserToAddRows = false;
            this.dataGridViewRetrunDetail.AllowUserToDeleteRows = false;
            this.dataGridViewRetrunDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewRetrunDetail.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewRetrunDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewRetrunDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRetrunDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnGoodsCode,
            this.dataGridViewTextBoxColumn5,
            this.Column1,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn12,
            this.ColumnReturnNum,
            this.ColumnCountID});
            this.dataGridViewRetrunDetail.Location = new System.Drawing.Point(0, 64);
            this.dataGridViewRetrunDetail.MultiSelect = false;
            this.dataGridViewRetrunDetail.Name = "dataGridViewRetrunDetail";
            this.dataGridViewRetrunDetail.RowHeadersVisible = false;
            this.dataGridViewRetrunDetail.RowHeadersWidth = 20;
            this.dataGridViewRetrunDetail.RowTemplate.Height = 23;
            this.dataGridViewRetrunDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewRetrunDetail.Size = new System.Drawing.Size(842, 253);
            this.dataGridViewRetrunDetail.TabIndex = 6;
            this.dataGridViewRetrunDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewRetrunDetail_CellEndEdit);
            // 
            // ColumnGoodsCode
            // 
            this.ColumnGoodsCode.DataPropertyName = "GoodsCode";
            dataGridViewCellStyle5.NullValue = "0";
            this.ColumnGoodsCode.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnGoodsCode.HeaderText = "商品编号";
            this.ColumnGoodsCode.Name = "ColumnGoodsCode";
            this.ColumnGoodsCode.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "GoodsName";
            this.dataGridViewTextBoxColumn5.HeaderText = "商品名称";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "商品类型";
            this.Column1.Name = "Column1";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Price";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn6.HeaderText = "产品单价";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "DiscountMoney";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn8.HeaderText = "折后价格";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Number";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn7.HeaderText = "购买数量";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "ReturnNumber";
            dataGridViewCellStyle9.NullValue = "0";
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn12.HeaderText = "已退数量";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // ColumnReturnNum
            // 
            this.ColumnReturnNum.DataPropertyName = "NumberReturn";
            this.ColumnReturnNum.DecimalPlaces = 2;
            dataGridViewCellStyle10.NullValue = "0";
            this.ColumnReturnNum.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColumnReturnNum.HeaderText = "本次退货";
            this.ColumnReturnNum.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.ColumnReturnNum.Name = "ColumnReturnNum";
            this.ColumnReturnNum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnReturnNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColumnCountID
            // 
            this.ColumnCountID.HeaderText = "Column2";
            this.ColumnCountID.Name = "ColumnCountID";
            this.ColumnCountID.Visible = false;
            // 
            // contextMenuStrip_OrderList
            // 
            this.contextMenuStrip_OrderList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_CancelGoods,
            this.ToolStripMenuItemAll});
            this.contextMenuStrip_OrderList.Name = "contextMenuStrip_His";
            this.contextMenuStrip_OrderList.Size = new System.Drawing.Size(125, 48);
            this.contextMenuStrip_OrderList.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_OrderList_Opening);
            // 
            // ToolStripMenuItem_CancelGoods
            // 
            this.ToolStripMenuItem_CancelGoods.Name = "ToolStripMenuItem_CancelGoods";
            this.ToolStripMenuItem_CancelGoods.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_CancelGoods.Text = "此单退货";
            this.ToolStripMenuItem_CancelGoods.ToolTipText = "退掉此订单中部分商品";
            this.ToolStripMenuItem_CancelGoods.Click += new System.EventHandler(this.contextMenuStrip_OrderList_Click);
            // 
            // ToolStripMenuItemAll
            // 
            this.ToolStripMenuItemAll.Name = "ToolStripMenuItemAll";
            this.ToolStripMenuItemAll.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItemAll.Text = "退除此单";
            this.ToolStripMenuItemAll.ToolTipText = "退掉此订单全部商品";
            this.ToolStripMenuItemAll.Click += new System.EventHandler(this.contextMenuStrip_OrderList_Click);
            // 
            // groupBox_Query
            // 
            this.groupBox_Query.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Query.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.groupBox_Query.Controls.Add(this.cboPayType);
            this.groupBox_Query.Controls.Add(this.label7);
            this.groupBox_Query.Controls.Add(this.textBoxOrderCode);
            this.groupBox_Query.Controls.Add(this.label5);
            this.groupBox_Query.Controls.Add(this.txtRemark);
            this.groupBox_Query.Controls.Add(this.label1);
            this.groupBox_Query.Controls.Add(this.btnQuery);
            this.groupBox_Query.Controls.Add(this.cboOrderType);
            this.groupBox_Query.Controls.Add(this.label4);
            this.groupBox_Query.Controls.Add(this.dateTimePicker_End);
            this.groupBox_Query.Controls.Add(this.label2);
            this.groupBox_Query.Controls.Add(this.dateTimePicker_Start);
            this.groupBox_Query.Controls.Add(this.label3);
            this.groupBox_Query.Controls.Add(this.txtCardNumber);
            this.groupBox_Query.Controls.Add(this.label8);
            this.groupBox_Query.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_Query.Location = new System.Drawing.Point(6, 36);
            this.groupBox_Query.Name = "groupBox_Query";
            this.groupBox_Query.Size = new System.Drawing.Size(844, 79);
            this.groupBox_Query.TabIndex = 38;
            this.groupBox_Query.TabStop = false;
            // 
            // cboPayType
            // 
            this.cboPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayType.FormattingEnabled = true;
            this.cboPayType.Location = new System.Drawing.Point(289, 48);
            this.cboPayType.Name = "cboPayType";
            this.cboPayType.Size = new System.Drawing.Size(112, 25);
            this.cboPayType.TabIndex = 43;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(230, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 17);
            this.label7.TabIndex = 42;
            this.label7.Text = "支付方式:";
            // 
            // textBoxOrderCode
            // 
            this.textBoxOrderCode.Location = new System.Drawing.Point(77, 13);
            this.textBoxOrderCode.Name = "textBoxOrderCode";
            this.textBoxOrderCode.Size = new System.Drawing.Size(129, 23);
            this.textBoxOrderCode.TabIndex = 41;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 17);
            this.label5.TabIndex = 40;
            this.label5.Text = "订单号码:";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(488, 47);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(224, 23);
            this.txtRemark.TabIndex = 39;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(429, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 17);
            this.label1.TabIndex = 38;
            this.label1.Text = "备    注:";
            // 
            // btnQuery
            // 
            this.btnQuery.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.btnQuery.Location = new System.Drawing.Point(747, 20);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 42);
            this.btnQuery.TabIndex = 36;
            this.btnQuery.TabStop = false;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cboOrderType
            // 
            this.cboOrderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrderType.FormattingEnabled = true;
            this.cboOrderType.Location = new System.Drawing.Point(289, 14);
            this.cboOrderType.Name = "cboOrderType";
            this.cboOrderType.Size = new System.Drawing.Size(112, 25);
            this.cboOrderType.TabIndex = 33;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(230, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 17);
            this.label4.TabIndex = 32;
            this.label4.Text = "消费类型:";
            // 
            // dateTimePicker_End
            // 
            this.dateTimePicker_End.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_End.Location = new System.Drawing.Point(612, 13);
            this.dateTimePicker_End.Name = "dateTimePicker_End";
            this.dateTimePicker_End.ShowCheckBox = true;
            this.dateTimePicker_End.Size = new System.Drawing.Size(100, 23);
            this.dateTimePicker_End.TabIndex = 29;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(593, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 17);
            this.label2.TabIndex = 31;
            this.label2.Text = "至";
            // 
            // dateTimePicker_Start
            // 
            this.dateTimePicker_Start.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Start.Location = new System.Drawing.Point(488, 13);
            this.dateTimePicker_Start.Name = "dateTimePicker_Start";
            this.dateTimePicker_Start.ShowCheckBox = true;
            this.dateTimePicker_Start.Size = new System.Drawing.Size(100, 23);
            this.dateTimePicker_Start.TabIndex = 28;
            this.dateTimePicker_Start.Value = new System.DateTime(2010, 1, 1, 15, 7, 0, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(429, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 17);
            this.label3.TabIndex = 30;
            this.label3.Text = "消费日期:";
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.Location = new System.Drawing.Point(77, 47);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new System.Drawing.Size(129, 23);
            this.txtCardNumber.TabIndex = 27;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 17);
            this.label8.TabIndex = 26;
            this.label8.Text = "会员卡号:";
            // 
            // FormsReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 600);
            this.Controls.Add(this.groupBox_Query);
            this.Controls.Add(this.checkBox_Print);
            this.Controls.Add(this.myTabControlReturn);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.Button_Save);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormsReturn";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "消费退货";
            this.Load += new System.EventHandler(this.FormsReturn_Load);
            this.Controls.SetChildIndex(this.btn_menu, 0);
            this.Controls.SetChildIndex(this.Button_Save, 0);
            this.Controls.SetChildIndex(this.Button_Close, 0);
            this.Controls.SetChildIndex(this.myTabControlReturn, 0);
            this.Controls.SetChildIndex(this.checkBox_Print, 0);
            this.Controls.SetChildIndex(this.groupBox_Query, 0);
            this.myGroupBox4.ResumeLayout(false);
            this.myGroupBox4.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.myTabControlReturn.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OrderList)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReturnOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRetrunDetail)).EndInit();
            this.contextMenuStrip_OrderList.ResumeLayout(false);
            this.groupBox_Query.ResumeLayout(false);
            this.groupBox_Query.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private JalviZo.Controls.INTGroupBox myGroupBox4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private JalviZo.Skin.Control.INTButton Button_Save;
        private JalviZo.Skin.Control.INTButton Button_Close;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ChangeNum;
        private JalviZo.Controls.INTMoneyTextBox textBox_Money;
        private JalviZo.Controls.INTNumberTextBox textBox_Point;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_Remark;
        private System.Windows.Forms.CheckBox checkBox_Print;
        private JalviZo.Controls.INTTabControl myTabControlReturn;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_OrderList;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_CancelGoods;
        private System.Windows.Forms.DataGridView dataGridViewRetrunDetail;
        private System.Windows.Forms.DataGridView dataGridView_OrderList;
        private JalviZo.Controls.INTGroupBox groupBox_Query;
        private System.Windows.Forms.TextBox textBoxOrderCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label1;
        private JalviZo.Skin.Control.INTButton btnQuery;
        private System.Windows.Forms.ComboBox cboOrderType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dateTimePicker_End;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Start;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCardNumber;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboPayType;
        private System.Windows.Forms.Label label7;
        private JalviZo.FormUI.Controls.Pager pager_List;
        private System.Windows.Forms.DataGridView dataGridViewReturnOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn ColumnReturnNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCountID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_OrderCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_MemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Money;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DiscountMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Point;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GaveMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PayType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_OrderType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_State;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Remark;

    }
}
