/*
 * Represents one stock-count line for display. The copying constructor takes a stored count
 * record, copies its fields, and derives a gain/loss label by comparing the counted quantity with
 * the quantity before counting. All other members are plain field-backed properties.
 */
using System;

namespace JalviZo.Model.Client
{
    /// <summary>
    /// 盘点商品
    /// </summary>
    [Serializable]
    public class ModelGoodsCheck : BaseModel
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public ModelGoodsCheck() { }

        /// <summary>
        /// 根据goodsCheck重载构造方法
        /// </summary>
        /// <param name="goodsCheck"></param>
        public ModelGoodsCheck(JalviZo.Model.ModelGoodsCheck goodsCheck)
        {
            // The parameter is the same-named class from the parent namespace; the short name here
            // would mean this class.
            _id = goodsCheck.ID;
            _goodscode = goodsCheck.GoodsCode;
            _goodsName = goodsCheck.GoodsName;
            _number = goodsCheck.Number;
            _price = goodsCheck.Price;
            _checkTime = goodsCheck.CheckTime;
            _oldNumber = goodsCheck.OldNumber;
            _remarks = goodsCheck.Remarks;
            // Compares Number with OldNumber: greater gives "盈", smaller gives "亏", equal gives
            // "正常". For example, OldNumber 10 and Number 12 give "盈", while 10 and 10 give "正常".
            // The label is computed only here, so later changes to Number or OldNumber do not
            // update it.
            _type = goodsCheck.Number > goodsCheck.OldNumber ? "盈" : goodsCheck.Number < goodsCheck.OldNumber ? "亏" : "正常";
        }


        private string _type;
        /// <summary>
        /// 盈亏类型
        /// </summary>
        public string Type
        {
            // Instances built with the parameterless constructor have a null Type until it is set.
            set { this._type = value; }
            get { return this._type; }
        }


        private int _id;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }

        private string _goodscode;
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsCode
        {
            set { _goodscode = value; }
            get { return _goodscode; }
        }

        private string _goodsName;
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName
        {
            set { _goodsName = value; }
            get { return _goodsName; }
        }

        private decimal _number;
        /// <summary>
        /// 商品数量
        /// </summary>
        public decimal Number
        {
            // A decimal, so fractional counts such as 2.5 are kept exactly.
            set { _number = value; }
            get { return _number; }
        }

        private decimal _price;
        /// <summary>
        /// 商品价格
        /// </summary>
        public decimal Price
        {
            set { _price = value; }
            get { return _price; }
        }

        private decimal _oldNumber;
        /// <summary>
        /// 盘点前数量
        /// </summary>
        public decimal OldNumber
        {
            set { _oldNumber = value; }
            get { return _oldNumber; }
        }

        private DateTime _checkTime;
        /// <summary>
        /// 盘点时间
        /// </summary>
        public DateTime CheckTime
        {
            set { _checkTime = value; }
            get { return _checkTime; }
        }

        private string _remarks;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks
        {
            set { _remarks = value; }
            get { return _remarks; }
        }

    }
}
