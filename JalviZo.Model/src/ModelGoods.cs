/*
 * Holds one goods record: identity, category, stock and sales counts, prices, points, a discount
 * limit, a type, dates, a warning threshold and special-price settings. Every read and write of
 * Price and BuyPrice formats the value with StringConstant.moneyFormat2 and parses the text back,
 * so the result keeps only the precision that format prints. The constructor writes the backing
 * fields directly and skips that step, so a stored value can carry more digits; reads through the
 * properties are still normalized. SpecialPrice and the other decimals are stored as given.
 */
using System;
using JalviZo.Common;

namespace JalviZo.Model
{
    /// <summary>
    /// 商品类
    /// </summary>
    [Serializable]
    public class ModelGoods : BaseModel
    {
        #region Model
        private int _id;
        private string _goodscode;
        private int _classid;
        private string _name;
        private string _namecode;
        private string _unit;
        /// <summary>
        /// Stock is a decimal, so fractional quantities can be stored, and nothing in this class
        /// keeps it from going negative.
        /// </summary>
        private decimal _number;
        private decimal _salenumber;
        private decimal _price;
        private int _point;
        private decimal _minpercent;
        private int _goodstype;
        /// <summary>
        /// A byte flag, so the type allows values other than 0 and 1.
        /// </summary>
        private byte _ispoint;
        private DateTime _createtime;
        private DateTime _endtime;
        private decimal _buyprice;
        /// <summary>
        /// Starts explicitly at 0. The constructor has no parameter for this value or for
        /// SpecialPrice, so both must be set afterwards.
        /// </summary>
        private int _specialEnble = 0;
        private decimal _warningnumber;
        private decimal _specialPrice;
        public ModelGoods()
        { }

        /// <summary>
        /// Arguments go straight into the fields; buyPrice comes before price in the parameter
        /// list. ID, SpecialEnble and SpecialPrice are not set here.
        /// </summary>
        public ModelGoods(string goodscode, int classid, string name, string namecode, string unit,
            decimal number, decimal salenumber, decimal buyPrice, decimal price, int point, decimal minpercent, int goodstype,
            byte ispoint, DateTime createtime, DateTime endtime, decimal warningnumber)
        {
            _goodscode = goodscode;
            _classid = classid;
            _name = name;
            _namecode = namecode;
            _unit = unit;
            _number = number;
            _salenumber = salenumber;
            _price = price;
            _point = point;
            _minpercent = minpercent;
            _goodstype = goodstype;
            _ispoint = ispoint;
            _createtime = createtime;
            _endtime = endtime;
            _buyprice = buyPrice;
            _warningnumber = warningnumber;
        }
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 商品条码
        /// </summary>
        public string GoodsCode
        {
            set { _goodscode = value; }
            get { return _goodscode; }
        }
        /// <summary>
        /// 所属分类ID
        /// </summary>
        public int ClassID
        {
            set { _classid = value; }
            get { return _classid; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// 助记符
        /// </summary>
        public string NameCode
        {
            set { _namecode = value; }
            get { return _namecode; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit
        {
            set { _unit = value; }
            get { return _unit; }
        }
        /// <summary>
        /// 库存
        /// </summary>
        public decimal Number
        {
            set { _number = value; }
            get { return _number; }
        }
        /// <summary>
        /// 销售量
        /// </summary>
        public decimal SaleNumber
        {
            set { _salenumber = value; }
            get { return _salenumber; }
        }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price
        {
            // Formatting and then parsing rounds the value to what moneyFormat2 prints. ToString
            // and decimal.Parse both use the current culture, so the text produced is the text
            // parsed. Doing this on get as well covers values the constructor stored without
            // rounding.
            set { _price = decimal.Parse((value.ToString(StringConstant.moneyFormat2))); }
            get { return decimal.Parse(_price.ToString(StringConstant.moneyFormat2)); }
        }
        /// <summary>
        /// 积分
        /// </summary>
        public int Point
        {
            set { _point = value; }
            get { return _point; }
        }
        /// <summary>
        /// 最大让利幅度
        /// </summary>
        public decimal MinPercent
        {
            set { _minpercent = value; }
            get { return _minpercent; }
        }
        /// <summary>
        /// 商品类型
        /// </summary>
        public int GoodsType
        {
            set { _goodstype = value; }
            get { return _goodstype; }
        }
        /// <summary>
        /// 可否真积分
        /// </summary>
        public byte IsPoint
        {
            set { _ispoint = value; }
            get { return _ispoint; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime
        {
            set { _endtime = value; }
            get { return _endtime; }
        }
        /// <summary>
        /// 进价
        /// </summary>
        public decimal BuyPrice
        {
            // Applies the same format-and-parse normalization as Price on both write and read.
            set { _buyprice = decimal.Parse(value.ToString(StringConstant.moneyFormat2)); }
            get { return decimal.Parse(_buyprice.ToString(StringConstant.moneyFormat2)); }
        }
        /// <summary>
        /// 是否启用特价
        /// </summary>
        public int SpecialEnble
        {
            set { _specialEnble = value; }
            get { return _specialEnble; }
        }
        /// <summary>
        /// 预警号码
        /// </summary>
        public decimal WarningNumber
        {
            // Stored as given; this class never compares it with Number.
            get { return _warningnumber; }
            set { _warningnumber = value; }
        }
        /// <summary>
        /// 特价
        /// </summary>
        public decimal SpecialPrice
        {
            // Not rounded through moneyFormat2, unlike Price and BuyPrice.
            get { return _specialPrice; }
            set { _specialPrice = value; }
        }
        #endregion Model
    }
}
