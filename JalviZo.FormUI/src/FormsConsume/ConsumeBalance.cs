using System;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.Model;
using JalviZo.FormUI.Class;

namespace JalviZo.FormUI.FormsConsume
{
    /// <summary>
    /// 结算 (选择付款方式并收款)
    /// </summary>
    /// <remarks>
    /// The amount is split over the pay types 余额, 现金, 银行卡, 代金券, 支付宝, 信用卡 and 微信,
    /// which are PayInfo slots 1 to 7 and OrderPayType 1 to 7; slot 8 is the change given back,
    /// which the reports take off the cash. One type used gives that type, several give 联合 (8).
    /// The pay-type mask has one bit per OrderPayType n, 0x100 >> n: 0x80 余额 (members only),
    /// 0x40 现金 ... 0x02 微信, 0x01 联合. Change is given only from cash and only when
    /// Order_AllowChangeMoney is on; a balance payment may not exceed the member's balance.
    /// eventPayConfirm gets the pay type, the amount settled and the PayInfo text, once the window has closed.
    /// </remarks>
    public partial class ConsumeBalance : FormKeyShortcutSkin
    {
        /// <summary>
        /// 结算确认
        /// </summary>
        public event PayConfirmHandler eventPayConfirm;

        /// <summary>
        /// 可修改结算金额 (充值时不可修改)
        /// </summary>
        private bool isCC;
        /// <summary>
        /// 应收金额
        /// </summary>
        private decimal money;
        /// <summary>
        /// 会员信息
        /// </summary>
        private ModelMemCard memInfo;
        /// <summary>
        /// 可用的付款方式
        /// </summary>
        private int payTypes;
        /// <summary>
        /// 各付款方式的金额框 (PayInfo 第1-7段)
        /// </summary>
        private TextBox[] payBoxes;
        private Label[] payLabels;
        /// <summary>
        /// 默认付款方式 (payBoxes 的下标)
        /// </summary>
        private int defaultPay;
        /// <summary>
        /// 确定结算后, 窗口关闭时通知 eventPayConfirm
        /// </summary>
        private MethodInvoker payConfirmed;

        public ConsumeBalance(bool isCC, decimal money, ModelMemCard memInfo, int payTypes)
        {
            InitializeComponent();
            this.isCC = isCC;
            this.money = money;
            this.memInfo = memInfo;
            this.payTypes = payTypes;
            payBoxes = new TextBox[] { textBox_Pay1, textBox_Pay2, textBox_Pay3, textBox_Pay4, textBox_Pay5, textBox_Pay6, textBox_Pay7 };
            payLabels = new Label[] { label_Pay1, label_Pay2, label_Pay3, label_Pay4, label_Pay5, label_Pay6, label_Pay7 };
        }

        public ConsumeBalance(bool isCC, decimal money, ModelMemCard memInfo, ConsumePayType payTypes)
            : this(isCC, money, memInfo, (int)payTypes)
        {
        }

        /// <summary>
        /// 显示结算窗口; 确定结算后, 窗口关闭了才通知 eventPayConfirm: Mono 不关闭另一个模态窗口下面的窗口,
        /// 所以结算后自行关闭的窗口 (如充值) 须在本窗口关闭之后处理.
        /// </summary>
        public new void ShowDialog(IWin32Window owner)
        {
            base.ShowDialog(owner);
            if (payConfirmed != null)
            {
                payConfirmed();
            }
        }

        public new void ShowDialog()
        {
            ShowDialog(null);
        }

        /// <summary>
        /// 是否可用付款方式 (OrderPayType 1-8)
        /// </summary>
        private bool AllowPayType(int payType)
        {
            return (payTypes & (0x100 >> payType)) != 0;
        }

