/*
 * Carries one image advertisement's text, link, image address, position, sort order and time
 * window as plain settable properties, marked [Serializable] for runtime serialization.
 */
using System;
namespace Drasavan.CTMoney.Entity.ApiResult
{
    [Serializable]
    public class Api_AdverImg
    {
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
        /// 排序
        /// </summary>
        public Nullable<int> AD_Sort { get; set; }
        /// <summary>
        /// Both times are nullable, so an unset creation or end time stays null instead of
        /// DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> AD_CreateTime { get; set; }
        public Nullable<System.DateTime> AD_EndTime { get; set; }
    }
}
