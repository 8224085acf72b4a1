using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 充值类型 (RechargeLog.Type)
    /// </summary>
    /// <remarks>
    /// Stored in the database. ReportTotal sums 0 and 1 as 会员开卡, 2 as 会员充值, 3 as 会员充次,
    /// 4 as 会员扣款 and anything else as 积分返现. The recharge SQL reads money recharges with
    /// "Type = 2" and recharge records with "(Type = 2 or Type=3)".
    /// </remarks>
    public enum RechargeType
    {
        /// <summary>
        /// 充值 (cancelling it takes the money back off the card)
        /// </summary>
        Money = 2,
        /// <summary>
        /// 充次
        /// </summary>
        批量会员充次 = 3,
        /// <summary>
        /// 扣款
        /// </summary>
        Subtract = 4
    }
}
