using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 自定义字段类型 (CustomField.Type)
    /// </summary>
    /// <remarks>
    /// Stored in the database: CustomField.Delete takes 1 as the MemCard table, and the goods code
    /// reads its own fields with "Type=2".
    /// </remarks>
    public enum CustomFieldType
    {
        /// <summary>
        /// 会员
        /// </summary>
        Member = 1
    }
}
