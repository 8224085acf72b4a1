/*
 * Holds one recharge record: a code, member details, recharge type, payment type, money and
 * given-money amounts, money and count info text, operator and remark. It also holds lists of
 * staff shares, count-card entries and activity logs, and an optional system log. Both
 * constructors with arguments stamp CreateTime with DateTime.Now when the object is built. The
 * three lists start empty, so their getters return non-null lists until a setter replaces one.
 */
using System;
using System.Collections.Generic;
using JalviZo.Common;
using System.Xml.Serialization;

namespace JalviZo.Model
{
    [Serializable]
    public class ModelRechargeLog : BaseModel
    {
        #region Model
        private string _code;
        private int _id;
        private int _memid;
        private string _cardid;
        private string _memname;
        /// <summary>
        /// Type and pay type are kept as ints. Type casts back to RechargeType when read, while
        /// PayType is exposed as the raw int even though the constructors take an OrderPayType.
        /// </summary>
        private int _type;
        private int _payType;
        private decimal _money;
        private string _moneyinfo;
        private string _countinfo;
        private int _masterid;
        private string _mastername;
        private string _remark;
        private DateTime _createtime;
        private decimal _givemoney;

        /// <summary>
        /// Starts null; neither constructor sets it.
        /// </summary>
        ModelSysLog syslog;

        /// <summary>
        /// Created empty so items can be added straight away. Assigning through the setter replaces
        /// this instance.
        /// </summary>
        List<ModelStaffMoney> staffList = new List<ModelStaffMoney>();
        List<ModelCardByCount> countList = new List<ModelCardByCount>();
        List<ModelActivityLog> actLogList = new List<ModelActivityLog>();
        #endregion

        public ModelRechargeLog()
        {
        }
        public ModelRechargeLog(string code, int memid, string cardid, string memname,
            RechargeType type, OrderPayType payType, decimal money, decimal givemoney,
            string moneyinfo, string countinfo, int masterid,
            string mastername, string remark)
        {
            _code = code;
            _memid = memid;
            _cardid = cardid;
            _memname = memname;
            _type = (int)type;
            _payType = (int)payType;
            _money = money;
            _moneyinfo = moneyinfo;
            _countinfo = countinfo;
            _masterid = masterid;
            _mastername = mastername;
            _remark = remark;
            // The creation time is the moment of construction, not a parameter. Callers that need
            // a different time must set CreateTime afterwards.
            _createtime = DateTime.Now;
            _givemoney = givemoney;
        }
        /// <summary>
        /// This shorter form skips member ID, card ID and member name, leaving them at 0 and null
        /// for the caller to fill in later.
        /// </summary>
        public ModelRechargeLog(string code,RechargeType type, OrderPayType payType, decimal money, decimal givemoney,
            string moneyinfo, string countinfo, int masterid,
            string mastername, string remark)
        {
            _code = code;
            _type = (int)type;
            _payType = (int)payType;
            _money = money;
            _moneyinfo = moneyinfo;
            _countinfo = countinfo;
            _masterid = masterid;
            _mastername = mastername;
            _remark = remark;
            _createtime = DateTime.Now;
            _givemoney = givemoney;
        }

        #region Model
        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }
        public int ID
        {
            set { _id = value; }
            get { return _id; }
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
        public RechargeType Type
        {
            set { _type = (int)value; }
            get { return (RechargeType)_type; }
        }
        /// <summary>
        /// No cast happens here, so callers assigning this after construction pass the int value of
        /// the payment kind, for example (int)paytype.
        /// </summary>
        public int PayType
        {
            set { _payType = value; }
            get { return _payType; }
        }
        /// <summary>
        /// Money and GiveMoney are stored as given, without the format round-trip that
        /// ModelOrderLog applies to its amounts.
        /// </summary>
        public decimal Money
        {
            set { _money = value; }
            get { return _money; }
        }
        public string MoneyInfo
        {
            set { _moneyinfo = value; }
            get { return _moneyinfo; }
        }
        public string CountInfo
        {
            set { _countinfo = value; }
            get { return _countinfo; }
        }
        public int MasterID
        {
            set { _masterid = value; }
            get { return _masterid; }
        }
        public string MasterName
        {
            set { _mastername = value; }
            get { return _mastername; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public decimal GiveMoney
        {
            set { _givemoney = value; }
            get { return _givemoney; }
        }
        public List<ModelActivityLog> ActLogList
        {
            get { return actLogList; }
            set { actLogList = value; }
        }
        public List<ModelCardByCount> CountList
        {
            get { return countList; }
            set { countList = value; }
        }
        public List<ModelStaffMoney> StaffList
        {
            get { return staffList; }
            set { staffList = value; }
        }
        public ModelSysLog Syslog
        {
            get { return syslog; }
            set { syslog = value; }
        }
        #endregion
    }
}
