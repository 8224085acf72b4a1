/*
 * Holds one order line: order code, goods identity and type, name, unit price, discounted price,
 * quantity, discount rate, points, area, time and linked count-card ID, plus lists of sub-products
 * and staff performance entries. Every write and read of Price and DiscountPrice formats the value
 * with StringConstant.moneyFormat2 and then parses it, so they keep only the precision that format
 * prints. Both constructors write the fields directly and skip that rounding on storage; reads
 * through the properties are still normalized. Both lists start empty for each line.
 */
using System;
using System.Collections.Generic;

namespace JalviZo.Model
{
    /// <summary>
    /// 订单详细信息类
    /// </summary>
    [Serializable]
    public class ModelOrderDetail : BaseModel
    {
        #region Model
        private int _id;
        private string _ordercode;
        private int _goodsid;
        private string _goodscode;
        private int _goodstype;
        private string _goodsname;
        private decimal _price;
        private decimal _DiscountPrice;
        private decimal _number;
        private decimal _percent;
        private DateTime consumeTime;
        private int _countID;

        /// <summary>
        /// 项目区域
        /// </summary>
        private int areaId;
        /// <summary>
        /// 积分
        /// </summary>
        private int _gavePoint;

        public ModelOrderDetail()
        { }

        /// <summary>
        /// Mind the argument order: goodstype comes before goodscode, and gavePoint and
        /// DiscountPrice sit between percent and number. Neither constructor sets AreaId or
        /// ConsumeTime.
        /// </summary>
        public ModelOrderDetail(string ordercode, int goodsid,int goodstype, string goodscode,
            string goodsname, decimal price, decimal percent,int gavePoint,decimal DiscountPrice, decimal number, int countID)
        {
            _ordercode = ordercode;
            _goodsid = goodsid;
            _goodscode = goodscode;
            _goodsname = goodsname;
            _price = price;
            _percent = percent;
            _gavePoint = gavePoint;
            _DiscountPrice = DiscountPrice;
            _number = number;
            _countID = countID;
            _goodstype = goodstype;
        }

        /// <summary>
        /// 订单明细无优惠积分，这里顾客不可扣除商品本身积分
        /// </summary>
        public ModelOrderDetail(string ordercode, int goodsid, int goodstype, string goodscode,
            string goodsname, decimal price, decimal DiscountPrice, decimal number, int countID)
        {
            // Leaves Percent and GavePoint at 0 because they are not parameters here.
            _ordercode = ordercode;
            _goodsid = goodsid;
            _goodscode = goodscode;
            _goodsname = goodsname;
            _price = price;
            _DiscountPrice = DiscountPrice;
            _number = number;
            _countID = countID;
            _goodstype = goodstype;
        }

        /// <summary>
        /// 项目获得的积分
        /// </summary>
        public int GavePoint
        {
            get { return _gavePoint; }
            set { _gavePoint = value; }
        }
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderCode
        {
            set { _ordercode = value; }
            get { return _ordercode; }
        }
        /// <summary>
        /// 商品ID
        /// </summary>
        public int GoodsID
        {
            set { _goodsid = value; }
            get { return _goodsid; }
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
        /// 商品名称
        /// </summary>
        public string GoodsName
        {
            set { _goodsname = value; }
            get { return _goodsname; }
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
        /// 单价
        /// </summary>
        public decimal Price
        {
            // Formats and parses with the current culture on both set and get. Doing it on get
            // also covers values the constructors stored without rounding.
            set{ _price = decimal.Parse(value.ToString(JalviZo.Common.StringConstant.moneyFormat2)); }
            get { return decimal.Parse(_price.ToString(JalviZo.Common.StringConstant.moneyFormat2)); }
        }

        /// <summary>
        /// 折扣后价格
        /// </summary>
        public decimal DiscountPrice
        {
            // Applies the same normalization as Price; nothing in this class keeps DiscountPrice
            // at or below Price.
            set {_DiscountPrice = decimal.Parse(value.ToString(JalviZo.Common.StringConstant.moneyFormat2));}
            get { return decimal.Parse(_DiscountPrice.ToString(JalviZo.Common.StringConstant.moneyFormat2)); }
        }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Number
        {
            // A decimal, so fractional quantities are allowed, and no rounding is applied.
            set { _number = value; }
            get { return _number; }
        }
        /// <summary>
        /// 让利幅度
        /// </summary>
        public decimal Percent
        {
            // Stored unrounded and unchecked, unlike the two price properties.
            set { _percent = value; }
            get { return _percent; }
        }

        /// <summary>
        /// 项目区域
        /// </summary>
        public int AreaId
        {
            get { return areaId; }
            set { areaId = value; }
        }
        /// <summary>
        /// 消费时间
        /// </summary>
        public DateTime ConsumeTime
        {
            // Stays at DateTime.MinValue until set, since no constructor sets it.
            get { return consumeTime; }
            set { consumeTime = value; }
        }
        /// <summary>
        /// 计次卡ID
        /// </summary>
        public int CountID
        {
            // Both constructors take this value, but nothing here checks that it matches an entry
            // in a card's CountList.
            set { _countID = value; }
            get { return _countID; }
        }

        /// <summary>
        /// 子商品集合
        /// </summary>
        private List<ModelComboProduct> cProductList = new List<ModelComboProduct>();
        /// <summary>
        /// A fresh empty list for each line, replaceable through the setter, including with null.
        /// </summary>
        public List<ModelComboProduct> CProductList
        {
            get { return cProductList; }
            set { cProductList = value; }
        }
        /// <summary>
        /// 员工绩效
        /// </summary>
        private List<ModelStaffMoney> staffMoneyList = new List<ModelStaffMoney>();
        /// <summary>
        /// Like CProductList, a fresh empty list is created for each line.
        /// </summary>
        public List<ModelStaffMoney> StaffMoneyList
        {
            get { return staffMoneyList; }
            set { staffMoneyList = value; }
        }
        #endregion Model
    }
}
