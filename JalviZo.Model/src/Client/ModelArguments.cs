/*
 * Carries the configurable settings as one serializable object, grouped by prefix: appearance
 * (Face_), home-page reminders (Remind_), order settlement (Order_), discount activities
 * (Activity_), member rules (Member_), system maintenance (Sys_) and receipt printing (Print_).
 * Every property passes straight through to its backing field, with no validation, conversion or
 * change notification, so whatever a caller assigns is stored as is. Until assigned, the flags are
 * false, the numbers 0 and the strings null. Code reading an instance should not assume any
 * setting was loaded just because the object exists.
 */
using System;
using JalviZo.Common;

namespace JalviZo.Model.Client
{
    /// <summary>
    /// 系统配置实体类
    /// </summary>
    [Serializable]
    public class ModelArguments:BaseModel
    {
        /// <summary>
        /// Sets no values; every setting keeps its type default until a caller fills it in.
        /// </summary>
        public ModelArguments() { }
        #region 外观配置
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            // ID is the only identity value in the class, and no other member refers to it.
            get { return _id; }
            set { _id = value; }
        }

        private int _id;
        /// <summary>
        /// 店面标题
        /// </summary>
        public string Face_Title
        {
            // The Face_ strings are held as given, including null or empty; nothing here trims or
            // checks them.
            get { return _face_title; }
            set { _face_title = value; }
        }

        private string _face_title;
        /// <summary>
        /// 店面电话
        /// </summary>
        public string Face_Telephone
        {
            get { return _face_telephone; }
            set { _face_telephone = value; }
        }

        private string _face_telephone;
        /// <summary>
        /// 店面地址
        /// </summary>
        public string Face_Address
        {
            get { return _face_address; }
            set { _face_address = value; }
        }

        private string _face_address;
        /// <summary>
        /// 详细信息
        /// </summary>
        public string Face_Detail
        {
            get { return _face_detail; }
            set { _face_detail = value; }
        }

        private string _face_detail;
        /// <summary>
        /// 会员列显
        /// </summary>
        public string Face_MListField
        {
            // Face_MListField and Face_GListField are single strings. This class does not split or
            // interpret any list structure inside them.
            get { return _face_mlistfield; }
            set { _face_mlistfield = value; }
        }

        private string _face_mlistfield;
        /// <summary>
        /// 商品列显
        /// </summary>
        public string Face_GListField
        {
            get { return _face_glistfield; }
            set { _face_glistfield = value; }
        }

        private string _face_glistfield;

        #endregion

        #region 首页提醒配置
        /// <summary>
        /// 登录时显示
        /// </summary>
        public bool Remind_LoginShow
        {
            // The Remind_ flags are stored independently; this class does not make one depend on
            // another.
            get { return _remind_loginshow; }
            set { _remind_loginshow = value; }
        }

        private bool _remind_loginshow;
        /// <summary>
        /// 显示生日会员
        /// </summary>
        public bool Remind_ShowBirthday
        {
            get { return _remind_showbirthday; }
            set { _remind_showbirthday = value; }
        }

        private bool _remind_showbirthday;
        /// <summary>
        /// 显示商品预警
        /// </summary>
        public bool Remind_ShowGoods
        {
            get { return _remind_showgoods; }
            set { _remind_showgoods = value; }
        }

        private bool _remind_showgoods;
        /// <summary>
        /// 商品预警数量
        /// </summary>
        public int Remind_GoodsWarningNumber
        {
            // No lower or upper bound is enforced, so 0 or a negative value is stored unchanged.
            get { return _remind_goodswarningnumber; }
            set { _remind_goodswarningnumber = value; }
        }

        private int _remind_goodswarningnumber;
        #endregion

        #region 订单设置
        /// <summary>
        /// 结算完毕清除会员
        /// </summary>
        public bool Order_ComplededClearMem
        {
            // Each Order_ flag is a separate boolean with no coupling; for example,
            // Order_AllowNoMoney and Order_AllowNoMoneyPoint can be set in any combination.
            get { return _order_complededclearmem; }
            set { _order_complededclearmem = value; }
        }

