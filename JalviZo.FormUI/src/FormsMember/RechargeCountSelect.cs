/*
 * Builds one count top-up line as a ModelCardByCount and hands it to whoever subscribed to
 * RechargeCountSelected. On load, BindItems fills the combo with goods or goods classes, depending
 * on which radio button is checked. If cardCount is set, its values are then copied into the
 * controls. OK validates the selection and the money, builds the new line, raises the event and
 * then closes the window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// 选择充次项目
    /// </summary>
    /// <remarks>
    /// One line of a count top-up: a product or a whole goods class, the number of visits, the
    /// money and the expiry date. OK hands the line to RechargeCountSelected and closes. When
    /// cardCount is set before the window opens, its line is edited: the new line keeps its Guid,
    /// so the opener replaces the old one.
    /// </remarks>
    public partial class RechargeCountSelect : FormKeyShortcutSkin
    {
        /// <summary>
        /// 选择充次项目事件
        /// </summary>
        public event RechargeCountHandler RechargeCountSelected;

        /// <summary>
        /// 要修改的充次项目 (新增时为 null)
        /// </summary>
        public ModelCardByCount cardCount = null;

        public RechargeCountSelect()
        {
            InitializeComponent();
        }

        private void RechargeCountSelect_Load(object sender, EventArgs e)
        {
            // The default expiry is one year from now. When an existing line is being edited, it
            // is overwritten further down with that line's EndTime.
            dateTimePicker_EndTime.Value = DateTime.Now.AddYears(1);
            if (cardCount == null)
            {
                BindItems();
                return;
            }
            // GoodsID 0 marks a class line, as the batch top-up grid shows it.
            radioButton_Class.Checked = cardCount.GoodsID == 0;
            radioButton_Goods.Checked = cardCount.GoodsID != 0;
            // The combo must be rebound after the radio buttons are set, so that it lists classes
            // or goods to match the line. The selection loop below depends on this order.
            BindItems();
            int id = cardCount.GoodsID == 0 ? cardCount.ClassID : cardCount.GoodsID;
            // Every item whose value equals id is selected in turn, so the last match wins. With
            // no match, the first entry chosen by BindItems stays selected.
            foreach (ComplexItemModel item in comboBox_Item.Items)
            {
                if ((int)item.ValueMember == id)
                {
                    comboBox_Item.SelectedItem = item;
                }
            }
            // NumericUpDown.Value throws if TotalCount lies outside the control's Minimum and
            // Maximum.
            numericUpDown_Count.Value = cardCount.TotalCount;
            textBox_Money.Text = cardCount.Money.ToString();
            dateTimePicker_EndTime.Value = cardCount.EndTime;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            BindItems();
        }

        /// <summary>
        /// 绑定产品或类别
        /// </summary>
        private void BindItems()
        {
            // Clearing drops the current selection, so switching between goods and classes always
            // resets the choice to the first entry.
            comboBox_Item.Items.Clear();
            comboBox_Item.DisplayMember = "DisplayMember";
            comboBox_Item.ValueMember = "ValueMember";
            if (radioButton_Goods.Checked)
            {
                List<ModelGoods> goodsList = new BLL.Goods().GetGoods();
                if (goodsList != null)
                {
                    foreach (ModelGoods goods in goodsList)
                    {
                        comboBox_Item.Items.Add(new ComplexItemModel(goods.Name, goods.ID));
                    }
                }
            }
            else
            {
                List<ModelGoodsClass> classList = new BLL.GoodsClass().GetGoodsClass();
                if (classList != null)
                {
                    foreach (ModelGoodsClass goodsClass in classList)
                    {
                        comboBox_Item.Items.Add(new ComplexItemModel(goodsClass.ClassName, goodsClass.ID));
                    }
                }
            }
            // With an empty or null list nothing is selected, and OK then stops at the "请选择充次项目"
            // message.
            if (comboBox_Item.Items.Count > 0)
            {
                comboBox_Item.SelectedIndex = 0;
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            ComplexItemModel item = comboBox_Item.SelectedItem as ComplexItemModel;
            if (item == null)
            {
                MessageBox.Show("请选择充次项目.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            decimal money;
            // StringConstant.moneyFormat1 is removed before parsing, so text carrying that marker
            // still parses. Zero is accepted and negative amounts are rejected.
            if (!decimal.TryParse(textBox_Money.Text.Replace(StringConstant.moneyFormat1, ""), out money) || money < 0)
            {
                MessageBox.Show("请输入正确的金额.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox_Money.Focus();
                return;
            }
            int count = (int)numericUpDown_Count.Value;
            // Exactly one of goodsID and classID is nonzero. A class line therefore has GoodsID 0,
            // which is the test Load uses to tell the two kinds apart.
            int goodsID = radioButton_Goods.Checked ? (int)item.ValueMember : 0;
            int classID = radioButton_Goods.Checked ? 0 : (int)item.ValueMember;
            ModelCardByCount tempItem = new ModelCardByCount(goodsID, classID, item.DisplayMember, money,
                DateTime.Now, dateTimePicker_EndTime.Value, count, count, "");
            if (cardCount != null)
            {
                tempItem.Guid = cardCount.Guid;
            }
            if (RechargeCountSelected != null)
            {
                // The subscriber receives the line before the window closes. With no subscriber,
                // the line is simply dropped.
                RechargeCountSelected(tempItem);
            }
            this.Close();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
