using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 会员卡状态 (MemCard.State)
    /// </summary>
    /// <remarks>
    /// Stored in the database: MemPrint shows 0 正常, 1 锁定 and anything else as 挂失.
    /// </remarks>
    public enum CardState
    {
        /// <summary>
        /// 正常
        /// </summary>
        Normal = 0,
        /// <summary>
        /// 锁定
        /// </summary>
        Lock = 1
    }
}
