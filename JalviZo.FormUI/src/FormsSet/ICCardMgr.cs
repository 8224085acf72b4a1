using System;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.FormUI.Class;

namespace JalviZo.FormUI.FormsSet
{
    /// <summary>
    /// IC卡读卡 (F2, 使用IC卡读卡器时)
    /// </summary>
    /// <remarks>
    /// The card reader is a device these machines lack, and the window calls none: the card
    /// number comes into its text box, typed or sent as key strokes, and 确定 raises ICCardReaded
    /// with it. Opened only when INTConfig.Sys_UseICCard is not EnumNone.
    /// </remarks>
    public partial class ICCardMgr : JalviZo.Skin.Control.INTForm
    {
        private ICCardSwipingType icSwipingType;

        /// <summary>
        /// 读到卡号
        /// </summary>
        public event ICCardReadedHandler ICCardReaded;

        public ICCardMgr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 刷卡方式
        /// </summary>
        public ICCardSwipingType ICSwipingType
        {
            get { return icSwipingType; }
            set { icSwipingType = value; }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            string cardID = textBox_CardID.Text.Trim();
            if (cardID == "")
            {
                MessageBox.Show("未读到IC卡!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_CardID.Focus();
                return;
            }

            if (ICCardReaded != null)
            {
                ICCardReaded(cardID);
            }
            this.Close();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
