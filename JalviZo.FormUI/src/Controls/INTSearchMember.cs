using System;
using System.Data;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.Controls
{
    /// <summary>
    /// 选择会员事件 (未找到会员时为 null)
    /// </summary>
    public delegate void EventMemberSelectedHandler(ModelMemCard selectedMemInfo);

    /// <summary>
    /// 闪客(散客)消费事件
    /// </summary>
    public delegate void ShanKeXiaoFeiHandler();

    /// <summary>
    /// 会员查询: 输入卡号或手机号码回车查找会员
    /// </summary>
    /// <remarks>
    /// Enter looks the member up through BLL MemCard and raises EventMemberSelected with it, or with
    /// null after a "not found" message. Card number "0" is the walk-in card: when a screen listens
    /// to ShanKeSelected, it gets that event instead. ShowMemberList (F3) lists the members whose
    /// card, name or mobile contains the typed text. The read button reads the card number from a
    /// card printer's card and shows only when card printing is enabled; the screens set its text
    /// back to "读可视卡" after they print on the card.
    /// </remarks>
    public partial class INTSearchMember : UserControl
    {
        /// <summary>
        /// 选择会员
        /// </summary>
        public event EventMemberSelectedHandler EventMemberSelected;

        /// <summary>
        /// 闪客消费
        /// </summary>
        public event ShanKeXiaoFeiHandler ShanKeSelected;

        public INTSearchMember()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardID
        {
            get { return txtCardNumber.Text; }
            set { txtCardNumber.Text = value; }
        }

        /// <summary>
        /// 小控件 (设计器设置)
        /// </summary>
        public bool IsSmallControl { get; set; }

        /// <summary>
        /// 会员卡号数 (设计器设置)
        /// </summary>
        public int MemberCardNumber { get; set; }

        private void INTSearchMember_Load(object sender, EventArgs e)
        {
            btnReadPrintCard.Visible = PrintCardConfig.Enable;
        }

        private void txtCardNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                CardInputKeyDown();
            }
        }

        /// <summary>
        /// 按输入的卡号或手机号码查找会员
        /// </summary>
        public void CardInputKeyDown()
        {
            string cardID = txtCardNumber.Text.Trim();
            if (cardID == "")
            {
                return;
            }

            // 散客卡号
            if (cardID == "0" && ShanKeSelected != null)
            {
                ShanKeSelected();
                return;
            }

            ModelMemCard memInfo = new MemCard().GetMemCardInfo(cardID);
            if (memInfo == null)
            {
                MessageBox.Show("没有找到此会员!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtCardNumber.SelectAll();
            }
            OnMemberSelected(memInfo);
        }

        /// <summary>
        /// 显示会员列表 (卡号、姓名或手机号码包含输入的内容)
        /// </summary>
        public void ShowMemberList()
        {
            DataTable dt = new MemCard().GetList(txtCardNumber.Text.Trim()).Tables[0];
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("没有找到相关会员!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (DataRow dr in dt.Rows)
            {
                ToolStripItem item = menu.Items.Add(dr["CardID"] + "  " + dr["Name"] + "  " + dr["Mobile"]);
                item.Tag = dr["CardID"].ToString();
                item.Click += new EventHandler(memberItem_Click);
            }
            menu.Show(txtCardNumber, 0, txtCardNumber.Height);
        }

        private void memberItem_Click(object sender, EventArgs e)
        {
            txtCardNumber.Text = ((ToolStripItem)sender).Tag.ToString();
            OnMemberSelected(new MemCard().GetMemCardInfo(txtCardNumber.Text));
        }

        /// <summary>
        /// 读可视卡: 从卡片打印机中的卡读出卡号
        /// </summary>
        private void btnReadPrintCard_Click(object sender, EventArgs e)
        {
            IPrintCardOpera opera = PrintCardBuilderFactory.BuildPrintOpera();
            if (opera == null)
            {
                return;
            }
            string cardID = opera.VerifyAndReadPrintCard().Trim('\0', ' ');
            // 空: 读卡失败(打印机类已提示)
            if (cardID == "")
            {
                return;
            }
            // 负数为错误码: -1 打印机未连接, -3 不是本店的卡, 其他为读卡错误
            int code;
            if (int.TryParse(cardID, out code) && code < 0)
            {
                MessageBox.Show("读卡失败,请检查机器和卡!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // 卡留在打印机中, 等待消费后打印
            btnReadPrintCard.Text = "已读卡";
            txtCardNumber.Text = cardID;
            CardInputKeyDown();
        }

        private void OnMemberSelected(ModelMemCard memInfo)
        {
            if (EventMemberSelected != null)
            {
                EventMemberSelected(memInfo);
            }
        }
    }
}
