namespace JalviZo.FormUI.FormsConsume
{
    partial class ConsumeQuick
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
            this.components = new System.ComponentModel.Container();
            this.checkBox_PrintPoint = new System.Windows.Forms.CheckBox();
            this.TextBox_PointPoint = new System.Windows.Forms.TextBox();
            this.Button_PointClose = new JalviZo.Skin.Control.INTButton();
            this.Button_PointExpense = new JalviZo.Skin.Control.INTButton();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.TextBox_PointMoney1 = new JalviZo.Controls.INTMoneyTextBox();
            this.TextBox_PointMoney2 = new JalviZo.Controls.INTMoneyTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.groupBox_Query = new JalviZo.Controls.INTGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_NoMember = new System.Windows.Forms.CheckBox();
            this.linkLabel_ChangeTime = new System.Windows.Forms.LinkLabel();
            this.label_CurrentTime = new System.Windows.Forms.Label();
            this.searchMemberControl = new JalviZo.FormUI.Controls.INTSearchMember();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Beizhu = new System.Windows.Forms.TextBox();
            this.lblPromptTime = new System.Windows.Forms.Label();
            this.linkLabel_ConsumeMoney = new System.Windows.Forms.LinkLabel();
            this.toolTip_Info = new System.Windows.Forms.ToolTip(this.components);
            this.linkLabel_DisMoney = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Point = new System.Windows.Forms.LinkLabel();
            this.memberInfoShow11 = new JalviZo.FormUI.Controls.MemberInfoShow1();
            this.staffPanel1 = new JalviZo.FormUI.Controls.StaffPanel();
            this.groupBox_Query.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_menu
            // 
            this.btn_menu.Location = new System.Drawing.Point(663, -19);
            // 
            // checkBox_PrintPoint
            // 
            this.checkBox_PrintPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_PrintPoint.AutoSize = true;
            this.checkBox_PrintPoint.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_PrintPoint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_PrintPoint.Location = new System.Drawing.Point(16, 520);
            this.checkBox_PrintPoint.Name = "checkBox_PrintPoint";
            this.checkBox_PrintPoint.Size = new System.Drawing.Size(99, 21);
            this.checkBox_PrintPoint.TabIndex = 46;
            this.checkBox_PrintPoint.Text = "打印消费小票";
            this.checkBox_PrintPoint.UseVisualStyleBackColor = false;
            // 
            // TextBox_PointPoint
            // 
            this.TextBox_PointPoint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_PointPoint.Location = new System.Drawing.Point(300, 163);
            this.TextBox_PointPoint.MaxLength = 8;
            this.TextBox_PointPoint.Name = "TextBox_PointPoint";
            this.TextBox_PointPoint.Size = new System.Drawing.Size(100, 23);
            this.TextBox_PointPoint.TabIndex = 43;
            this.TextBox_PointPoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PointPoint_KeyPress);
            // 
            // Button_PointClose
            // 
            this.Button_PointClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Button_PointClose.BackColor = System.Drawing.Color.Transparent;
            this.Button_PointClose.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.Button_PointClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_PointClose.Location = new System.Drawing.Point(389, 520);
            this.Button_PointClose.Name = "Button_PointClose";
            this.Button_PointClose.Size = new System.Drawing.Size(80, 23);
            this.Button_PointClose.TabIndex = 48;
            this.Button_PointClose.TabStop = false;
            this.Button_PointClose.Text = "关闭(Esc)";
            this.Button_PointClose.UseVisualStyleBackColor = false;
            this.Button_PointClose.Click += new System.EventHandler(this.Button_PointClose_Click);
            // 
            // Button_PointExpense
            // 
            this.Button_PointExpense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Button_PointExpense.BackColor = System.Drawing.Color.Transparent;
            this.Button_PointExpense.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.Button_PointExpense.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_PointExpense.Location = new System.Drawing.Point(300, 520);
            this.Button_PointExpense.Name = "Button_PointExpense";
            this.Button_PointExpense.Size = new System.Drawing.Size(80, 23);
            this.Button_PointExpense.TabIndex = 47;
            this.Button_PointExpense.TabStop = false;
            this.Button_PointExpense.Text = "马上结算(F5)";
            this.Button_PointExpense.UseVisualStyleBackColor = false;
            this.Button_PointExpense.Click += new System.EventHandler(this.Button_PointExpense_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.ForeColor = System.Drawing.Color.Gray;
            this.label23.Location = new System.Drawing.Point(305, 417);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(249, 17);
            this.label23.TabIndex = 41;
            this.label23.Text = "设置积分兑换比例:\"管理\"->\"会员等级设置\"；";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.ForeColor = System.Drawing.Color.Gray;
            this.label25.Location = new System.Drawing.Point(306, 373);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(326, 17);
            this.label25.TabIndex = 42;
            this.label25.Text = "快速消费:不需要选择产品,手动输入消费金额即可完成结算；";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.ForeColor = System.Drawing.Color.Gray;
            this.label22.Location = new System.Drawing.Point(306, 395);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(347, 17);
            this.label22.TabIndex = 39;
            this.label22.Text = "温馨提示:系统会按照会员等级中设置的兑换比例自动计算积分；";
            // 
            // TextBox_PointMoney1
            // 
            this.TextBox_PointMoney1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_PointMoney1.Location = new System.Drawing.Point(300, 128);
            this.TextBox_PointMoney1.MaxLength = 8;
            this.TextBox_PointMoney1.Name = "TextBox_PointMoney1";
            this.TextBox_PointMoney1.Size = new System.Drawing.Size(100, 23);
            this.TextBox_PointMoney1.TabIndex = 38;
            this.TextBox_PointMoney1.TextChanged += new System.EventHandler(this.TextBox_PointMoney_TextChanged);
            this.TextBox_PointMoney1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PointPoint_KeyPress);
            // 
            // TextBox_PointMoney2
            // 
            this.TextBox_PointMoney2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_PointMoney2.Location = new System.Drawing.Point(536, 128);
            this.TextBox_PointMoney2.MaxLength = 8;
            this.TextBox_PointMoney2.Name = "TextBox_PointMoney2";
            this.TextBox_PointMoney2.Size = new System.Drawing.Size(100, 23);
            this.TextBox_PointMoney2.TabIndex = 40;
            this.TextBox_PointMoney2.TextChanged += new System.EventHandler(this.TextBox_PointMoney_TextChanged);
            this.TextBox_PointMoney2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PointPoint_KeyPress);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(224, 166);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 17);
            this.label24.TabIndex = 34;
            this.label24.Text = "积分数量:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(224, 132);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(59, 17);
            this.label27.TabIndex = 37;
            this.label27.Text = "消费金额:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(460, 132);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 17);
            this.label21.TabIndex = 36;
            this.label21.Text = "折后金额:";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox_Query
            // 
            this.groupBox_Query.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Query.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Query.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.groupBox_Query.Controls.Add(this.label1);
            this.groupBox_Query.Controls.Add(this.checkBox_NoMember);
            this.groupBox_Query.Controls.Add(this.linkLabel_ChangeTime);
            this.groupBox_Query.Controls.Add(this.label_CurrentTime);
            this.groupBox_Query.Controls.Add(this.searchMemberControl);
            this.groupBox_Query.Location = new System.Drawing.Point(8, 42);
            this.groupBox_Query.Name = "groupBox_Query";
            this.groupBox_Query.Size = new System.Drawing.Size(763, 54);
            this.groupBox_Query.TabIndex = 49;
            this.groupBox_Query.TabStop = false;
            this.groupBox_Query.Text = "查找会员";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(514, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 1002;
            this.label1.Text = "消费日期:";
            // 
            // checkBox_NoMember
            // 
            this.checkBox_NoMember.AutoSize = true;
            this.checkBox_NoMember.Location = new System.Drawing.Point(516, 13);
            this.checkBox_NoMember.Name = "checkBox_NoMember";
            this.checkBox_NoMember.Size = new System.Drawing.Size(108, 16);
            this.checkBox_NoMember.TabIndex = 1005;
            this.checkBox_NoMember.TabStop = false;
            this.checkBox_NoMember.Text = "散客消费（F4）";
            this.checkBox_NoMember.UseVisualStyleBackColor = true;
            this.checkBox_NoMember.CheckedChanged += new System.EventHandler(this.checkBox_NoMember_CheckedChanged);
            // 
            // linkLabel_ChangeTime
            // 
            this.linkLabel_ChangeTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel_ChangeTime.AutoSize = true;
            this.linkLabel_ChangeTime.Location = new System.Drawing.Point(705, 34);
            this.linkLabel_ChangeTime.Name = "linkLabel_ChangeTime";
            this.linkLabel_ChangeTime.Size = new System.Drawing.Size(53, 12);
            this.linkLabel_ChangeTime.TabIndex = 1004;
            this.linkLabel_ChangeTime.TabStop = true;
            this.linkLabel_ChangeTime.Text = "历史消费";
            this.linkLabel_ChangeTime.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ChangeTime_LinkClicked);
            // 
            // label_CurrentTime
            // 
            this.label_CurrentTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_CurrentTime.AutoSize = true;
            this.label_CurrentTime.Location = new System.Drawing.Point(575, 34);
            this.label_CurrentTime.Name = "label_CurrentTime";
            this.label_CurrentTime.Size = new System.Drawing.Size(119, 12);
            this.label_CurrentTime.TabIndex = 1003;
            this.label_CurrentTime.Text = "2010-08-21 20:30:52";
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
            this.searchMemberControl.TabIndex = 1001;
            this.searchMemberControl.ShanKeSelected += new JalviZo.FormUI.Controls.ShanKeXiaoFeiHandler(this.searchMemberControl_ShanKeSelected);
            this.searchMemberControl.EventMemberSelected += new JalviZo.FormUI.Controls.EventMemberSelectedHandler(this.searchMemberControl_EventMemberSelected);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(248, 206);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 17);
            this.label4.TabIndex = 50;
            this.label4.Text = "备注:";
            // 
            // txt_Beizhu
            // 
            this.txt_Beizhu.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Beizhu.Location = new System.Drawing.Point(301, 206);
            this.txt_Beizhu.Multiline = true;
            this.txt_Beizhu.Name = "txt_Beizhu";
            this.txt_Beizhu.Size = new System.Drawing.Size(335, 74);
            this.txt_Beizhu.TabIndex = 51;
            this.txt_Beizhu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PointPoint_KeyPress);
            // 
            // lblPromptTime
            // 
            this.lblPromptTime.AutoSize = true;
            this.lblPromptTime.BackColor = System.Drawing.Color.Transparent;
            this.lblPromptTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPromptTime.ForeColor = System.Drawing.Color.Gray;
            this.lblPromptTime.Location = new System.Drawing.Point(305, 437);
            this.lblPromptTime.Name = "lblPromptTime";
            this.lblPromptTime.Size = new System.Drawing.Size(321, 17);
            this.lblPromptTime.TabIndex = 53;
            this.lblPromptTime.Text = "查询计时消费统计:统计报表-消费数据统计-快速消费查看；";
            this.lblPromptTime.Visible = false;
            // 
            // linkLabel_ConsumeMoney
            // 
            this.linkLabel_ConsumeMoney.AutoSize = true;
            this.linkLabel_ConsumeMoney.BackColor = System.Drawing.Color.White;
            this.linkLabel_ConsumeMoney.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel_ConsumeMoney.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel_ConsumeMoney.Location = new System.Drawing.Point(406, 131);
            this.linkLabel_ConsumeMoney.Name = "linkLabel_ConsumeMoney";
            this.linkLabel_ConsumeMoney.Size = new System.Drawing.Size(32, 17);
            this.linkLabel_ConsumeMoney.TabIndex = 1013;
            this.linkLabel_ConsumeMoney.TabStop = true;
            this.linkLabel_ConsumeMoney.Text = "帮助";
            this.linkLabel_ConsumeMoney.MouseHover += new System.EventHandler(this.linkLabel_Help_Click);
            // 
            // toolTip_Info
            // 
            this.toolTip_Info.AutoPopDelay = 20000;
            this.toolTip_Info.InitialDelay = 500;
            this.toolTip_Info.ReshowDelay = 100;
            this.toolTip_Info.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip_Info.ToolTipTitle = "帮助提示";
            // 
            // linkLabel_DisMoney
            // 
            this.linkLabel_DisMoney.AutoSize = true;
            this.linkLabel_DisMoney.BackColor = System.Drawing.Color.White;
            this.linkLabel_DisMoney.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel_DisMoney.Location = new System.Drawing.Point(642, 132);
            this.linkLabel_DisMoney.Name = "linkLabel_DisMoney";
            this.linkLabel_DisMoney.Size = new System.Drawing.Size(32, 17);
            this.linkLabel_DisMoney.TabIndex = 1014;
            this.linkLabel_DisMoney.TabStop = true;
            this.linkLabel_DisMoney.Text = "帮助";
            this.linkLabel_DisMoney.MouseHover += new System.EventHandler(this.linkLabel_Help_Click);
            // 
            // linkLabel_Point
            // 
            this.linkLabel_Point.AutoSize = true;
            this.linkLabel_Point.BackColor = System.Drawing.Color.White;
            this.linkLabel_Point.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel_Point.Location = new System.Drawing.Point(406, 166);
            this.linkLabel_Point.Name = "linkLabel_Point";
            this.linkLabel_Point.Size = new System.Drawing.Size(32, 17);
            this.linkLabel_Point.TabIndex = 1015;
            this.linkLabel_Point.TabStop = true;
            this.linkLabel_Point.Text = "帮助";
            this.linkLabel_Point.MouseHover += new System.EventHandler(this.linkLabel_Help_Click);
            // 
            // memberInfoShow11
            // 
            this.memberInfoShow11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.memberInfoShow11.BackColor = System.Drawing.Color.Transparent;
            this.memberInfoShow11.Location = new System.Drawing.Point(9, 99);
            this.memberInfoShow11.Name = "memberInfoShow11";
            this.memberInfoShow11.Size = new System.Drawing.Size(196, 411);
            this.memberInfoShow11.TabIndex = 1016;
            // 
            // staffPanel1
            // 
            this.staffPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.staffPanel1.BackColor = System.Drawing.Color.Transparent;
            this.staffPanel1.Location = new System.Drawing.Point(204, 479);
            this.staffPanel1.MinimumSize = new System.Drawing.Size(478, 31);
            this.staffPanel1.Name = "staffPanel1";
            this.staffPanel1.Size = new System.Drawing.Size(567, 31);
            this.staffPanel1.TabIndex = 1017;
            // 
            // ConsumeQuick
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(781, 554);
            this.Controls.Add(this.staffPanel1);
            this.Controls.Add(this.memberInfoShow11);
            this.Controls.Add(this.linkLabel_Point);
            this.Controls.Add(this.linkLabel_DisMoney);
            this.Controls.Add(this.linkLabel_ConsumeMoney);
            this.Controls.Add(this.checkBox_PrintPoint);
            this.Controls.Add(this.Button_PointExpense);
            this.Controls.Add(this.Button_PointClose);
            this.Controls.Add(this.groupBox_Query);
            this.Controls.Add(this.lblPromptTime);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txt_Beizhu);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TextBox_PointMoney1);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.TextBox_PointPoint);
            this.Controls.Add(this.TextBox_PointMoney2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsumeQuick";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "快速消费";
            this.Activated += new System.EventHandler(this.Expense_Point_Activated);
            this.Load += new System.EventHandler(this.Expense_Point_Load);
            this.Controls.SetChildIndex(this.btn_menu, 0);
            this.Controls.SetChildIndex(this.TextBox_PointMoney2, 0);
            this.Controls.SetChildIndex(this.TextBox_PointPoint, 0);
            this.Controls.SetChildIndex(this.label24, 0);
            this.Controls.SetChildIndex(this.TextBox_PointMoney1, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label23, 0);
            this.Controls.SetChildIndex(this.label27, 0);
            this.Controls.SetChildIndex(this.label22, 0);
            this.Controls.SetChildIndex(this.txt_Beizhu, 0);
            this.Controls.SetChildIndex(this.label25, 0);
            this.Controls.SetChildIndex(this.label21, 0);
            this.Controls.SetChildIndex(this.lblPromptTime, 0);
            this.Controls.SetChildIndex(this.groupBox_Query, 0);
            this.Controls.SetChildIndex(this.Button_PointClose, 0);
            this.Controls.SetChildIndex(this.Button_PointExpense, 0);
            this.Controls.SetChildIndex(this.checkBox_PrintPoint, 0);
            this.Controls.SetChildIndex(this.linkLabel_ConsumeMoney, 0);
            this.Controls.SetChildIndex(this.linkLabel_DisMoney, 0);
            this.Controls.SetChildIndex(this.linkLabel_Point, 0);
            this.Controls.SetChildIndex(this.memberInfoShow11, 0);
            this.Controls.SetChildIndex(this.staffPanel1, 0);
            this.groupBox_Query.ResumeLayout(false);
            this.groupBox_Query.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_PrintPoint;
        private System.Windows.Forms.TextBox TextBox_PointPoint;
        private JalviZo.Skin.Control.INTButton Button_PointClose;
        private JalviZo.Skin.Control.INTButton Button_PointExpense;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label22;
        private JalviZo.Controls.INTMoneyTextBox TextBox_PointMoney1;
        private JalviZo.Controls.INTMoneyTextBox TextBox_PointMoney2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Timer timer;
        private JalviZo.Controls.INTGroupBox groupBox_Query;
        private System.Windows.Forms.LinkLabel linkLabel_ChangeTime;
        private System.Windows.Forms.Label label_CurrentTime;
        private System.Windows.Forms.Label label1;
        private JalviZo.FormUI.Controls.INTSearchMember searchMemberControl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_Beizhu;
        private System.Windows.Forms.CheckBox checkBox_NoMember;
        private System.Windows.Forms.Label lblPromptTime;
        private System.Windows.Forms.LinkLabel linkLabel_ConsumeMoney;
        private System.Windows.Forms.ToolTip toolTip_Info;
        private System.Windows.Forms.LinkLabel linkLabel_DisMoney;
        private System.Windows.Forms.LinkLabel linkLabel_Point;
        private JalviZo.FormUI.Controls.MemberInfoShow1 memberInfoShow11;
    }
}
