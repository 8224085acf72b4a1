/*
 * Builds a purchase stock-in order from a grid of goods lines, then saves it. A search by code or
 * name leads to the Stock_Detial dialog, either directly or through the SelectGoodsStock picker,
 * and that dialog sends the chosen line back through its goodsRefresh event to
 * detail_goodsRefresh. detail_goodsRefresh updates or appends a grid row and then calls
 * BindOrderForm, which recomputes the total-quantity and total-money labels. The grid is the only
 * store of selected lines. On save, BindOrderForm runs first and BindOrder2Model then reads those
 * labels and every row back into orderGoods and GoodsList, so cell and label text must stay
 * parseable once the moneyFormat1 prefix is removed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalviZo.FormUI.Class;
using JalviZo.Model;
using JalviZo.BLL;
using JalviZo.Common;

namespace JalviZo.FormUI.FormsProduct
{
    public partial class Stock_AddGoods : FormKeyShortcutSkin
    {
        /// <summary>
        /// Order header; OrderCode is set at load and the remaining fields are filled by
        /// BindOrder2Model just before saving.
        /// </summary>
        ModelOrderGoods orderGoods = new ModelOrderGoods();
        /// <summary>
        /// Rebuilt from the grid on every BindOrder2Model call and passed with orderGoods to
        /// OrderGoods.Add.
        /// </summary>
        List<ModelOrderGoodsDetail> GoodsList = new List<ModelOrderGoodsDetail>();

        public Stock_AddGoods()
        {
            InitializeComponent();
        }

        private void Stock_AddGoods_Load(object sender, EventArgs e)
        {
            // Suppliers are loaded before bindOrder touches comboBoxSupplier, so the list is
            // populated by then.
            bindSupplier();
            this.TextBoxProductCodeOrName.Focus();
            TextBoxProductCodeOrName.Select();
            // The code comes from the current time, is shown in LabelOrderCode by bindOrder, and
            // is later read back from that label on save.
            orderGoods.OrderCode = (DateTime.Now.ToString("yyMMddhhssmmff"));
            bindOrder();
            // When Print_Com is false the box is both hidden and unchecked, so a save never
            // prints.
            checkBoxIs.Checked = checkBoxIs.Visible = INTConfig.Print_Com;
            
        }

        private void bindOrder()
        {
            LabelOrderCode.Text = orderGoods.OrderCode;
            comboBoxSupplier.SelectedValue = orderGoods.SupplierID;
            // Replaces the designer's placeholder date with the current time.
            dateTime_Stock.Value = DateTime.Now;
        }

        /// <summary>
        /// Each supplier becomes a DictionaryEntry with the name as Key and the ID string as Value;
        /// BindOrder2Model casts SelectedItem back to this type and parses Value as an int.
        /// </summary>
        private void bindSupplier()
        {
            this.comboBoxSupplier.Items.Clear();
            DataSet dsType = new BLL.Supplier().GetList();
            foreach (DataRow dr in dsType.Tables[0].Rows)
            {
                this.comboBoxSupplier.Items.Add(new System.Collections.DictionaryEntry(dr["SupplierName"].ToString(), dr["ID"].ToString()));
            }

            comboBoxSupplier.DisplayMember = "Key";
            comboBoxSupplier.ValueMember = "Value";
            // With no suppliers, no item is selected. After a rebind, the earlier
            // choice resets to the first supplier.
            if (comboBoxSupplier.Items.Count > 0)
                comboBoxSupplier.SelectedIndex = 0;
        }

        /// <summary>
        /// Maps full-width digits to ASCII, e.g. '３' minus '０' is 3, plus '0' gives '3'; all other
        /// characters pass through unchanged.
        /// </summary>
        private void txtCondition_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tex = (TextBox)sender;
            if (e.KeyChar >= '０' && e.KeyChar <= '９')
                e.KeyChar = (char)(e.KeyChar - '０' + '0');
        }


        /// <summary>
        /// 添加快捷键支持
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Stock_AddGoods_Activated(object sender, EventArgs e)
        {
            // Ids 20 and 30 come back as the strings "20" and "30" that ProcessHotkey matches on.
            AddHotKey(this.Handle, 20, JalviZo.Common.HotKey.KeyModifiers.None, Keys.Delete);
            AddHotKey(this.Handle, 30, JalviZo.Common.HotKey.KeyModifiers.None, Keys.F5);
        }

        /// <summary>
        /// Runs the base handling first; Delete then goes to the menu delete handler and F5 to
        /// save, both with null arguments, which those handlers don't read.
        /// </summary>
        public override void ProcessHotkey(string hotKeyID)
        {
            base.ProcessHotkey(hotKeyID);
            switch (hotKeyID)
            {
                case "20":
                    ToolStripMenuItemDelete_Click(null, null);
                    break;
                case "30":
                    Button_Save_Click(null, null);
                    break;
            }
        }



        /// <summary>
        /// 商品找到后跳转到商品选择界面
        /// </summary>
        private void SelectGoods(string goodsCode)
        {
            // A new dialog and subscription are made per call; ShowDialog blocks, and any result
            // arrives through goodsRefresh before it returns.
            Stock_Detial detail = new Stock_Detial();
            detail.goodsCode = goodsCode;
            detail.goodsRefresh += detail_goodsRefresh;
            detail.ShowDialog();
        }

        /// <summary>
        /// 商品数量刷新
        /// </summary>
        /// <param name="goodsDetail"></param>
        private void detail_goodsRefresh(ModelOrderGoodsDetail goodsDetail)
        {
            // Rows are matched by goods code, so picking the same product again overwrites its row
            // instead of adding a duplicate.
            for (int i = 0; i < dgvSelectedList.Rows.Count; i++)
            {
                if (dgvSelectedList.Rows[i].Cells["ColumnGoodsCode"].Value.ToString() == goodsDetail.GoodsCode)
                {
                    // Price and total are stored as moneyFormat1 plus the value; every reader
                    // strips that prefix before parsing.
                    dgvSelectedList.Rows[i].Cells["ColumnPrice"].Value = StringConstant.moneyFormat1 + goodsDetail.Price;
                    dgvSelectedList.Rows[i].Cells["ColumnNumber"].Value = goodsDetail.Number;
                    dgvSelectedList.Rows[i].Cells["ColumnTotalMoney"].Value = StringConstant.moneyFormat1 + goodsDetail.TotalMoney;
                    BindOrderForm();
                    return;
                }
            }
            // Values must follow the column order: ID, code, name, unit, price, number, total.
            dgvSelectedList.Rows.Add(new object[] { 
                goodsDetail.GoodsID, 
                goodsDetail.GoodsCode, 
                goodsDetail.GoodsName, 
                goodsDetail.GoodsUnit, 
                StringConstant.moneyFormat1 + goodsDetail.Price, 
                goodsDetail.Number, 
                StringConstant.moneyFormat1 + goodsDetail.TotalMoney, });

            BindOrderForm();
        }

        /// <summary>
        /// 填充订单表单
        /// </summary>
        private void BindOrderForm()
        {
            // Sums every row; e.g. rows with numbers 2 and 1.5 and totals 100.00 and 30.00 give
            // labels "3.5" and 130 formatted with moneyFormat. Number cells hold no prefix, so
            // they are parsed as they are.
            decimal num = 0;
            decimal money = 0;
            foreach (DataGridViewRow row in dgvSelectedList.Rows)
            {                
                money += decimal.Parse(row.Cells["ColumnTotalMoney"].Value.ToString().Replace(StringConstant.moneyFormat1, ""));
                num += decimal.Parse(row.Cells["ColumnNumber"].Value.ToString());                
            }
            labelTotalNumber.Text = num.ToString();
            // BindOrder2Model parses this label after removing moneyFormat1, so the moneyFormat
            // output must parse once that prefix is gone.
            labelTotalMoney.Text = money.ToString(StringConstant.moneyFormat);
        }

        /// <summary>
        /// 添加供货商
        /// </summary>
        private void labelSupplierAdd_Click(object sender, EventArgs e)
        {
            // After the dialog closes the list is rebuilt, which puts the selection back on the
            // first supplier.
            SupplierAdd supplierAdd = new SupplierAdd();
            supplierAdd.ShowDialog();
            bindSupplier();
        }

        /// <summary>
        /// 添加新的产品
        /// </summary>
        private void ButtonAddNewGoods_Click(object sender, EventArgs e)
        {
            // The grid is not changed here; a new product has to be searched for to be added.
            GoodsPutIn goodsPutIn = new GoodsPutIn();
            goodsPutIn.ShowDialog();
        }

        private void TextBoxProductCodeOrName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the query button.
            if (e.KeyCode == Keys.Return)
            {
                ButtonSelectIn_Click(null, null);
            }
        }

        /// <summary>
        /// 查找商品
        /// </summary>
        private void ButtonSelectIn_Click(object sender, EventArgs e)
        {
            // No match shows a message, one match opens the detail dialog directly, and several
            // open a picker whose SelectGoodsSelected event calls SelectGoods with the chosen
            // code.
            DataTable goodsList = new BLL.Goods().GetListFromCodeOrName(TextBoxProductCodeOrName.Text).Tables[0];
            if (goodsList.Rows.Count == 0)
            {
                MessageBox.Show("没找到此产品!", "提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
                return;
            }
            else if (goodsList.Rows.Count == 1)
            {
                //进入订卖商品选择界面
                SelectGoods(goodsList.Rows[0]["GoodsCode"].ToString());
                return;
            }
            else
            {
                //商品选择界面
                SelectGoodsStock select = new SelectGoodsStock();
                select.SelectGoodsSelected += new JalviZo.FormUI.FormsProduct.SelectGoodsSelectedHandler(SelectGoods);
                select.StartPosition = FormStartPosition.Manual;
                select.GoodsList = goodsList;                
                Point location = this.PointToScreen(TextBoxProductCodeOrName.Location);
                // Places the picker 61 pixels below the screen point computed from the text box
                // location.
                select.Location = new Point(location.X, location.Y + 61);
                select.ShowDialog();
            }
        }

        /// <summary>
        /// 右键表格控件
        /// </summary>
        private void dgvSelectedList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The header row reports -1 and is ignored; selecting the clicked row lets Edit
                // and Delete act on SelectedRows.
                if (e.RowIndex == -1) return;
                DataGridViewRow dr = this.dgvSelectedList.Rows[e.RowIndex];
                dr.Selected = true;
                Point p = dgvSelectedList.PointToClient(Cursor.Position);
                this.intContextMenuStrip1.Show(dgvSelectedList, p);//这里可以直接读取出鼠标信息后显示菜单                
            }
        }

        /// <summary>
        /// 删除商品信息
        /// </summary>
        private void ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            // With nothing selected, such as after a Delete hotkey on an empty grid, nothing
            // happens; MultiSelect is off, so at most one row is removed.
            if (dgvSelectedList.SelectedRows.Count > 0)
            {
                DialogResult result = MessageBox.Show("是否要删除该商品信息?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    return;
                }
                int currentRow = dgvSelectedList.SelectedRows[0].Cells[0].RowIndex;

                dgvSelectedList.Rows.RemoveAt(currentRow);
                // The totals are recomputed so the labels match the remaining rows.
                BindOrderForm();
            }
        }

        /// <summary>
        /// 修改商品信息
        /// </summary>
        private void ToolStripMenuItemEdit_Click(object sender, EventArgs e)
        {
            // Rebuilds a detail model from the selected row, stripping the currency prefix; the
            // dialog's result returns through detail_goodsRefresh, which overwrites the row with
            // the same code.
            Stock_Detial detail = new Stock_Detial();
            detail.goodsCode = dgvSelectedList.SelectedRows[0].Cells["ColumnGoodsCode"].Value.ToString();
            ModelOrderGoodsDetail goodsDetail = new ModelOrderGoodsDetail(
                LabelOrderCode.Text,
                int.Parse(dgvSelectedList.SelectedRows[0].Cells["ColumnGoodsID"].Value.ToString()),
                dgvSelectedList.SelectedRows[0].Cells["ColumnGoodsCode"].Value.ToString(),
                dgvSelectedList.SelectedRows[0].Cells["ColumnGoodsName"].Value.ToString(),
                dgvSelectedList.SelectedRows[0].Cells["ColumnGoodsUnit"].Value.ToString(),
                decimal.Parse(dgvSelectedList.SelectedRows[0].Cells["ColumnPrice"].Value.ToString().Replace(StringConstant.moneyFormat1,"")),
                decimal.Parse(dgvSelectedList.SelectedRows[0].Cells["ColumnNumber"].Value.ToString()),
                decimal.Parse(dgvSelectedList.SelectedRows[0].Cells["ColumnTotalMoney"].Value.ToString().Replace(StringConstant.moneyFormat1, ""))
            );
            detail.goodsDetail = goodsDetail;
            detail.goodsRefresh += detail_goodsRefresh;
            detail.ShowDialog();
        }

        /// <summary>
        /// After a cell edit, the row total becomes price × number, e.g. 12.50 × 4 gives 50.00
        /// formatted with moneyFormat. A parse failure is shown in a message box and leaves the
        /// total and the labels unchanged.
        /// </summary>
        private void dgvSelectedList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                decimal price = decimal.Parse(dgvSelectedList.SelectedRows[0].Cells["ColumnPrice"].Value.ToString().Replace(StringConstant.moneyFormat1, ""));
                decimal number = decimal.Parse(dgvSelectedList.SelectedRows[0].Cells["ColumnNumber"].Value.ToString());

                dgvSelectedList.SelectedRows[0].Cells["ColumnTotalMoney"].Value = (price * number).ToString(StringConstant.moneyFormat);

                BindOrderForm();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 将界面数据绑定到Model中去
        /// </summary>
        private void BindOrder2Model()
        {
            // The supplier comes from SelectedItem, so an empty supplier list fails here and the
            // save handler shows the exception.
            orderGoods.SupplierID = int.Parse(((System.Collections.DictionaryEntry)comboBoxSupplier.SelectedItem).Value.ToString());
            orderGoods.SupplierName = ((System.Collections.DictionaryEntry)comboBoxSupplier.SelectedItem).Key.ToString();
            orderGoods.MasterID = INTConfig.CurrentMaster.ID;
            orderGoods.MasterName = INTConfig.CurrentMaster.Name;
            // Totals are read from the labels, so BindOrderForm must have run first, as
            // Button_Save_Click does.
            orderGoods.Number = decimal.Parse(labelTotalNumber.Text);
            orderGoods.TotalMoney = decimal.Parse(labelTotalMoney.Text.Replace(StringConstant.moneyFormat1,""));
            orderGoods.OrderCode = LabelOrderCode.Text;
            orderGoods.StockTime = dateTime_Stock.Value;
            orderGoods.Remark = textBoxRemark.Text;
            orderGoods.Type = 1;  //进仓

            GoodsList.Clear();
            foreach (DataGridViewRow row in this.dgvSelectedList.Rows)
            {
                ModelOrderGoodsDetail goodsDetailsModel = new ModelOrderGoodsDetail(orderGoods.OrderCode,
                    int.Parse(row.Cells["ColumnGoodsID"].Value.ToString()),
                    row.Cells["ColumnGoodsCode"].Value.ToString(),
                    row.Cells["ColumnGoodsName"].Value.ToString(),
                    row.Cells["ColumnGoodsUnit"].Value.ToString(),
                    decimal.Parse(row.Cells["ColumnPrice"].Value.ToString().Replace(StringConstant.moneyFormat1, "")),
                    decimal.Parse(row.Cells["ColumnNumber"].Value.ToString()),
                    decimal.Parse(row.Cells["ColumnTotalMoney"].Value.ToString().Replace(StringConstant.moneyFormat1, ""))
                    );
                // Lines with zero quantity are dropped, so a grid holding only zero-quantity rows
                // counts as empty.
                if (goodsDetailsModel.Number != 0) { GoodsList.Add(goodsDetailsModel); }
            }
        }

        /// <summary>
        /// 保存进货信息
        /// </summary>
        private void Button_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // Totals are refreshed before the model is built, and an empty line list stops the
                // save before anything is stored.
                BindOrderForm();
                BindOrder2Model();
                if (GoodsList.Count == 0)
                {
                    MessageBox.Show("无进货商品！");
                    return;
                }
                OrderGoods bll = new OrderGoods();
                // When Add returns false, no message appears and the form stays open; on success
                // the order is logged, optionally printed by its order code, and the form closes.
                if (bll.Add(orderGoods, GoodsList))
                {
                    new SysLog().Add(new ModelSysLog(INTConfig.CurrentMaster, "采购进货", ManageType.Select, "商品采购进货成功", DateTime.Now));
                    MessageBox.Show("操作成功！");
                    if(checkBoxIs.Checked)
                    {
                        ReportStock r = new ReportStock();
                        r.PrintOrder(orderGoods.OrderCode);
                    }
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing, saving, logging or printing ends up here as a plain
                // message.
                MessageBox.Show(ex.Message);
            }
        }

        private void ButtonExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
