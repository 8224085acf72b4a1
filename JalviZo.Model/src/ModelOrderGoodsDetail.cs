/*
 * One line of a goods order: OrderCode names the order it belongs to, beside the goods id, code,
 * name and unit, the unit price, the quantity and the line total. The full constructor takes every
 * value except ID. TotalMoney is stored as passed and never derived from Price and Number; for a
 * price of 12.5 and a quantity of 4, the caller must pass 50 itself to keep the line consistent.
 */
using System;

namespace JalviZo.Model
{
    /// <summary>
    /// 类名：ModelOrderGoodsDetail
    /// 描述：物品单据明细
    /// 创始时间：2010-3-22
    /// </summary>
    [Serializable()]
    public class ModelOrderGoodsDetail:BaseModel
    {
        private int _id;
        /// <summary>
        /// No string has an initializer, so a default-built detail holds null text rather than
        /// empty strings.
        /// </summary>
        private string _orderCode;
        private int _goodsID;
        private string _goodsCode;
        private string _goodsName;
        private string _goodsUnit;
        private decimal _price;
        private decimal _number;
        private decimal _totalMoney;
        public ModelOrderGoodsDetail()
        { }

        /// <summary>
        /// 构造一个物品单据明细对象
        /// </summary>
        public ModelOrderGoodsDetail(string orderCode, int goodsID, string goodsCode, string goodsName, string goodsUnit,
                                        decimal price, decimal number, decimal totalMoney)
        {
            // price, number and totalMoney are adjacent decimal parameters, so passing them in the
            // wrong order compiles without error and stores mismatched amounts.
            _orderCode = orderCode;
            _goodsID = goodsID;
            _goodsCode = goodsCode;
            _goodsName = goodsName;
            _goodsUnit = goodsUnit;
            _price = price;
            _number = number;
            _totalMoney = totalMoney;
        }
        /// <summary>
        /// ID is never set by a constructor; it stays 0 until assigned through this property.
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string OrderCode
        {
            set { _orderCode = value; }
            get { return _orderCode; }
        }
        /// <summary>
        /// 物品ID
        /// </summary>
        public int GoodsID
        {
            set { _goodsID = value; }
            get { return _goodsID; }
        }
        /// <summary>
        /// 物品编码
        /// </summary>
        public string GoodsCode
        {
            set { _goodsCode = value; }
            get { return _goodsCode; }
        }
        /// <summary>
        /// 物品名称
        /// </summary>
        public string GoodsName
        {
            set { _goodsName = value; }
            get { return _goodsName; }
        }
        /// <summary>
        /// 物品单位
        /// </summary>
        public string GoodsUnit
        {
            set { _goodsUnit = value; }
            get { return _goodsUnit; }
        }
        /// <summary>
        /// 物品单价
        /// </summary>
        public decimal Price
        {
            set { _price = value; }
            get { return _price; }
        }
        /// <summary>
        /// 物品数量
        /// </summary>
        public decimal Number
        {
            set { _number = value; }
            get { return _number; }
        }
        /// <summary>
        /// 物品总金额
        /// </summary>
        public decimal TotalMoney
        {
            set { _totalMoney = value; }
            get { return _totalMoney; }
        }
    }
}
