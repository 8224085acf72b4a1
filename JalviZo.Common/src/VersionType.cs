using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 软件版本类型 (JalviZo.OEM.License.SoftType)
    /// </summary>
    /// <remarks>
    /// FormLoadKey sets Official only when the key dongle check returns 0 and Free otherwise.
    /// Free is 0, so an unset SoftType is the free edition.
    /// </remarks>
    public enum VersionType
    {
        /// <summary>
        /// 免费(试用)版
        /// </summary>
        Free = 0,
        /// <summary>
        /// 正式版
        /// </summary>
        Official = 1
    }
}
