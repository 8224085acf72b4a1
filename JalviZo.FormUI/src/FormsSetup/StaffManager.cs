/*
 * Shows a department tree on the left and a grid of staff for the selected department on the
 * right, with context menus and toolbar buttons that open dialogs to add, edit or delete
 * departments and staff. BindTree rebuilds the tree under one root node named "class_0", and each
 * department node's Name carries its ID as "class_" + ID. BindList and the menu handlers parse
 * that Name back into a department ID. Form load, node selection and most of the dialogs opened
 * here end in a reload of the tree, the grid or both. Each department or staff deletion is
 * followed by a system log entry that names the deleted item.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using JalviZo.Common;
using JalviZo.Model;
using JalviZo.BLL;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.Report;

namespace JalviZo.FormUI.FormsSetup
{
    //员工管理
    public partial class StaffManager : JalviZo.FormUI.Class.FormKeyShortcutSkin
    {
        public StaffManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a new root node with one child per department row, then swaps it in for the whole
        /// tree. The "class_" + ID names it sets are the only link from a node back to its
        /// department ID.
        /// </summary>
        private void BindTree()
        {
            TreeNode allClass = new TreeNode();
            allClass.Text = "全部部门";
            allClass.Name = "class_0";
            allClass.Expand();
            //初始化类别
            BLL.Department bllClass = new Department();
            DataTable dtClass = bllClass.GetList();
            //循环填入类别
            foreach (DataRow dr in dtClass.Rows)
            {
                TreeNode tn = new TreeNode();
                tn.Text = dr["DepartmentName"].ToString();//显示的类别名key
                tn.Name = "class_" + dr["ID"].ToString();//类别节点键值
                allClass.Nodes.Add(tn);
            }
            
            // Clearing removes the previously selected node along with every other node, so the
            // old selection is not carried into the rebuilt tree.
            treeView_Class.Nodes.Clear();
            treeView_Class.Nodes.Add(allClass);
        }

        private void BindList()
        {
            int DepartmentID = 0;
            if (treeView_Class.SelectedNode != null)
            {
                // Strips the prefix and parses the rest, so "class_12" gives 12. The root
                // "class_0" gives 0, which is the same value used when no node is selected.
                DepartmentID = int.Parse(treeView_Class.SelectedNode.Name.Replace("class_", ""));
            }
            BLL.Staff bllProProject = new Staff();
            DataSet ds = bllProProject.GetList(DepartmentID);//传入类别
            // With auto-generation off, only the designer columns appear. They take their values
            // through DataPropertyName: ID, Code, Name, Sex, Telephone, Address and Remark. The ID
            // column is hidden, but the list menu handler reads it.
            dataGridView_List.AutoGenerateColumns = false;
            //绑定数据
            dataGridView_List.DataSource = ds.Tables[0];
        }

        #region 事件

        /// <summary>
        /// The tree is built first because BindList reads the tree's selected node.
        /// </summary>
        private void Staff_Load(object sender, EventArgs e)
        {
            this.BindTree();
            this.BindList();
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ToolStripMenuItem_Class_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            // Reads the selected node before the switch, so it needs a selected node even for Add.
            // The right-click handler sets that node before it opens this menu.
            int DepartmentID = int.Parse(this.treeView_Class.SelectedNode.Name.Replace("class_", ""));
            string DepartmentName = this.treeView_Class.SelectedNode.Text;
            switch (tsmi.Name)
            {
                case "ToolStripMenuItem_AddClas":
                    //增加新类别
                    DepartmentSet frmAdd = new DepartmentSet();
                    frmAdd.ShowDialog();
                    staffManage_StaffManaged();
                    break;
                case "ToolStripMenuItem_EditClass":
                    //修改当前类别名称
                    DepartmentSet frmEdit = new DepartmentSet();
                    frmEdit.departmentID = DepartmentID;
                    frmEdit.ShowDialog();
                    staffManage_StaffManaged();
                    break;
                case "ToolStripMenuItem_DeleteClass":
                    //如果当前是全部类别则返回
                    if (DepartmentID == 0)
                    {
                        return;
                    }
                    //删除当前类别其中的方法已经处理是否当前类别下面有项目管理
                    JalviZo.BLL.Department bllClas = new JalviZo.BLL.Department();
                    // When Delete returns false, the department stays and the message points to
                    // staff still assigned to it. On success, the deletion is logged and the tree
                    // and grid are rebuilt.
                    if (bllClas.Delete(DepartmentID))
                    {
                        MessageBox.Show("部门删除成功！");
                        JalviZo.BLL.SysLog bllLog = new SysLog();
                        bllLog.Add(new ModelSysLog(INTConfig.CurrentMaster, "员工设置", ManageType.Delete, "删除员工部门[" + DepartmentName + "],同时删除此部门下的全部员工,以及员工提成信息", DateTime.Now));
                        BindTree();
                        BindList();
                    }
                    else
                    {
                        MessageBox.Show("删除失败，原因可能为此部门有相关员工！");
                    }
                    break;
            }
        }

        private void staffManage_StaffManaged()
        {
            BindTree();
            BindList();
        }

        private void treeView_Class_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            //如果右击节点则显示菜单
            if (e.Button == MouseButtons.Right)
            {
                //选中此节点
                this.treeView_Class.SelectedNode = e.Node;
                //获取坐标
                System.Drawing.Point p = treeView_Class.PointToClient(Cursor.Position);
                //显示菜单
                this.contextMenuStrip_Class.Show(treeView_Class, p);
                //如果是全部类别则不显示删除与改名菜单
                if (e.Node.Name == "class_0")
                {
                    // On the root node, only the add item stays enabled.
                    ToolStripMenuItem_EditClass.Enabled = false;
                    ToolStripMenuItem_DeleteClass.Enabled = false;
                }
                else
                {
                    ToolStripMenuItem_EditClass.Enabled = true;
                    ToolStripMenuItem_DeleteClass.Enabled = true;
                }
            }
        }

        private void dataGridView_List_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //如果右击节点则显示菜单
            if (e.Button == MouseButtons.Right)
            {
                //判断单击的是否是列头
                if (e.RowIndex == -1) { return; }
                DataGridViewRow dgvr = this.dataGridView_List.Rows[e.RowIndex];
                // The list menu handler reads SelectedRows[0]. Because the grid has MultiSelect
                // off and selects full rows, selecting the clicked row makes it the row that the
                // chosen menu item acts on.
                dgvr.Selected = true;
                //获取坐标
                System.Drawing.Point p = dataGridView_List.PointToClient(Cursor.Position);
                //显示菜单
                this.contextMenuStrip_List.Show(dataGridView_List, p);
            }
        }

        private void ToolStripMenuItem_List_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tms = (ToolStripMenuItem)sender;
            //获得选择的行
            int ID = 0;
            string StaffName = "";
            if (tms.Name != "ToolStripMenuItem_StaffAdd")//如果不是增加,才获取修改记录的ID
            {
                // Every item except Add takes the ID and name from the hidden Column_ID and the
                // Column_Name cells of that single selected row.
                ID = int.Parse(dataGridView_List.SelectedRows[0].Cells["Column_ID"].Value.ToString());
                StaffName = dataGridView_List.SelectedRows[0].Cells["Column_Name"].Value.ToString();
            }

            switch (tms.Name)
            {
                case "ToolStripMenuItem_StaffAdd":
                    //增加新员工
                    JalviZo.FormUI.FormsSetup.StaffSet frmAdd = new StaffSet();
                    frmAdd.ShowDialog();
                    staffManage_StaffManaged();
                    break;
                case "ToolStripMenuItem_StaffEdit":
                    //修改
                    JalviZo.FormUI.FormsSetup.StaffSet frmEdit = new StaffSet();
                    frmEdit.CurrentStaffID = ID;
                    frmEdit.ShowDialog();
                    staffManage_StaffManaged();
                    break;
                case "ToolStripMenuItem_StaffDelete":
                    //如果当前ID为0则返回
                    if (ID == 0)
                    {
                        return;
                    }
                    // Only a Yes answer deletes, logs and rebuilds. Answering No leaves the tree
                    // and grid as they were.
                    if (MessageBox.Show("您确定要删除此员工么?删除员工的同时将删除此员工提成记录.", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        JalviZo.BLL.Staff bllStaff = new Staff();
                        bllStaff.Delete(ID);
                        MessageBox.Show("员工删除成功.");
                        JalviZo.BLL.SysLog bllLog = new SysLog();
                        bllLog.Add(new ModelSysLog(INTConfig.CurrentMaster, "员工设置", ManageType.Delete, "删除员工[" + StaffName + "],同时删除此员工的提成信息", DateTime.Now));
                        BindTree();
                        BindList();
                    }
                    break;
                // Unlike the other cases, no reload follows the report dialog.
                case "ToolStripMenuItem_StaffMoney":
                    //提成记录
                    JalviZo.FormUI.Report.StaffMoneyReport frmReport = new StaffMoneyReport();
                    frmReport.staffID = ID;
                    frmReport.ShowDialog();
                    break;
                default:
                    break;
            }
        }

        #endregion

        /// <summary>
        /// This fires for any change of selection, including the one the right-click handler makes
        /// in code, so right-clicking a node also reloads the grid for that node.
        /// </summary>
        private void treeView_Class_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.BindList();
        }

        private void toolStripButton_Click(object sender, EventArgs e)
        {
            ToolStripButton tsb = sender as ToolStripButton;
            // Picks the case by stripping the "toolStripButton" prefix from the button's Name, so
            // toolStripButtonAddStaff becomes "AddStaff". If a button is renamed, its case no
            // longer matches.
            string NAME = tsb.Name.Replace("toolStripButton", "");
            switch (NAME)
            {
                case "AddDepartment":
                    //增加新部门
                    DepartmentSet frmAdd = new DepartmentSet();
                    frmAdd.ShowDialog();
                    break;
                case "AddStaff":
                    //增加新员工
                    StaffSet frmStaff = new StaffSet();
                    frmStaff.ShowDialog();
                    break;
                case "Commission":
                    //员工提成设置
                    CommissionSet frmCom = new CommissionSet();
                    frmCom.ShowDialog();
                    break;
                case "Close":
                    this.Close();
                    break;
                default:
                    break;
            }
            // This runs after every case, including Close and names that match no case, so the
            // tree and grid are rebuilt after each toolbar dialog closes.
            staffManage_StaffManaged();
        }
    }
}
