/*
 * Edits employee commission schemes. The item combo, optionally narrowed by goods class and goods,
 * chooses which schemes the grid lists, and the edit area below adds, updates or deletes one
 * scheme per department. CurrentType, CurrentGoodsID and CurrentClassID are read afresh by every
 * list, department and save call, so the combos are the shared state. Any change of item, class or
 * goods reloads the grid through BindList, which also resets the edit area to a new scheme.
 * Clicking a grid row loads that scheme and sets commissionID, so the next save updates it.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsSetup
{
    /// <summary>
    /// 员工提成设置
    /// </summary>
    /// <remarks>
    /// 提成方案按 Type(1办卡 2充值 3金额 4商品 5充次)、部门保存, 商品提成另按商品或商品类别保存.
    /// 结算时先找员工所在部门的方案, 没有时找部门为 0 (所有部门) 的方案; 商品提成依次找商品、
    /// 商品类别、所有商品的方案. CommissionType 1 为固定金额, 其它为比例系数.
    /// </remarks>
    public partial class CommissionSet : FormKeyShortcutSkin
    {
        /// <summary>
        /// 正在修改的方案ID, 为0时新增
        /// </summary>
        private int commissionID = 0;

        public CommissionSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Items are DictionaryEntry, so DisplayMember Key shows the text and the code reads Value.
        /// comboBoxType is filled last, so the first BindList runs only after the class and goods
        /// combos are set up.
        /// </summary>
        private void CommissionSet_Load(object sender, EventArgs e)
        {
            comboBoxCommissionType.Items.Add(new DictionaryEntry("固定金额", 1));
            comboBoxCommissionType.Items.Add(new DictionaryEntry("比例系数", 2));
            comboBoxCommissionType.DisplayMember = "Key";
            comboBoxCommissionType.ValueMember = "Value";
            comboBoxDepartment.DisplayMember = "Key";
            comboBoxDepartment.ValueMember = "Value";
            comboBoxGoods.DisplayMember = "Key";
            comboBoxGoods.ValueMember = "Value";

            // 商品类别按树的顺序, 第一项为所有商品
            DataTable dtClass = new GoodsClass().GetListByCache(string.Empty).Tables[0];
            // Clone copies only the schema. dtTemp then gets the class rows in tree order: roots
            // by ascending ID, each followed depth first by its descendants. For example, roots 1
            // and 4, with 2 under 1 and 3 under 2, give the order 1, 2, 3, 4.
            DataTable dtTemp = dtClass.Clone();
            foreach (DataRow dr in dtClass.Select("ParentID=0", "ID"))
            {
                dtTemp.Rows.Add(dr.ItemArray);
                AddChildClass(dtClass, dr["ID"].ToString(), dtTemp);
            }
            Program.BindGoodsClass(comboBoxClass, dtTemp);
            // The all-goods row with ID 0 goes into the table the combo is bound to, at position
            // 0. Selecting it makes CurrentClassID 0 with goods 0, which is the scope for all
            // goods.
            DataTable dtBind = (DataTable)comboBoxClass.DataSource;
            DataRow allRow = dtBind.NewRow();
            allRow["ID"] = "0";
            allRow["ClassName"] = "所有商品";
            dtBind.Rows.InsertAt(allRow, 0);
            // If this changes the selection, comboBoxClass_SelectedIndexChanged fills the goods
            // list. The goods change that follows arrives while comboBoxType is still empty.
            comboBoxClass.SelectedIndex = 0;

            comboBoxType.Items.Add(new DictionaryEntry("办卡提成", 1));
            comboBoxType.Items.Add(new DictionaryEntry("充值提成", 2));
            comboBoxType.Items.Add(new DictionaryEntry("金额提成", 3));
            comboBoxType.Items.Add(new DictionaryEntry("商品提成", 4));
            comboBoxType.Items.Add(new DictionaryEntry("充次提成", 5));
            comboBoxType.DisplayMember = "Key";
            comboBoxType.ValueMember = "Value";
            // Selecting the first item raises comboBoxType_SelectedIndexChanged, which builds the
            // first list.
            comboBoxType.SelectedIndex = 0;
        }

        /// <summary>
        /// Appends each row whose ParentID equals parentID, then recurses into it before the next
        /// sibling, so a subtree stays contiguous. Sibling order is the table's own, because Select
        /// gets no sort here.
        /// </summary>
        private void AddChildClass(DataTable dt, string parentID, DataTable newdt)
        {
            foreach (DataRow dr in dt.Select("ParentID=" + parentID))
            {
                newdt.Rows.Add(dr.ItemArray);
                AddChildClass(dt, dr["ID"].ToString(), newdt);
            }
        }

        #region 当前选择的提成项目
        private int CurrentType
        {
            // The cast throws when nothing is selected, so this may only be read after
            // comboBoxType has a selection.
            get { return (int)((DictionaryEntry)comboBoxType.SelectedItem).Value; }
        }

        /// <summary>
        /// 商品提成且选择了商品时为商品ID, 否则为0
        /// </summary>
        private int CurrentGoodsID
        {
            get
            {
                // The 整个类别 entry carries value 0, so choosing it also yields 0 and leaves the
                // scope to CurrentClassID.
                if (CurrentType != 4 || comboBoxGoods.SelectedItem == null)
                {
                    return 0;
                }
                return (int)((DictionaryEntry)comboBoxGoods.SelectedItem).Value;
            }
        }

        /// <summary>
        /// 商品提成且未选择商品时为商品类别ID, 否则为0
        /// </summary>
        private int CurrentClassID
        {
            get
            {
                // Example: item 4 with goods 15 gives 0; item 4 with 整个类别 and class 7 gives 7;
                // item 4 with 所有商品 gives 0, so goods and class are both 0.
                if (CurrentType != 4 || CurrentGoodsID != 0 || comboBoxClass.SelectedValue == null)
                {
                    return 0;
                }
                return int.Parse(comboBoxClass.SelectedValue.ToString());
            }
        }
        #endregion

        private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Class and goods narrow only goods commission. For other items the two properties
            // return 0 whatever the combos show.
            comboBoxClass.Enabled = comboBoxGoods.Enabled = (CurrentType == 4);
            BindList();
        }

        private void comboBoxClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clear sets the selection to -1, so setting index 0 below always raises
            // comboBoxGoods_SelectedIndexChanged, which rebinds the list for the new class.
            comboBoxGoods.Items.Clear();
            comboBoxGoods.Items.Add(new DictionaryEntry("整个类别", 0));
            int classID;
            // Class 0 (所有商品) or a value that does not parse leaves only the 整个类别 entry.
            if (comboBoxClass.SelectedValue != null && int.TryParse(comboBoxClass.SelectedValue.ToString(), out classID) && classID != 0)
            {
                foreach (DataRow dr in new Goods().GetList(classID).Tables[0].Rows)
                {
                    comboBoxGoods.Items.Add(new DictionaryEntry(dr["Name"].ToString(), int.Parse(dr["ID"].ToString())));
                }
            }
            comboBoxGoods.SelectedIndex = 0;
        }

        private void comboBoxGoods_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the change raised during load before comboBoxType has items, when CurrentType
            // would throw.
            if (comboBoxType.SelectedItem != null)
            {
                BindList();
            }
        }

        /// <summary>
        /// 列出当前提成项目各部门的方案
        /// </summary>
        private void BindList()
        {
            DataTable dtDepartment = new Department().GetList();
            dataGridView_List.Rows.Clear();
            foreach (ModelCommission model in new Commission().GetModelList(CurrentType, 0, CurrentGoodsID, CurrentClassID))
            {
                // A scheme whose DepartmentID matches no department row keeps the 所有部门 label. Any
                // CommissionType other than 1 is shown as 比例系数.
                string departmentName = "所有部门";
                foreach (DataRow dr in dtDepartment.Select("ID=" + model.DepartmentID))
                {
                    departmentName = dr["DepartmentName"].ToString();
                }
                dataGridView_List.Rows.Add(new object[] { model.ID, departmentName,
                    model.CommissionType == 1 ? "固定金额" : "比例系数", model.CommissionLimit });
            }
            // Every reload resets the edit area, so commissionID never refers to a scheme outside
            // the listed item, goods and class.
            NewCommission();
        }

        /// <summary>
        /// 编辑区改为新增方案
        /// </summary>
        private void NewCommission()
        {
            // -1 matches no department entry, so BindDepartment falls back to the first one. Index
            // 0 is 固定金额.
            commissionID = 0;
            BindDepartment(-1);
            comboBoxCommissionType.SelectedIndex = 0;
            textBoxLimit.Text = "0";
        }

        /// <summary>
        /// 可选的部门: 还没有此项方案的部门, 以及正在修改的方案的部门 (新增时 departmentID 为 -1)
        /// </summary>
        private void BindDepartment(int departmentID)
        {
            comboBoxDepartment.Items.Clear();
            // 所有部门 (value 0) is offered when the scheme being edited is the all-departments one,
            // or when GetModel finds no department-0 scheme for this item, goods and class.
            if (departmentID == 0 || new Commission().GetModel(CurrentType, 0, CurrentGoodsID, CurrentClassID, 0) == null)
            {
                comboBoxDepartment.Items.Add(new DictionaryEntry("所有部门", 0));
            }
            foreach (DataRow dr in new Department().GetRemoveList(CurrentType, CurrentGoodsID, CurrentClassID, departmentID).Rows)
            {
                comboBoxDepartment.Items.Add(new DictionaryEntry(dr["DepartmentName"].ToString(), int.Parse(dr["ID"].ToString())));
            }
            // Selects the entry whose value equals departmentID. If none matches, the first entry
            // is chosen. With no entries SelectedItem stays null, and buttonSave_Click reports
            // that.
            foreach (DictionaryEntry item in comboBoxDepartment.Items)
            {
                if ((int)item.Value == departmentID)
                {
                    comboBoxDepartment.SelectedItem = item;
                }
            }
            if (comboBoxDepartment.SelectedIndex == -1 && comboBoxDepartment.Items.Count > 0)
            {
                comboBoxDepartment.SelectedIndex = 0;
            }
        }

        private void dataGridView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // The scheme is reloaded by the hidden ID column. If it no longer exists, the edit
            // area is left unchanged.
            ModelCommission model = new Commission().GetModel((int)dataGridView_List.Rows[e.RowIndex].Cells["Column_ID"].Value);
            if (model == null)
            {
                return;
            }
            // A non-zero commissionID makes the next save an update and gives delete its target.
            commissionID = model.ID;
            BindDepartment(model.DepartmentID);
            // CommissionType 1 maps to index 0 and any other value to index 1, matching the item
            // order set in CommissionSet_Load.
            comboBoxCommissionType.SelectedIndex = model.CommissionType == 1 ? 0 : 1;
            textBoxLimit.Text = model.CommissionLimit.ToString();
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            NewCommission();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            decimal limit;
            if (comboBoxDepartment.SelectedItem == null)
            {
                MessageBox.Show("所有部门都已设置此项提成!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Zero is accepted; negative or non-numeric input is rejected.
            if (!decimal.TryParse(textBoxLimit.Text, out limit) || limit < 0)
            {
                MessageBox.Show("提成额度输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBoxLimit.Focus();
                return;
            }

            // The scope comes from the current selection. Changing item, class or goods resets
            // commissionID to 0, so an update keeps the scope the scheme was loaded with.
            ModelCommission model = new ModelCommission();
            model.ID = commissionID;
            model.Type = CurrentType;
            model.GoodsID = CurrentGoodsID;
            model.ClassID = CurrentClassID;
            model.DepartmentID = (int)((DictionaryEntry)comboBoxDepartment.SelectedItem).Value;
            model.CommissionType = (int)((DictionaryEntry)comboBoxCommissionType.SelectedItem).Value;
            model.CommissionLimit = limit;

            Commission bll = new Commission();
            if (commissionID == 0 ? bll.Add(model) : bll.Update(model))
            {
                // For goods commission the log adds goods and class, e.g. 整个类别/所有商品. The log type
                // is 新增 for an add and Curing for an update.
                new SysLog().Add(new ModelSysLog(INTConfig.CurrentMaster, "提成设置", commissionID == 0 ? ManageType.新增 : ManageType.Curing,
                    string.Format("{0}[{1}] {2} {3} {4}", comboBoxType.Text, CurrentType == 4 ? comboBoxGoods.Text + "/" + comboBoxClass.Text.Trim() : "",
                    comboBoxDepartment.Text, comboBoxCommissionType.Text, limit), DateTime.Now));
                MessageBox.Show("操作成功！");
                BindList();
            }
            else
            {
                MessageBox.Show("提成方案保存失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // 0 means no grid row is loaded, so there is nothing to delete.
            if (commissionID == 0)
            {
                return;
            }
            if (MessageBox.Show("确定要删除此提成方案么?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                new Commission().Delete(commissionID);
                // The log text reads the combos before BindList resets them.
                new SysLog().Add(new ModelSysLog(INTConfig.CurrentMaster, "提成设置", ManageType.Delete,
                    "删除提成方案[" + comboBoxType.Text + "," + comboBoxDepartment.Text + "]", DateTime.Now));
                BindList();
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
