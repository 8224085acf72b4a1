using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 系统日志操作类型 (SysLog.Type)
    /// </summary>
    /// <remarks>
    /// Stored in the database as the int value, but no code reads it back or compares it with a
    /// number.
    /// </remarks>
    public enum ManageType
    {
        /// <summary>
        /// 新增 (会员批量充次)
        /// </summary>
        新增 = 0,
        /// <summary>
        /// 删除 (员工、部门、提醒规则)
        /// </summary>
        Delete = 1,
        /// <summary>
        /// 设置 (预警设置)
        /// </summary>
        Curing = 2,
        /// <summary>
        /// 采购进货
        /// </summary>
        Select = 3,
        /// <summary>
        /// 系统 (储值卡扣款)
        /// </summary>
        System = 4,
        /// <summary>
        /// 会员卡管理 (储值卡充值)
        /// </summary>
        CardManage = 5,
        /// <summary>
        /// 快速消费
        /// </summary>
        CardPay = 6,
        /// <summary>
        /// 计时消费
        /// </summary>
        MemberConsume = 7,
        /// <summary>
        /// 订单结算
        /// </summary>
        ConsumeManage = 8,
        /// <summary>
        /// 订单新增 (退货单)
        /// </summary>
        OrderAdd = 9
    }
}
