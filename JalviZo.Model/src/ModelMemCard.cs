/*
 * Holds a member card and the data gathered around it: personal details, balance and points,
 * lost-card status, referrer, level, custom fields, and lists of point logs, recharge logs, staff
 * amounts, reminder rules and count-based card entries. The five lists, the Hashtable and the
 * ModelSysLog are all created at construction, so callers can add to them without a null check.
 * CardLevel, CustomField and RefererMemCard start null and must be assigned. Because the class is
 * serializable, serializing a card also serializes every object it references, including a linked
 * referrer card and that card's own references.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using JalviZo.Common;

namespace JalviZo.Model
{
    /// <summary>
    ///会员卡实体类
    /// </summary>
    [Serializable]
    public class ModelMemCard : BaseModel
    {
        /// <summary>
        /// The only constructor. All scalar fields start at their defaults (0, null or
        /// DateTime.MinValue), and State reads as the CardState with value 0.
        /// </summary>
        public ModelMemCard()
        { }

        /// <summary>
        /// 指纹码
        /// </summary>
        private Byte[] _fingerCode;
        /// <summary>
        /// A raw byte array. The getter returns the same array instance, so any change made through
        /// it affects this card.
        /// </summary>
        public Byte[] FingerCode
        {
            get { return _fingerCode; }
            set { _fingerCode = value; }
        }
        /// <summary>
        /// 操作员ID
        /// </summary>
        private int _masterID;
        /// <summary>
        /// Set independently of MasterName; nothing in this class checks that the two describe the
        /// same operator.
        /// </summary>
        public int MasterID
        {
            get { return _masterID; }
            set { _masterID = value; }
        }
        /// <summary>
        /// 操作员姓名
        /// </summary>
        private string _masterName;
        public string MasterName
        {
            get { return _masterName; }
            set { _masterName = value; }
        }


        #region Model
        private int _id;
        private string _cardid;
        private string _password;
        private string _name;
        private int _sex;
        private string _mobile;
        private string _photo;
        private int _levelid;
        private int _ispast;
        private DateTime _pasttime;
        private int _point;
        private decimal _money;
        private decimal _totalmoney;
        private int _totalcount;
        private int _overcount;
        private int _state;
        private int _ispointauto;
        private int _refererid;
        private string _referercard;
        private string _referername;
        private DateTime _createtime;
        private DateTime _lastTime;
        private decimal _paymoney;
        private string _remark;
        private string _email;

        /// <summary>
        /// 会员卡面编号
        /// </summary>
        private string _cardmianid;
        /// <summary>
        /// 生日
        /// </summary>
        private DateTime _birthday;
        /// <summary>
        /// 是否过生日特殊时段优惠
        /// </summary>
        private int _enablebirthday;

        public DateTime Birthday
        {
            get { return _birthday; }
            set { _birthday = value; }
        }
        /// <summary>
        /// An int flag, so values other than 0 and 1 pass through unchecked.
        /// </summary>
        public int EnableBirthday
        {
            get { return _enablebirthday; }
            set { _enablebirthday = value; }
        }


        /// <summary>
        /// A separate decimal with no link to Money or TotalMoney in this class.
        /// </summary>
        public decimal PayMoney
        {
            get { return _paymoney; }
            set { _paymoney = value; }
        }
        /// <summary>
        /// 会员卡主体对象
        /// </summary>
        private ModelMemCard refererMemCard;
        /// <summary>
        /// Has the same type as this class, so cards can link into a chain. The full referrer
        /// object is separate from RefererID, RefererCard and RefererName, and none of them is kept
        /// in step with it.
        /// </summary>
        public ModelMemCard RefererMemCard
        {
            get { return refererMemCard; }
            set { refererMemCard = value; }
        }
        /// <summary>
        /// 会员卡面编号
        /// </summary>
        public string CardmianID
        {
            get { return _cardmianid; }
            set { _cardmianid = value; }
        }
        /// <summary>
        /// 自定义字段集合
        /// </summary>
        private List<ModelCustomField> customField;
        /// <summary>
        /// Starts null, unlike the lists further down, so readers check for null before iterating.
        /// </summary>
        public List<ModelCustomField> CustomField
        {
            get { return customField; }
            set { customField = value; }
        }


        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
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
        /// 卡号
        /// </summary>
        public string CardID
        {
            set { _cardid = value; }
            get { return _cardid; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            // Stored as given; unlike the ModelMaster constructors, nothing here encrypts it.
            set { _password = value; }
            get { return _password; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public int Sex
        {
            // Sex is an int here, while ModelMaster keeps it as a string.
            set { _sex = value; }
            get { return _sex; }
        }
        /// <summary>
        /// 手机
        /// </summary>
        public string Mobile
        {
            set { _mobile = value; }
            get { return _mobile; }
        }
        /// <summary>
        /// 照片地址
        /// </summary>
        public string Photo
        {
            set { _photo = value; }
            get { return _photo; }
        }
        /// <summary>
        /// 等级ID
        /// </summary>
        public int LevelID
        {
            set { _levelid = value; }
            get { return _levelid; }
        }
        /// <summary>
        /// 是否办理了挂失
        /// </summary>
        public int IsPast
        {
            // An int flag. This class does not update PastTime when IsPast changes.
            set { _ispast = value; }
            get { return _ispast; }
        }
        /// <summary>
        /// 挂失时间
        /// </summary>
        public DateTime PastTime
        {
            set { _pasttime = value; }
            get { return _pasttime; }
        }
        /// <summary>
        /// 积分
        /// </summary>
        public int Point
        {
            // Points are an int on the card but a decimal in ModelPointLog entries.
            set { _point = value; }
            get { return _point; }
        }
        /// <summary>
        /// 余额
        /// </summary>
        public decimal Money
        {
            // Money and TotalMoney are set independently; no code in this class adds recharges to
            // them or keeps them related.
            set { _money = value; }
            get { return _money; }
        }
        /// <summary>
        /// 累计金额
        /// </summary>
        public decimal TotalMoney
        {
            set { _totalmoney = value; }
            get { return _totalmoney; }
        }
        /// <summary>
        /// 累计次数
        /// </summary>
        public int TotalCount
        {
            // TotalCount and OverCount here are plain ints, kept separate from the per-entry
            // counts in CountList.
            set { _totalcount = value; }
            get { return _totalcount; }
        }
        /// <summary>
        /// 剩余次数
        /// </summary>
        public int OverCount
        {
            set { _overcount = value; }
            get { return _overcount; }
        }

        /// <summary>
        /// 会员卡状态
        /// </summary>
        public JalviZo.Common.CardState State
        {
            // Stored as an int and cast both ways without a check, so an int outside CardState
            // comes back as a raw value.
            set { _state = (int)value; }
            get { return (JalviZo.Common.CardState)_state; }
        }
        /// <summary>
        /// 是否自动添加完积分
        /// </summary>
        public int IsPointAuto
        {
            set { _ispointauto = value; }
            get { return _ispointauto; }
        }

        /// <summary>
        /// 推荐人ID
        /// </summary>
        public int RefererID
        {
            set { _refererid = value; }
            get { return _refererid; }
        }
        /// <summary>
        /// 推荐卡号
        /// </summary>
        public string RefererCard
        {
            set { _referercard = value; }
            get { return _referercard; }
        }
        /// <summary>
        /// 推荐人姓名
        /// </summary>
        public string RefererName
        {
            set { _referername = value; }
            get { return _referername; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 上次消费时间
        /// </summary>
        public DateTime LastTime
        {
            set { _lastTime = value; }
            // Defaults to DateTime.MinValue until it is assigned.
            get { return _lastTime; }
        }
        /// <summary>
        /// 电子邮件
        /// </summary>
        public string Email
        {
            set { _email = value; }
            get { return _email; }
        }

        /// <summary>
        /// 会员卡等级类对象
        /// </summary>
        private ModelCardLevel cardLevel;
        /// <summary>
        /// Independent of LevelID; assigning one does not update the other.
        /// </summary>
        public ModelCardLevel CardLevel
        {
            get { return cardLevel; }
            set { cardLevel = value; }
        }

        /// <summary>
        /// 积分表List集合对象
        /// </summary>
        private List<ModelPointLog> pointList = new List<ModelPointLog>();
        /// <summary>
        /// Each list can be replaced through its setter. Assigning null removes the guarantee of an
        /// empty list for later readers.
        /// </summary>
        public List<ModelPointLog> PointList
        {
            get { return pointList; }
            set { pointList = value; }
        }

        /// <summary>
        /// 储值表List集合对象
        /// </summary>
        private List<ModelRechargeLog> recList = new List<ModelRechargeLog>();
        public List<ModelRechargeLog> RecList
        {
            get { return recList; }
            set { recList = value; }
        }

        /// <summary>
        /// 员工金额list集合
        /// </summary>
        private List<ModelStaffMoney> staffList = new List<ModelStaffMoney>();
        public List<ModelStaffMoney> StaffList
        {
            get { return staffList; }
            set { staffList = value; }
        }

        /// <summary>
        /// 续费附近类对象 
        /// </summary>
        private List<ModelRemindRule> remindList = new List<ModelRemindRule>();
        public List<ModelRemindRule> RemindList
        {
            get { return remindList; }
            set { remindList = value; }
        }

        /// <summary>
        /// 计次卡list集合
        /// </summary>
        private List<ModelCardByCount> countList = new List<ModelCardByCount>();
        /// <summary>
        /// Each entry here carries its own TotalCount and OverCount; adding an entry does not
        /// change this card's counters.
        /// </summary>
        public List<ModelCardByCount> CountList
        {
            get { return countList; }
            set { countList = value; }
        }

        /// <summary>
        /// hash表
        /// </summary>
        private Hashtable hash = new Hashtable();
        /// <summary>
        /// An untyped key/value store created empty for each card. Keys and values are whatever
        /// callers put in.
        /// </summary>
        public Hashtable Hash
        {
            get { return hash; }
            set { hash = value; }
        }

        /// <summary>
        /// ModelSysLog系统记录表类
        /// </summary>
        private ModelSysLog syslog = new ModelSysLog();
        /// <summary>
        /// Each card gets its own new ModelSysLog instance at construction.
        /// </summary>
        public ModelSysLog Syslog
        {
            get { return syslog; }
            set { syslog = value; }
        }
        #endregion Model
    }
}
