/*
 * Adds or edits one department. The caller sets the public departmentID before the form loads.
 * Load fills the three boxes from that department, and Save writes them back as an add or update,
 * logs the action and closes the dialog.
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
    /// 增加或修改部门
    /// </summary>
    public partial class DepartmentSet : FormKeyShortcutSkin
    {
        /// <summary>
        /// 要修改的部门ID, 为0时增加新部门
        /// </summary>
        public int departmentID = 0;

        public DepartmentSet()
        {
            InitializeComponent();
        }

        private void DepartmentSet_Load(object sender, EventArgs e)
        {
            // 0 leaves the boxes empty for a new department. An ID with no stored department also
            // leaves them empty.
            if (departmentID != 0)
            {
                ModelDepartment department = new Department().GetModel(departmentID);
                if (department != null)
                {
                    textBoxCode.Text = department.DepartmentCode;
                    textBoxName.Text = department.DepartmentName;
                    textBoxRemark.Text = department.Remark;
                }
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Only the trimmed name is required; code and remark may be empty.
            if (textBoxName.Text.Trim() == "")
            {
                MessageBox.Show("请输入部门名称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBoxName.Focus();
                return;
            }

            ModelDepartment department = new ModelDepartment(textBoxCode.Text.Trim(), textBoxName.Text.Trim(), textBoxRemark.Text.Trim());
            // Carrying departmentID into the model makes Update target the department read in
            // Load.
            department.ID = departmentID;
            Department bll = new Department();
            bool result = departmentID == 0 ? bll.Add(department) : bll.Update(department);
            if (result)
            {
                // The log text is 增加部门 or 修改部门 followed by the saved name.
                new SysLog().Add(new ModelSysLog(INTConfig.CurrentMaster, "员工设置", departmentID == 0 ? ManageType.新增 : ManageType.Curing,
                    (departmentID == 0 ? "增加部门[" : "修改部门[") + department.DepartmentName + "]", DateTime.Now));
                MessageBox.Show("操作成功！");
                this.Close();
            }
            else
            {
                // On failure the dialog stays open so the entries can be corrected and saved
                // again.
                MessageBox.Show("部门保存失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
