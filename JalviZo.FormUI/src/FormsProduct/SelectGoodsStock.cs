/*
 * Lets the user pick one goods out of several the caller found and passes back only its code. The
 * caller fills GoodsList before the form loads, and Load binds it to the grid. Double-click and OK
 * both pass a row to SelectRow, which raises SelectGoodsSelected and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalviZo.FormUI.Class;

namespace JalviZo.FormUI.FormsProduct
{
    /// <summary>
    /// 进货时查到多个商品, 从中选择一个
    /// </summary>
    public partial class SelectGoodsStock : FormKeyShortcutSkin
    {
        /// <summary>
        /// 查到的商品 (Goods 表的行, 打开前设置)
        /// </summary>
        public DataTable GoodsList;

        /// <summary>
        /// 选中商品 (商品编号)
        /// </summary>
        public event SelectGoodsSelectedHandler SelectGoodsSelected;

        public SelectGoodsStock()
        {
            InitializeComponent();
        }

        private void SelectGoodsStock_Load(object sender, EventArgs e)
        {
            // Turned off before binding so only the designer columns appear, each filled through
            // its DataPropertyName.
            dataGridView_List.AutoGenerateColumns = false;
            dataGridView_List.DataSource = GoodsList;
        }

        /// <summary>
        /// 选择一行的商品: 先隐藏本窗口, 再交给进货窗口打开商品明细
        /// </summary>
        private void SelectRow(DataGridViewRow row)
        {
            // CurrentRow is null when the grid is empty, so OK then does nothing and the window
            // stays.
            if (row == null)
            {
                return;
            }
            string goodsCode = row.Cells["ColumnGoodsCode"].Value.ToString();
            // Hiding first keeps this window out of view while the subscriber runs, which may open
            // its own window; Close follows once the handler returns.
            this.Hide();
            if (SelectGoodsSelected != null)
            {
                SelectGoodsSelected(goodsCode);
            }
            this.Close();
        }

        private void dataGridView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click (index -1) is ignored.
            if (e.RowIndex >= 0)
            {
                SelectRow(dataGridView_List.Rows[e.RowIndex]);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            SelectRow(dataGridView_List.CurrentRow);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
