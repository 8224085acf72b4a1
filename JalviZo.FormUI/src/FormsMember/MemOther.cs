/*
 * Shows one card's number, name and state and lets the operator set a new state. Load reads
 * MemInfo, so it must be set before the form is shown. Save maps the checked radio button to 0, 1
 * or 2 and writes it through BLL.MemCard. It then copies the state onto the same MemInfo object so
 * the caller's reference sees it, logs the change and closes.
 */
using System;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// 会员其他操作
    /// </summary>
    /// <remarks>
    /// OtherType 1 (the only one the screens open) sets the card state: 正常 (0, 解锁), 锁定 (1) or
    /// 挂失 (2; any state other than 0 and 1 shows as 挂失).
    /// </remarks>
    public partial class MemOther : FormKeyShortcutSkin
    {
        /// <summary>
        /// 会员信息 (打开前设置)
        /// </summary>
        public ModelMemCard MemInfo { get; set; }

        /// <summary>
        /// 操作类型: 1 挂失/锁定/解锁
        /// </summary>
        public int OtherType { get; set; }

        public MemOther()
        {
            InitializeComponent();
        }

        private void MemOther_Load(object sender, EventArgs e)
        {
            // Other OtherType values keep the title 会员其他操作 and behave the same way.
            if (OtherType == 1)
            {
                this.Text = "挂失/锁定/解锁";
            }
            label_CardID.Text = MemInfo.CardID;
            label_Name.Text = MemInfo.Name;
            int state = (int)MemInfo.State;
            label_State.Text = state == 0 ? "正常" : state == 1 ? "锁定" : "挂失";
            radioButton_Normal.Checked = state == 0;
            radioButton_Lock.Checked = state == 1;
            radioButton_Lost.Checked = state != 0 && state != 1;
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // If neither 正常 nor 锁定 is checked the state is 2, which matches Load, where any other
            // stored value checks 挂失.
            int state = radioButton_Normal.Checked ? 0 : radioButton_Lock.Checked ? 1 : 2;
            string stateName = state == 0 ? "正常" : state == 1 ? "锁定" : "挂失";
            new BLL.MemCard().UpdateState(MemInfo.ID, state);
            MemInfo.State = (CardState)state;
            new BLL.SysLog().Add(new ModelSysLog(INTConfig.CurrentMaster, "会员卡状态", ManageType.CardManage,
                string.Format("会员卡状态改为{0},卡号:{1}姓名:{2}", stateName, MemInfo.CardID, MemInfo.Name), DateTime.Now));
            MessageBox.Show("会员卡状态已改为:" + stateName, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
