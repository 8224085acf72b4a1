/*
 * Builds the shortcut-function settings form: a panel of check boxes, each tagged with a numeric
 * code, from which at most seven shortcuts can be picked. On load, the form removes the boxes that
 * the current master's Authority string matches by name, then ticks the remaining boxes whose Tag
 * appears in the master's saved '|'-separated ShortcutFunction string. Each tick or untick goes
 * through checkBox_CheckedChanged, which keeps listCBox in step and calls SetCheckBoxsEnabled to
 * enforce the limit of seven. Saving joins the tags in listCBox, writes them through the BLL
 * Master object and mirrors them into the in-memory CurrentMaster.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using JalviZo.Skin.Control;

namespace JalviZo.FormUI.FormsOther
{
    /// <summary>
    /// 快捷功能设置
    /// </summary>
    public class CustomFunction : JalviZo.FormUI.Class.FormKeyShortcutSkin
    {
        private System.ComponentModel.IContainer components;
        private CheckBox checkBox_ConsumeProduct;
        private CheckBox checkBox_ConsumeQuick;
        private CheckBox checkBox_ConsumeTime;
        private CheckBox checkBox_PatternMain;
        private CheckBox checkBox_ConsumePayPerViewService;
        private CheckBox checkBox_ValueCardCharge;
        private CheckBox checkBox_MemberList;
        private CheckBox checkBox_ConsumeHistory;
        private CheckBox checkBox_ProductComboPrint;
        private CheckBox checkBox_GoodsPutIn;
        private CheckBox checkBox_MemRegister;
        private CheckBox checkBox_FormRechargeCount;
        private CheckBox checkBox_Point2Cash;
        private CheckBox checkBox_FormRechargeMoney;
        private CheckBox checkBox_ExchangHistory;
        private CheckBox checkBox_ReportOrder;
        private CheckBox checkBox_ConsumePayPerViewQuick;
        private CheckBox checkBox_ExchangPresents;
        private CheckBox checkBox_ReportTotal;
        private CheckBox checkBox_SystemSetting;
        private INTButton ButtonSave;
        private CheckBox checkBox_MSignIn;
        /// <summary>
        /// Holds every shortcut check box, and Load and SetCheckBoxsEnabled both cast each of its
        /// controls to CheckBox.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanelAll;
        private CheckBox checkBox_CommissionSet;
        private CheckBox checkBox_RechargeHistory;
        private CheckBox checkBox_ProductCheckReport;
        private CheckBox checkBox_MemReferer;
        private CheckBox checkBox_OverCountReport;
        private CheckBox checkBox_StaffManager;
        /// <summary>
        /// Checked boxes in the order they were ticked, which is also the order of the tags when
        /// saved.
        /// </summary>
        List<CheckBox> listCBox = new List<CheckBox>();

        public CustomFunction()
        {
            InitializeComponent();
        }

        private void CustomFunction_Load(object sender, EventArgs e)
        {
            string shortcutFunction = "";
            // Authority is matched as a plain substring against the part of each box's name after
            // the underscore.
            string authority = JalviZo.FormUI.Class.INTConfig.CurrentMaster.MasterClass.Authority;

            List<CheckBox> listEnabled = new List<CheckBox>();
            List<CheckBox> listNotEnable = new List<CheckBox>();
            CheckBox check;
            foreach (Control control in flowLayoutPanelAll.Controls)
            {
                check = control as CheckBox;
                // For example, checkBox_MemberList gives "MemberList", and the box is dropped if
                // Authority contains that text anywhere.
                if (authority.Contains(check.Name.Split('_')[1]))
                {
                    listNotEnable.Add(check);
                }
                else
                {
                    listEnabled.Add(check);
                }
            }

            // Removal happens after the loop because changing Controls while enumerating it would
            // break the enumeration.
            foreach (CheckBox notShow in listNotEnable)
            {
                flowLayoutPanelAll.Controls.Remove(notShow);
            }

            // Any exception reading the saved value is swallowed, leaving the empty string so that
            // no box gets ticked.
            try
            {
                shortcutFunction = JalviZo.FormUI.Class.INTConfig.CurrentMaster.ShortcutFunction;
            }
            catch
            { }

            // An empty string splits to one empty token that matches no Tag; setting Checked
            // raises CheckedChanged, which fills listCBox.
            string[] strArray = shortcutFunction.Split('|');
            for (int i = 0; i < strArray.Length; ++i)
            {
                foreach (CheckBox c in listEnabled)
                {
                    if (c.Tag.ToString() == strArray[i])
                    {
                        c.Checked = true;
                        break;
                    }
                }
            }
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            string strSave = "";
            // Tags "2", "0" and "8", ticked in that order, produce "2|0|8".
            foreach (CheckBox c in listCBox)
            {
                strSave += (strSave == "" ? "" : "|") + c.Tag.ToString();
            }
            JalviZo.BLL.Master b_MasterSetup = new JalviZo.BLL.Master();
            // The database is written before the cached CurrentMaster value, so both hold the same
            // string once the form closes.
            b_MasterSetup.ChangeShortcutFunction(JalviZo.FormUI.Class.INTConfig.CurrentMaster.ID, strSave);
            JalviZo.FormUI.Class.INTConfig.CurrentMaster.ShortcutFunction = strSave;
            Close();
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox check = sender as CheckBox;
            if (check.Checked)
            {
                listCBox.Add(check);
                SetCheckBoxsEnabled();
            }
            else
            {
                listCBox.Remove(check);
                SetCheckBoxsEnabled();
            }
        }

        private void SetCheckBoxsEnabled()
        {
            // On reaching seven ticked boxes, every unticked box is disabled so that no eighth can
            // be chosen.
            if (listCBox.Count == 7)
            {
                foreach (CheckBox c in flowLayoutPanelAll.Controls)
                {
                    if (c.Checked == false)
                    {
                        c.Enabled = false;
                    }
                }
            }
            // Dropping back to six re-enables all the boxes; counts below six change nothing,
            // because they were already enabled.
            if (listCBox.Count == 6)
            {
                foreach (CheckBox c in flowLayoutPanelAll.Controls)
                {
                    c.Enabled = true;
                }
            }
        }

        #region VS

        /// <summary>Dispose member components</summary>
        /// <param name="disposing">Member component disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the controls are left to the base
            // class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Initialize member component contents</summary>
        private void InitializeComponent()
        {
            this.checkBox_ConsumeProduct = new System.Windows.Forms.CheckBox();
            this.checkBox_ConsumeQuick = new System.Windows.Forms.CheckBox();
            this.checkBox_ConsumeTime = new System.Windows.Forms.CheckBox();
            this.checkBox_PatternMain = new System.Windows.Forms.CheckBox();
            this.checkBox_ConsumePayPerViewService = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanelAll = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBox_FormRechargeMoney = new System.Windows.Forms.CheckBox();
            this.checkBox_MemRegister = new System.Windows.Forms.CheckBox();
            this.checkBox_MemberList = new System.Windows.Forms.CheckBox();
            this.checkBox_FormRechargeCount = new System.Windows.Forms.CheckBox();
            this.checkBox_MSignIn = new System.Windows.Forms.CheckBox();
            this.checkBox_ValueCardCharge = new System.Windows.Forms.CheckBox();
            this.checkBox_GoodsPutIn = new System.Windows.Forms.CheckBox();
            this.checkBox_ProductComboPrint = new System.Windows.Forms.CheckBox();
            this.checkBox_ConsumePayPerViewQuick = new System.Windows.Forms.CheckBox();
            this.checkBox_ConsumeHistory = new System.Windows.Forms.CheckBox();
            this.checkBox_ExchangPresents = new System.Windows.Forms.CheckBox();
            this.checkBox_Point2Cash = new System.Windows.Forms.CheckBox();
            this.checkBox_ExchangHistory = new System.Windows.Forms.CheckBox();
            this.checkBox_ReportOrder = new System.Windows.Forms.CheckBox();
            this.checkBox_SystemSetting = new System.Windows.Forms.CheckBox();
            this.checkBox_ReportTotal = new System.Windows.Forms.CheckBox();
            this.checkBox_RechargeHistory = new System.Windows.Forms.CheckBox();
            this.checkBox_ProductCheckReport = new System.Windows.Forms.CheckBox();
            this.checkBox_MemReferer = new System.Windows.Forms.CheckBox();
            this.checkBox_OverCountReport = new System.Windows.Forms.CheckBox();
            this.checkBox_StaffManager = new System.Windows.Forms.CheckBox();
            this.checkBox_CommissionSet = new System.Windows.Forms.CheckBox();
            this.ButtonSave = new JalviZo.Skin.Control.INTButton();
            this.flowLayoutPanelAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_menu
            // 
            this.btn_menu.Location = new System.Drawing.Point(149, -19);
            this.btn_menu.Size = new System.Drawing.Size(29, 24);
            // 
            // checkBox_ConsumeProduct
            // 
            this.checkBox_ConsumeProduct.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ConsumeProduct.Location = new System.Drawing.Point(3, 128);
            this.checkBox_ConsumeProduct.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_ConsumeProduct.Name = "checkBox_ConsumeProduct";
            this.checkBox_ConsumeProduct.Size = new System.Drawing.Size(112, 23);
            this.checkBox_ConsumeProduct.TabIndex = 5;
            this.checkBox_ConsumeProduct.Tag = "8";
            this.checkBox_ConsumeProduct.Text = "商品消费";
            this.checkBox_ConsumeProduct.UseVisualStyleBackColor = false;
            this.checkBox_ConsumeProduct.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_ConsumeQuick
            // 
            this.checkBox_ConsumeQuick.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ConsumeQuick.Location = new System.Drawing.Point(3, 159);
            this.checkBox_ConsumeQuick.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_ConsumeQuick.Name = "checkBox_ConsumeQuick";
            this.checkBox_ConsumeQuick.Size = new System.Drawing.Size(112, 23);
            this.checkBox_ConsumeQuick.TabIndex = 6;
            this.checkBox_ConsumeQuick.Tag = "10";
            this.checkBox_ConsumeQuick.Text = "快速消费";
            this.checkBox_ConsumeQuick.UseVisualStyleBackColor = false;
            this.checkBox_ConsumeQuick.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_ConsumeTime
            // 
            this.checkBox_ConsumeTime.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ConsumeTime.Location = new System.Drawing.Point(3, 190);
            this.checkBox_ConsumeTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_ConsumeTime.Name = "checkBox_ConsumeTime";
            this.checkBox_ConsumeTime.Size = new System.Drawing.Size(112, 23);
            this.checkBox_ConsumeTime.TabIndex = 7;
            this.checkBox_ConsumeTime.Tag = "12";
            this.checkBox_ConsumeTime.Text = "计时消费";
            this.checkBox_ConsumeTime.UseVisualStyleBackColor = false;
            this.checkBox_ConsumeTime.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_PatternMain
            // 
            this.checkBox_PatternMain.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_PatternMain.Location = new System.Drawing.Point(121, 159);
            this.checkBox_PatternMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_PatternMain.Name = "checkBox_PatternMain";
            this.checkBox_PatternMain.Size = new System.Drawing.Size(112, 23);
            this.checkBox_PatternMain.TabIndex = 8;
            this.checkBox_PatternMain.Tag = "11";
            this.checkBox_PatternMain.Text = "开台消费";
            this.checkBox_PatternMain.UseVisualStyleBackColor = false;
            this.checkBox_PatternMain.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_ConsumePayPerViewService
            // 
            this.checkBox_ConsumePayPerViewService.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ConsumePayPerViewService.Location = new System.Drawing.Point(121, 128);
            this.checkBox_ConsumePayPerViewService.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_ConsumePayPerViewService.Name = "checkBox_ConsumePayPerViewService";
            this.checkBox_ConsumePayPerViewService.Size = new System.Drawing.Size(112, 23);
            this.checkBox_ConsumePayPerViewService.TabIndex = 9;
            this.checkBox_ConsumePayPerViewService.Tag = "9";
            this.checkBox_ConsumePayPerViewService.Text = "计次消费";
            this.checkBox_ConsumePayPerViewService.UseVisualStyleBackColor = false;
            this.checkBox_ConsumePayPerViewService.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // flowLayoutPanelAll
            // 
            this.flowLayoutPanelAll.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_FormRechargeMoney);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_MemRegister);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_MemberList);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_FormRechargeCount);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_MSignIn);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_ValueCardCharge);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_GoodsPutIn);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_ProductComboPrint);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_ConsumeProduct);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_ConsumePayPerViewService);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_ConsumeQuick);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_PatternMain);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_ConsumeTime);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_ConsumePayPerViewQuick);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_ConsumeHistory);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_ExchangPresents);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_Point2Cash);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_ExchangHistory);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_ReportOrder);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_SystemSetting);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_ReportTotal);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_RechargeHistory);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_ProductCheckReport);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_MemReferer);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_OverCountReport);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_StaffManager);
            this.flowLayoutPanelAll.Controls.Add(this.checkBox_CommissionSet);
            this.flowLayoutPanelAll.Location = new System.Drawing.Point(23, 38);
            this.flowLayoutPanelAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanelAll.Name = "flowLayoutPanelAll";
            this.flowLayoutPanelAll.Size = new System.Drawing.Size(248, 432);
            this.flowLayoutPanelAll.TabIndex = 53;
            // 
            // checkBox_FormRechargeMoney
            // 
            this.checkBox_FormRechargeMoney.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_FormRechargeMoney.Location = new System.Drawing.Point(3, 4);
            this.checkBox_FormRechargeMoney.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_FormRechargeMoney.Name = "checkBox_FormRechargeMoney";
            this.checkBox_FormRechargeMoney.Size = new System.Drawing.Size(112, 23);
            this.checkBox_FormRechargeMoney.TabIndex = 24;
            this.checkBox_FormRechargeMoney.Tag = "2";
            this.checkBox_FormRechargeMoney.Text = "会员充值";
            this.checkBox_FormRechargeMoney.UseVisualStyleBackColor = false;
            this.checkBox_FormRechargeMoney.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_MemRegister
            // 
            this.checkBox_MemRegister.Location = new System.Drawing.Point(121, 4);
            this.checkBox_MemRegister.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_MemRegister.Name = "checkBox_MemRegister";
            this.checkBox_MemRegister.Size = new System.Drawing.Size(112, 23);
            this.checkBox_MemRegister.TabIndex = 17;
            this.checkBox_MemRegister.Tag = "0";
            this.checkBox_MemRegister.Text = "添加会员";
            this.checkBox_MemRegister.UseVisualStyleBackColor = true;
            this.checkBox_MemRegister.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_MemberList
            // 
            this.checkBox_MemberList.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_MemberList.Location = new System.Drawing.Point(3, 35);
            this.checkBox_MemberList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_MemberList.Name = "checkBox_MemberList";
            this.checkBox_MemberList.Size = new System.Drawing.Size(112, 23);
            this.checkBox_MemberList.TabIndex = 11;
            this.checkBox_MemberList.Tag = "1";
            this.checkBox_MemberList.Text = "会员列表";
            this.checkBox_MemberList.UseVisualStyleBackColor = false;
            this.checkBox_MemberList.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_FormRechargeCount
            // 
            this.checkBox_FormRechargeCount.Location = new System.Drawing.Point(121, 35);
            this.checkBox_FormRechargeCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_FormRechargeCount.Name = "checkBox_FormRechargeCount";
            this.checkBox_FormRechargeCount.Size = new System.Drawing.Size(112, 23);
            this.checkBox_FormRechargeCount.TabIndex = 30;
            this.checkBox_FormRechargeCount.Tag = "3";
            this.checkBox_FormRechargeCount.Text = "会员充次";
            this.checkBox_FormRechargeCount.UseVisualStyleBackColor = true;
            this.checkBox_FormRechargeCount.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_MSignIn
            // 
            this.checkBox_MSignIn.Location = new System.Drawing.Point(3, 66);
            this.checkBox_MSignIn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_MSignIn.Name = "checkBox_MSignIn";
            this.checkBox_MSignIn.Size = new System.Drawing.Size(112, 23);
            this.checkBox_MSignIn.TabIndex = 60;
            this.checkBox_MSignIn.Tag = "4";
            this.checkBox_MSignIn.Text = "会员签到";
            this.checkBox_MSignIn.UseVisualStyleBackColor = true;
            this.checkBox_MSignIn.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_ValueCardCharge
            // 
            this.checkBox_ValueCardCharge.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ValueCardCharge.Location = new System.Drawing.Point(121, 66);
            this.checkBox_ValueCardCharge.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_ValueCardCharge.Name = "checkBox_ValueCardCharge";
            this.checkBox_ValueCardCharge.Size = new System.Drawing.Size(112, 23);
            this.checkBox_ValueCardCharge.TabIndex = 5;
            this.checkBox_ValueCardCharge.Tag = "5";
            this.checkBox_ValueCardCharge.Text = "商品列表";
            this.checkBox_ValueCardCharge.UseVisualStyleBackColor = false;
            this.checkBox_ValueCardCharge.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_GoodsPutIn
            // 
            this.checkBox_GoodsPutIn.Location = new System.Drawing.Point(3, 97);
            this.checkBox_GoodsPutIn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_GoodsPutIn.Name = "checkBox_GoodsPutIn";
            this.checkBox_GoodsPutIn.Size = new System.Drawing.Size(112, 23);
            this.checkBox_GoodsPutIn.TabIndex = 6;
            this.checkBox_GoodsPutIn.Tag = "6";
            this.checkBox_GoodsPutIn.Text = "新增商品";
            this.checkBox_GoodsPutIn.UseVisualStyleBackColor = true;
            this.checkBox_GoodsPutIn.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_ProductComboPrint
            // 
            this.checkBox_ProductComboPrint.Location = new System.Drawing.Point(121, 97);
            this.checkBox_ProductComboPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_ProductComboPrint.Name = "checkBox_ProductComboPrint";
            this.checkBox_ProductComboPrint.Size = new System.Drawing.Size(112, 23);
            this.checkBox_ProductComboPrint.TabIndex = 14;
            this.checkBox_ProductComboPrint.Tag = "7";
            this.checkBox_ProductComboPrint.Text = "套餐管理";
            this.checkBox_ProductComboPrint.UseVisualStyleBackColor = true;
            this.checkBox_ProductComboPrint.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_ConsumePayPerViewQuick
            // 
            this.checkBox_ConsumePayPerViewQuick.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ConsumePayPerViewQuick.Location = new System.Drawing.Point(121, 190);
            this.checkBox_ConsumePayPerViewQuick.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_ConsumePayPerViewQuick.Name = "checkBox_ConsumePayPerViewQuick";
            this.checkBox_ConsumePayPerViewQuick.Size = new System.Drawing.Size(112, 23);
            this.checkBox_ConsumePayPerViewQuick.TabIndex = 19;
            this.checkBox_ConsumePayPerViewQuick.Tag = "13";
            this.checkBox_ConsumePayPerViewQuick.Text = "快速计次消费";
            this.checkBox_ConsumePayPerViewQuick.UseVisualStyleBackColor = false;
            this.checkBox_ConsumePayPerViewQuick.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_ConsumeHistory
            // 
            this.checkBox_ConsumeHistory.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ConsumeHistory.Location = new System.Drawing.Point(3, 221);
            this.checkBox_ConsumeHistory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_ConsumeHistory.Name = "checkBox_ConsumeHistory";
            this.checkBox_ConsumeHistory.Size = new System.Drawing.Size(112, 23);
            this.checkBox_ConsumeHistory.TabIndex = 10;
            this.checkBox_ConsumeHistory.Tag = "14";
            this.checkBox_ConsumeHistory.Text = "消费历史记录";
            this.checkBox_ConsumeHistory.UseVisualStyleBackColor = false;
            this.checkBox_ConsumeHistory.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_ExchangPresents
            // 
            this.checkBox_ExchangPresents.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ExchangPresents.Location = new System.Drawing.Point(121, 221);
            this.checkBox_ExchangPresents.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_ExchangPresents.Name = "checkBox_ExchangPresents";
            this.checkBox_ExchangPresents.Size = new System.Drawing.Size(112, 23);
            this.checkBox_ExchangPresents.TabIndex = 20;
            this.checkBox_ExchangPresents.Tag = "15";
            this.checkBox_ExchangPresents.Text = "积分兑换";
            this.checkBox_ExchangPresents.UseVisualStyleBackColor = false;
            this.checkBox_ExchangPresents.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_Point2Cash
            // 
            this.checkBox_Point2Cash.Location = new System.Drawing.Point(3, 252);
            this.checkBox_Point2Cash.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_Point2Cash.Name = "checkBox_Point2Cash";
            this.checkBox_Point2Cash.Size = new System.Drawing.Size(112, 23);
            this.checkBox_Point2Cash.TabIndex = 27;
            this.checkBox_Point2Cash.Tag = "16";
            this.checkBox_Point2Cash.Text = "积分返现";
            this.checkBox_Point2Cash.UseVisualStyleBackColor = true;
            this.checkBox_Point2Cash.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_ExchangHistory
            // 
            this.checkBox_ExchangHistory.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ExchangHistory.Location = new System.Drawing.Point(121, 252);
            this.checkBox_ExchangHistory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_ExchangHistory.Name = "checkBox_ExchangHistory";
            this.checkBox_ExchangHistory.Size = new System.Drawing.Size(112, 23);
            this.checkBox_ExchangHistory.TabIndex = 18;
            this.checkBox_ExchangHistory.Tag = "17";
            this.checkBox_ExchangHistory.Text = "兑换历史记录";
            this.checkBox_ExchangHistory.UseVisualStyleBackColor = false;
            this.checkBox_ExchangHistory.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_ReportOrder
            // 
            this.checkBox_ReportOrder.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ReportOrder.Location = new System.Drawing.Point(3, 283);
            this.checkBox_ReportOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_ReportOrder.Name = "checkBox_ReportOrder";
            this.checkBox_ReportOrder.Size = new System.Drawing.Size(112, 23);
            this.checkBox_ReportOrder.TabIndex = 22;
            this.checkBox_ReportOrder.Tag = "18";
            this.checkBox_ReportOrder.Text = "消费数据统计";
            this.checkBox_ReportOrder.UseVisualStyleBackColor = false;
            this.checkBox_ReportOrder.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_SystemSetting
            // 
            this.checkBox_SystemSetting.Location = new System.Drawing.Point(121, 283);
            this.checkBox_SystemSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_SystemSetting.Name = "checkBox_SystemSetting";
            this.checkBox_SystemSetting.Size = new System.Drawing.Size(112, 23);
            this.checkBox_SystemSetting.TabIndex = 43;
            this.checkBox_SystemSetting.Tag = "20";
            this.checkBox_SystemSetting.Text = "系统全局设置";
            this.checkBox_SystemSetting.UseVisualStyleBackColor = true;
            this.checkBox_SystemSetting.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_ReportTotal
            // 
            this.checkBox_ReportTotal.Location = new System.Drawing.Point(3, 314);
            this.checkBox_ReportTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_ReportTotal.Name = "checkBox_ReportTotal";
            this.checkBox_ReportTotal.Size = new System.Drawing.Size(112, 23);
            this.checkBox_ReportTotal.TabIndex = 34;
            this.checkBox_ReportTotal.Tag = "19";
            this.checkBox_ReportTotal.Text = "综合统计";
            this.checkBox_ReportTotal.UseVisualStyleBackColor = true;
            this.checkBox_ReportTotal.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_RechargeHistory
            // 
            this.checkBox_RechargeHistory.Location = new System.Drawing.Point(121, 314);
            this.checkBox_RechargeHistory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_RechargeHistory.Name = "checkBox_RechargeHistory";
            this.checkBox_RechargeHistory.Size = new System.Drawing.Size(112, 23);
            this.checkBox_RechargeHistory.TabIndex = 62;
            this.checkBox_RechargeHistory.Tag = "21";
            this.checkBox_RechargeHistory.Text = "充值充次记录";
            this.checkBox_RechargeHistory.UseVisualStyleBackColor = true;
            this.checkBox_RechargeHistory.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_ProductCheckReport
            // 
            this.checkBox_ProductCheckReport.Location = new System.Drawing.Point(3, 345);
            this.checkBox_ProductCheckReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_ProductCheckReport.Name = "checkBox_ProductCheckReport";
            this.checkBox_ProductCheckReport.Size = new System.Drawing.Size(112, 23);
            this.checkBox_ProductCheckReport.TabIndex = 63;
            this.checkBox_ProductCheckReport.Tag = "22";
            this.checkBox_ProductCheckReport.Text = "库存盘点记录";
            this.checkBox_ProductCheckReport.UseVisualStyleBackColor = true;
            this.checkBox_ProductCheckReport.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_MemReferer
            // 
            this.checkBox_MemReferer.Location = new System.Drawing.Point(121, 345);
            this.checkBox_MemReferer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_MemReferer.Name = "checkBox_MemReferer";
            this.checkBox_MemReferer.Size = new System.Drawing.Size(112, 23);
            this.checkBox_MemReferer.TabIndex = 64;
            this.checkBox_MemReferer.Tag = "23";
            this.checkBox_MemReferer.Text = "会员推荐统计";
            this.checkBox_MemReferer.UseVisualStyleBackColor = true;
            this.checkBox_MemReferer.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_OverCountReport
            // 
            this.checkBox_OverCountReport.Location = new System.Drawing.Point(3, 376);
            this.checkBox_OverCountReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_OverCountReport.Name = "checkBox_OverCountReport";
            this.checkBox_OverCountReport.Size = new System.Drawing.Size(112, 23);
            this.checkBox_OverCountReport.TabIndex = 65;
            this.checkBox_OverCountReport.Tag = "24";
            this.checkBox_OverCountReport.Text = "计次卡统计";
            this.checkBox_OverCountReport.UseVisualStyleBackColor = true;
            this.checkBox_OverCountReport.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_StaffManager
            // 
            this.checkBox_StaffManager.Location = new System.Drawing.Point(121, 376);
            this.checkBox_StaffManager.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_StaffManager.Name = "checkBox_StaffManager";
            this.checkBox_StaffManager.Size = new System.Drawing.Size(112, 23);
            this.checkBox_StaffManager.TabIndex = 66;
            this.checkBox_StaffManager.Tag = "25";
            this.checkBox_StaffManager.Text = "员工设置";
            this.checkBox_StaffManager.UseVisualStyleBackColor = true;
            this.checkBox_StaffManager.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_CommissionSet
            // 
            this.checkBox_CommissionSet.Location = new System.Drawing.Point(3, 407);
            this.checkBox_CommissionSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_CommissionSet.Name = "checkBox_CommissionSet";
            this.checkBox_CommissionSet.Size = new System.Drawing.Size(112, 23);
            this.checkBox_CommissionSet.TabIndex = 61;
            this.checkBox_CommissionSet.Tag = "26";
            this.checkBox_CommissionSet.Text = "提成设置";
            this.checkBox_CommissionSet.UseVisualStyleBackColor = true;
            this.checkBox_CommissionSet.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // ButtonSave
            // 
            this.ButtonSave.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSave.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.ButtonSave.Location = new System.Drawing.Point(162, 478);
            this.ButtonSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(94, 33);
            this.ButtonSave.TabIndex = 50;
            this.ButtonSave.TabStop = false;
            this.ButtonSave.Text = "保存";
            this.ButtonSave.UseVisualStyleBackColor = false;
            this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // CustomFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(267, 520);
            this.Controls.Add(this.flowLayoutPanelAll);
            this.Controls.Add(this.ButtonSave);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1680, 1218);
            this.MinimizeBox = false;
            this.Name = "CustomFunction";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "快捷功能";
            this.Load += new System.EventHandler(this.CustomFunction_Load);
            this.Controls.SetChildIndex(this.btn_menu, 0);
            this.Controls.SetChildIndex(this.ButtonSave, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanelAll, 0);
            this.flowLayoutPanelAll.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
