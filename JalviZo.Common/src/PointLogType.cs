using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 积分类型 (PointLog.Type)
    /// </summary>
    /// <remarks>
    /// Stored in the database; PointLog.GetModel reads it back.
    /// </remarks>
    public enum PointLogType
    {
        /// <summary>
        /// 会员消费获得积分
        /// </summary>
        Order = 0,
        /// <summary>
        /// 会员退货减少积分
        /// </summary>
        Return = 1,
        /// <summary>
        /// 推荐会员消费获得积分 (挂单结算)
        /// </summary>
        OrderRefer = 2,
        /// <summary>
        /// 推荐会员消费获得积分 (快速消费)
        /// </summary>
        Recommend = 3,
        /// <summary>
        /// 推荐会员消费获得积分 (计时消费)
        /// </summary>
        RefererOrderGive = 4
    }
}
