namespace JalviZo.FormUI.FormsConsume
{
    partial class ConsumePayPerViewService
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
            this.memberInfoShow11 = new JalviZo.FormUI.Controls.MemberInfoShow1();
            this.groupBox_List = new JalviZo.Controls.INTGroupBox();
            this.dataGridView_List = new System.Windows.Forms.DataGridView();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_GoodsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_TotalCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_OverCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_EndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staffPanel1 = new JalviZo.FormUI.Controls.StaffPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Remark = new System.Windows.Forms.TextBox();
            this.checkBox_Print = new System.Windows.Forms.CheckBox();
            this.btnOK = new JalviZo.Skin.Control.INTButton();
            this.btnClose = new JalviZo.Skin.Control.INTButton();
            this.groupBox_List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_List)).BeginInit();
            this.SuspendLayout();
            // 
            // memberInfoShow11
            // 
            this.memberInfoShow11.BackColor = System.Drawing.Color.Transparent;
            this.memberInfoShow11.Location = new System.Drawing.Point(9, 36);
            this.memberInfoShow11.Name = "memberInfoShow11";
            this.memberInfoShow11.Size = new System.Drawing.Size(196, 411);
            this.memberInfoShow11.TabIndex = 0;
            // 
            // groupBox_List
            // 
            this.groupBox_List.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_List.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.groupBox_List.Controls.Add(this.dataGridView_List);
            this.groupBox_List.Location = new System.Drawing.Point(211, 36);
            this.groupBox_List.Name = "groupBox_List";
            this.groupBox_List.Size = new System.Drawing.Size(560, 300);
            this.groupBox_List.TabIndex = 1;
            this.groupBox_List.TabStop = false;
            this.groupBox_List.Text = "计次项目 (在\"本次次数\"中输入消费次数)";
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
            this.Column_ID,
            this.Column_GoodsID,
            this.Column_GoodsName,
            this.Column_TotalCount,
            this.Column_OverCount,
            this.Column_EndTime,
            this.Column_Number});
            this.dataGridView_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_List.Location = new System.Drawing.Point(3, 17);
            this.dataGridView_List.MultiSelect = false;
            this.dataGridView_List.Name = "dataGridView_List";
            this.dataGridView_List.RowHeadersWidth = 20;
            this.dataGridView_List.RowTemplate.Height = 23;
            this.dataGridView_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_List.Size = new System.Drawing.Size(554, 280);
            this.dataGridView_List.TabIndex = 0;
            this.dataGridView_List.SelectionChanged += new System.EventHandler(this.dataGridView_List_SelectionChanged);
            // 
            // Column_ID
            // 
            this.Column_ID.HeaderText = "ID";
            this.Column_ID.Name = "Column_ID";
            this.Column_ID.ReadOnly = true;
            this.Column_ID.Visible = false;
            // 
            // Column_GoodsID
            // 
            this.Column_GoodsID.HeaderText = "GoodsID";
            this.Column_GoodsID.Name = "Column_GoodsID";
            this.Column_GoodsID.ReadOnly = true;
            this.Column_GoodsID.Visible = false;
            // 
            // Column_GoodsName
            // 
            this.Column_GoodsName.HeaderText = "项目名称";
            this.Column_GoodsName.Name = "Column_GoodsName";
            this.Column_GoodsName.ReadOnly = true;
            // 
            // Column_TotalCount
            // 
            this.Column_TotalCount.HeaderText = "总次数";
            this.Column_TotalCount.Name = "Column_TotalCount";
            this.Column_TotalCount.ReadOnly = true;
            // 
            // Column_OverCount
            // 
            this.Column_OverCount.HeaderText = "剩余次数";
            this.Column_OverCount.Name = "Column_OverCount";
            this.Column_OverCount.ReadOnly = true;
            // 
            // Column_EndTime
            // 
            this.Column_EndTime.HeaderText = "有效期至";
            this.Column_EndTime.Name = "Column_EndTime";
            this.Column_EndTime.ReadOnly = true;
            // 
            // Column_Number
            // 
            this.Column_Number.HeaderText = "本次次数";
            this.Column_Number.Name = "Column_Number";
            // 
            // staffPanel1
            // 
            this.staffPanel1.BackColor = System.Drawing.Color.Transparent;
            this.staffPanel1.Location = new System.Drawing.Point(211, 342);
            this.staffPanel1.MinimumSize = new System.Drawing.Size(478, 31);
            this.staffPanel1.Name = "staffPanel1";
            this.staffPanel1.Size = new System.Drawing.Size(560, 31);
            this.staffPanel1.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(211, 384);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "备注:";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(252, 381);
            this.txt_Remark.Multiline = true;
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(519, 50);
            this.txt_Remark.TabIndex = 4;
            // 
            // checkBox_Print
            // 
            this.checkBox_Print.AutoSize = true;
            this.checkBox_Print.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_Print.Checked = true;
            this.checkBox_Print.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Print.Location = new System.Drawing.Point(16, 458);
            this.checkBox_Print.Name = "checkBox_Print";
            this.checkBox_Print.Size = new System.Drawing.Size(96, 16);
            this.checkBox_Print.TabIndex = 5;
            this.checkBox_Print.Text = "打印消费小票";
            this.checkBox_Print.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.btnOK.Location = new System.Drawing.Point(605, 454);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "确定消费";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.btnClose.Location = new System.Drawing.Point(691, 454);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "关闭(Esc)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ConsumePayPerViewService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(781, 488);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.checkBox_Print);
            this.Controls.Add(this.txt_Remark);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.staffPanel1);
            this.Controls.Add(this.groupBox_List);
            this.Controls.Add(this.memberInfoShow11);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsumePayPerViewService";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "计次消费";
            this.Load += new System.EventHandler(this.ConsumePayPerViewService_Load);
            this.Controls.SetChildIndex(this.btn_menu, 0);
            this.Controls.SetChildIndex(this.memberInfoShow11, 0);
            this.Controls.SetChildIndex(this.groupBox_List, 0);
            this.Controls.SetChildIndex(this.staffPanel1, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txt_Remark, 0);
            this.Controls.SetChildIndex(this.checkBox_Print, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.groupBox_List.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_List)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private JalviZo.FormUI.Controls.MemberInfoShow1 memberInfoShow11;
        private JalviZo.Controls.INTGroupBox groupBox_List;
        private System.Windows.Forms.DataGridView dataGridView_List;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GoodsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TotalCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_OverCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_EndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Number;
        private JalviZo.FormUI.Controls.StaffPanel staffPanel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_Remark;
        private System.Windows.Forms.CheckBox checkBox_Print;
        private JalviZo.Skin.Control.INTButton btnOK;
        private JalviZo.Skin.Control.INTButton btnClose;
    }
}
