using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 订单状态 (OrderLog.State)
    /// </summary>
    /// <remarks>
    /// Stored in the database. 0 is a settled order: a quick count order is saved with
    /// default(OrderState), and FormsReturn lists "(State=0 or State = 4)" as returnable.
    /// ConsumePendingOrder lists "State = 1" (its note: 1未结算,2结算). ReportTotal leaves State 1
    /// out of the takings and adds State 2 to 挂账金额. 3 and 4 have no member (see StateSaveClass).
    /// </remarks>
    public enum OrderState
    {
        /// <summary>
        /// 已结算
        /// </summary>
        Consume = 0,
        /// <summary>
        /// 未结算 (挂单列表中的订单)
        /// </summary>
        Unsettled = 1,
        /// <summary>
        /// 挂账
        /// </summary>
        Pending = 2
    }
}
