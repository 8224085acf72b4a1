namespace JalviZo.FormUI.FormsMember
{
    partial class FormRechargeCount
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
            this.memberInfoShow11 = new JalviZo.FormUI.Controls.MemberInfoShow1();
            this.groupBox_Query = new JalviZo.Controls.INTGroupBox();
            this.intSearchMember = new JalviZo.FormUI.Controls.INTSearchMember();
            this.groupBox_Count = new JalviZo.Controls.INTGroupBox();
            this.linkLabel_Count_Add = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Count_Edit = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Count_Del = new System.Windows.Forms.LinkLabel();
            this.dataGridView_ListTemp = new System.Windows.Forms.DataGridView();
            this.Column_Guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_EndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label20 = new System.Windows.Forms.Label();
            this.label_AllMoney = new System.Windows.Forms.Label();
            this.button_Save = new JalviZo.Skin.Control.INTButton();
            this.button_Close = new JalviZo.Skin.Control.INTButton();
            this.groupBox_Query.SuspendLayout();
            this.groupBox_Count.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ListTemp)).BeginInit();
            this.SuspendLayout();
            // 
            // memberInfoShow11
            // 
            this.memberInfoShow11.BackColor = System.Drawing.Color.Transparent;
            this.memberInfoShow11.Location = new System.Drawing.Point(7, 38);
            this.memberInfoShow11.Name = "memberInfoShow11";
            this.memberInfoShow11.Size = new System.Drawing.Size(190, 370);
            this.memberInfoShow11.TabIndex = 11;
            // 
            // groupBox_Query
            // 
            this.groupBox_Query.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Query.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox_Query.Controls.Add(this.intSearchMember);
            this.groupBox_Query.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_Query.Location = new System.Drawing.Point(200, 39);
            this.groupBox_Query.Name = "groupBox_Query";
            this.groupBox_Query.Size = new System.Drawing.Size(395, 54);
            this.groupBox_Query.TabIndex = 50;
            this.groupBox_Query.TabStop = false;
            this.groupBox_Query.Text = "查找会员";
            // 
            // intSearchMember
            // 
            this.intSearchMember.BackColor = System.Drawing.Color.Transparent;
            this.intSearchMember.CardID = "";
            this.intSearchMember.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.intSearchMember.IsSmallControl = false;
            this.intSearchMember.Location = new System.Drawing.Point(3, 13);
            this.intSearchMember.Margin = new System.Windows.Forms.Padding(0);
            this.intSearchMember.MemberCardNumber = 0;
            this.intSearchMember.Name = "intSearchMember";
            this.intSearchMember.Padding = new System.Windows.Forms.Padding(1);
            this.intSearchMember.Size = new System.Drawing.Size(389, 35);
            this.intSearchMember.TabIndex = 1001;
            this.intSearchMember.EventMemberSelected += new JalviZo.FormUI.Controls.EventMemberSelectedHandler(this.searchMember_EventMemberSelected);
            // 
            // groupBox_Count
            // 
            this.groupBox_Count.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Count.Controls.Add(this.linkLabel_Count_Add);
            this.groupBox_Count.Controls.Add(this.linkLabel_Count_Edit);
            this.groupBox_Count.Controls.Add(this.linkLabel_Count_Del);
            this.groupBox_Count.Controls.Add(this.dataGridView_ListTemp);
            this.groupBox_Count.Controls.Add(this.label20);
            this.groupBox_Count.Controls.Add(this.label_AllMoney);
            this.groupBox_Count.Location = new System.Drawing.Point(200, 99);
            this.groupBox_Count.Name = "groupBox_Count";
            this.groupBox_Count.Size = new System.Drawing.Size(395, 309);
            this.groupBox_Count.TabIndex = 0;
            this.groupBox_Count.TabStop = false;
            this.groupBox_Count.Text = "计次卡充次";
            // 
            // linkLabel_Count_Add
            // 
            this.linkLabel_Count_Add.AutoSize = true;
            this.linkLabel_Count_Add.Location = new System.Drawing.Point(9, 20);
            this.linkLabel_Count_Add.Name = "linkLabel_Count_Add";
            this.linkLabel_Count_Add.Size = new System.Drawing.Size(53, 12);
            this.linkLabel_Count_Add.TabIndex = 0;
            this.linkLabel_Count_Add.TabStop = true;
            this.linkLabel_Count_Add.Tag = "add";
            this.linkLabel_Count_Add.Text = "添加项目";
            this.linkLabel_Count_Add.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // linkLabel_Count_Edit
            // 
            this.linkLabel_Count_Edit.AutoSize = true;
            this.linkLabel_Count_Edit.Location = new System.Drawing.Point(75, 20);
            this.linkLabel_Count_Edit.Name = "linkLabel_Count_Edit";
            this.linkLabel_Count_Edit.Size = new System.Drawing.Size(53, 12);
            this.linkLabel_Count_Edit.TabIndex = 1;
            this.linkLabel_Count_Edit.TabStop = true;
            this.linkLabel_Count_Edit.Tag = "update";
            this.linkLabel_Count_Edit.Text = "修改项目";
            this.linkLabel_Count_Edit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // linkLabel_Count_Del
            // 
            this.linkLabel_Count_Del.AutoSize = true;
            this.linkLabel_Count_Del.Location = new System.Drawing.Point(141, 20);
            this.linkLabel_Count_Del.Name = "linkLabel_Count_Del";
            this.linkLabel_Count_Del.Size = new System.Drawing.Size(53, 12);
            this.linkLabel_Count_Del.TabIndex = 2;
            this.linkLabel_Count_Del.TabStop = true;
            this.linkLabel_Count_Del.Tag = "delete";
            this.linkLabel_Count_Del.Text = "删除项目";
            this.linkLabel_Count_Del.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // dataGridView_ListTemp
            // 
            this.dataGridView_ListTemp.AllowUserToAddRows = false;
            this.dataGridView_ListTemp.AllowUserToDeleteRows = false;
            this.dataGridView_ListTemp.AllowUserToResizeRows = false;
            this.dataGridView_ListTemp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_ListTemp.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_ListTemp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Guid,
            this.Column_Name,
            this.Column_Type,
            this.Column_Count,
            this.Column_Money,
            this.Column_EndTime});
            this.dataGridView_ListTemp.Location = new System.Drawing.Point(9, 40);
            this.dataGridView_ListTemp.MultiSelect = false;
            this.dataGridView_ListTemp.Name = "dataGridView_ListTemp";
            this.dataGridView_ListTemp.ReadOnly = true;
            this.dataGridView_ListTemp.RowHeadersVisible = false;
            this.dataGridView_ListTemp.RowTemplate.Height = 23;
            this.dataGridView_ListTemp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ListTemp.Size = new System.Drawing.Size(377, 230);
            this.dataGridView_ListTemp.TabIndex = 3;
            // 
            // Column_Guid
            // 
            this.Column_Guid.HeaderText = "Guid";
            this.Column_Guid.Name = "Column_Guid";
            this.Column_Guid.ReadOnly = true;
            this.Column_Guid.Visible = false;
            // 
            // Column_Name
            // 
            this.Column_Name.HeaderText = "项目名称";
            this.Column_Name.Name = "Column_Name";
            this.Column_Name.ReadOnly = true;
            // 
            // Column_Type
            // 
            this.Column_Type.HeaderText = "类型";
            this.Column_Type.Name = "Column_Type";
            this.Column_Type.ReadOnly = true;
            // 
            // Column_Count
            // 
            this.Column_Count.HeaderText = "次数";
            this.Column_Count.Name = "Column_Count";
            this.Column_Count.ReadOnly = true;
            // 
            // Column_Money
            // 
            this.Column_Money.HeaderText = "金额";
            this.Column_Money.Name = "Column_Money";
            this.Column_Money.ReadOnly = true;
            // 
            // Column_EndTime
            // 
            this.Column_EndTime.HeaderText = "有效期至";
            this.Column_EndTime.Name = "Column_EndTime";
            this.Column_EndTime.ReadOnly = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(9, 282);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 12);
            this.label20.TabIndex = 4;
            this.label20.Text = "合计金额:";
            // 
            // label_AllMoney
            // 
            this.label_AllMoney.AutoSize = true;
            this.label_AllMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_AllMoney.ForeColor = System.Drawing.Color.Red;
            this.label_AllMoney.Location = new System.Drawing.Point(76, 282);
            this.label_AllMoney.Name = "label_AllMoney";
            this.label_AllMoney.Size = new System.Drawing.Size(46, 12);
            this.label_AllMoney.TabIndex = 5;
            this.label_AllMoney.Text = "￥0.00";
            // 
            // button_Save
            // 
            this.button_Save.BackColor = System.Drawing.Color.Transparent;
            this.button_Save.Location = new System.Drawing.Point(427, 415);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(80, 25);
            this.button_Save.TabIndex = 1;
            this.button_Save.Text = "确定充次";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.Transparent;
            this.button_Close.Location = new System.Drawing.Point(515, 415);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(80, 25);
            this.button_Close.TabIndex = 2;
            this.button_Close.Text = "关闭(Esc)";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // FormRechargeCount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 446);
            this.Controls.Add(this.groupBox_Query);
            this.Controls.Add(this.memberInfoShow11);
            this.Controls.Add(this.groupBox_Count);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Close);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRechargeCount";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "计次卡充次";
            this.Load += new System.EventHandler(this.FormRechargeCount_Load);
            this.Controls.SetChildIndex(this.button_Close, 0);
            this.Controls.SetChildIndex(this.button_Save, 0);
            this.Controls.SetChildIndex(this.groupBox_Count, 0);
            this.Controls.SetChildIndex(this.memberInfoShow11, 0);
            this.Controls.SetChildIndex(this.groupBox_Query, 0);
            this.groupBox_Query.ResumeLayout(false);
            this.groupBox_Count.ResumeLayout(false);
            this.groupBox_Count.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ListTemp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private JalviZo.FormUI.Controls.MemberInfoShow1 memberInfoShow11;
        private JalviZo.Controls.INTGroupBox groupBox_Query;
        private JalviZo.FormUI.Controls.INTSearchMember intSearchMember;
        private JalviZo.Controls.INTGroupBox groupBox_Count;
        private System.Windows.Forms.LinkLabel linkLabel_Count_Add;
        private System.Windows.Forms.LinkLabel linkLabel_Count_Edit;
        private System.Windows.Forms.LinkLabel linkLabel_Count_Del;
        private System.Windows.Forms.DataGridView dataGridView_ListTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Guid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Money;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_EndTime;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label_AllMoney;
        private JalviZo.Skin.Control.INTButton button_Save;
        private JalviZo.Skin.Control.INTButton button_Close;
    }
}
