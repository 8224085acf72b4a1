namespace JalviZo.FormUI.FormsProduct
{
    partial class Stock_AddGoods
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvSelectedList = new System.Windows.Forms.DataGridView();
            this.ColumnGoodsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGoodsUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNumber = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.ColumnTotalMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ButtonSelectIn = new JalviZo.Skin.Control.INTButton();
            this.TextBoxProductCodeOrName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.myGroupBox1 = new JalviZo.Controls.INTGroupBox();
            this.labelOrderCodeInfo = new System.Windows.Forms.Label();
            this.dateTime_Stock = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LabelOrderCode = new JalviZo.Skin.INTControl.INTLable.INTLable();
            this.comboBoxSupplier = new System.Windows.Forms.ComboBox();
            this.ButtonAddNewGoods = new JalviZo.Skin.Control.INTButton();
            this.label1 = new System.Windows.Forms.Label();
            this.labelSupplierAdd = new System.Windows.Forms.Label();
            this.Button_Save = new JalviZo.Skin.Control.INTButton();
            this.ButtonExit = new JalviZo.Skin.Control.INTButton();
            this.myGroupBox2 = new JalviZo.Controls.INTGroupBox();
            this.intContextMenuStrip1 = new JalviZo.Skin.Control.INTContextMenuStrip();
            this.ToolStripMenuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxIs = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxRemark = new System.Windows.Forms.TextBox();
            this.labelTotalNumber = new System.Windows.Forms.Label();
            this.labelTotalMoney = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedList)).BeginInit();
            this.myGroupBox1.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.intContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_menu
            // 
            this.btn_menu.Location = new System.Drawing.Point(815, -19);
            this.btn_menu.Size = new System.Drawing.Size(29, 24);
            // 
            // dgvSelectedList
            // 
            this.dgvSelectedList.AllowUserToAddRows = false;
            this.dgvSelectedList.AllowUserToDeleteRows = false;
            this.dgvSelectedList.AllowUserToResizeRows = false;
            this.dgvSelectedList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSelectedList.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelectedList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSelectedList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelectedList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnGoodsID,
            this.ColumnGoodsCode,
            this.ColumnGoodsName,
            this.ColumnGoodsUnit,
            this.ColumnPrice,
            this.ColumnNumber,
            this.ColumnTotalMoney});
            this.dgvSelectedList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelectedList.Location = new System.Drawing.Point(3, 20);
            this.dgvSelectedList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvSelectedList.MultiSelect = false;
            this.dgvSelectedList.Name = "dgvSelectedList";
            this.dgvSelectedList.RowHeadersVisible = false;
            this.dgvSelectedList.RowTemplate.Height = 23;
            this.dgvSelectedList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectedList.Size = new System.Drawing.Size(905, 438);
            this.dgvSelectedList.TabIndex = 1;
            this.dgvSelectedList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelectedList_CellEndEdit);
            this.dgvSelectedList.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSelectedList_CellMouseClick);
            // 
            // ColumnGoodsID
            // 
            this.ColumnGoodsID.DataPropertyName = "GoodsID";
            this.ColumnGoodsID.HeaderText = "ID";
            this.ColumnGoodsID.Name = "ColumnGoodsID";
            this.ColumnGoodsID.ReadOnly = true;
            this.ColumnGoodsID.Visible = false;
            // 
            // ColumnGoodsCode
            // 
            this.ColumnGoodsCode.DataPropertyName = "GoodsCode";
            this.ColumnGoodsCode.HeaderText = "产品编号";
            this.ColumnGoodsCode.Name = "ColumnGoodsCode";
            this.ColumnGoodsCode.ReadOnly = true;
            // 
            // ColumnGoodsName
            // 
            this.ColumnGoodsName.DataPropertyName = "GoodsName";
            this.ColumnGoodsName.HeaderText = "产品名称";
            this.ColumnGoodsName.Name = "ColumnGoodsName";
            this.ColumnGoodsName.ReadOnly = true;
            // 
            // ColumnGoodsUnit
            // 
            this.ColumnGoodsUnit.DataPropertyName = "GoodsUnit";
            this.ColumnGoodsUnit.HeaderText = "单位";
            this.ColumnGoodsUnit.Name = "ColumnGoodsUnit";
            this.ColumnGoodsUnit.ReadOnly = true;
            // 
            // ColumnPrice
            // 
            this.ColumnPrice.DataPropertyName = "Price";
            dataGridViewCellStyle1.Format = "￥0.00";
            this.ColumnPrice.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnPrice.HeaderText = "进价";
            this.ColumnPrice.Name = "ColumnPrice";
            // 
            // ColumnNumber
            // 
            this.ColumnNumber.DataPropertyName = "Number";
            this.ColumnNumber.DecimalPlaces = 2;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Red;
            this.ColumnNumber.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnNumber.HeaderText = "数量";
            this.ColumnNumber.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ColumnNumber.Name = "ColumnNumber";
            this.ColumnNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColumnTotalMoney
            // 
            this.ColumnTotalMoney.DataPropertyName = "TotalMoney";
            dataGridViewCellStyle3.Format = "￥0.00";
            this.ColumnTotalMoney.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnTotalMoney.HeaderText = "总金额";
            this.ColumnTotalMoney.Name = "ColumnTotalMoney";
            this.ColumnTotalMoney.ReadOnly = true;
            // 
            // ButtonSelectIn
            // 
            this.ButtonSelectIn.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSelectIn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.ButtonSelectIn.Location = new System.Drawing.Point(357, 118);
            this.ButtonSelectIn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ButtonSelectIn.Name = "ButtonSelectIn";
            this.ButtonSelectIn.Size = new System.Drawing.Size(68, 33);
            this.ButtonSelectIn.TabIndex = 11;
            this.ButtonSelectIn.TabStop = false;
            this.ButtonSelectIn.Text = "查询";
            this.ButtonSelectIn.UseVisualStyleBackColor = false;
            this.ButtonSelectIn.Click += new System.EventHandler(this.ButtonSelectIn_Click);
            // 
            // TextBoxProductCodeOrName
            // 
            this.TextBoxProductCodeOrName.Location = new System.Drawing.Point(135, 120);
            this.TextBoxProductCodeOrName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TextBoxProductCodeOrName.Name = "TextBoxProductCodeOrName";
            this.TextBoxProductCodeOrName.Size = new System.Drawing.Size(214, 23);
            this.TextBoxProductCodeOrName.TabIndex = 6;
            this.TextBoxProductCodeOrName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxProductCodeOrName_KeyDown);
            this.TextBoxProductCodeOrName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCondition_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 17);
            this.label5.TabIndex = 5;
            this.label5.Text = "产品编号或名称:";
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.myGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.myGroupBox1.Controls.Add(this.labelOrderCodeInfo);
            this.myGroupBox1.Controls.Add(this.dateTime_Stock);
            this.myGroupBox1.Controls.Add(this.label7);
            this.myGroupBox1.Controls.Add(this.label4);
            this.myGroupBox1.Controls.Add(this.TextBoxProductCodeOrName);
            this.myGroupBox1.Controls.Add(this.LabelOrderCode);
            this.myGroupBox1.Controls.Add(this.comboBoxSupplier);
            this.myGroupBox1.Controls.Add(this.ButtonAddNewGoods);
            this.myGroupBox1.Controls.Add(this.label1);
            this.myGroupBox1.Controls.Add(this.labelSupplierAdd);
            this.myGroupBox1.Controls.Add(this.ButtonSelectIn);
            this.myGroupBox1.Controls.Add(this.label5);
            this.myGroupBox1.Location = new System.Drawing.Point(10, 39);
            this.myGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myGroupBox1.Size = new System.Drawing.Size(911, 163);
            this.myGroupBox1.TabIndex = 17;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "进货单信息";
            // 
            // labelOrderCodeInfo
            // 
            this.labelOrderCodeInfo.AutoSize = true;
            this.labelOrderCodeInfo.Location = new System.Drawing.Point(19, 75);
            this.labelOrderCodeInfo.Name = "labelOrderCodeInfo";
            this.labelOrderCodeInfo.Size = new System.Drawing.Size(59, 17);
            this.labelOrderCodeInfo.TabIndex = 76;
            this.labelOrderCodeInfo.Text = "进货单号:";
            // 
            // dateTime_Stock
            // 
            this.dateTime_Stock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTime_Stock.Checked = false;
            this.dateTime_Stock.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTime_Stock.Location = new System.Drawing.Point(756, 74);
            this.dateTime_Stock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateTime_Stock.Name = "dateTime_Stock";
            this.dateTime_Stock.Size = new System.Drawing.Size(116, 23);
            this.dateTime_Stock.TabIndex = 75;
            this.dateTime_Stock.Value = new System.DateTime(2010, 1, 1, 15, 7, 0, 0);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(708, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 17);
            this.label7.TabIndex = 74;
            this.label7.Text = "日期:";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(386, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 21);
            this.label4.TabIndex = 73;
            this.label4.Text = "采购进货";
            // 
            // LabelOrderCode
            // 
            this.LabelOrderCode.AutoSize = true;
            this.LabelOrderCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabelOrderCode.ForeColor = System.Drawing.Color.Red;
            this.LabelOrderCode.Location = new System.Drawing.Point(86, 72);
            this.LabelOrderCode.Name = "LabelOrderCode";
            this.LabelOrderCode.Size = new System.Drawing.Size(107, 16);
            this.LabelOrderCode.TabIndex = 43;
            this.LabelOrderCode.Text = "JH123521656";
            // 
            // comboBoxSupplier
            // 
            this.comboBoxSupplier.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxSupplier.FormattingEnabled = true;
            this.comboBoxSupplier.Location = new System.Drawing.Point(377, 71);
            this.comboBoxSupplier.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxSupplier.Name = "comboBoxSupplier";
            this.comboBoxSupplier.Size = new System.Drawing.Size(151, 25);
            this.comboBoxSupplier.TabIndex = 41;
            // 
            // ButtonAddNewGoods
            // 
            this.ButtonAddNewGoods.BackColor = System.Drawing.Color.Transparent;
            this.ButtonAddNewGoods.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.ButtonAddNewGoods.Location = new System.Drawing.Point(432, 118);
            this.ButtonAddNewGoods.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ButtonAddNewGoods.Name = "ButtonAddNewGoods";
            this.ButtonAddNewGoods.Size = new System.Drawing.Size(83, 33);
            this.ButtonAddNewGoods.TabIndex = 12;
            this.ButtonAddNewGoods.TabStop = false;
            this.ButtonAddNewGoods.Text = "添加新产品";
            this.ButtonAddNewGoods.UseVisualStyleBackColor = false;
            this.ButtonAddNewGoods.Click += new System.EventHandler(this.ButtonAddNewGoods_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(315, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 17);
            this.label1.TabIndex = 40;
            this.label1.Text = "供货商:";
            // 
            // labelSupplierAdd
            // 
            this.labelSupplierAdd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelSupplierAdd.AutoSize = true;
            this.labelSupplierAdd.BackColor = System.Drawing.Color.Transparent;
            this.labelSupplierAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSupplierAdd.ForeColor = System.Drawing.Color.Red;
            this.labelSupplierAdd.Location = new System.Drawing.Point(538, 76);
            this.labelSupplierAdd.Name = "labelSupplierAdd";
            this.labelSupplierAdd.Size = new System.Drawing.Size(29, 12);
            this.labelSupplierAdd.TabIndex = 42;
            this.labelSupplierAdd.Text = "添加";
            this.labelSupplierAdd.Click += new System.EventHandler(this.labelSupplierAdd_Click);
            // 
            // Button_Save
            // 
            this.Button_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Button_Save.BackColor = System.Drawing.Color.Transparent;
            this.Button_Save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.Button_Save.Location = new System.Drawing.Point(429, 676);
            this.Button_Save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(82, 31);
            this.Button_Save.TabIndex = 72;
            this.Button_Save.TabStop = false;
            this.Button_Save.Text = "保存(F5)";
            this.Button_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_Save.UseVisualStyleBackColor = false;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            // 
            // ButtonExit
            // 
            this.ButtonExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ButtonExit.BackColor = System.Drawing.Color.Transparent;
            this.ButtonExit.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.ButtonExit.Location = new System.Drawing.Point(554, 794);
            this.ButtonExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ButtonExit.Name = "ButtonExit";
            this.ButtonExit.Size = new System.Drawing.Size(82, 31);
            this.ButtonExit.TabIndex = 71;
            this.ButtonExit.TabStop = false;
            this.ButtonExit.Text = "退出(Esc)";
            this.ButtonExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonExit.UseVisualStyleBackColor = false;
            this.ButtonExit.Click += new System.EventHandler(this.ButtonExit_Click);
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.myGroupBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.myGroupBox2.Controls.Add(this.dgvSelectedList);
            this.myGroupBox2.Location = new System.Drawing.Point(10, 206);
            this.myGroupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myGroupBox2.Size = new System.Drawing.Size(911, 462);
            this.myGroupBox2.TabIndex = 18;
            this.myGroupBox2.TabStop = false;
            this.myGroupBox2.Text = "采购产品";
            // 
            // intContextMenuStrip1
            // 
            this.intContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemEdit,
            this.ToolStripMenuItemDelete});
            this.intContextMenuStrip1.Name = "intContextMenuStrip1";
            this.intContextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            // 
            // ToolStripMenuItemEdit
            // 
            this.ToolStripMenuItemEdit.Name = "ToolStripMenuItemEdit";
            this.ToolStripMenuItemEdit.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItemEdit.Text = "修改";
            this.ToolStripMenuItemEdit.Click += new System.EventHandler(this.ToolStripMenuItemEdit_Click);
            // 
            // ToolStripMenuItemDelete
            // 
            this.ToolStripMenuItemDelete.Name = "ToolStripMenuItemDelete";
            this.ToolStripMenuItemDelete.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItemDelete.Text = "删除";
            this.ToolStripMenuItemDelete.Click += new System.EventHandler(this.ToolStripMenuItemDelete_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(7, 798);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 16);
            this.label2.TabIndex = 19;
            this.label2.Text = "总数量：";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(177, 799);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 16);
            this.label3.TabIndex = 20;
            this.label3.Text = "总金额：";
            // 
            // checkBoxIs
            // 
            this.checkBoxIs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxIs.AutoSize = true;
            this.checkBoxIs.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxIs.Checked = true;
            this.checkBoxIs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIs.Location = new System.Drawing.Point(843, 803);
            this.checkBoxIs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxIs.Name = "checkBoxIs";
            this.checkBoxIs.Size = new System.Drawing.Size(75, 21);
            this.checkBoxIs.TabIndex = 73;
            this.checkBoxIs.Text = "是否打印";
            this.checkBoxIs.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(8, 739);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 17);
            this.label6.TabIndex = 74;
            this.label6.Text = "备注:";
            // 
            // textBoxRemark
            // 
            this.textBoxRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRemark.Location = new System.Drawing.Point(55, 736);
            this.textBoxRemark.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxRemark.Multiline = true;
            this.textBoxRemark.Name = "textBoxRemark";
            this.textBoxRemark.Size = new System.Drawing.Size(865, 48);
            this.textBoxRemark.TabIndex = 75;
            // 
            // labelTotalNumber
            // 
            this.labelTotalNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelTotalNumber.AutoSize = true;
            this.labelTotalNumber.BackColor = System.Drawing.Color.Transparent;
            this.labelTotalNumber.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTotalNumber.ForeColor = System.Drawing.Color.Red;
            this.labelTotalNumber.Location = new System.Drawing.Point(75, 798);
            this.labelTotalNumber.Name = "labelTotalNumber";
            this.labelTotalNumber.Size = new System.Drawing.Size(17, 16);
            this.labelTotalNumber.TabIndex = 76;
            this.labelTotalNumber.Text = "0";
            // 
            // labelTotalMoney
            // 
            this.labelTotalMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelTotalMoney.AutoSize = true;
            this.labelTotalMoney.BackColor = System.Drawing.Color.Transparent;
            this.labelTotalMoney.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTotalMoney.ForeColor = System.Drawing.Color.Red;
            this.labelTotalMoney.Location = new System.Drawing.Point(245, 799);
            this.labelTotalMoney.Name = "labelTotalMoney";
            this.labelTotalMoney.Size = new System.Drawing.Size(61, 16);
            this.labelTotalMoney.TabIndex = 77;
            this.labelTotalMoney.Text = "￥0.00";
            // 
            // Stock_AddGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 838);
            this.Controls.Add(this.labelTotalMoney);
            this.Controls.Add(this.labelTotalNumber);
            this.Controls.Add(this.textBoxRemark);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.checkBoxIs);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.myGroupBox2);
            this.Controls.Add(this.Button_Save);
            this.Controls.Add(this.myGroupBox1);
            this.Controls.Add(this.ButtonExit);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximumSize = new System.Drawing.Size(1680, 1218);
            this.Name = "Stock_AddGoods";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购进货";
            this.Activated += new System.EventHandler(this.Stock_AddGoods_Activated);
            this.Load += new System.EventHandler(this.Stock_AddGoods_Load);
            this.Controls.SetChildIndex(this.btn_menu, 0);
            this.Controls.SetChildIndex(this.ButtonExit, 0);
            this.Controls.SetChildIndex(this.myGroupBox1, 0);
            this.Controls.SetChildIndex(this.Button_Save, 0);
            this.Controls.SetChildIndex(this.myGroupBox2, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.checkBoxIs, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.textBoxRemark, 0);
            this.Controls.SetChildIndex(this.labelTotalNumber, 0);
            this.Controls.SetChildIndex(this.labelTotalMoney, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedList)).EndInit();
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.myGroupBox2.ResumeLayout(false);
            this.intContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvSelectedList;
        private JalviZo.Skin.Control.INTButton ButtonSelectIn;
        private System.Windows.Forms.TextBox TextBoxProductCodeOrName;
        private System.Windows.Forms.Label label5;
        private JalviZo.Controls.INTGroupBox myGroupBox1;
        private JalviZo.Controls.INTGroupBox myGroupBox2;
        private JalviZo.Skin.Control.INTButton ButtonAddNewGoods;
        private System.Windows.Forms.ComboBox comboBoxSupplier;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelSupplierAdd;
        private JalviZo.Skin.Control.INTContextMenuStrip intContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDelete;
        private JalviZo.Skin.INTControl.INTLable.INTLable LabelOrderCode;
        private JalviZo.Skin.Control.INTButton ButtonExit;
        private JalviZo.Skin.Control.INTButton Button_Save;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dateTime_Stock;
        private System.Windows.Forms.CheckBox checkBoxIs;
        private System.Windows.Forms.Label labelOrderCodeInfo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxRemark;
        private System.Windows.Forms.Label labelTotalNumber;
        private System.Windows.Forms.Label labelTotalMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGoodsUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrice;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn ColumnNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTotalMoney;
    }
}
