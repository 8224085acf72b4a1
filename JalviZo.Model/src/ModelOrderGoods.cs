/*
 * Holds one stock movement record, selected by its type code, with supplier, totals, operator,
 * stock time and remark. Most string fields start as empty strings rather than null, and
 * CreateTime is stamped with DateTime.Now when the object is built. The nine-argument constructor
 * fills the movement data but leaves ID, SOrderCode, Remark and CreateTime at their initial
 * values.
 */
using System;

namespace JalviZo.Model
{
    /// <summary>
    /// 进销退补流水实体
    /// </summary>
    [Serializable]
    public class ModelOrderGoods:BaseModel
    {
        /// <summary>
        /// Leaves StockTime at DateTime.MinValue, since only CreateTime has an initializer.
        /// </summary>
        public ModelOrderGoods(){}

        /// <summary>
        /// 带参构造方法
        /// </summary>
        /// <param name="orderCode"></param>
        /// <param name="supplierID"></param>
        /// <param name="supplierName"></param>
        /// <param name="type"></param>
        /// <param name="number"></param>
        /// <param name="totalMoney"></param>
        /// <param name="masterId"></param>
        /// <param name="masterName"></param>
        /// <param name="stockTime"></param>
        public ModelOrderGoods(string orderCode, int supplierID, string supplierName, int type, decimal number, decimal totalMoney, int masterId, string masterName, DateTime stockTime)
        {
            // Fields not passed in keep their initializers: SOrderCode and Remark are empty, ID is
            // 0 and CreateTime is the construction moment.
            _orderCode = orderCode;
            _supplierID = supplierID;
            _supplierName = supplierName;
            _type = type;
            _number = number;
            _totalMoney = totalMoney;
            _masterid = masterId;
            _mastername = masterName;
            // StockTime comes from the caller and can differ from CreateTime, which stays the
            // construction time unless reassigned.
            _stockTime = stockTime;
        }

        /// <summary>
        /// Separate from OrderCode. The constructor never sets it, so it stays empty unless
        /// assigned.
        /// </summary>
        private string _sOrderCode = string.Empty;
        /// <summary>
        /// 入库单号
        /// </summary>
        public string SOrderCode
        {
            get { return _sOrderCode; }
            set { _sOrderCode = value; }
        }

        private int _id;
        /// <summary>
        /// ID
        /// </summary>
        public int ID {
          get { return _id; }
          set { _id = value; }
        }

        private string _orderCode = string.Empty;
        /// <summary>
        /// 单号
        /// </summary>
        public string OrderCode {
          get { return _orderCode; }
          set { _orderCode = value; }
        }

        private int _supplierID;
        /// <summary>
        /// 供应商ID
        /// </summary>
        public int SupplierID {
          get { return _supplierID; }
          set { _supplierID = value; }
        }

        private string _supplierName = string.Empty;
        /// <summary>
        /// 供应商姓名
        /// </summary>
        public string SupplierName {
          get { return _supplierName; }
          set { _supplierName = value; }
        }

        private int _type;
        /// <summary>
        /// 类型（0:进货 1:退货 2:入库 3:出库）
        /// </summary>
        public int Type {
          // No check keeps Type within the listed codes; any int is stored.
          get { return _type; }
          set { _type = value; }
        }

        private decimal _number;
        /// <summary>
        /// 总数量
        /// </summary>
        public decimal Number {
          // Number and TotalMoney are independent; this class derives neither from the other nor
          // from a unit price.
          get { return _number; }
          set { _number = value; }
        }

        private decimal _totalMoney;
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal TotalMoney {
          get { return _totalMoney; }
          set { _totalMoney = value; }
        }

        /// <summary>
        /// Initialized once per instance at construction, so later reads return that same moment
        /// until the setter is used.
        /// </summary>
        private DateTime _createtime = DateTime.Now;
        /// <summary>
        /// 生成时间
        /// </summary>
        public DateTime CreateTime {
          get { return _createtime; }
          set { _createtime = value; }
        }

        private int _masterid;
        /// <summary>
        /// 操作者ID
        /// </summary>
        public int MasterID {
          get { return _masterid; }
          set { _masterid = value; }
        }

        private string _mastername = string.Empty;
        /// <summary>
        /// 操作者姓名
        /// </summary>
        public string MasterName {
          get { return _mastername; }
          set { _mastername = value; }
        }

        private DateTime _stockTime;
        /// <summary>
        /// 进货时间
        /// </summary>
        public DateTime StockTime {
          get { return _stockTime; }
          set { _stockTime = value; }
        }

        private string _remark = string.Empty;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark {
          get { return _remark; }
          set { _remark = value; }
        }

    }
}
