/*
 * Converts a stored order and payment log record into a display form in which codes become text.
 * Order type, payment type and state are looked up in shared tables on StateSaveClass, and the two
 * money amounts become formatted strings. The constructor is the only place this conversion
 * happens. Afterwards every property is a plain field-backed value, so assigning a new string to
 * OrderType, PayType or State bypasses the lookup. Numeric fields such as TotalNumber, GavePoint
 * and GaveMoney are copied unchanged.
 */
using System;
using JalviZo.Common;

namespace JalviZo.Model.Client
{
    /// <summary>
    /// 新订单日志与收款日志实体类
    /// </summary>
    [Serializable]
    public class ModelOrderLog:BaseModel
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public ModelOrderLog() { }

        /// <summary>
        /// 根据ModelOrderlog重载构造方法
        /// </summary>
        /// <param name="ModelOrderlog"></param>
        public ModelOrderLog(JalviZo.Model.ModelOrderLog ModelOrderlog)
        {
            // The parameter is the same-named class from the parent namespace, written in full
            // because the short name here would mean this class.
            _id = ModelOrderlog.ID;
            _ordercode = ModelOrderlog.OrderCode;
            // The code is cast to int and its decimal text is used as the key, so a value of 2
            // looks up "2". Unlike the payment-type and state lookups below, this one has no
            // try/catch, so if the lookup throws, the exception leaves the constructor.
            _ordertype = StateSaveClass.orderTypes[((int)ModelOrderlog.OrderType).ToString()];
            _memid = ModelOrderlog.MemID;
            _cardid = ModelOrderlog.CardID;
            _memname = ModelOrderlog.MemName;
            _totalnumber = ModelOrderlog.TotalNumber;
            // Only TotalMoney and DiscountMoney become strings, formatted with the shared money
            // format; GaveMoney below stays a decimal.
            _totalmoney = ModelOrderlog.TotalMoney.ToString(StringConstant.moneyFormat);
            _discountmoney = ModelOrderlog.DiscountMoney.ToString(StringConstant.moneyFormat);
            _payinfo = ModelOrderlog.PayInfo;
            _gavepoint = ModelOrderlog.GavePoint;
            _gaveMoney = ModelOrderlog.GaveMoney;
            _createtime = ModelOrderlog.CreateTime;
            _masterid = ModelOrderlog.MasterID;
            _mastername = ModelOrderlog.MasterName;
            // Any exception from the payment-type lookup, such as a code with no entry, is
            // swallowed. PayType then becomes an empty string instead of failing the whole
            // conversion.
            try
            {
                _paytype = StateSaveClass.payType[((int)ModelOrderlog.PayType).ToString()];
            }
            catch
            {
                _paytype = "";
            }
            try
            {
                // Uses the same fallback as PayType: a state code that cannot be looked up gives
                // an empty State.
                _state = StateSaveClass.orderState[((int)ModelOrderlog.State).ToString()];
            }
            catch
            {
                _state = "";
            }
            // Assigned after the two guarded lookups, so it is reached whether or not they
            // succeeded.
            _remark = ModelOrderlog.Remark;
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

        private string _ordercode;
        /// <summary>
        /// 交易流水号
        /// </summary>
        public string OrderCode
        {
            set { _ordercode = value; }
            get { return _ordercode; }
        }

        private string _ordertype;
        /// <summary>
        /// 订单类型
        /// </summary>
        public string OrderType
        {
            set { _ordertype = value; }
            get { return _ordertype; }
        }

        private int _memid;
        /// <summary>
        /// 会员ID
        /// </summary>
        public int MemID
        {
            set { _memid = value; }
            get { return _memid; }
        }

        private string _cardid;
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardID
        {
            set { _cardid = value; }
            get { return _cardid; }
        }

        private string _memname;
        /// <summary>
        /// 姓名
        /// </summary>
        public string MemName
        {
            set { _memname = value; }
            get { return _memname; }
        }

        private decimal _totalnumber;
        /// <summary>
        /// 总数量
        /// </summary>
        public decimal TotalNumber
        {
            set { _totalnumber = value; }
            get { return _totalnumber; }
        }

        private string _totalmoney;
        /// <summary>
        /// 总金额
        /// </summary>
        public string TotalMoney
        {
            // Holds already formatted text; turning it back into a number depends on the money
            // format used in the constructor.
            set { _totalmoney = value; }
            get { return _totalmoney; }
        }

        private string _discountmoney;
        /// <summary>
        /// 折后金额
        /// </summary>
        public string DiscountMoney
        {
            set { _discountmoney = value; }
            get { return _discountmoney; }
        }

        private string _payinfo;
        /// <summary>
        /// 收款信息
        /// </summary>
        public string PayInfo
        {
            set { _payinfo = value; }
            get { return _payinfo; }
        }

        private int _gavepoint;
        /// <summary>
        /// 赠送积分
        /// </summary>
        public int GavePoint
        {
            set { _gavepoint = value; }
            get { return _gavepoint; }
        }

        private decimal _gaveMoney;
        /// <summary>
        /// 赠送金额
        /// </summary>
        public decimal GaveMoney
        {
            set { _gaveMoney = value; }
            get { return _gaveMoney; }
        }

        private DateTime _createtime;
        /// <summary>
        /// 生成时间
        /// </summary>
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }

        private int _masterid;
        /// <summary>
        /// 操作员ID
        /// </summary>
        public int MasterID
        {
            set { _masterid = value; }
            get { return _masterid; }
        }

        private string _mastername;
        /// <summary>
        /// 操作员姓名
        /// </summary>
        public string MasterName
        {
            set { _mastername = value; }
            get { return _mastername; }
        }

        private string _paytype;
        /// <summary>
        /// 付款方式
        /// </summary>
        public string PayType
        {
            set { _paytype = value; }
            get { return _paytype; }
        }

        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }

        private string _state;
        /// <summary>
        /// 状态
        /// </summary>
        public string State
        {
            set { _state = value; }
            get { return _state; }
        }
    }
}
