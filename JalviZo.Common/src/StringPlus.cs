using System;
using System.Text.RegularExpressions;

namespace JalviZo.Common
{
    /// <summary>
    /// 字符串辅助
    /// </summary>
    public class StringPlus
    {
        /// <summary>
        /// 是否为合法的手机号码: 1 开头, 第二位 3-9, 共 11 位数字
        /// </summary>
        /// <param name="mobile">手机号码</param>
        /// <returns>合法时为 true; null 或 "" 为 false</returns>
        public static bool IsRightfulMobile(string mobile)
        {
            if (string.IsNullOrEmpty(mobile))
            {
                return false;
            }
            return Regex.IsMatch(mobile, @"^1[3-9][0-9]{9}$");
        }
    }
}
