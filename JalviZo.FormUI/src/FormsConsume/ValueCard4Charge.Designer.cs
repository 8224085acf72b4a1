namespace JalviZo.FormUI.FormsConsume
{
    partial class ValueCard4Charge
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myGroupBox4 = new JalviZo.Controls.INTGroupBox();
            this.TextBox_Money = new JalviZo.Controls.INTMoneyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.TextBox_Remark = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Button_Save = new JalviZo.Skin.Control.INTButton();
            this.Button_Close = new JalviZo.Skin.Control.INTButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_ChangeNum = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_His = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_CancelGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_CopyOrderCode = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_Query = new JalviZo.Controls.INTGroupBox();
            this.searchMemberControl = new JalviZo.FormUI.Controls.INTSearchMember();
            this.memberInfoShow11 = new JalviZo.FormUI.Controls.MemberInfoShow1();
            this.myGroupBox4.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip_His.SuspendLayout();
            this.groupBox_Query.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_menu
            // 
            this.btn_menu.Location = new System.Drawing.Point(603, -19);
            // 
            // myGroupBox4
            // 
            this.myGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.myGroupBox4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.myGroupBox4.Controls.Add(this.TextBox_Money);
            this.myGroupBox4.Controls.Add(this.label1);
            this.myGroupBox4.Controls.Add(this.label10);
            this.myGroupBox4.Controls.Add(this.TextBox_Remark);
            this.myGroupBox4.Controls.Add(this.label16);
            this.myGroupBox4.Location = new System.Drawing.Point(204, 94);
            this.myGroupBox4.Name = "myGroupBox4";
            this.myGroupBox4.Size = new System.Drawing.Size(452, 340);
            this.myGroupBox4.TabIndex = 35;
            this.myGroupBox4.TabStop = false;
            // 
            // TextBox_Money
            // 
            this.TextBox_Money.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_Money.Location = new System.Drawing.Point(97, 46);
            this.TextBox_Money.MaxLength = 8;
            this.TextBox_Money.Name = "TextBox_Money";
            this.TextBox_Money.Size = new System.Drawing.Size(114, 23);
            this.TextBox_Money.TabIndex = 15;
            this.TextBox_Money.Text = "￥0.0000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(34, 248);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(317, 17);
            this.label1.TabIndex = 14;
            this.label1.Text = "备注:对充值时出现的错误操作,在这里可以减去相应的金额.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(31, 110);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 17);
            this.label10.TabIndex = 13;
            this.label10.Text = "备注信息:";
            // 
            // TextBox_Remark
            // 
            this.TextBox_Remark.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_Remark.Location = new System.Drawing.Point(97, 107);
            this.TextBox_Remark.Multiline = true;
            this.TextBox_Remark.Name = "TextBox_Remark";
            this.TextBox_Remark.Size = new System.Drawing.Size(228, 71);
            this.TextBox_Remark.TabIndex = 12;
            this.TextBox_Remark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Remark_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(31, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 17);
            this.label16.TabIndex = 2;
            this.label16.Text = "扣款金额:";
            // 
            // Button_Save
            // 
            this.Button_Save.BackColor = System.Drawing.Color.Transparent;
            this.Button_Save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.Button_Save.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_Save.Location = new System.Drawing.Point(221, 440);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(90, 23);
            this.Button_Save.TabIndex = 8;
            this.Button_Save.TabStop = false;
            this.Button_Save.Text = "确定(F5)";
            this.Button_Save.UseVisualStyleBackColor = false;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.Button_Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_Close.Location = new System.Drawing.Point(345, 440);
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
            this.ToolStripMenuItem_ChangeNum,
            this.ToolStripMenuItem_Delete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 48);
            // 
            // ToolStripMenuItem_ChangeNum
            // 
            this.ToolStripMenuItem_ChangeNum.Name = "ToolStripMenuItem_ChangeNum";
            this.ToolStripMenuItem_ChangeNum.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_ChangeNum.Text = "修改退货数量";
            this.ToolStripMenuItem_ChangeNum.Click += new System.EventHandler(this.ToolStripMenuItem_Item_Click);
            // 
            // ToolStripMenuItem_Delete
            // 
            this.ToolStripMenuItem_Delete.Name = "ToolStripMenuItem_Delete";
            this.ToolStripMenuItem_Delete.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_Delete.Text = "删除此项目";
            this.ToolStripMenuItem_Delete.Click += new System.EventHandler(this.ToolStripMenuItem_Item_Click);
            // 
            // contextMenuStrip_His
            // 
            this.contextMenuStrip_His.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_CancelGoods,
            this.ToolStripMenuItem_CopyOrderCode});
            this.contextMenuStrip_His.Name = "contextMenuStrip_His";
            this.contextMenuStrip_His.Size = new System.Drawing.Size(149, 48);
            // 
            // ToolStripMenuItem_CancelGoods
            // 
            this.ToolStripMenuItem_CancelGoods.Name = "ToolStripMenuItem_CancelGoods";
            this.ToolStripMenuItem_CancelGoods.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_CancelGoods.Text = "将此产品退货";
            this.ToolStripMenuItem_CancelGoods.Click += new System.EventHandler(this.ToolStripMenuItem_Item_Click);
            // 
            // ToolStripMenuItem_CopyOrderCode
            // 
            this.ToolStripMenuItem_CopyOrderCode.Name = "ToolStripMenuItem_CopyOrderCode";
            this.ToolStripMenuItem_CopyOrderCode.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_CopyOrderCode.Text = "复制订单号";
            this.ToolStripMenuItem_CopyOrderCode.Click += new System.EventHandler(this.ToolStripMenuItem_Item_Click);
            // 
            // groupBox_Query
            // 
            this.groupBox_Query.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Query.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox_Query.Controls.Add(this.searchMemberControl);
            this.groupBox_Query.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_Query.Location = new System.Drawing.Point(204, 38);
            this.groupBox_Query.Name = "groupBox_Query";
            this.groupBox_Query.Size = new System.Drawing.Size(455, 55);
            this.groupBox_Query.TabIndex = 38;
            this.groupBox_Query.TabStop = false;
            this.groupBox_Query.Text = "查找会员";
            // 
            // searchMemberControl
            // 
            this.searchMemberControl.BackColor = System.Drawing.Color.Transparent;
            this.searchMemberControl.CardID = "";
            this.searchMemberControl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.searchMemberControl.IsSmallControl = false;
            this.searchMemberControl.Location = new System.Drawing.Point(-1, 13);
            this.searchMemberControl.Margin = new System.Windows.Forms.Padding(0);
            this.searchMemberControl.MemberCardNumber = 0;
            this.searchMemberControl.Name = "searchMemberControl";
            this.searchMemberControl.Padding = new System.Windows.Forms.Padding(1);
            this.searchMemberControl.Size = new System.Drawing.Size(453, 35);
            this.searchMemberControl.TabIndex = 1001;
            this.searchMemberControl.EventMemberSelected += new JalviZo.FormUI.Controls.EventMemberSelectedHandler(this.searchMemberControl_EventMemberSelected);
            // 
            // memberInfoShow11
            // 
            this.memberInfoShow11.BackColor = System.Drawing.Color.Transparent;
            this.memberInfoShow11.Location = new System.Drawing.Point(7, 37);
            this.memberInfoShow11.Name = "memberInfoShow11";
            this.memberInfoShow11.Size = new System.Drawing.Size(196, 397);
            this.memberInfoShow11.TabIndex = 39;
            // 
            // ValueCard4Charge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 475);
            this.Controls.Add(this.memberInfoShow11);
            this.Controls.Add(this.groupBox_Query);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.myGroupBox4);
            this.Controls.Add(this.Button_Save);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ValueCard4Charge";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "储值卡扣款";
            this.Activated += new System.EventHandler(this.ExpCancel_Activated);
            this.Load += new System.EventHandler(this.ExpCancel_Load);
            this.Controls.SetChildIndex(this.btn_menu, 0);
            this.Controls.SetChildIndex(this.Button_Save, 0);
            this.Controls.SetChildIndex(this.myGroupBox4, 0);
            this.Controls.SetChildIndex(this.Button_Close, 0);
            this.Controls.SetChildIndex(this.groupBox_Query, 0);
            this.Controls.SetChildIndex(this.memberInfoShow11, 0);
            this.myGroupBox4.ResumeLayout(false);
            this.myGroupBox4.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip_His.ResumeLayout(false);
            this.groupBox_Query.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private JalviZo.Controls.INTGroupBox myGroupBox4;
        private System.Windows.Forms.Label label16;
        private JalviZo.Skin.Control.INTButton Button_Save;
        private JalviZo.Skin.Control.INTButton Button_Close;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ChangeNum;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Delete;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TextBox_Remark;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_His;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_CancelGoods;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_CopyOrderCode;
        private JalviZo.Controls.INTGroupBox groupBox_Query;
        private JalviZo.FormUI.Controls.INTSearchMember searchMemberControl;
        private System.Windows.Forms.Label label1;
        private JalviZo.Controls.INTMoneyTextBox TextBox_Money;
        private JalviZo.FormUI.Controls.MemberInfoShow1 memberInfoShow11;
    }
}
