/*
 * Searches goods by typed text and hands the chosen one to whoever subscribes to
 * SearchGoodsSelected. On load, on the query button and on Enter in the text box, BindGoodsList
 * clears the grid and refills it from Goods.GetListFromCodeOrName. Double-click or OK both go
 * through SelectGoods, which reads the code from the selected row, loads the full ModelGoods with
 * Goods.GetModel, raises the event and only then closes, so subscribers run while the window is
 * still open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Model;
using JalviZo.FormUI.Class;

namespace JalviZo.FormUI.FormsProduct
{
    /// <summary>
    /// 查找商品
    /// </summary>
    /// <remarks>
    /// Lists the goods whose code, name or name code holds the typed text. Double-clicking a row,
    /// or 确定, raises SearchGoodsSelected with that goods and closes the window. The caller places
    /// the window through Location, so it starts at a manual position.
    /// </remarks>
    public partial class SearchGoods : FormKeyShortcutSkin
    {
        /// <summary>
        /// 选中商品
        /// </summary>
        public event SearchGoodsSelectedHandler SearchGoodsSelected;

        public SearchGoods()
        {
            InitializeComponent();
        }

        private void SearchGoods_Load(object sender, EventArgs e)
        {
            BindGoodsList();
            txtCodeOrName.Focus();
        }

        /// <summary>
        /// 按编号或名称查找商品
        /// </summary>
        private void BindGoodsList()
        {
            // Clearing first makes each search replace the list instead of appending to it.
            dataGridView_List.Rows.Clear();
            // The text is trimmed before the lookup; what an empty string matches is decided by
            // Goods.
            DataTable dt = new Goods().GetListFromCodeOrName(txtCodeOrName.Text.Trim()).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // Cell order must follow the grid's column order. Price goes through decimal.Parse
                // before moneyFormat is applied, so an empty or non-numeric Price value makes it
                // throw.
                dataGridView_List.Rows.Add(new object[] {
                    dr["GoodsCode"].ToString(),
                    dr["Name"].ToString(),
                    decimal.Parse(dr["Price"].ToString()).ToString(JalviZo.Common.StringConstant.moneyFormat),
                    dr["Number"].ToString(),
                    dr["Unit"].ToString()});
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindGoodsList();
        }

        private void txtCodeOrName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindGoodsList();
            }
        }

        /// <summary>
        /// 选中当前行的商品
        /// </summary>
        private void SelectGoods()
        {
            // Exactly one selected row is required; an empty result or no selection shows a prompt
            // and leaves the window open.
            if (dataGridView_List.SelectedRows.Count != 1)
            {
                MessageBox.Show("请选择商品!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only the code is taken from the grid and the record is fetched again, so the event
            // carries the stored goods rather than the displayed cell texts.
            ModelGoods goodsinfo = new Goods().GetModel(dataGridView_List.SelectedRows[0].Cells["Column_GoodsCode"].Value.ToString());
            // A null result, for example a code no longer found, shows a prompt and nothing is
            // raised.
            if (goodsinfo == null)
            {
                MessageBox.Show("没有找到此商品!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (SearchGoodsSelected != null)
            {
                SearchGoodsSelected(goodsinfo);
            }
            this.Close();
        }

        private void dataGridView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is the column header row, which has no goods behind it.
            if (e.RowIndex == -1)
            {
                return;
            }
            // Selecting the clicked row first makes SelectGoods act on it rather than on an
            // earlier selection.
            this.dataGridView_List.Rows[e.RowIndex].Selected = true;
            SelectGoods();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SelectGoods();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
