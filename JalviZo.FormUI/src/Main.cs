/*
 * Hosts the main window once an operator has logged on, because loading reads
 * INTConfig.CurrentMaster. Loading shows the operator, builds shortcut buttons, runs a one-time
 * data upgrade, watches for the encryption key being plugged in or removed, and checks for a newer
 * version in the background. The member picked through the search control is kept in memInfo and
 * handed to the dialogs that use it. Menu items and shortcut buttons both carry a form name in Tag
 * and go through OpenForm. OpenForm re-reads the member, then opens the matching dialog modally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsConsume;
using JalviZo.FormUI.FormsMember;
using JalviZo.FormUI.FormsOther;
using JalviZo.FormUI.FormsPresents;
using JalviZo.FormUI.FormsProduct;
using JalviZo.FormUI.FormsSetup;
using JalviZo.FormUI.Report;
using JalviZo.Model;
using JalviZo.Skin.Control;
using INT.BelroBex;
using INT.UPEvent;

namespace JalviZo.FormUI
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public partial class Main : FormKeyShortcutSkin
    {
        /// <summary>
        /// 刷卡选择的会员, 交给需要会员的窗口
        /// </summary>
        private ModelMemCard memInfo;

        /// <summary>
        /// 加密锁插拔通知
        /// </summary>
        private CheckKey checkKey;

        public Main()
        {
            InitializeComponent();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // CurrentMaster is non-null only if Logon succeeded; a null value would throw here.
            toolStripStatusLabel_Master.Text = "操作员: " + INTConfig.CurrentMaster.Name;
            BindShortcutFunction();

            // 数据升级, 删除更新配置文件
            string dataVersion = new BLL.Version().GetVersion();
            // Only these three stored data versions run an upgrade action; any other value skips
            // it.
            if (dataVersion == "6.9.1.3" || dataVersion == "6.9.1.4" || dataVersion == "6.9.1.6")
            {
                new UPAction().DoAction(dataVersion);
            }
            // The update config file is deleted on every load, whether or not an upgrade ran.
            UPAction.DeleteUpdateFileConfig();

            // 加密锁插入或拔出时重新检查加密锁
            checkKey = new CheckKey(CheckSoftKey, CheckSoftKey, null);
            // Registering this window routes device-change messages to WndProc, which passes them
            // to checkKey.
            checkKey.RegisterDeviceNotification(this);

            // 检查新版本 (后台, 服务不通时 GetVersion 为空)
            BackgroundWorker bwCheckVersion = new BackgroundWorker();
            bwCheckVersion.DoWork += new DoWorkEventHandler(bwCheckVersion_DoWork);
            bwCheckVersion.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwCheckVersion_RunWorkerCompleted);
            // DoWork runs off the UI thread, so loading is not held up by the web service. The
            // completed handler runs back on the UI thread, where touching statusStrip_Main is
            // allowed.
            bwCheckVersion.RunWorkerAsync();
        }

        #region 加密锁和新版本
        private void CheckSoftKey()
        {
            // Opened modally with this window as owner.
            new FormLoadKey().ShowDialog(this);
        }

        protected override void WndProc(ref Message m)
        {
            // Messages arrive while the window handle is being created, before Main_Load sets
            // checkKey, so the null check is required.
            if (checkKey != null)
            {
                checkKey.OverFormWndProc(ref m);
            }
            base.WndProc(ref m);
        }

        private void bwCheckVersion_DoWork(object sender, DoWorkEventArgs e)
        {
            SoftWebService softWebService = new SoftWebService();
            string netVer = softWebService.GetVersion();
            // The result is the newer version string only when the running version is older;
            // otherwise it is "".
            e.Result = softWebService.IsOldVersion(netVer) ? netVer : "";
            softWebService.Dispose();
        }

        private void bwCheckVersion_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If DoWork threw, reading e.Result would itself throw, so Error is checked first and
            // short-circuits.
            if (e.Error == null && (string)e.Result != "")
            {
                statusStrip_Main.Items.Add("发现新版本: " + e.Result);
            }
        }
        #endregion

        private void camera_CameraPhotoSelected(string photo)
        {
            // Camera opens only after CheckMemInfo succeeds, so memInfo is set here, and the photo
            // is saved immediately.
            memInfo.Photo = photo;
            new BLL.MemCard().Update(memInfo);
        }

        #region 会员选择事件
        private void intSearchMember_EventMemberSelected(ModelMemCard selectedMemInfo)
        {
            // A null selection clears the label; a member with Name X and CardID 1001 shows "X
            // (1001)".
            memInfo = selectedMemInfo;
            label_MemInfo.Text = memInfo == null ? "" : memInfo.Name + " (" + memInfo.CardID + ")";
        }

        /// <summary>
        /// 检查是否已选择会员
        /// </summary>
        private bool CheckMemInfo()
        {
            // Each caller skips its dialog on false. Focus goes to the card number box so the
            // operator can swipe at once.
            if (memInfo == null)
            {
                MessageBox.Show("请先刷卡选择会员!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                intSearchMember.txtCardNumber.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region 快捷功能
        /// <summary>
        /// 显示操作员的快捷功能(快捷功能设置 CustomFunction 中选择的)
        /// </summary>
        private void BindShortcutFunction()
        {
            // Clearing first stops buttons from doubling when the list is rebuilt after
            // CustomFunction closes.
            flowLayoutPanel_Shortcut.Controls.Clear();
            // A null setting becomes "". Splitting it gives one empty id, which maps to "" and
            // adds no button. For example, "2|10|99" yields FormRechargeMoney and ConsumeQuick,
            // and 99 is skipped.
            string shortcutFunction = INTConfig.CurrentMaster.ShortcutFunction ?? "";
            // 不在菜单上的窗口, 按钮文字取快捷功能设置中复选框的文字
            using (CustomFunction ticks = new CustomFunction())
            {
                // This CustomFunction is never shown; it only supplies checkbox texts and is
                // disposed on leaving the block.
                foreach (string id in shortcutFunction.Split('|'))
                {
                    string formName = GetShortcutForm(id);
                    if (formName == "")
                    {
                        continue;
                    }
                    ToolStripItem item = GetMenuItem(formName);
                    INTButton button = new INTButton();
                    button.Size = new Size(120, 40);
                    // A menu item's text is used when one exists, e.g. FormRechargeMoney gets
                    // "会员账户充值". Otherwise nested controls are searched for "checkBox_" plus the
                    // form name, e.g. checkBox_GoodsPutIn.
                    button.Text = item != null ? item.Text : ticks.Controls.Find("checkBox_" + formName, true)[0].Text;
                    // Storing the form name in Tag lets ShortcutButton_Click reach OpenForm the
                    // same way menu items do.
                    button.Tag = formName;
                    button.Click += new EventHandler(ShortcutButton_Click);
                    flowLayoutPanel_Shortcut.Controls.Add(button);
                }
            }
        }

        /// <summary>
        /// 快捷功能ID(CustomFunction 中复选框的 Tag)对应的窗口, 本程序中没有的窗口为空
        /// </summary>
        private string GetShortcutForm(string id)
        {
            // Only the listed ids produce a shortcut; every other id returns "" and the caller
            // skips it.
            switch (id)
            {
                case "2":
                    return "FormRechargeMoney";
                case "3":
                    return "FormRechargeCount";
                case "6":
                    return "GoodsPutIn";
                case "8":
                    return "ConsumeProduct";
                case "9":
                    return "ConsumePayPerViewService";
                case "10":
                    return "ConsumeQuick";
                case "12":
                    return "ConsumeTime";
                case "13":
                    return "ConsumePayPerViewQuick";
                case "14":
                    return "ConsumeHistory";
                case "15":
                    return "ExchangPresents";
                case "18":
                    return "ReportOrder";
                case "19":
                    return "ReportTotal";
                case "25":
                    return "StaffManager";
                case "26":
                    return "CommissionSet";
            }
            return "";
        }

        /// <summary>
        /// 按窗口名找菜单项
        /// </summary>
        private ToolStripItem GetMenuItem(string formName)
        {
            // Searches one dropdown level under each top-level menu. The separator has no Tag and
            // is skipped by the null check.
            foreach (ToolStripMenuItem menu in menuStrip_Main.Items)
            {
                foreach (ToolStripItem item in menu.DropDownItems)
                {
                    if (item.Tag != null && item.Tag.ToString() == formName)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        private void ShortcutButton_Click(object sender, EventArgs e)
        {
            OpenForm(((Control)sender).Tag.ToString());
        }
        #endregion

        private void MenuItem_Click(object sender, EventArgs e)
        {
            // Every menu item wired to this handler has a Tag set, so ToString has a value to
            // read.
            OpenForm(((ToolStripItem)sender).Tag.ToString());
        }

        /// <summary>
        /// 打开菜单项(或快捷功能按钮)的 Tag 所指的窗口
        /// </summary>
        private void OpenForm(string formName)
        {
            // 会员资料可能已被其它窗口改动, 交给窗口前重新读取
            if (memInfo != null)
            {
                // Going through the selection handler refreshes memInfo and the label together
                // from the latest stored record for the same CardID.
                intSearchMember_EventMemberSelected(new BLL.MemCard().GetMemCardInfo(memInfo.CardID));
            }

            // A name with no case falls through and opens nothing.
            switch (formName)
            {
                case "MemCardInfo":
                    new MemCardInfo().ShowDialog(this);
                    break;
                case "FormRechargeMoney":
                    // 给选择的会员充值, 须先选择会员
                    if (CheckMemInfo())
                    {
                        FormRechargeMoney recharge = new FormRechargeMoney();
                        // The member is assigned before ShowDialog so the dialog has it when it
                        // loads.
                        recharge.memInfo = memInfo;
                        recharge.ShowDialog(this);
                    }
                    break;
                case "FormRechargeCount":
                    FormRechargeCount rechargeCount = new FormRechargeCount();
                    // No member check here; memInfo is passed as it stands, including null.
                    rechargeCount.memInfo = memInfo;
                    rechargeCount.ShowDialog(this);
                    break;
                case "MemBatchPayPerRecharge":
                    // 按卡号列表充次, 须先选择会员
                    if (CheckMemInfo())
                    {
                        new MemBatchPayPerRecharge(memInfo.CardID).ShowDialog(this);
                    }
                    break;
                case "MemPrint":
                    new MemPrint().ShowDialog(this);
                    break;
                case "Camera":
                    // 给选择的会员拍照, 相片路径存入会员资料
                    if (CheckMemInfo())
                    {
                        Camera camera = new Camera();
                        // Subscribing before ShowDialog lets a chosen photo path be saved through
                        // camera_CameraPhotoSelected while the dialog is open.
                        camera.CameraPhotoSelected += new CameraPhotoSelectedHandler(camera_CameraPhotoSelected);
                        camera.ShowDialog(this);
                    }
                    break;
                case "ConsumeQuick":
                    // memInfo is passed even when no member is selected.
                    new ConsumeQuick(memInfo).ShowDialog(this);
                    break;
                case "ConsumePayPerViewQuick":
                    new ConsumePayPerViewQuick().ShowDialog(this);
                    break;
                case "ConsumeProduct":
                    ConsumeProduct product = new ConsumeProduct();
                    // With no member selected, an empty card ID is passed instead of null.
                    product.CurrentCardID = memInfo == null ? "" : memInfo.CardID;
                    product.ShowDialog(this);
                    break;
                case "ConsumePayPerViewService":
                    // 会员的计次项目, 须先选择会员
                    if (CheckMemInfo())
                    {
                        ConsumePayPerViewService payPerView = new ConsumePayPerViewService();
                        payPerView.CurrentCardID = memInfo.CardID;
                        payPerView.MemInfo = memInfo;
                        payPerView.ShowDialog(this);
                    }
                    break;
                case "ConsumeHistory":
                    if (CheckMemInfo())
                    {
                        ConsumeHistory history = new ConsumeHistory();
                        history.memInfo = memInfo;
                        history.ShowDialog(this);
                    }
                    break;
                case "ExchangPresents":
                    ExchangPresents presents = new ExchangPresents();
                    presents.CurrentCardID = memInfo == null ? "" : memInfo.CardID;
                    presents.ShowDialog(this);
                    break;
                case "ConsumeTime":
                    new ConsumeTime().ShowDialog(this);
                    break;
                case "ConsumePendingOrder":
                    new ConsumePendingOrder().ShowDialog(this);
                    break;
                case "FormsReturn":
                    new FormsReturn().ShowDialog(this);
                    break;
                case "ValueCard4Charge":
                    ValueCard4Charge valueCard = new ValueCard4Charge();
                    valueCard.CurrentCardID = memInfo == null ? "" : memInfo.CardID;
                    valueCard.ShowDialog(this);
                    break;
                case "Stock_AddGoods":
                    new Stock_AddGoods().ShowDialog(this);
                    break;
                case "GoodsPutIn":
                    new GoodsPutIn().ShowDialog(this);
                    break;
                case "WarningNumberSet":
                    new WarningNumberSet().ShowDialog(this);
                    break;
                case "ReportTotal":
                    new ReportTotal().ShowDialog(this);
                    break;
                case "ReportOrder":
                    // 会员的全部挂单订单, 须先选择会员
                    if (CheckMemInfo())
                    {
                        ReportOrder report = new ReportOrder();
                        report.CurrentCardID = memInfo.CardID;
                        report.ShowDialog(this);
                    }
                    break;
                case "StaffMoneyReport":
                    new StaffMoneyReport().ShowDialog(this);
                    break;
                case "PromptSet":
                    new PromptSet().ShowDialog(this);
                    break;
                case "StaffManager":
                    new StaffManager().ShowDialog(this);
                    break;
                case "CommissionSet":
                    new CommissionSet().ShowDialog(this);
                    break;
                case "CustomFunction":
                    new CustomFunction().ShowDialog(this);
                    // Rebuilding after the dialog closes shows whatever
                    // CurrentMaster.ShortcutFunction holds now.
                    BindShortcutFunction();
                    break;
                case "Exit":
                    // Closing the main window goes through the normal form close path.
                    this.Close();
                    break;
            }
        }
    }
}
