/*
 * Adds a new goods record. On load the class drop-down is filled in tree order and the stock,
 * points and warning fields are set to "0". On save the code checks the required fields, parses
 * all the numbers, builds a ModelGoods and gives every type-2 custom field an empty value.
 * Goods.Add returns a code that decides the result: -1 means the code is already used, 1 means
 * success, which is logged before the window closes, and any other value is reported as a failure.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsProduct
{
    /// <summary>
    /// 新增商品
    /// </summary>
    public partial class GoodsPutIn : FormKeyShortcutSkin
    {
        public GoodsPutIn()
        {
            InitializeComponent();
        }

        private void GoodsPutIn_Load(object sender, EventArgs e)
        {
            // 类别按树的顺序排列: 产品(ID 1)及其子类, 服务(ID 3)及其子类, 同 WarningNumberSet
            DataTable dtClass = new GoodsClass().GetListByCache(string.Empty).Tables[0];
            // Clone copies only the columns. Rows are then added depth first, so each root class
            // is followed by all of its descendants before the next root. For example, roots 1 and
            // 3 with children 5 under 1 and 7 under 3 give the order 1, 5, 3, 7.
            DataTable dtTemp = dtClass.Clone();
            foreach (DataRow dr in dtClass.Select("ParentID=0", "ID"))
            {
                dtTemp.Rows.Add(dr.ItemArray);
                AddChildClass(dtClass, dr["ID"].ToString(), dtTemp);
            }
            Program.BindGoodsClass(comboBoxClass, dtTemp);
            // These fields start at "0" so they parse when left untouched. The label on the form
            // says a point value of 0 means points follow the member level.
            textBoxNumber.Text = "0";
            textBoxPoint.Text = "0";
            textBoxWarningNumber.Text = "0";
        }

        /// <summary>
        /// Adds every child of parentID and then that child's own children, one level at a time
        /// down the tree.
        /// </summary>
        private void AddChildClass(DataTable dt, string parentID, DataTable newdt)
        {
            foreach (DataRow dr in dt.Select("ParentID=" + parentID))
            {
                newdt.Rows.Add(dr.ItemArray);
                AddChildClass(dt, dr["ID"].ToString(), newdt);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            decimal buyPrice, price, number, warningNumber;
            int point;
            if (comboBoxClass.SelectedValue == null || textBoxCode.Text.Trim() == "" || textBoxName.Text.Trim() == "")
            {
                MessageBox.Show("请选择类别并输入商品编号和名称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // All five fields must parse, point as int and the rest as decimal, or nothing is
            // saved. An empty box fails to parse.
            if (!decimal.TryParse(textBoxBuyPrice.Text, out buyPrice) || !decimal.TryParse(textBoxPrice.Text, out price) ||
                !decimal.TryParse(textBoxNumber.Text, out number) || !int.TryParse(textBoxPoint.Text, out point) ||
                !decimal.TryParse(textBoxWarningNumber.Text, out warningNumber))
            {
                MessageBox.Show("价格、库存、积分或预警数量输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The class ID is read from the combo box's SelectedValue. Both date arguments get the
            // same moment, DateTime.Now.
            ModelGoods goods = new ModelGoods(textBoxCode.Text.Trim(), int.Parse(comboBoxClass.SelectedValue.ToString()),
                textBoxName.Text.Trim(), textBoxNameCode.Text.Trim(), textBoxUnit.Text.Trim(), number, 0, buyPrice, price, point, 0, 0,
                0, DateTime.Now, DateTime.Now, warningNumber);

            // 商品自定义字段 (CustomField Type 2) 在此窗口不录入, 均为空
            Hashtable customHash = new Hashtable();
            foreach (DataRow dr in new CustomField().GetList("Type=2"))
            {
                // Later rows with the same field name overwrite the same key, so each field
                // appears once.
                customHash[dr["Field"].ToString()] = "";
            }

            int result = new Goods().Add(goods, customHash);
            if (result == -1)
            {
                MessageBox.Show("此商品编号已存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBoxCode.Focus();
            }
            else if (result == 1)
            {
                // The system log is written only after the add returns 1.
                new SysLog().Add(new ModelSysLog(INTConfig.CurrentMaster, "商品管理", ManageType.新增, "新增商品[" + goods.GoodsCode + "," + goods.Name + "]", DateTime.Now));
                MessageBox.Show("操作成功！");
                this.Close();
            }
            else
            {
                MessageBox.Show("新增商品失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
