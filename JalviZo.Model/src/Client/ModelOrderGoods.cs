/*
 * A serializable goods order header: the order code, supplier, type, total quantity and amount,
 * expected stock time, creation time, the person who stored it and remarks, each kept in a private
 * field behind a plain property. An object is either built empty, with field initializers
 * supplying empty strings and the current time, or filled from a JalviZo.Model.ModelOrderGoods by
 * assigning its header values one field at a time. No property validates or changes what it
 * stores, so codes, amounts and times are kept exactly as given.
 */
using System;

namespace JalviZo.Model.Client
{
    /// <summary>
    /// 类名：ModelOrderGoods
    /// 描述：物品单据信息
    /// 创始时间：2010-3-24
    /// </summary>
    [Serializable()]
    public class ModelOrderGoods:BaseModel
    {
        /// <summary>
        /// 头部数据
        /// </summary>
        private int _id;
        /// <summary>
        /// Strings start as string.Empty, so a default-built object reads as empty text, but the
        /// copy constructor assigns whatever the source holds, including null.
        /// </summary>
        private string _orderCode = string.Empty;
        private int _supplierID;
        private string _supplierName = string.Empty;
        private int _type;
        /// <summary>
        /// Quantity and amount are decimal, so values such as 0.1 are held exactly; nothing in this
        /// class ties TotalMoney to Number or to any detail lines.
        /// </summary>
        private decimal _number;
        private decimal _totalMoney;
        /// <summary>
        /// _stockTime has no initializer, so until it is set it reads DateTime.MinValue, unlike
        /// CreateTime.
        /// </summary>
        private DateTime _stockTime;
        /// <summary>
        /// Defaults to when the object is built; the copy constructor takes the source's
        /// CreateTime instead.
        /// </summary>
        private DateTime _createtime = DateTime.Now;
        /// <summary>
        /// The storer's id and name are independent fields; setting one never updates the other.
        /// </summary>
        private int _masterid;
        private string _mastername = string.Empty;
        private string _sOrderCode = string.Empty;
        private string _remark = string.Empty; 
        private string _orderType = string.Empty; 
        /// <summary>
        /// Keeps only the field initializers: zero ids and amounts, empty strings, MinValue stock
        /// time and the construction time as CreateTime.
        /// </summary>
        public ModelOrderGoods()
        { }

        /// <summary>
        /// 构造一个物品单据对象
        /// </summary>
        /// <param name="orderGoods">物品单据对象</param>
        public ModelOrderGoods(JalviZo.Model.ModelOrderGoods orderGoods)
        {
            // OrderType is not copied; the new object keeps an empty order type.
            _id = orderGoods.ID;
            _createtime = orderGoods.CreateTime;
            _orderCode = orderGoods.OrderCode;
            _supplierID = orderGoods.SupplierID;
            _supplierName = orderGoods.SupplierName;
            _type = orderGoods.Type;
            _number = orderGoods.Number;
            _totalMoney = orderGoods.TotalMoney;
            _masterid = orderGoods.MasterID;
            _mastername = orderGoods.MasterName;
            _stockTime = orderGoods.StockTime;
            _remark = orderGoods.Remark;
            // Each assignment stands alone, so their order does not matter; a field added to both
            // classes needs its own line here, or the copy keeps this class's default for it.
            _sOrderCode = orderGoods.SOrderCode;
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        public string OrderType
        {
            set { _orderType = value; }
            get { return _orderType; }
        }


        /// <summary> 
        /// 供应商单据号
        /// </summary>
        public string SOrderCode
        {
            set { _sOrderCode = value; }
            get { return _sOrderCode; }
        }

        /// <summary>
        /// ID is zero until assigned, on an empty object or when the source's ID is zero.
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
        /// 供应商ID
        /// </summary>
        public int SupplierID
        {
            set { _supplierID = value; }
            get { return _supplierID; }
        }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName
        {
            set { _supplierName = value; }
            get { return _supplierName; }
        }
        /// <summary>
        /// 类型
        /// </summary>
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        /// <summary>
        /// 合计数量
        /// </summary>
        public decimal Number
        {
            set { _number = value; }
            get { return _number; }
        }
        /// <summary>
        /// 总价
        /// </summary>
        public decimal TotalMoney
        {
            set { _totalMoney = value; }
            get { return _totalMoney; }
        }
        /// <summary>
        /// 预计入厅时间
        /// </summary>
        public DateTime StockTime
        {
            set { _stockTime = value; }
            get { return _stockTime; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            // The setter lets callers replace the construction-time default, for example with a
            // time read from stored data.
            set { _createtime = value; }
            get { return _createtime; }
        }

        /// <summary>
        /// 存入人employeeID
        /// </summary>
        public int MasterID
        {
            set { _masterid = value; }
            get { return _masterid; }
        }
        /// <summary>
        /// 存入人名称
        /// </summary>
        public string MasterName
        {
            set { _mastername = value; }
            get { return _mastername; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
    }
}
