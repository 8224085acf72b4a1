using System;
using System.Data;
using JalviZo.Common;
using JalviZo.DBUtility;
using JalviZo.Model;

namespace JalviZo.FormUI.Class
{
    /// <summary>
    /// 系统配置: 当前操作员和各窗口读取的店面设置
    /// </summary>
    /// <remarks>
    /// Read once when the class is first used, like PrintCardConfig: the Arguments row (ID 0) gives
    /// the order, member and activity switches that ModelArguments names; the "config" section of
    /// the settings file gives the rest, each under its own name, except the list fields, which
    /// MemPrint saves as MemberVisibleField and ProductVisibleField. A missing key keeps the value
    /// given here.
    /// </remarks>
    public class INTConfig
    {
        private static INIFile ini = new INIFile();

        #region 当前操作员
        /// <summary>
        /// 当前登录的操作员 (Logon 设置)
        /// </summary>
        public static ModelMaster CurrentMaster;

        /// <summary>
        /// 锁屏窗口的类型全名 (FormKeyShortcutSkin 从配置文件解密得到)
        /// </summary>
        public static string FullName = "";
        #endregion

        #region 试用版限制
        /// <summary>
        /// 试用版订单数: 订单达到此数后, 结算要通过加密狗检查 (与 BLL OrderLog 的 300 单相同)
        /// </summary>
        public const int LimitOrderNum = 300;
        #endregion

        #region 外观配置
        /// <summary>
        /// 会员列显
        /// </summary>
        public static string Face_MListField = "";
        /// <summary>
        /// 商品列显
        /// </summary>
        public static string Face_GListField = "";
        #endregion

        #region 订单设置
        /// <summary>
        /// 结算完毕清除会员
        /// </summary>
        public static bool Order_ComplededClearMem;
        /// <summary>
        /// 允许旅客订单使用会员卡
        /// </summary>
        public static bool Order_AllowTravelerMem;
        /// <summary>
        /// 允许单次积分赠送
        /// </summary>
        public static bool Order_AllowCountOrderPoint;
        /// <summary>
        /// 允许赠送找零金额
        /// </summary>
        public static bool Order_AllowChangeMoney;
        /// <summary>
        /// 允许赠送员工余额 (员工提成)
        /// </summary>
        public static bool Order_AllowStaffMoney;
        /// <summary>
        /// 修改结算金额后重新计算积分
        /// </summary>
        public static bool Order_ChangeMoneyRePoint;
        /// <summary>
        /// 金额保留的小数位数
        /// </summary>
        public static int Order_DecimalNumber = 2;
        #endregion

        #region 积分设置
        /// <summary>
        /// 推荐人积分比例: 被推荐会员每消费多少(金额或积分)推荐人得1积分, 0为不赠送
        /// </summary>
        public static int Point_RefererOrderPercent;
        /// <summary>
        /// 推荐人积分方式: 0按消费金额, 其他按所得积分
        /// </summary>
        public static int Point_RefererOrderType;
        #endregion

        #region 会员信息
        /// <summary>
        /// 开启会员密码验证
        /// </summary>
        public static bool Member_EnablePassword;
        /// <summary>
        /// 每日充值金额上限, 0为不限
        /// </summary>
        public static decimal Member_RechargeLimit;
        /// <summary>
        /// 每日充值次数上限, 0为不限
        /// </summary>
        public static int Member_RechargeCountLimit;
        #endregion

        #region 优惠活动
        /// <summary>
        /// 会员生日是否与自定义活动优先
        /// </summary>
        public static int Activity_BirthdayAndCustom;
        #endregion

        #region 系统设置
        /// <summary>
        /// 使用的IC卡读卡器
        /// </summary>
        public static ICCardType Sys_UseICCard = ICCardType.EnumNone;
        /// <summary>
        /// 充值后会员卡有效期延长一年
        /// </summary>
        public static bool Sys_RechargeTime;
        #endregion

        #region 打印机设置
        /// <summary>
        /// 使用小票打印机 (打印消费、退货、充值小票)
        /// </summary>
        public static bool Print_Pos;
        /// <summary>
        /// 使用普通打印机 (进货后打印进货单)
        /// </summary>
        public static bool Print_Com;
        #endregion

        #region 计时消费
        /// <summary>
        /// 每小时金额
        /// </summary>
        public static decimal HourMoney;
        /// <summary>
        /// 超过多少分钟按一小时计
        /// </summary>
        public static int ThanTime;
        #endregion

