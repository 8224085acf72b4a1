/*
 * Describes a text advertisement with its text, link, link colour, sort order and time window, and
 * no image fields, as plain [Serializable] properties.
 */
using System;
namespace Drasavan.CTMoney.Entity.ApiResult
{
    [Serializable]
    public class Api_AdverText
    {
        public string GID { get; set; }
        public string AD_Text { get; set; }
        /// <summary>
        /// The colour is kept as a raw string, and nothing here checks its format.
        /// </summary>
        public string AD_Link_Color { get; set; }
        public string AD_Link { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public Nullable<int> AD_Sort { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public Nullable<System.DateTime> AD_CreateTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public Nullable<System.DateTime> AD_EndTime { get; set; }
    }
}
