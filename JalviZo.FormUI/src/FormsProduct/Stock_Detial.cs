/*
 * Takes the purchase price and quantity for one goods and returns them as a new
 * ModelOrderGoodsDetail. Before showing, the caller sets goodsCode, and also goodsDetail when an
 * existing line is being edited. Load fetches the goods by code and fills the labels and both text
 * boxes. OK validates the input, raises goodsRefresh with the detail and closes.
 */
using System;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsProduct
{
    /// <summary>
    /// 进货商品明细确定 (单价、数量已输入的明细)
    /// </summary>
    public delegate void GoodsRefreshHandler(ModelOrderGoodsDetail goodsDetail);

    /// <summary>
    /// 进货商品明细: 输入一个商品的进货单价和数量
    /// </summary>
    public partial class Stock_Detial : FormKeyShortcutSkin
    {
        /// <summary>
        /// 商品编号 (打开前设置)
        /// </summary>
        public string goodsCode;

        /// <summary>
        /// 修改时为进货单中已有的明细, 新增时为空
        /// </summary>
        public ModelOrderGoodsDetail goodsDetail;

        /// <summary>
        /// 确定后把明细交给进货窗口
        /// </summary>
        public event GoodsRefreshHandler goodsRefresh;

        /// <summary>
        /// Set in Load and read by buttonOK_Click; if Load finds no goods it closes the form, so OK
        /// never runs with it null.
        /// </summary>
        private ModelGoods goodsInfo;

        public Stock_Detial()
        {
            InitializeComponent();
        }

        private void Stock_Detial_Load(object sender, EventArgs e)
        {
            // goodsCode is read only here, so it must be set before the form is shown.
            goodsInfo = new Goods().GetModel(goodsCode);
            if (goodsInfo == null)
            {
                MessageBox.Show("没找到此产品!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }
            labelGoodsCode.Text = goodsInfo.GoodsCode;
            labelGoodsName.Text = goodsInfo.Name;
            labelGoodsUnit.Text = goodsInfo.Unit;
            labelNumber.Text = goodsInfo.Number.ToString();

            // 新增时为商品的进价和数量1, 修改时为进货单中的值
            textBoxPrice.Text = (goodsDetail == null ? goodsInfo.BuyPrice : goodsDetail.Price).ToString();
            // A new line starts at quantity 1.
            textBoxNumber.Text = (goodsDetail == null ? 1 : goodsDetail.Number).ToString();
            // Focus and full selection let typing replace the quantity at once.
            textBoxNumber.Select();
            textBoxNumber.SelectAll();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            decimal price;
            decimal number;
            // Price may be 0 but quantity must be above 0: price "0" with quantity "3" passes,
            // while quantity "0" or "abc" shows the prompt. Parsing uses the current culture.
            if (!decimal.TryParse(textBoxPrice.Text, out price) || price < 0 ||
                !decimal.TryParse(textBoxNumber.Text, out number) || number <= 0)
            {
                MessageBox.Show("请输入正确的单价和数量!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (goodsRefresh != null)
            {
                // A new detail is built even when editing, so goodsDetail itself is never changed;
                // its first argument is an empty string. The amount is price times quantity, e.g.
                // 2.5 × 4 = 10.
                goodsRefresh(new ModelOrderGoodsDetail("", goodsInfo.ID, goodsInfo.GoodsCode, goodsInfo.Name, goodsInfo.Unit,
                    price, number, price * number));
            }
            this.Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
