using System;
namespace Drasavan.CTMoney.Entity.ApiResult
{
    /// <summary>
    /// Pop-up advertisement; adds a customer type to the image advertisement fields.
    /// </summary>
    [Serializable]
    public class Api_AdverPop
    {
        /// <summary>
        /// Property names are the serialized keys, so renames change what clients receive.
        /// </summary>
        public string GID { get; set; }
        public string AD_Text { get; set; }
        public string AD_Link { get; set; }
        /// <summary>
        /// 图片地址
        /// </summary>
        public string AD_ImgUrl { get; set; }
        /// <summary>
        /// 图片位置
        /// </summary>
        public string AD_Position { get; set; }
        /// <summary>
        /// 用户类型
        /// </summary>
        public string AD_CustomerType { get; set; }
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
