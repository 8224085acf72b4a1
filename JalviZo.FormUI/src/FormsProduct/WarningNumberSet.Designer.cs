namespace JalviZo.FormUI.FormsProduct
{
    partial class WarningNumberSet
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myGroupBox1 = new JalviZo.Controls.INTGroupBox();
            this.TextBoxProductCodeOrName = new System.Windows.Forms.TextBox();
            this.intButtonSeach = new JalviZo.Skin.Control.INTButton();
            this.comboBoxProductClass = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DataGridViewCheckNumber = new System.Windows.Forms.DataGridView();
            this.GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WarningNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChangeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intButtonAll = new JalviZo.Skin.Control.INTButton();
            this.chboxAllWNumber = new System.Windows.Forms.CheckBox();
            this.txtBoxAllWNumber = new JalviZo.Controls.INTNumberTextBox();
            this.myGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewCheckNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_menu
            // 
            this.btn_menu.Location = new System.Drawing.Point(577, -19);
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.myGroupBox1.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.myGroupBox1.Controls.Add(this.TextBoxProductCodeOrName);
            this.myGroupBox1.Controls.Add(this.intButtonSeach);
            this.myGroupBox1.Controls.Add(this.comboBoxProductClass);
            this.myGroupBox1.Controls.Add(this.label4);
            this.myGroupBox1.Controls.Add(this.label3);
            this.myGroupBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myGroupBox1.Location = new System.Drawing.Point(9, 42);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(674, 49);
            this.myGroupBox1.TabIndex = 85;
            this.myGroupBox1.TabStop = false;
            // 
            // TextBoxProductCodeOrName
            // 
            this.TextBoxProductCodeOrName.Location = new System.Drawing.Point(92, 18);
            this.TextBoxProductCodeOrName.Name = "TextBoxProductCodeOrName";
            this.TextBoxProductCodeOrName.Size = new System.Drawing.Size(112, 23);
            this.TextBoxProductCodeOrName.TabIndex = 74;
            this.TextBoxProductCodeOrName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxProductCodeOrName_KeyDown);
            // 
            // intButtonSeach
            // 
            this.intButtonSeach.BackColor = System.Drawing.Color.Transparent;
            this.intButtonSeach.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.intButtonSeach.Location = new System.Drawing.Point(215, 13);
            this.intButtonSeach.Name = "intButtonSeach";
            this.intButtonSeach.Size = new System.Drawing.Size(57, 29);
            this.intButtonSeach.TabIndex = 75;
            this.intButtonSeach.TabStop = false;
            this.intButtonSeach.Text = "查询";
            this.intButtonSeach.UseVisualStyleBackColor = false;
            this.intButtonSeach.Click += new System.EventHandler(this.intButtonSeach_Click);
            // 
            // comboBoxProductClass
            // 
            this.comboBoxProductClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProductClass.FormattingEnabled = true;
            this.comboBoxProductClass.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboBoxProductClass.Location = new System.Drawing.Point(362, 18);
            this.comboBoxProductClass.Name = "comboBoxProductClass";
            this.comboBoxProductClass.Size = new System.Drawing.Size(130, 25);
            this.comboBoxProductClass.TabIndex = 80;
            this.comboBoxProductClass.SelectedIndexChanged += new System.EventHandler(this.comboBoxProductClass_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(306, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 17);
            this.label4.TabIndex = 81;
            this.label4.Text = "商品类别:";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(7, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 17);
            this.label3.TabIndex = 73;
            this.label3.Text = "商品编号/名称:";
            // 
            // DataGridViewCheckNumber
            // 
            this.DataGridViewCheckNumber.AllowUserToAddRows = false;
            this.DataGridViewCheckNumber.AllowUserToDeleteRows = false;
            this.DataGridViewCheckNumber.AllowUserToResizeRows = false;
            this.DataGridViewCheckNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGridViewCheckNumber.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridViewCheckNumber.BackgroundColor = System.Drawing.Color.White;
            this.DataGridViewCheckNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridViewCheckNumber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewCheckNumber.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodsCode,
            this.GoodsName,
            this.Price,
            this.Number,
            this.WarningNumber,
            this.ChangeNumber});
            this.DataGridViewCheckNumber.Location = new System.Drawing.Point(11, 96);
            this.DataGridViewCheckNumber.MultiSelect = false;
            this.DataGridViewCheckNumber.Name = "DataGridViewCheckNumber";
            this.DataGridViewCheckNumber.RowHeadersVisible = false;
            this.DataGridViewCheckNumber.RowTemplate.Height = 23;
            this.DataGridViewCheckNumber.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridViewCheckNumber.Size = new System.Drawing.Size(672, 379);
            this.DataGridViewCheckNumber.TabIndex = 84;
            this.DataGridViewCheckNumber.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DataGridViewCheckNumber.SelectionChanged += new System.EventHandler(this.DataGridViewCheckNumber_SelectionChanged);
            // 
            // GoodsCode
            // 
            this.GoodsCode.DataPropertyName = "GoodsCode";
            this.GoodsCode.HeaderText = "商品编号";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.ReadOnly = true;
            // 
            // GoodsName
            // 
            this.GoodsName.DataPropertyName = "Name";
            this.GoodsName.HeaderText = "商品名称";
            this.GoodsName.Name = "GoodsName";
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle1.Format = "￥0.00";
            this.Price.DefaultCellStyle = dataGridViewCellStyle1;
            this.Price.HeaderText = "单价";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // Number
            // 
            this.Number.DataPropertyName = "Number";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.Number.DefaultCellStyle = dataGridViewCellStyle2;
            this.Number.HeaderText = "库存数量";
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            // 
            // WarningNumber
            // 
            this.WarningNumber.DataPropertyName = "WarningNumber";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.NullValue = " ";
            this.WarningNumber.DefaultCellStyle = dataGridViewCellStyle3;
            this.WarningNumber.HeaderText = "预警数量";
            this.WarningNumber.Name = "WarningNumber";
            this.WarningNumber.ReadOnly = true;
            // 
            // ChangeNumber
            // 
            this.ChangeNumber.DataPropertyName = "ChangeNumber";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Red;
            this.ChangeNumber.DefaultCellStyle = dataGridViewCellStyle4;
            this.ChangeNumber.HeaderText = "设置预警数量";
            this.ChangeNumber.Name = "ChangeNumber";
            // 
            // intButtonAll
            // 
            this.intButtonAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.intButtonAll.BackColor = System.Drawing.Color.Transparent;
            this.intButtonAll.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.intButtonAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.intButtonAll.Location = new System.Drawing.Point(319, 484);
            this.intButtonAll.Name = "intButtonAll";
            this.intButtonAll.Size = new System.Drawing.Size(75, 23);
            this.intButtonAll.TabIndex = 87;
            this.intButtonAll.TabStop = false;
            this.intButtonAll.Text = "保存设置";
            this.intButtonAll.UseVisualStyleBackColor = false;
            this.intButtonAll.Click += new System.EventHandler(this.intButtonAll_Click);
            // 
            // chboxAllWNumber
            // 
            this.chboxAllWNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chboxAllWNumber.AutoSize = true;
            this.chboxAllWNumber.BackColor = System.Drawing.Color.Transparent;
            this.chboxAllWNumber.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chboxAllWNumber.Location = new System.Drawing.Point(552, 483);
            this.chboxAllWNumber.Name = "chboxAllWNumber";
            this.chboxAllWNumber.Size = new System.Drawing.Size(122, 21);
            this.chboxAllWNumber.TabIndex = 88;
            this.chboxAllWNumber.Text = "批量设置:        件";
            this.chboxAllWNumber.UseVisualStyleBackColor = false;
            this.chboxAllWNumber.CheckedChanged += new System.EventHandler(this.chboxAllWNumber_CheckedChanged);
            // 
            // txtBoxAllWNumber
            // 
            this.txtBoxAllWNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBoxAllWNumber.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBoxAllWNumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBoxAllWNumber.Location = new System.Drawing.Point(620, 481);
            this.txtBoxAllWNumber.MaxLength = 8;
            this.txtBoxAllWNumber.Name = "txtBoxAllWNumber";
            this.txtBoxAllWNumber.Size = new System.Drawing.Size(33, 23);
            this.txtBoxAllWNumber.TabIndex = 89;
            this.txtBoxAllWNumber.Text = "0";
            this.txtBoxAllWNumber.TextChanged += new System.EventHandler(this.txtBoxAllWNumber_TextChanged);
            // 
            // WarningNumberSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 519);
            this.Controls.Add(this.txtBoxAllWNumber);
            this.Controls.Add(this.intButtonAll);
            this.Controls.Add(this.myGroupBox1);
            this.Controls.Add(this.DataGridViewCheckNumber);
            this.Controls.Add(this.chboxAllWNumber);
            this.Name = "WarningNumberSet";
            this.Text = "库存预警设置";
            this.Load += new System.EventHandler(this.WarningNumberSet_Load);
            this.Controls.SetChildIndex(this.chboxAllWNumber, 0);
            this.Controls.SetChildIndex(this.DataGridViewCheckNumber, 0);
            this.Controls.SetChildIndex(this.myGroupBox1, 0);
            this.Controls.SetChildIndex(this.intButtonAll, 0);
            this.Controls.SetChildIndex(this.btn_menu, 0);
            this.Controls.SetChildIndex(this.txtBoxAllWNumber, 0);
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewCheckNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private JalviZo.Controls.INTGroupBox myGroupBox1;
        private System.Windows.Forms.TextBox TextBoxProductCodeOrName;
        private JalviZo.Skin.Control.INTButton intButtonSeach;
        private System.Windows.Forms.ComboBox comboBoxProductClass;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView DataGridViewCheckNumber;
        private JalviZo.Skin.Control.INTButton intButtonAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarningNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChangeNumber;
        private System.Windows.Forms.CheckBox chboxAllWNumber;
        private JalviZo.Controls.INTNumberTextBox txtBoxAllWNumber;
    }
}
