/*
 * Shows one member card's details as caption and value label pairs in two rows, plus a photo box.
 * Load empties the value labels through Clear, Bind fills them from a ModelMemCard, and the group
 * box's SizeChanged handler respaces the columns to the control's width.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalviZo.MsgUI;
using JalviZo.BLL;
using JalviZo.Skin.Controls;
using NickLee.Common;
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.FormUI.Controls
{
    /// <summary>
    /// 会员信息显示
    /// </summary>
    public partial class MemberInfoShow : UserControl
    {
        public MemberInfoShow()
        {
            InitializeComponent();
        }

        private void MemberPushCard_Load(object sender, EventArgs e)
        {
            Clear();
        }

        public void Bind(ModelMemCard memberInfo)
        {
            //将得到的会员卡信息显示在相应位置中
            label_CardID.Text = memberInfo.CardID + (memberInfo.Sex == 1 ? "(男)" : (memberInfo.Sex == 2 ? "(女)" : ""));
            label_Name.Text = memberInfo.Name;
            label_Money.Text = memberInfo.Money.ToString(StringConstant.moneyFormat);
            label_Point.Text = memberInfo.Point.ToString();
            label_TotalMoney.Text = memberInfo.TotalMoney.ToString(StringConstant.moneyFormat);
            label_Pay.Text = memberInfo.PayMoney.ToString(StringConstant.moneyFormat);
            // The date is shown only when EnableBirthday is 0; any other value shows "未设置".
            label_Birth.Text = memberInfo.EnableBirthday == 0 ? memberInfo.Birthday.ToString("yyyy/MM/dd") : "未设置";
            // The label turns red when Birthday.Date equals today's date. Otherwise ResetForeColor
            // undoes red left over from an earlier Bind.
            if (memberInfo.Birthday.Date == DateTime.Now.Date && memberInfo.EnableBirthday == 0)
                label_Birth.ForeColor = Color.Red;
            else
                label_Birth.ResetForeColor();
            label_Mobile.Text = memberInfo.Mobile == "" ? "无" : memberInfo.Mobile;
            // Any state other than Normal or Lock is shown as "挂失".
            label_State.Text = memberInfo.State == CardState.Normal ? "正常" : (memberInfo.State == CardState.Lock ? "锁定" : "挂失");
            // The old background and location are cleared before a new photo source is chosen.
            pictureBox1.BackgroundImage = null;
            pictureBox1.ImageLocation = "";
            if (memberInfo.Photo.IndexOf("http") == 0)
            {
                pictureBox1.ImageLocation = memberInfo.Photo;
            }
            else
                if (memberInfo.Photo != "")
                {
                    // Photo is appended to StartupPath with no separator, so a relative path needs
                    // its own leading separator.
                    pictureBox1.ImageLocation = Application.StartupPath + memberInfo.Photo;
                }
                else
                {
                    pictureBox1.Image = Properties.Resources.nophoto;
                }
            if (memberInfo.CardLevel != null)
            {
                // A Percent of 1 shows "不打折"; 0.85 becomes 8.5, giving "8.5折". When CardLevel is
                // null, label_Level keeps its previous text.
                label_Level.Text = memberInfo.CardLevel.LevelName + "(" + (memberInfo.CardLevel.Percent == 1 ? "不打" : (memberInfo.CardLevel.Percent * 10).ToString()) + "折)";
            }
        }


        /// <summary>
        /// 清空信息
        /// </summary>
        public void Clear()
        {
            // Only the value labels are emptied; the caption labels keep their text.
            label_CardID.Text = "";
            label_Name.Text = "";
            label_Level.Text = "";
            label_Money.Text = "";
            label_Point.Text = "";
            label_TotalMoney.Text = "";
            label_State.Text = "";
            label_Pay.Text = "";
            label_Mobile.Text = "";
            label_Birth.Text = "";
            pictureBox1.ImageLocation = "";
        }

        private void groupBox_Query_SizeChanged(object sender, EventArgs e)
        {
            // 100 px are kept for the photo column and 9 for the left margin, and the rest is
            // split into five columns. For a width of 872, (872 - 109) / 5 = 152 by integer
            // division.
            int w = (this.Width - 100 - 9) / 5;
            label_NameInfo.Left = label_CardIDInfo.Left + w;
            // Each value label sits 54 px right of its caption.
            label_Name.Left = label_NameInfo.Left + 54;
            label_LevelInfo.Left = label_NameInfo.Left + w;
            label_Level.Left = label_LevelInfo.Left + 54;
            label_MoneyInfo.Left = label_LevelInfo.Left + w;
            label_Money.Left = label_MoneyInfo.Left + 54;
            label_TotalMoneyInfo.Left = label_MoneyInfo.Left + w;
            label_TotalMoney.Left = label_TotalMoneyInfo.Left + 54;

            // Second-row labels copy the first row's column positions.
            label_BirthInfo.Left = label_NameInfo.Left;
            label_Birth.Left = label_Name.Left;
            label_PointInfo.Left = label_LevelInfo.Left;
            label_Point.Left = label_Level.Left;
            label_StateInfo.Left = label_MoneyInfo.Left;
            label_State.Left = label_Money.Left;
            label_PayInfo.Left = label_TotalMoneyInfo.Left;
            label_Pay.Left = label_TotalMoney.Left;

            // The photo stays 100 px from the right edge.
            this.pictureBox1.Left = this.Width - 100;
        }
    }
}
