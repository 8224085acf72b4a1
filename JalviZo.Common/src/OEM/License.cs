using System;
using JalviZo.Common;

namespace JalviZo.OEM
{
    /// <summary>
    /// 授权信息 (OEM): 软件名称、加密锁字符串, 以及 FormLoadKey 检查加密锁后的版本类型
    /// </summary>
    public class License
    {
        /// <summary>
        /// 软件名称
        /// </summary>
        private const string SoftName = "JalviZo";

        /// <summary>
        /// 加密锁字符串: FormLoadKey 交给加密锁检查 (ZhiluoKey.CheckSoftKey)
        /// </summary>
        public static string KeyDogString = SoftName;

        /// <summary>
        /// 版本类型. FormLoadKey 按加密锁检查的结果设置; 检查之前为免费版.
        /// </summary>
        public static VersionType SoftType = VersionType.Free;

        /// <summary>
        /// 客服QQ: FormLoadKey 按版本读取 JalviZo.ini [compile] 的 tencent 或 tencenttry
        /// </summary>
        public static string TencentID = "";

        /// <summary>
        /// 版本名称: 软件名称加上是否正式版 ("True"/"False").
        /// </summary>
        /// <remarks>
        /// The update service gets it whole; the callers cut "True" and "False" off it for the
        /// software's own name (registry value, trial info), and only "True" for the ads.
        /// </remarks>
        public static string VersionName
        {
            get { return SoftName + (SoftType == VersionType.Official).ToString(); }
        }
    }
}
