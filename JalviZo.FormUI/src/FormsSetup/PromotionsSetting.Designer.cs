namespace JalviZo.FormUI.FormsSetup
{
    partial class PromotionsSetting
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
            this.dataGridView_List = new System.Windows.Forms.DataGridView();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Reach = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Gave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_IsDouble = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Enble = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_Edit = new JalviZo.Controls.INTGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Title = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_DeadlineType = new System.Windows.Forms.ComboBox();
            this.dateTimePicker_Start = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker_End = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Days = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_Reach = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_Gave = new System.Windows.Forms.TextBox();
            this.checkBox_IsDouble = new System.Windows.Forms.CheckBox();
            this.checkBox_Enble = new System.Windows.Forms.CheckBox();
            this.button_New = new JalviZo.Skin.Control.INTButton();
            this.button_Save = new JalviZo.Skin.Control.INTButton();
            this.button_Close = new JalviZo.Skin.Control.INTButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_List)).BeginInit();
            this.groupBox_Edit.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView_List
            // 
            this.dataGridView_List.AllowUserToAddRows = false;
            this.dataGridView_List.AllowUserToDeleteRows = false;
            this.dataGridView_List.AllowUserToResizeRows = false;
            this.dataGridView_List.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_List.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_ID,
            this.Column_Title,
            this.Column_Time,
            this.Column_Reach,
            this.Column_Gave,
            this.Column_IsDouble,
            this.Column_Enble});
            this.dataGridView_List.Location = new System.Drawing.Point(12, 38);
            this.dataGridView_List.MultiSelect = false;
            this.dataGridView_List.Name = "dataGridView_List";
            this.dataGridView_List.ReadOnly = true;
            this.dataGridView_List.RowHeadersVisible = false;
            this.dataGridView_List.RowTemplate.Height = 23;
            this.dataGridView_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_List.Size = new System.Drawing.Size(560, 180);
            this.dataGridView_List.TabIndex = 0;
            this.dataGridView_List.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_List_CellClick);
            // 
            // Column_ID
            // 
            this.Column_ID.HeaderText = "编号";
            this.Column_ID.Name = "Column_ID";
            this.Column_ID.ReadOnly = true;
            this.Column_ID.Visible = false;
            // 
            // Column_Title
            // 
            this.Column_Title.HeaderText = "活动名称";
            this.Column_Title.Name = "Column_Title";
            this.Column_Title.ReadOnly = true;
            // 
            // Column_Time
            // 
            this.Column_Time.HeaderText = "活动时间";
            this.Column_Time.Name = "Column_Time";
            this.Column_Time.ReadOnly = true;
            // 
            // Column_Reach
            // 
            this.Column_Reach.HeaderText = "充值满";
            this.Column_Reach.Name = "Column_Reach";
            this.Column_Reach.ReadOnly = true;
            // 
            // Column_Gave
            // 
            this.Column_Gave.HeaderText = "赠送";
            this.Column_Gave.Name = "Column_Gave";
            this.Column_Gave.ReadOnly = true;
            // 
            // Column_IsDouble
            // 
            this.Column_IsDouble.HeaderText = "累加";
            this.Column_IsDouble.Name = "Column_IsDouble";
            this.Column_IsDouble.ReadOnly = true;
            // 
            // Column_Enble
            // 
            this.Column_Enble.HeaderText = "状态";
            this.Column_Enble.Name = "Column_Enble";
            this.Column_Enble.ReadOnly = true;
            // 
            // groupBox_Edit
            // 
            this.groupBox_Edit.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Edit.Controls.Add(this.label1);
            this.groupBox_Edit.Controls.Add(this.textBox_Title);
            this.groupBox_Edit.Controls.Add(this.label2);
            this.groupBox_Edit.Controls.Add(this.comboBox_DeadlineType);
            this.groupBox_Edit.Controls.Add(this.dateTimePicker_Start);
            this.groupBox_Edit.Controls.Add(this.label3);
            this.groupBox_Edit.Controls.Add(this.dateTimePicker_End);
            this.groupBox_Edit.Controls.Add(this.label4);
            this.groupBox_Edit.Controls.Add(this.textBox_Days);
            this.groupBox_Edit.Controls.Add(this.label5);
            this.groupBox_Edit.Controls.Add(this.label6);
            this.groupBox_Edit.Controls.Add(this.textBox_Reach);
            this.groupBox_Edit.Controls.Add(this.label7);
            this.groupBox_Edit.Controls.Add(this.textBox_Gave);
            this.groupBox_Edit.Controls.Add(this.checkBox_IsDouble);
            this.groupBox_Edit.Controls.Add(this.checkBox_Enble);
            this.groupBox_Edit.Location = new System.Drawing.Point(12, 224);
            this.groupBox_Edit.Name = "groupBox_Edit";
            this.groupBox_Edit.Size = new System.Drawing.Size(560, 150);
            this.groupBox_Edit.TabIndex = 1;
            this.groupBox_Edit.TabStop = false;
            this.groupBox_Edit.Text = "新增活动";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "活动名称:";
            // 
            // textBox_Title
            // 
            this.textBox_Title.Location = new System.Drawing.Point(80, 22);
            this.textBox_Title.MaxLength = 50;
            this.textBox_Title.Name = "textBox_Title";
            this.textBox_Title.Size = new System.Drawing.Size(200, 21);
            this.textBox_Title.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "活动时间:";
            // 
            // comboBox_DeadlineType
            // 
            this.comboBox_DeadlineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DeadlineType.FormattingEnabled = true;
            this.comboBox_DeadlineType.Items.AddRange(new object[] {
            "固定日期",
            "每周",
            "每月",
            "会员生日"});
            this.comboBox_DeadlineType.Location = new System.Drawing.Point(80, 53);
            this.comboBox_DeadlineType.Name = "comboBox_DeadlineType";
            this.comboBox_DeadlineType.Size = new System.Drawing.Size(90, 20);
            this.comboBox_DeadlineType.TabIndex = 3;
            this.comboBox_DeadlineType.SelectedIndexChanged += new System.EventHandler(this.comboBox_DeadlineType_SelectedIndexChanged);
            // 
            // dateTimePicker_Start
            // 
            this.dateTimePicker_Start.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Start.Location = new System.Drawing.Point(180, 53);
            this.dateTimePicker_Start.Name = "dateTimePicker_Start";
            this.dateTimePicker_Start.Size = new System.Drawing.Size(100, 21);
            this.dateTimePicker_Start.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(285, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "至";
            // 
            // dateTimePicker_End
            // 
            this.dateTimePicker_End.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_End.Location = new System.Drawing.Point(305, 53);
            this.dateTimePicker_End.Name = "dateTimePicker_End";
            this.dateTimePicker_End.Size = new System.Drawing.Size(100, 21);
            this.dateTimePicker_End.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "活动日期:";
            // 
            // textBox_Days
            // 
            this.textBox_Days.Location = new System.Drawing.Point(80, 84);
            this.textBox_Days.Name = "textBox_Days";
            this.textBox_Days.Size = new System.Drawing.Size(200, 21);
            this.textBox_Days.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(285, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(269, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "每周填0-6(0为周日),每月填1-31,多个用逗号分隔";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 118);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "充值满:";
            // 
            // textBox_Reach
            // 
            this.textBox_Reach.Location = new System.Drawing.Point(80, 115);
            this.textBox_Reach.Name = "textBox_Reach";
            this.textBox_Reach.Size = new System.Drawing.Size(70, 21);
            this.textBox_Reach.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(160, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "赠送:";
            // 
            // textBox_Gave
            // 
            this.textBox_Gave.Location = new System.Drawing.Point(200, 115);
            this.textBox_Gave.Name = "textBox_Gave";
            this.textBox_Gave.Size = new System.Drawing.Size(70, 21);
            this.textBox_Gave.TabIndex = 13;
            // 
            // checkBox_IsDouble
            // 
            this.checkBox_IsDouble.AutoSize = true;
            this.checkBox_IsDouble.Location = new System.Drawing.Point(285, 117);
            this.checkBox_IsDouble.Name = "checkBox_IsDouble";
            this.checkBox_IsDouble.Size = new System.Drawing.Size(96, 16);
            this.checkBox_IsDouble.TabIndex = 14;
            this.checkBox_IsDouble.Text = "按倍数累加";
            this.checkBox_IsDouble.UseVisualStyleBackColor = true;
            // 
            // checkBox_Enble
            // 
            this.checkBox_Enble.AutoSize = true;
            this.checkBox_Enble.Location = new System.Drawing.Point(400, 117);
            this.checkBox_Enble.Name = "checkBox_Enble";
            this.checkBox_Enble.Size = new System.Drawing.Size(48, 16);
            this.checkBox_Enble.TabIndex = 15;
            this.checkBox_Enble.Text = "启用";
            this.checkBox_Enble.UseVisualStyleBackColor = true;
            // 
            // button_New
            // 
            this.button_New.BackColor = System.Drawing.Color.Transparent;
            this.button_New.Location = new System.Drawing.Point(332, 384);
            this.button_New.Name = "button_New";
            this.button_New.Size = new System.Drawing.Size(75, 25);
            this.button_New.TabIndex = 2;
            this.button_New.Text = "新增";
            this.button_New.UseVisualStyleBackColor = true;
            this.button_New.Click += new System.EventHandler(this.button_New_Click);
            // 
            // button_Save
            // 
            this.button_Save.BackColor = System.Drawing.Color.Transparent;
            this.button_Save.Location = new System.Drawing.Point(414, 384);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 25);
            this.button_Save.TabIndex = 3;
            this.button_Save.Text = "保存";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.Transparent;
            this.button_Close.Location = new System.Drawing.Point(497, 384);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 25);
            this.button_Close.TabIndex = 4;
            this.button_Close.Text = "关闭(Esc)";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // PromotionsSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 421);
            this.Controls.Add(this.dataGridView_List);
            this.Controls.Add(this.groupBox_Edit);
            this.Controls.Add(this.button_New);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Close);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PromotionsSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "优惠活动设置";
            this.Load += new System.EventHandler(this.PromotionsSetting_Load);
            this.Controls.SetChildIndex(this.button_Close, 0);
            this.Controls.SetChildIndex(this.button_Save, 0);
            this.Controls.SetChildIndex(this.button_New, 0);
            this.Controls.SetChildIndex(this.groupBox_Edit, 0);
            this.Controls.SetChildIndex(this.dataGridView_List, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_List)).EndInit();
            this.groupBox_Edit.ResumeLayout(false);
            this.groupBox_Edit.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_List;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Reach;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Gave;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_IsDouble;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Enble;
        private JalviZo.Controls.INTGroupBox groupBox_Edit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Title;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_DeadlineType;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Start;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePicker_End;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_Days;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_Reach;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_Gave;
        private System.Windows.Forms.CheckBox checkBox_IsDouble;
        private System.Windows.Forms.CheckBox checkBox_Enble;
        private JalviZo.Skin.Control.INTButton button_New;
        private JalviZo.Skin.Control.INTButton button_Save;
        private JalviZo.Skin.Control.INTButton button_Close;
    }
}