        #region 短信设置
        /// <summary>
        /// 启用短信
        /// </summary>
        public static bool EnableSMS;
        /// <summary>
        /// 交易后自动发送短信提醒
        /// </summary>
        public static bool EnableAutoSendRemind;
        /// <summary>
        /// 使用第二短信通道
        /// </summary>
        public static bool EnableSmsNumTwo;
        /// <summary>
        /// 短信企业ID
        /// </summary>
        public static string SMSEnterpriseIDNormal = "";
        /// <summary>
        /// 短信帐号
        /// </summary>
        public static string SMSACCountNormal = "";
        /// <summary>
        /// 短信密码
        /// </summary>
        public static string SMSPasswordNormal = "";
        /// <summary>
        /// 第二短信通道帐号
        /// </summary>
        public static string NewSMSACCount = "";
        /// <summary>
        /// 第二短信通道密码
        /// </summary>
        public static string NewSMSPassword = "";
        #endregion

        #region 初始化
        static INTConfig()
        {
            // 店面设置 (Arguments 表 ID=0 的行)
            DataTable dt = DbHelperOleDb.Query("select * from Arguments where ID=0").Tables[0];
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                Order_ComplededClearMem = ToBool(dr["Order_ComplededClearMem"]);
                Order_AllowTravelerMem = ToBool(dr["Order_AllowTravelerMem"]);
                Order_AllowCountOrderPoint = ToBool(dr["Order_AllowCountOrderPoint"]);
                Order_AllowChangeMoney = ToBool(dr["Order_AllowChangeMoney"]);
                Order_AllowStaffMoney = ToBool(dr["Order_AllowStaffMoney"]);
                Member_EnablePassword = ToBool(dr["Member_EnablePassword"]);
                int.TryParse(dr["Activity_BirthdayAndCustom"].ToString(), out Activity_BirthdayAndCustom);
            }

            // 配置文件
            Face_MListField = ini.IniReadValue("config", "MemberVisibleField");
            Face_GListField = ini.IniReadValue("config", "ProductVisibleField");
            Order_ChangeMoneyRePoint = ReadBool("Order_ChangeMoneyRePoint", Order_ChangeMoneyRePoint);
            Order_DecimalNumber = ReadInt("Order_DecimalNumber", Order_DecimalNumber);
            Point_RefererOrderPercent = ReadInt("Point_RefererOrderPercent", Point_RefererOrderPercent);
            Point_RefererOrderType = ReadInt("Point_RefererOrderType", Point_RefererOrderType);
            decimal.TryParse(ini.IniReadValue("config", "Member_RechargeLimit"), out Member_RechargeLimit);
            Member_RechargeCountLimit = ReadInt("Member_RechargeCountLimit", Member_RechargeCountLimit);
            Sys_UseICCard = (ICCardType)ReadInt("Sys_UseICCard", (int)Sys_UseICCard);
            Sys_RechargeTime = ReadBool("Sys_RechargeTime", Sys_RechargeTime);
            Print_Pos = ReadBool("Print_Pos", Print_Pos);
            Print_Com = ReadBool("Print_Com", Print_Com);
            decimal.TryParse(ini.IniReadValue("config", "HourMoney"), out HourMoney);
            ThanTime = ReadInt("ThanTime", ThanTime);
            EnableSMS = ReadBool("EnableSMS", EnableSMS);
            EnableAutoSendRemind = ReadBool("EnableAutoSendRemind", EnableAutoSendRemind);
            EnableSmsNumTwo = ReadBool("EnableSmsNumTwo", EnableSmsNumTwo);
            SMSEnterpriseIDNormal = ini.IniReadValue("config", "SMSEnterpriseIDNormal");
            SMSACCountNormal = ini.IniReadValue("config", "SMSACCountNormal");
            SMSPasswordNormal = ini.IniReadValue("config", "SMSPasswordNormal");
            NewSMSACCount = ini.IniReadValue("config", "NewSMSACCount");
            NewSMSPassword = ini.IniReadValue("config", "NewSMSPassword");
        }

        /// <summary>
        /// 数据库的是/否值: True/False, 或数字(非0为是)
        /// </summary>
        private static bool ToBool(object value)
        {
            bool b;
            string s = value.ToString();
            if (bool.TryParse(s, out b))
            {
                return b;
            }
            return s != "" && s != "0";
        }

        private static bool ReadBool(string key, bool defaultValue)
        {
            string s = ini.IniReadValue("config", key);
            return s == "" ? defaultValue : ToBool(s);
        }

        private static int ReadInt(string key, int defaultValue)
        {
            int i;
            return int.TryParse(ini.IniReadValue("config", key), out i) ? i : defaultValue;
        }
        #endregion
    }
}
