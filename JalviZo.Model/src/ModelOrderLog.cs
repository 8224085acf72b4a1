/*
 * Gathers one order: a header (order code, type, member, totals, discount, payment, points,
 * operator, state) plus lists of point logs, order details, activity logs and staff commission
 * shares, and an optional system log. Each instance starts with an order code built from
 * DateTime.Now and with four empty lists, so the list getters return non-null lists unless a
 * setter replaces one with null. TotalMoney and DiscountMoney pass through a format string both
 * when set and when read. FOrderCode and ActIDs share one backing field.
 */
using System;
using System.Collections.Generic;
using JalviZo.Common;
using System.Xml.Serialization;

namespace JalviZo.Model
{
    [Serializable]
    public class ModelOrderLog : BaseModel
    {
        #region 类的实例表示
        private int _id;
        /// <summary>
        /// Field initializers run before any constructor body, so every constructor starts with
        /// this time-based code. Only the string constructor replaces it; the others, including the
        /// long one, keep the generated value.
        /// </summary>
        private string _ordercode = DateTime.Now.ToString("yyMMddhhssmmff");
        private OrderType _ordertype;
        private int _memid;
        private string _cardid;
        private string _memname;
        private decimal _totalnumber;
        private OrderState _state;
        private decimal _totalmoney;

        private decimal _discountmoney;
        /// <summary>
        /// Stored as an int but exposed through PayType as OrderPayType. Casting both ways lets any
        /// int round-trip, even one with no named enum member.
        /// </summary>
        private int _paytype;
        private string _payinfo;
        private int _gavepoint;
        private decimal _gaveMoney;
        private DateTime _createtime;
        private int _masterid;
        private string _mastername;
        private string _remark;
        private string _fOrderCode;
        private ModelSysLog sysLog;

        /// <summary>
        /// Created empty here so callers can add to the lists at once without a null check.
        /// </summary>
        List<ModelPointLog> pointLogList = new List<ModelPointLog>();
        List<ModelOrderDetail> orderDetailList = new List<ModelOrderDetail>();
        List<ModelActivityLog> actLogList = new List<ModelActivityLog>();
        List<ModelStaffMoney> staffMoneyList = new List<ModelStaffMoney>();
        #endregion

        public ModelOrderLog()
        {
        }
        public ModelOrderLog(string orderCode)
        {
            _ordercode = orderCode;
        }
        public ModelOrderLog(OrderType ordertype, int memid,
            string cardid, string memname, decimal totalnumber, decimal totalmoney,
            decimal discountmoney, string payinfo,
            decimal gavepoint, DateTime createtime,
            int masterid, string mastername, OrderPayType paytype,
            OrderState state, string remark)
        {
            _ordertype = ordertype;
            _memid = memid;
            _cardid = cardid;
            _memname = memname;
            _totalnumber = totalnumber;
            _totalmoney = totalmoney;
            _discountmoney = discountmoney;
            _payinfo = payinfo;
            // The "0" format rounds the decimal to a whole number before parsing: for example,
            // 12.4 gives 12 and 12.6 gives 13. A value outside the int range makes int.Parse throw
            // OverflowException.
            _gavepoint = int.Parse(gavepoint.ToString("0"));
            _createtime = createtime;
            _masterid = masterid;
            _mastername = mastername;
            _paytype = (int)paytype;
            _state = state;
            _remark = remark;
        }
        //构造分摊信息
        public ModelOrderLog(List<ModelStaffMoney> list)
        {
            // Stores the caller's list reference, not a copy, so later changes to that list show
            // through StaffMoneyList. The order code keeps its time-based default and the other
            // lists stay empty.
            staffMoneyList = list;
        }

        #region 类的属性
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string OrderCode
        {
            set { _ordercode = value; }
            get { return _ordercode; }
        }
        public OrderType OrderType
        {
            set { _ordertype = value; }
            get { return _ordertype; }
        }
        public int MemID
        {
            set { _memid = value; }
            get { return _memid; }
        }
        public string CardID
        {
            set { _cardid = value; }
            get { return _cardid; }
        }
        public string MemName
        {
            set { _memname = value; }
            get { return _memname; }
        }
        public decimal TotalNumber
        {
            set { _totalnumber = value; }
            get { return _totalnumber; }
        }
        public OrderState State
        {
            set { _state = value; }
            get { return _state; }
        }
        public decimal TotalMoney
        {
            // Both the setter and the getter round-trip through StringConstant.moneyFormat2, so
            // the stored and returned amounts follow that format's precision. decimal.Parse reads
            // with the current culture, the same culture ToString wrote with.
            set { _totalmoney = decimal.Parse(value.ToString(StringConstant.moneyFormat2)); }
            get { return decimal.Parse(_totalmoney.ToString(StringConstant.moneyFormat2)); }
        }
        public decimal DiscountMoney
        {
            // Uses the same formatting round-trip as TotalMoney. GaveMoney has no such step and
            // stores its value as given.
            set { _discountmoney = decimal.Parse(value.ToString(StringConstant.moneyFormat2)); }
            get { return decimal.Parse(_discountmoney.ToString(StringConstant.moneyFormat2)); }
        }
        public string PayInfo
        {
            set { _payinfo = value; }
            get { return _payinfo; }
        }
        public int GavePoint
        {
            set { _gavepoint = value; }
            get { return _gavepoint; }
        }
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public int MasterID
        {
            set { _masterid = value; }
            get { return _masterid; }
        }
        public decimal GaveMoney
        {
            set { _gaveMoney = value; }
            get { return _gaveMoney; }
        }
        public string MasterName
        {
            set { _mastername = value; }
            get { return _mastername; }
        }
        public OrderPayType PayType
        {
            set { _paytype = (int)value; }
            get { return (OrderPayType)_paytype; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }

        public string FOrderCode
        {
            set { _fOrderCode = value; }
            get { return _fOrderCode; }
        }
        /// <summary>
        /// 数据库列名 (OrderLog.ActIDs), 与 FOrderCode 同一值
        /// </summary>
        public string ActIDs
        {
            // Shares _fOrderCode with FOrderCode, so whichever of the two is set last wins for
            // both.
            set { _fOrderCode = value; }
            get { return _fOrderCode; }
        }

        public List<ModelStaffMoney> StaffMoneyList
        {
            get { return staffMoneyList; }
            set { staffMoneyList = value; }
        }
        public List<ModelPointLog> PointLogList
        {
            get { return pointLogList; }
            set { pointLogList = value; }
        }
        public List<ModelOrderDetail> OrderDetailList
        {
            get { return orderDetailList; }
            set { orderDetailList = value; }
        }
        public List<ModelActivityLog> ActLogList
        {
            get { return actLogList; }
            set { actLogList = value; }
        }
        public ModelSysLog SysLog
        {
            get { return sysLog; }
            // Starts null; unlike the lists, it has no default instance.
            set { sysLog = value; }
        }
        #endregion
    }
}
