/*
 * A stocktaking record for one goods item: code, name, price, the counted quantity, the quantity
 * on record before the count, the check time and remarks. The full constructor maps checkNumber
 * into Number, so Number is the counted stock and OldNumber the earlier figure. The difference is
 * not stored; counting 8 against an OldNumber of 10 means callers compute Number − OldNumber to
 * get −2.
 */
using System;

namespace JalviZo.Model
{
    /// <summary>
    /// 类名：ModelGoodsCheck
    /// 描述：库存盘点单据信息
    /// 创始时间：2010-3-22
    /// </summary>
    [Serializable()]
    public class ModelGoodsCheck : BaseModel
    {
        private int _id;
        private string _goodscode;
        private string _goodsName;
        private decimal _number;
        private decimal _price;
        private decimal _oldNumber;
        /// <summary>
        /// Neither time nor strings have initializers, so a default-built record has MinValue
        /// CheckTime and null text.
        /// </summary>
        private DateTime _checkTime;
        private string _remarks;
        public ModelGoodsCheck()
        { }

        /// <summary>
        /// 构造一个盘点单据对象
        /// </summary>
        /// <param name="goodscode">物品编码</param>
        /// <param name="goodsName">物品名称</param>
        /// <param name="price">价格</param>
        /// <param name="checkNumber">盘点后数量</param>
        /// <param name="oldNumber">原库存数量</param>
        /// <param name="checkTime">盘点时间</param>
        /// <param name="remark">备注</param>
        public ModelGoodsCheck(string goodscode,string goodsName,decimal price,decimal checkNumber,decimal oldNumber,DateTime checkTime,string remark){
            // In the signature, price comes before checkNumber and oldNumber, all decimal, so
            // swapping these arguments compiles silently and stores a price as a quantity.
            _goodscode = goodscode;
            _goodsName = goodsName;
            _number = checkNumber;
            _price = price;
            _checkTime = checkTime;
            _oldNumber = oldNumber;
            _remarks = remark;
        }
        /// <summary>
        /// Neither constructor sets ID; it stays 0 until assigned.
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 物品编码
        /// </summary>
        public string GoodsCode
        {
            set { _goodscode = value; }
            get { return _goodscode; }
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
        /// 数量
        /// </summary>
        public decimal Number
        {
            set { _number = value; }
            get { return _number; }
        }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price
        {
            set { _price = value; }
            get { return _price; }
        }
        /// <summary>
        /// 原库存数量
        /// </summary>
        public decimal OldNumber
        {
            set { _oldNumber = value; }
            get { return _oldNumber; }
        }
        /// <summary>
        /// 盘点时间
        /// </summary>
        public DateTime CheckTime
        {
            set { _checkTime = value; }
            get { return _checkTime; }
        }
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
