using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 订单类型 (OrderLog.OrderType)
    /// </summary>
    /// <remarks>
    /// The values are stored in the database and compared with literals: ReportTotal sums type 0
    /// as 商品消费, 3 and 4 as 快速消费, 2 as 商品退货 and 10 as 开台消费; BLL OrderLog reads returns
    /// with "OrderType = 2"; FormsReturn leaves out types 2 and 8. Type 0 (商品消费) has no member
    /// because no code names it.
    /// </remarks>
    public enum OrderType
    {
        /// <summary>
        /// 计次消费 (ReportTotal counts no money for type 1)
        /// </summary>
        OrderCount = 1,
        /// <summary>
        /// 退货
        /// </summary>
        Return = 2,
        /// <summary>
        /// 快速消费 (ConsumeQuick)
        /// </summary>
        MemPoint = 3,
        /// <summary>
        /// 快速计次 (ConsumePayPerViewQuick)
        /// </summary>
        PayPerView = 4,
        /// <summary>
        /// 计时消费 (ConsumeTime)
        /// </summary>
        TimeConsume = 10
    }
}
