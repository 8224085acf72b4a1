using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 场所(包间)状态 (Area.AreaStatus)
    /// </summary>
    /// <remarks>
    /// Stored in the database as the int value: 0 is free (closing an order sets "AreaStatus=0",
    /// and free areas are read with "AreaStatus =0"), 1 is in use (AreaInfo moves an order to an
    /// area with UpdateSql(areaId, 1)). OleDb Area.GetAreaStatus casts the stored value and
    /// answers 未知 when the area is not found; no code names another member.
    /// </remarks>
    public enum AreaStatus
    {
        /// <summary>
        /// 未知 (场所不存在)
        /// </summary>
        未知 = -1
    }
}
