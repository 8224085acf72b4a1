namespace JalviZo.FormUI.FormsMember
{
    partial class RechargeCountSelect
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_Item = new JalviZo.Controls.INTGroupBox();
            this.radioButton_Goods = new System.Windows.Forms.RadioButton();
            this.radioButton_Class = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Item = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown_Count = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Money = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dateTimePicker_EndTime = new System.Windows.Forms.DateTimePicker();
            this.button_OK = new JalviZo.Skin.Control.INTButton();
            this.button_Close = new JalviZo.Skin.Control.INTButton();
            this.groupBox_Item.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Count)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Item
            // 
            this.groupBox_Item.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Item.Controls.Add(this.radioButton_Goods);
            this.groupBox_Item.Controls.Add(this.radioButton_Class);
            this.groupBox_Item.Controls.Add(this.label1);
            this.groupBox_Item.Controls.Add(this.comboBox_Item);
            this.groupBox_Item.Controls.Add(this.label2);
            this.groupBox_Item.Controls.Add(this.numericUpDown_Count);
            this.groupBox_Item.Controls.Add(this.label3);
            this.groupBox_Item.Controls.Add(this.textBox_Money);
            this.groupBox_Item.Controls.Add(this.label4);
            this.groupBox_Item.Controls.Add(this.dateTimePicker_EndTime);
            this.groupBox_Item.Location = new System.Drawing.Point(12, 38);
            this.groupBox_Item.Name = "groupBox_Item";
            this.groupBox_Item.Size = new System.Drawing.Size(300, 180);
            this.groupBox_Item.TabIndex = 0;
            this.groupBox_Item.TabStop = false;
            this.groupBox_Item.Text = "充次项目";
            // 
            // radioButton_Goods
            // 
            this.radioButton_Goods.AutoSize = true;
            this.radioButton_Goods.Checked = true;
            this.radioButton_Goods.Location = new System.Drawing.Point(80, 22);
            this.radioButton_Goods.Name = "radioButton_Goods";
            this.radioButton_Goods.Size = new System.Drawing.Size(47, 16);
            this.radioButton_Goods.TabIndex = 0;
            this.radioButton_Goods.TabStop = true;
            this.radioButton_Goods.Text = "产品";
            this.radioButton_Goods.UseVisualStyleBackColor = true;
            this.radioButton_Goods.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_Class
            // 
            this.radioButton_Class.AutoSize = true;
            this.radioButton_Class.Location = new System.Drawing.Point(150, 22);
            this.radioButton_Class.Name = "radioButton_Class";
            this.radioButton_Class.Size = new System.Drawing.Size(47, 16);
            this.radioButton_Class.TabIndex = 1;
            this.radioButton_Class.Text = "类别";
            this.radioButton_Class.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "项目名称:";
            // 
            // comboBox_Item
            // 
            this.comboBox_Item.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Item.FormattingEnabled = true;
            this.comboBox_Item.Location = new System.Drawing.Point(80, 50);
            this.comboBox_Item.Name = "comboBox_Item";
            this.comboBox_Item.Size = new System.Drawing.Size(200, 20);
            this.comboBox_Item.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "充值次数:";
            // 
            // numericUpDown_Count
            // 
            this.numericUpDown_Count.Location = new System.Drawing.Point(80, 82);
            this.numericUpDown_Count.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDown_Count.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Count.Name = "numericUpDown_Count";
            this.numericUpDown_Count.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown_Count.TabIndex = 5;
            this.numericUpDown_Count.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "充值金额:";
            // 
            // textBox_Money
            // 
            this.textBox_Money.Location = new System.Drawing.Point(80, 114);
            this.textBox_Money.Name = "textBox_Money";
            this.textBox_Money.Size = new System.Drawing.Size(100, 21);
            this.textBox_Money.TabIndex = 7;
            this.textBox_Money.Text = "0.00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 149);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "有效期至:";
            // 
            // dateTimePicker_EndTime
            // 
            this.dateTimePicker_EndTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_EndTime.Location = new System.Drawing.Point(80, 145);
            this.dateTimePicker_EndTime.Name = "dateTimePicker_EndTime";
            this.dateTimePicker_EndTime.Size = new System.Drawing.Size(100, 21);
            this.dateTimePicker_EndTime.TabIndex = 9;
            // 
            // button_OK
            // 
            this.button_OK.BackColor = System.Drawing.Color.Transparent;
            this.button_OK.Location = new System.Drawing.Point(156, 228);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 25);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "确定";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.Transparent;
            this.button_Close.Location = new System.Drawing.Point(237, 228);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 25);
            this.button_Close.TabIndex = 2;
            this.button_Close.Text = "关闭(Esc)";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // RechargeCountSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 265);
            this.Controls.Add(this.groupBox_Item);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Close);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RechargeCountSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "选择充次项目";
            this.Load += new System.EventHandler(this.RechargeCountSelect_Load);
            this.Controls.SetChildIndex(this.button_Close, 0);
            this.Controls.SetChildIndex(this.button_OK, 0);
            this.Controls.SetChildIndex(this.groupBox_Item, 0);
            this.groupBox_Item.ResumeLayout(false);
            this.groupBox_Item.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Count)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private JalviZo.Controls.INTGroupBox groupBox_Item;
        private System.Windows.Forms.RadioButton radioButton_Goods;
        private System.Windows.Forms.RadioButton radioButton_Class;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_Item;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDown_Count;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Money;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dateTimePicker_EndTime;
        private JalviZo.Skin.Control.INTButton button_OK;
        private JalviZo.Skin.Control.INTButton button_Close;
    }
}