        private void ConsumeBalance_Load(object sender, EventArgs e)
        {
            if (memInfo != null)
            {
                label_MemName.Text = memInfo.Name + " (" + memInfo.CardID + ")";
                label_MemMoney.Text = memInfo.Money.ToString(StringConstant.moneyFormat);
            }

            // 只显示可用的付款方式, 依次排列
            int top = textBox_Pay1.Top;
            defaultPay = -1;
            for (int i = 0; i < payBoxes.Length; i++)
            {
                bool allow = AllowPayType(i + 1);
                payBoxes[i].Visible = payLabels[i].Visible = allow;
                if (allow)
                {
                    payBoxes[i].Top = top;
                    payLabels[i].Top = top + 3;
                    top += 32;
                    if (defaultPay == -1)
                    {
                        defaultPay = i;
                    }
                }
            }
            label4.Top = label_Change.Top = top + 3;
            label2.Visible = label_MemMoney.Visible = AllowPayType(1);
            // 会员余额足够时默认用余额, 否则用下一种方式
            if (defaultPay == 0 && (memInfo == null || memInfo.Money < money))
            {
                for (int i = 1; i < payBoxes.Length; i++)
                {
                    if (payBoxes[i].Visible)
                    {
                        defaultPay = i;
                        break;
                    }
                }
            }

            textBox_Money.ReadOnly = !isCC;
            // 显示的金额改动时, 默认付款方式随之改为全额 (见 textBox_Money_TextChanged)
            textBox_Money.Text = Math.Round(money, INTConfig.Order_DecimalNumber).ToString();
        }

        /// <summary>
        /// 读金额框, 空为0; 不是金额时返回 false
        /// </summary>
        private bool ReadMoney(TextBox textBox, out decimal value)
        {
            string text = textBox.Text.Replace(StringConstant.moneyFormat1, "").Trim();
            value = 0;
            return text == "" || decimal.TryParse(text, out value);
        }

        private void textBox_Money_TextChanged(object sender, EventArgs e)
        {
            decimal due;
            if (defaultPay == -1 || !ReadMoney(textBox_Money, out due))
            {
                return;
            }
            foreach (TextBox box in payBoxes)
            {
                box.Text = "";
            }
            payBoxes[defaultPay].Text = due.ToString();
            ShowChange();
        }

        private void textBox_Pay_TextChanged(object sender, EventArgs e)
        {
            ShowChange();
        }

        /// <summary>
        /// 显示找零
        /// </summary>
        private void ShowChange()
        {
            decimal due, pay, total = 0;
            if (!ReadMoney(textBox_Money, out due))
            {
                return;
            }
            foreach (TextBox box in payBoxes)
            {
                if (box.Visible && ReadMoney(box, out pay))
                {
                    total += pay;
                }
            }
            label_Change.Text = (total > due ? total - due : 0).ToString(StringConstant.moneyFormat);
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            decimal due;
            if (!ReadMoney(textBox_Money, out due) || textBox_Money.Text.Trim() == "")
            {
                MessageBox.Show("请输入正确的结算金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_Money.Focus();
                return;
            }
            // 金额未改动时按传入的金额结算 (不受显示的小数位影响)
            if (due == Math.Round(money, INTConfig.Order_DecimalNumber))
            {
                due = money;
            }

            decimal[] pays = new decimal[payBoxes.Length];
            decimal total = 0;
            int used = 0;
            int payType = defaultPay + 1;
            for (int i = 0; i < payBoxes.Length; i++)
            {
                if (!payBoxes[i].Visible)
                {
                    continue;
                }
                if (!ReadMoney(payBoxes[i], out pays[i]))
                {
                    MessageBox.Show("请输入正确的" + payLabels[i].Text.TrimEnd(':') + "金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    payBoxes[i].Focus();
                    return;
                }
                if (pays[i] != 0)
                {
                    used++;
                    payType = i + 1;
                }
                total += pays[i];
            }
            if (used > 1)
            {
                if (!AllowPayType(8))
                {
                    MessageBox.Show("此次结算不能使用多种付款方式!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                payType = 8;
            }
            if (pays[0] > 0 && (memInfo == null || pays[0] > memInfo.Money))
            {
                MessageBox.Show("会员余额不足!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_Pay1.Focus();
                return;
            }
            if (total < due)
            {
                MessageBox.Show("支付金额不足!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 找零只从现金中找
            decimal change = total - due;
            if (change > 0 && !INTConfig.Order_AllowChangeMoney)
            {
                MessageBox.Show("支付金额不能大于结算金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (change > 0 && change > pays[1])
            {
                MessageBox.Show("找零金额不能大于现金金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string payInfo = string.Join("|", pays) + "|" + change;
            if (eventPayConfirm != null)
            {
                payConfirmed = delegate { eventPayConfirm((OrderPayType)payType, due, payInfo); };
            }
            this.Close();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
