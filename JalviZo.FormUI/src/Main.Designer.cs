namespace JalviZo.FormUI
{
    partial class Main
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
            this.menuStrip_Main = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_Member = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_MemCardInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_FormRechargeMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_MemBatchPayPerRecharge = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_MemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Camera = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Consume = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ConsumeQuick = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ConsumePayPerViewQuick = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ConsumeTime = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ConsumePendingOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_FormsReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ValueCard4Charge = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Product = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Stock_AddGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_WarningNumberSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Report = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ReportTotal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_StaffMoneyReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Setup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PromptSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_StaffManager = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_CustomFunction = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Member = new System.Windows.Forms.Panel();
            this.intSearchMember = new JalviZo.FormUI.Controls.INTSearchMember();
            this.label_MemInfo = new System.Windows.Forms.Label();
            this.groupBox_Shortcut = new JalviZo.Controls.INTGroupBox();
            this.flowLayoutPanel_Shortcut = new System.Windows.Forms.FlowLayoutPanel();
            this.statusStrip_Main = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_Master = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip_Main.SuspendLayout();
            this.panel_Member.SuspendLayout();
            this.groupBox_Shortcut.SuspendLayout();
            this.statusStrip_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip_Main
            // 
            this.menuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Member,
            this.toolStripMenuItem_Consume,
            this.toolStripMenuItem_Product,
            this.toolStripMenuItem_Report,
            this.toolStripMenuItem_Setup});
            this.menuStrip_Main.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_Main.Name = "menuStrip_Main";
            this.menuStrip_Main.Size = new System.Drawing.Size(900, 25);
            this.menuStrip_Main.TabIndex = 0;
            // 
            // toolStripMenuItem_Member
            // 
            this.toolStripMenuItem_Member.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_MemCardInfo,
            this.toolStripMenuItem_FormRechargeMoney,
            this.toolStripMenuItem_MemBatchPayPerRecharge,
            this.toolStripMenuItem_MemPrint,
            this.toolStripMenuItem_Camera});
            this.toolStripMenuItem_Member.Name = "toolStripMenuItem_Member";
            this.toolStripMenuItem_Member.Size = new System.Drawing.Size(90, 21);
            this.toolStripMenuItem_Member.Text = "会员管理(&M)";
            // 
            // toolStripMenuItem_MemCardInfo
            // 
            this.toolStripMenuItem_MemCardInfo.Name = "toolStripMenuItem_MemCardInfo";
            this.toolStripMenuItem_MemCardInfo.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_MemCardInfo.Tag = "MemCardInfo";
            this.toolStripMenuItem_MemCardInfo.Text = "会员信息";
            this.toolStripMenuItem_MemCardInfo.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem_FormRechargeMoney
            // 
            this.toolStripMenuItem_FormRechargeMoney.Name = "toolStripMenuItem_FormRechargeMoney";
            this.toolStripMenuItem_FormRechargeMoney.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_FormRechargeMoney.Tag = "FormRechargeMoney";
            this.toolStripMenuItem_FormRechargeMoney.Text = "会员账户充值";
            this.toolStripMenuItem_FormRechargeMoney.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem_MemBatchPayPerRecharge
            // 
            this.toolStripMenuItem_MemBatchPayPerRecharge.Name = "toolStripMenuItem_MemBatchPayPerRecharge";
            this.toolStripMenuItem_MemBatchPayPerRecharge.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_MemBatchPayPerRecharge.Tag = "MemBatchPayPerRecharge";
            this.toolStripMenuItem_MemBatchPayPerRecharge.Text = "会员批量充次";
            this.toolStripMenuItem_MemBatchPayPerRecharge.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem_MemPrint
            // 
            this.toolStripMenuItem_MemPrint.Name = "toolStripMenuItem_MemPrint";
            this.toolStripMenuItem_MemPrint.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_MemPrint.Tag = "MemPrint";
            this.toolStripMenuItem_MemPrint.Text = "会员信息打印设置";
            this.toolStripMenuItem_MemPrint.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem_Camera
            // 
            this.toolStripMenuItem_Camera.Name = "toolStripMenuItem_Camera";
            this.toolStripMenuItem_Camera.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_Camera.Tag = "Camera";
            this.toolStripMenuItem_Camera.Text = "会员拍照";
            this.toolStripMenuItem_Camera.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem_Consume
            // 
            this.toolStripMenuItem_Consume.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_ConsumeQuick,
            this.toolStripMenuItem_ConsumePayPerViewQuick,
            this.toolStripMenuItem_ConsumeTime,
            this.toolStripMenuItem_ConsumePendingOrder,
            this.toolStripMenuItem_FormsReturn,
            this.toolStripMenuItem_ValueCard4Charge});
            this.toolStripMenuItem_Consume.Name = "toolStripMenuItem_Consume";
            this.toolStripMenuItem_Consume.Size = new System.Drawing.Size(90, 21);
            this.toolStripMenuItem_Consume.Text = "消费管理(&C)";
            // 
            // toolStripMenuItem_ConsumeQuick
            // 
            this.toolStripMenuItem_ConsumeQuick.Name = "toolStripMenuItem_ConsumeQuick";
            this.toolStripMenuItem_ConsumeQuick.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_ConsumeQuick.Tag = "ConsumeQuick";
            this.toolStripMenuItem_ConsumeQuick.Text = "快速消费";
            this.toolStripMenuItem_ConsumeQuick.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem_ConsumePayPerViewQuick
            // 
            this.toolStripMenuItem_ConsumePayPerViewQuick.Name = "toolStripMenuItem_ConsumePayPerViewQuick";
            this.toolStripMenuItem_ConsumePayPerViewQuick.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_ConsumePayPerViewQuick.Tag = "ConsumePayPerViewQuick";
            this.toolStripMenuItem_ConsumePayPerViewQuick.Text = "快速计次消费";
            this.toolStripMenuItem_ConsumePayPerViewQuick.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem_ConsumeTime
            // 
            this.toolStripMenuItem_ConsumeTime.Name = "toolStripMenuItem_ConsumeTime";
            this.toolStripMenuItem_ConsumeTime.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_ConsumeTime.Tag = "ConsumeTime";
            this.toolStripMenuItem_ConsumeTime.Text = "计时消费";
            this.toolStripMenuItem_ConsumeTime.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem_ConsumePendingOrder
            // 
            this.toolStripMenuItem_ConsumePendingOrder.Name = "toolStripMenuItem_ConsumePendingOrder";
            this.toolStripMenuItem_ConsumePendingOrder.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_ConsumePendingOrder.Tag = "ConsumePendingOrder";
            this.toolStripMenuItem_ConsumePendingOrder.Text = "挂单列表";
            this.toolStripMenuItem_ConsumePendingOrder.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem_FormsReturn
            // 
            this.toolStripMenuItem_FormsReturn.Name = "toolStripMenuItem_FormsReturn";
            this.toolStripMenuItem_FormsReturn.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_FormsReturn.Tag = "FormsReturn";
            this.toolStripMenuItem_FormsReturn.Text = "消费退货";
            this.toolStripMenuItem_FormsReturn.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem_ValueCard4Charge
            // 
            this.toolStripMenuItem_ValueCard4Charge.Name = "toolStripMenuItem_ValueCard4Charge";
            this.toolStripMenuItem_ValueCard4Charge.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_ValueCard4Charge.Tag = "ValueCard4Charge";
            this.toolStripMenuItem_ValueCard4Charge.Text = "储值卡扣款";
            this.toolStripMenuItem_ValueCard4Charge.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem_Product
            // 
            this.toolStripMenuItem_Product.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Stock_AddGoods,
            this.toolStripMenuItem_WarningNumberSet});
            this.toolStripMenuItem_Product.Name = "toolStripMenuItem_Product";
            this.toolStripMenuItem_Product.Size = new System.Drawing.Size(90, 21);
            this.toolStripMenuItem_Product.Text = "商品管理(&G)";
            // 
            // toolStripMenuItem_Stock_AddGoods
            // 
            this.toolStripMenuItem_Stock_AddGoods.Name = "toolStripMenuItem_Stock_AddGoods";
            this.toolStripMenuItem_Stock_AddGoods.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_Stock_AddGoods.Tag = "Stock_AddGoods";
            this.toolStripMenuItem_Stock_AddGoods.Text = "采购进货";
            this.toolStripMenuItem_Stock_AddGoods.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem_WarningNumberSet
            // 
            this.toolStripMenuItem_WarningNumberSet.Name = "toolStripMenuItem_WarningNumberSet";
            this.toolStripMenuItem_WarningNumberSet.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_WarningNumberSet.Tag = "WarningNumberSet";
            this.toolStripMenuItem_WarningNumberSet.Text = "库存预警设置";
            this.toolStripMenuItem_WarningNumberSet.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem_Report
            // 
            this.toolStripMenuItem_Report.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_ReportTotal,
            this.toolStripMenuItem_StaffMoneyReport});
            this.toolStripMenuItem_Report.Name = "toolStripMenuItem_Report";
            this.toolStripMenuItem_Report.Size = new System.Drawing.Size(90, 21);
            this.toolStripMenuItem_Report.Text = "统计报表(&R)";
            // 
            // toolStripMenuItem_ReportTotal
            // 
            this.toolStripMenuItem_ReportTotal.Name = "toolStripMenuItem_ReportTotal";
            this.toolStripMenuItem_ReportTotal.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_ReportTotal.Tag = "ReportTotal";
            this.toolStripMenuItem_ReportTotal.Text = "综合统计报表";
            this.toolStripMenuItem_ReportTotal.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem_StaffMoneyReport
            // 
            this.toolStripMenuItem_StaffMoneyReport.Name = "toolStripMenuItem_StaffMoneyReport";
            this.toolStripMenuItem_StaffMoneyReport.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_StaffMoneyReport.Tag = "StaffMoneyReport";
            this.toolStripMenuItem_StaffMoneyReport.Text = "员工提成统计报表";
            this.toolStripMenuItem_StaffMoneyReport.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem_Setup
            // 
            this.toolStripMenuItem_Setup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_PromptSet,
            this.toolStripMenuItem_StaffManager,
            this.toolStripMenuItem_CustomFunction,
            this.toolStripSeparator1,
            this.toolStripMenuItem_Exit});
            this.toolStripMenuItem_Setup.Name = "toolStripMenuItem_Setup";
            this.toolStripMenuItem_Setup.Size = new System.Drawing.Size(90, 21);
            this.toolStripMenuItem_Setup.Text = "系统设置(&S)";
            // 
            // toolStripMenuItem_PromptSet
            // 
            this.toolStripMenuItem_PromptSet.Name = "toolStripMenuItem_PromptSet";
            this.toolStripMenuItem_PromptSet.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_PromptSet.Tag = "PromptSet";
            this.toolStripMenuItem_PromptSet.Text = "提醒设置";
            this.toolStripMenuItem_PromptSet.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem_StaffManager
            // 
            this.toolStripMenuItem_StaffManager.Name = "toolStripMenuItem_StaffManager";
            this.toolStripMenuItem_StaffManager.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_StaffManager.Tag = "StaffManager";
            this.toolStripMenuItem_StaffManager.Text = "员工管理";
            this.toolStripMenuItem_StaffManager.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem_CustomFunction
            // 
            this.toolStripMenuItem_CustomFunction.Name = "toolStripMenuItem_CustomFunction";
            this.toolStripMenuItem_CustomFunction.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_CustomFunction.Tag = "CustomFunction";
            this.toolStripMenuItem_CustomFunction.Text = "快捷功能";
            this.toolStripMenuItem_CustomFunction.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // toolStripMenuItem_Exit
            // 
            this.toolStripMenuItem_Exit.Name = "toolStripMenuItem_Exit";
            this.toolStripMenuItem_Exit.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_Exit.Tag = "Exit";
            this.toolStripMenuItem_Exit.Text = "退出";
            this.toolStripMenuItem_Exit.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // panel_Member
            // 
            this.panel_Member.BackColor = System.Drawing.Color.Transparent;
            this.panel_Member.Controls.Add(this.intSearchMember);
            this.panel_Member.Controls.Add(this.label_MemInfo);
            this.panel_Member.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Member.Location = new System.Drawing.Point(0, 25);
            this.panel_Member.Name = "panel_Member";
            this.panel_Member.Size = new System.Drawing.Size(900, 50);
            this.panel_Member.TabIndex = 1;
            // 
            // intSearchMember
            // 
            this.intSearchMember.BackColor = System.Drawing.Color.Transparent;
            this.intSearchMember.CardID = "";
            this.intSearchMember.IsSmallControl = false;
            this.intSearchMember.Location = new System.Drawing.Point(6, 7);
            this.intSearchMember.Margin = new System.Windows.Forms.Padding(0);
            this.intSearchMember.MemberCardNumber = 0;
            this.intSearchMember.Name = "intSearchMember";
            this.intSearchMember.Padding = new System.Windows.Forms.Padding(1);
            this.intSearchMember.Size = new System.Drawing.Size(664, 35);
            this.intSearchMember.TabIndex = 0;
            this.intSearchMember.EventMemberSelected += new JalviZo.FormUI.Controls.EventMemberSelectedHandler(this.intSearchMember_EventMemberSelected);
            // 
            // label_MemInfo
            // 
            this.label_MemInfo.AutoSize = true;
            this.label_MemInfo.Location = new System.Drawing.Point(680, 16);
            this.label_MemInfo.Name = "label_MemInfo";
            this.label_MemInfo.Size = new System.Drawing.Size(0, 17);
            this.label_MemInfo.TabIndex = 1;
            // 
            // groupBox_Shortcut
            // 
            this.groupBox_Shortcut.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Shortcut.Controls.Add(this.flowLayoutPanel_Shortcut);
            this.groupBox_Shortcut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Shortcut.Location = new System.Drawing.Point(0, 75);
            this.groupBox_Shortcut.Name = "groupBox_Shortcut";
            this.groupBox_Shortcut.Size = new System.Drawing.Size(900, 463);
            this.groupBox_Shortcut.TabIndex = 2;
            this.groupBox_Shortcut.TabStop = false;
            this.groupBox_Shortcut.Text = "快捷功能";
            // 
            // flowLayoutPanel_Shortcut
            // 
            this.flowLayoutPanel_Shortcut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_Shortcut.Location = new System.Drawing.Point(3, 19);
            this.flowLayoutPanel_Shortcut.Name = "flowLayoutPanel_Shortcut";
            this.flowLayoutPanel_Shortcut.Size = new System.Drawing.Size(894, 441);
            this.flowLayoutPanel_Shortcut.TabIndex = 0;
            // 
            // statusStrip_Main
            // 
            this.statusStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Master});
            this.statusStrip_Main.Location = new System.Drawing.Point(0, 538);
            this.statusStrip_Main.Name = "statusStrip_Main";
            this.statusStrip_Main.Size = new System.Drawing.Size(900, 22);
            this.statusStrip_Main.TabIndex = 3;
            // 
            // toolStripStatusLabel_Master
            // 
            this.toolStripStatusLabel_Master.Name = "toolStripStatusLabel_Master";
            this.toolStripStatusLabel_Master.Size = new System.Drawing.Size(0, 17);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.groupBox_Shortcut);
            this.Controls.Add(this.panel_Member);
            this.Controls.Add(this.statusStrip_Main);
            this.Controls.Add(this.menuStrip_Main);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MainMenuStrip = this.menuStrip_Main;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员管理系统";
            this.Load += new System.EventHandler(this.Main_Load);
            this.menuStrip_Main.ResumeLayout(false);
            this.menuStrip_Main.PerformLayout();
            this.panel_Member.ResumeLayout(false);
            this.panel_Member.PerformLayout();
            this.groupBox_Shortcut.ResumeLayout(false);
            this.statusStrip_Main.ResumeLayout(false);
            this.statusStrip_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip_Main;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Member;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_MemCardInfo;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_FormRechargeMoney;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_MemBatchPayPerRecharge;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_MemPrint;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Camera;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Consume;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ConsumeQuick;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ConsumePayPerViewQuick;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ConsumeTime;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ConsumePendingOrder;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_FormsReturn;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ValueCard4Charge;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Product;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Stock_AddGoods;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_WarningNumberSet;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Report;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ReportTotal;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_StaffMoneyReport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Setup;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_PromptSet;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_StaffManager;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_CustomFunction;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Exit;
        private System.Windows.Forms.Panel panel_Member;
        private JalviZo.FormUI.Controls.INTSearchMember intSearchMember;
        private System.Windows.Forms.Label label_MemInfo;
        private JalviZo.Controls.INTGroupBox groupBox_Shortcut;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Shortcut;
        private System.Windows.Forms.StatusStrip statusStrip_Main;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Master;
    }
}