        private bool _order_complededclearmem;
        /// <summary>
        /// 允许旅客订单使用会员卡
        /// </summary>
        public bool Order_AllowTravelerMem
        {
            get { return _order_allowtravelermem; }
            set { _order_allowtravelermem = value; }
        }

        private bool _order_allowtravelermem;
        /// <summary>
        /// 允许结算零单
        /// </summary>
        public bool Order_AllowEmptyBills
        {
            get { return _order_allowemptybills; }
            set { _order_allowemptybills = value; }
        }

        private bool _order_allowemptybills;
        /// <summary>
        /// 允许零消费结算
        /// </summary>
        public bool Order_AllowNoMoney
        {
            get { return _order_allownomoney; }
            set { _order_allownomoney = value; }
        }

        private bool _order_allownomoney;
        /// <summary>
        /// 允许单次积分赠送
        /// </summary>
        public bool Order_AllowCountOrderPoint
        {
            get { return _order_allowcountorderpoint; }
            set { _order_allowcountorderpoint = value; }
        }

        private bool _order_allowcountorderpoint;
        /// <summary>
        /// 允许零消费赠送积分
        /// </summary>
        public bool Order_AllowNoMoneyPoint
        {
            get { return _order_allownomoneypoint; }
            set { _order_allownomoneypoint = value; }
        }

        private bool _order_allownomoneypoint;
        /// <summary>
        /// 允许赠送找零金额
        /// </summary>
        public bool Order_AllowChangeMoney
        {
            get { return _order_allowchangemoney; }
            set { _order_allowchangemoney = value; }
        }

        private bool _order_allowchangemoney;
        /// <summary>
        /// 允许赠送员工余额
        /// </summary>
        public bool Order_AllowStaffMoney
        {
            get { return _order_allowstaffmoney; }
            set { _order_allowstaffmoney = value; }
        }

        private bool _order_allowstaffmoney;
        #endregion

        #region 优惠活动
        /// <summary>
        /// 会员生日是否与自定义活动优先
        /// </summary>
        public int Activity_BirthdayAndCustom
        {
            // Stored as an int rather than a bool, so it can hold more than two states; this class
            // does not define which values are valid.
            get { return _activity_birthdayandcustom; }
            set { _activity_birthdayandcustom = value; }
        }

        private int _activity_birthdayandcustom;
        /// <summary>
        /// 折后金额计算优惠时使用折后金额，否则使用总金额
        /// </summary>
        public bool Activity_DiscountMoney
        {
            // Only records the choice; no amount is computed from it here.
            get { return _activity_discountmoney; }
            set { _activity_discountmoney = value; }
        }

        private bool _activity_discountmoney;
        /// <summary>
        /// 首单用户首次消费赠送
        /// </summary>
        public string Activity_TodayOrder
        {
            // Activity_TodayOrder and Activity_TodayMoney are free strings, unlike the other
            // settings in this group, and this class does not parse whatever format they hold.
            get { return _activity_todayorder; }
            set { _activity_todayorder = value; }
        }

        private string _activity_todayorder;
        /// <summary>
        /// 消费满某金额赠送
        /// </summary>
        public string Activity_TodayMoney
        {
            get { return _activity_todaymoney; }
            set { _activity_todaymoney = value; }
        }

        private string _activity_todaymoney;
        #endregion

        #region 会员信息
        /// <summary>
        /// 会员连续1年不充值消费自动降级
        /// </summary>
        public bool Member_AutoLessenLevel
        {
            // The Member_ flags are independent booleans; for instance, Member_AllowEmptyPwd can
            // be true while Member_EnablePassword is false.
            get { return _member_autolessenlevel; }
            set { _member_autolessenlevel = value; }
        }

        private bool _member_autolessenlevel;

        /// <summary>
        /// 建立会员的情况下是否允许密码为空
        /// </summary>
        public bool Member_AllowEmptyPwd
        {
            get { return _member_allowemptypwd; }
            set { _member_allowemptypwd = value; }
        }

