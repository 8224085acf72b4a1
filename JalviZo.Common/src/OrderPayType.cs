using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 付款方式 (OrderLog.PayType, RechargeLog.PayType)
    /// </summary>
    /// <remarks>
    /// Stored in the database. FormsReturn offers 1 余额, 2 现金, 3 银行卡, 4 代金券, 5 支付宝,
    /// 6 信用卡, 7 微信, 8 联合, and pay type n goes with PayInfo slot n-1 (ConsumePendingOrder).
    /// 0 is the count payment: a quick count order is saved with default(OrderPayType).
    /// </remarks>
    public enum OrderPayType
    {
        /// <summary>
        /// 计次
        /// </summary>
        计次 = 0,
        /// <summary>
        /// 现金 (ValueCard4Charge writes its amount in PayInfo slot 1, the cash slot)
        /// </summary>
        Money = 2
    }
}
