/*
 * Adds or edits one staff member. Loading binds the department list and the two sex choices and,
 * for a nonzero CurrentStaffID, fills the fields from the stored record. Saving checks the name
 * and the department, builds a ModelStaff carrying CurrentStaffID and calls Add or Update, then
 * logs and closes only when that call returns true.
 */
using System;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsSetup
{
    /// <summary>
    /// 增加或修改员工
    /// </summary>
    public partial class StaffSet : FormKeyShortcutSkin
    {
        /// <summary>
        /// 要修改的员工ID, 为0时增加新员工
        /// </summary>
        public int CurrentStaffID = 0;

        public StaffSet()
        {
            InitializeComponent();
        }

        private void StaffSet_Load(object sender, EventArgs e)
        {
            // Display and value members are set before DataSource so the list shows department
            // names and SelectedValue yields department IDs.
            comboBoxDepartment.DisplayMember = "DepartmentName";
            comboBoxDepartment.ValueMember = "ID";
            comboBoxDepartment.DataSource = new Department().GetList();
            comboBoxSex.Items.AddRange(new object[] { "男", "女" });
            // A new staff member defaults to the first choice, 男.
            comboBoxSex.SelectedIndex = 0;

            if (CurrentStaffID != 0)
            {
                ModelStaff staff = new Staff().GetModel(CurrentStaffID);
                if (staff != null)
                {
                    textBoxCode.Text = staff.Code;
                    textBoxName.Text = staff.Name;
                    // Selects the department whose ID matches the stored one through the
                    // ValueMember binding.
                    comboBoxDepartment.SelectedValue = staff.DepartmentID;
                    comboBoxSex.SelectedItem = staff.Sex;
                    textBoxTelephone.Text = staff.Telephone;
                    textBoxAddress.Text = staff.Address;
                    textBoxRemark.Text = staff.Remark;
                }
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (textBoxName.Text.Trim() == "")
            {
                MessageBox.Show("请输入员工姓名!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBoxName.Focus();
                return;
            }
            // SelectedValue is null when the department list is empty, so a staff member can't be
            // saved without a department.
            if (comboBoxDepartment.SelectedValue == null)
            {
                MessageBox.Show("请先增加部门!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // SelectedValue is an object, so it goes through ToString and int.Parse to get the
            // department ID.
            ModelStaff staff = new ModelStaff(textBoxCode.Text.Trim(), int.Parse(comboBoxDepartment.SelectedValue.ToString()),
                textBoxName.Text.Trim(), comboBoxSex.Text, textBoxTelephone.Text.Trim(), textBoxAddress.Text.Trim(), textBoxRemark.Text.Trim());
            // ID 0 marks a new record, matching the Add branch chosen below.
            staff.ID = CurrentStaffID;
            Staff bll = new Staff();
            // 员工姓名不能重复, 重复时 Add/Update 返回 false
            bool result = CurrentStaffID == 0 ? bll.Add(staff) : bll.Update(staff);
            if (result)
            {
                new SysLog().Add(new ModelSysLog(INTConfig.CurrentMaster, "员工设置", CurrentStaffID == 0 ? ManageType.新增 : ManageType.Curing,
                    (CurrentStaffID == 0 ? "增加员工[" : "修改员工[") + staff.Name + "]", DateTime.Now));
                MessageBox.Show("操作成功！");
                this.Close();
            }
            else
            {
                // Reached when Add or Update returns false; the form stays open so the name can be
                // changed.
                MessageBox.Show("此员工姓名已存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBoxName.Focus();
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
