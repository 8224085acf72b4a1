using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Model;

namespace JalviZo.FormUI.Controls
{
    /// <summary>
    /// 提成员工选择改变事件: 返回当前选中的员工 (只填 StaffID, 提成由窗口计算)
    /// </summary>
    public delegate void selectChange(int type, int goodsID, int countID, List<ModelStaffMoney> staffList);

    /// <summary>
    /// 提成员工选择
    /// </summary>
    /// <remarks>
    /// Lists the staff that BLL Staff gives for the commission type and goods, one check box each;
    /// the staff already in the list passed in start checked. Each change raises SelectEvent with a
    /// new list holding one entry per checked staff member. The designer's parameterless panel
    /// lists nobody; the screens replace it with one built for their type.
    /// </remarks>
    public partial class StaffPanel : UserControl
    {
        private int type;
        private int goodsID;
        private int countID;

        /// <summary>
        /// 选择改变
        /// </summary>
        public event selectChange SelectEvent;

        public StaffPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 提成员工选择
        /// </summary>
        /// <param name="type">提成类型 (3快速消费, 4计次消费 ...)</param>
        /// <param name="goodsID">商品ID</param>
        /// <param name="countID">计次ID</param>
        /// <param name="staffList">已选员工</param>
        public StaffPanel(int type, int goodsID, int countID, List<ModelStaffMoney> staffList)
        {
            InitializeComponent();
            this.type = type;
            this.goodsID = goodsID;
            this.countID = countID;

            foreach (ModelStaff staff in new Staff().GetModelList(type, goodsID))
            {
                CheckBox chk = new CheckBox();
                chk.AutoSize = true;
                chk.Text = staff.Name;
                chk.Tag = staff.ID;
                chk.Checked = staffList.Exists(delegate(ModelStaffMoney s) { return s.StaffID == staff.ID; });
                chk.CheckedChanged += new EventHandler(chk_CheckedChanged);
                flowLayoutPanel_Staff.Controls.Add(chk);
            }
        }

        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            List<ModelStaffMoney> list = new List<ModelStaffMoney>();
            foreach (CheckBox chk in flowLayoutPanel_Staff.Controls)
            {
                if (chk.Checked)
                {
                    ModelStaffMoney staffMoney = new ModelStaffMoney();
                    staffMoney.StaffID = (int)chk.Tag;
                    list.Add(staffMoney);
                }
            }

            if (SelectEvent != null)
            {
                SelectEvent(type, goodsID, countID, list);
            }
        }
    }
}
