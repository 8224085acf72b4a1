using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 字符串常量
    /// </summary>
    public class StringConstant
    {
        /// <summary>
        /// 金额显示格式, e.g. ￥37.50. Callers parse it back after removing moneyFormat1.
        /// </summary>
        public const string moneyFormat = "￥0.00";
        /// <summary>
        /// 金额符号
        /// </summary>
        public const string moneyFormat1 = "￥";
        /// <summary>
        /// 金额格式 without the symbol, e.g. 37.50
        /// </summary>
        public const string moneyFormat2 = "0.00";
    }
}
