/*
 * Sets stock warning levels for goods. The category combo or a code/name search fills a grid bound
 * to productList, and the user types new levels into the ChangeNumber column, either row by row or
 * for all rows at once through the bulk checkbox and number box. Saving reloads each filled row's
 * goods model, applies the new level, writes it through Goods and logs the change. Every load path
 * replaces productList and then calls bindList, so the grid always shows the most recently
 * assigned list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsProduct
{
    public partial class WarningNumberSet : FormKeyShortcutSkin
    {
        /// <summary>
        /// Replaced rather than changed by each load path, so bindList must follow every assignment
        /// for the grid to show it.
        /// </summary>
        List<ModelGoods> productList = new List<ModelGoods>();

        public WarningNumberSet()
        {
            InitializeComponent();
        }

        private void WarningNumberSet_Load(object sender, EventArgs e)
        {
            LoadGoodsClass();
            bindList();
        }

        #region 绑定商品类别

        /// <summary>
        /// 绑定商品类别
        /// </summary>
        private void LoadGoodsClass()
        {
            // Builds a same-schema table holding row ID=1 followed by all its descendants, then
            // ID=3 and its descendants; for example, if 1 has children 5 and 6 and 5 has child 9,
            // the order is 1, 5, 9, 6, 3 and so on.
            DataSet ds = new GoodsClass().GetListByCache(string.Empty);
            DataTable dtTemp = ds.Tables[0].Clone();
            // Select(...)[0] throws if no row with that ID exists.
            dtTemp.Rows.Add(ds.Tables[0].Select("ID=1")[0].ItemArray);
            seleteComboclass(ds.Tables[0], "1", dtTemp);
            dtTemp.Rows.Add(ds.Tables[0].Select("ID=3")[0].ItemArray);
            seleteComboclass(ds.Tables[0], "3", dtTemp);
            Program.BindGoodsClass(comboBoxProductClass, dtTemp);
            comboBoxProductClass.SelectedIndex = 0;
            // Called directly so the grid is filled for the first category even when setting
            // SelectedIndex raised no change event.
            comboBoxProductClass_SelectedIndexChanged(null, null);
        }

        private void seleteComboclass(DataTable dt, string parentID, DataTable newdt)
        {
            // Depth-first walk that adds each child right after its parent and before that
            // parent's next sibling.
            DataRow[] selectRow = dt.Select("ParentID=" + parentID);
            foreach (DataRow dr in selectRow)
            {
                newdt.Rows.Add(dr.ItemArray);
                seleteComboclass(dt, dr["ID"].ToString(), newdt);
            }
        }

        #endregion

        #region 绑定商品列表
        private void bindList()
        {
            // With auto-generation off, only the designer columns show, each mapped by its
            // DataPropertyName.
            DataGridViewCheckNumber.AutoGenerateColumns = false;
            // Rebinding to the list drops any values typed into the unbound ChangeNumber column.
            DataGridViewCheckNumber.DataSource = productList;
        }

        /// <summary>
        /// 绑定单一商品
        /// </summary>
        /// <param name="productCode"></param>
        private void bindProduct(string productCode)
        {
            productList = new List<ModelGoods>();
            productList.Add(new Goods().GetModel(productCode));
            bindList();
        }
        #endregion

        /// <summary>
        /// 选择商品类型
        /// </summary>
        private void comboBoxProductClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            int outParam;
            // A selected value that is not an integer leaves the grid unchanged.
            if (!int.TryParse(comboBoxProductClass.SelectedValue.ToString(), out outParam))
            {
                return;
            }
            productList = new Goods().GetModelCheckList(comboBoxProductClass.SelectedValue.ToString());
            bindList();
            TextBoxProductCodeOrName.Text = "";
            // Unticking raises CheckedChanged, which clears every ChangeNumber cell on the freshly
            // bound rows.
            chboxAllWNumber.Checked = false;
        }

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        private void intButtonSeach_Click(object sender, EventArgs e)
        {
            string ProductCodeOrName = TextBoxProductCodeOrName.Text;
            // The match count picks the path: zero shows a message, one binds that single goods
            // item, and more runs a LIKE filter on code, name and NameCode.
            DataTable dt = new Goods().GetListFromCodeOrName(ProductCodeOrName).Tables[0];
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("没找到此产品!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (dt.Rows.Count == 1)
            {
                bindProduct(dt.Rows[0]["GoodsCode"].ToString());
            }
            else
            {
                // Doubles single quotes so the text stays inside the SQL string literals, for
                // example O'Neil becomes O''Neil.
                string safeCodeOrName = (ProductCodeOrName ?? string.Empty).Replace("'", "''");
                productList =
                    new Goods().GetModelList(" IsDelete=0 and (GoodsCode like '%" + safeCodeOrName
                                            + "%' or Name like '%" + safeCodeOrName + "%' or NameCode like '%"
                                            + safeCodeOrName + "%')");
                bindList();
            }
            chboxAllWNumber.Checked = false;
        }

        private void TextBoxProductCodeOrName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string searchText = TextBoxProductCodeOrName.Text;
                // Resetting the combo can run its handler, which empties the text box, so the text
                // is saved and restored before searching.
                comboBoxProductClass.SelectedIndex = 0;
                TextBoxProductCodeOrName.Text = searchText;
                intButtonSeach_Click(null, null);
            }
        }
        #endregion

        #region 批量设置

        private void intButtonAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < DataGridViewCheckNumber.RowCount; i++)
            {
                // A null or empty ChangeNumber (Mono leaves "" in a cell that was edited and left
                // empty) means the row has no change, so only rows with an entry are saved.
                if (DataGridViewCheckNumber.Rows[i].Cells["ChangeNumber"].Value != null && DataGridViewCheckNumber.Rows[i].Cells["ChangeNumber"].Value.ToString() != "")
                {
                    Goods goods = new Goods();
                    // Reloads the model by code so that only WarningNumber changes from what is
                    // stored.
                    ModelGoods mgoods = goods.GetModel(DataGridViewCheckNumber.Rows[i].Cells["GoodsCode"].Value.ToString());

                    // Text that does not parse as a decimal is reported and the row is skipped.
                    decimal newNumber;
                    if (!decimal.TryParse(DataGridViewCheckNumber.Rows[i].Cells["ChangeNumber"].Value.ToString(), out newNumber))
                    {
                        MessageBox.Show("预警设置:" + mgoods.Name + "失败！");
                        continue;
                    }
                    mgoods.WarningNumber = newNumber;
                    // Only a result of 1 counts as success; any other result stops the whole loop
                    // with return, so later rows are not saved and the grid is not reloaded, while
                    // earlier rows stay saved.
                    if (goods.UpdateWarningNum(mgoods) == 1)
                    {
                        SysLog log = new SysLog();
                        string msgLog = string.Format("预警数量设置：产品编号:{0}；产品名称:{1}；原数量:{2}；新设设置数量:{3}", mgoods.GoodsCode, mgoods.Name, DataGridViewCheckNumber.Rows[i].Cells["WarningNumber"].Value.ToString(),
                                                      mgoods.WarningNumber);
                        log.Add(new ModelSysLog(INTConfig.CurrentMaster, "预警设置", ManageType.Curing, msgLog, DateTime.Now));

                        // Cleared only after a successful save, so a failed row keeps its typed
                        // value.
                        DataGridViewCheckNumber.Rows[i].Cells["ChangeNumber"].Value = null;
                    }
                    else
                    {
                        MessageBox.Show("预警设置:" + mgoods.Name + "失败！");
                        return;
                    }
                }
            }
            // Reloads the list for the selected category, so a grid filled by a search is replaced
            // by that category's goods.
            productList = new Goods().GetModelCheckList(comboBoxProductClass.SelectedValue.ToString());
            bindList();

            chboxAllWNumber.Checked = false;
            // Shown even if some rows were skipped for unparseable text.
            MessageBox.Show("设置成功！");
        }

        #endregion 设置预警数据

        private void DataGridViewCheckNumber_SelectionChanged(object sender, EventArgs e)
        {
            if (DataGridViewCheckNumber.SelectedRows.Count > 0)
            {
                // Moves to the selected row's ChangeNumber cell and opens it, so typing goes
                // straight into the new level. Setting it raises SelectionChanged again, so only
                // when it moves.
                if (DataGridViewCheckNumber.CurrentCell != DataGridViewCheckNumber["ChangeNumber", DataGridViewCheckNumber.SelectedRows[0].Cells[0].RowIndex])
                DataGridViewCheckNumber.CurrentCell = DataGridViewCheckNumber["ChangeNumber", DataGridViewCheckNumber.SelectedRows[0].Cells[0].RowIndex];
                // BeginEdit(true) selects the cell's text, so typing replaces the existing entry.
                DataGridViewCheckNumber.BeginEdit(true);//开始编辑
            } 
        }

        /// <summary>
        /// 批量设置预警数量
        /// </summary>
        private void SetAllWarningNumber()
        {
            // Both the checkbox and the number box call this, so while the box is ticked, every
            // edit to the number is copied to all rows at once.
            if (chboxAllWNumber.Checked)
            {
                for (int i = 0; i < DataGridViewCheckNumber.RowCount; i++)
                {
                    // Stored as text and parsed only at save; an empty box puts "" in each row,
                    // which saving treats as no change.
                    DataGridViewCheckNumber.Rows[i].Cells["ChangeNumber"].Value = txtBoxAllWNumber.Text;
                }
            }
            else
            {
                for (int i = 0; i < DataGridViewCheckNumber.RowCount; i++)
                {
                    DataGridViewCheckNumber.Rows[i].Cells["ChangeNumber"].Value = null;
                }
            }
        }

        private void chboxAllWNumber_CheckedChanged(object sender, EventArgs e)
        {
            SetAllWarningNumber();
        }

        private void txtBoxAllWNumber_TextChanged(object sender, EventArgs e)
        {
            SetAllWarningNumber();
        }
    }
}