        private bool _member_allowemptypwd;
        /// <summary>
        /// 开启会员密码验证
        /// </summary>
        public bool Member_EnablePassword
        {
            get { return _member_enablepassword; }
            set { _member_enablepassword = value; }
        }

        private bool _member_enablepassword;

        /// <summary>
        /// 客户端允许修改会员余额信息
        /// </summary>
        public bool Member_AllowEditMoneyInfo
        {
            get { return _member_alloweditmoneyinfo; }
            set { _member_alloweditmoneyinfo = value; }
        }

        private bool _member_alloweditmoneyinfo;
        #endregion

        #region 系统设置
        /// <summary>
        /// 程序退出时自动备份数据库
        /// </summary>
        public bool Sys_ExitAutoDBBak
        {
            // The backup flag and Sys_DBBakPath are stored separately, and the path is not checked
            // for existence or validity when set.
            get { return _sys_exitautodbbak; }
            set { _sys_exitautodbbak = value; }
        }

        private bool _sys_exitautodbbak;
        /// <summary>
        /// 备份数据库文件的存放路径
        /// </summary>
        public string Sys_DBBakPath
        {
            get { return _sys_dbbakpath; }
            set { _sys_dbbakpath = value; }
        }

        private string _sys_dbbakpath;
        /// <summary>
        /// 是否自动清理日志
        /// </summary>
        public bool Sys_AutoClearLog
        {
            get { return _sys_autoclearlog; }
            set { _sys_autoclearlog = value; }
        }

        private bool _sys_autoclearlog;
        /// <summary>
        /// 清理日志的间隔天数
        /// </summary>
        public int Sys_ClearLogBeforeDays
        {
            // A day count with no range check; 0 and negatives are accepted as is.
            get { return _sys_clearlogbeforedays; }
            set { _sys_clearlogbeforedays = value; }
        }

        private int _sys_clearlogbeforedays;
        /// <summary>
        /// 显示智落短信 
        /// </summary>
        public bool Sys_ShowZhiLuoMessage
        {
            get { return _sys_showzhiluomessage; }
            set { _sys_showzhiluomessage = value; }
        }

        private bool _sys_showzhiluomessage;
        #endregion

        #region 打印机设置
        /// <summary>
        /// 自动打印小票
        /// </summary>
        public bool Print_AutoPrint
        {
            get { return _print_autoprint; }
            set { _print_autoprint = value; }
        }

        private bool _print_autoprint;
        /// <summary>
        /// 使用打印机
        /// </summary>
        public string Print_Printer
        {
            // Holds a printer name as a string; null means none has been assigned.
            get { return _print_printer; }
            set { _print_printer = value; }
        }

        private string _print_printer;
        /// <summary>
        /// 类型
        /// </summary>
        public int Print_Type
        {
            // An int code whose valid values are not defined in this class.
            get { return _print_type; }
            set { _print_type = value; }
        }

        private int _print_type;
        /// <summary>
        /// 指针宽度
        /// </summary>
        public float Print_GaugeWidth
        {
            // Stored as float, the only floating-point setting in the class.
            get { return _print_gaugewidth; }
            set { _print_gaugewidth = value; }
        }

        private float _print_gaugewidth;
        /// <summary>
        /// 原始订单标题
        /// </summary>
        public string Print_Title
        {
            // Print_Title and Print_FootNote are stored as raw text, with no formatting applied.
            get { return _print_title; }
            set { _print_title = value; }
        }

        private string _print_title;
        /// <summary>
        /// 原始订单脚注
        /// </summary>
        public string Print_FootNote
        {
            get { return _print_footnote; }
            set { _print_footnote = value; }
        }

        private string _print_footnote;
        /// <summary>
        /// 小票数量
        /// </summary>
        public int Print_Number
        {
            // No minimum is enforced; 0 is both the default and an accepted value.
            get { return _print_number; }
            set { _print_number = value; }
        }

        private int _print_number;
        #endregion
    }
}
