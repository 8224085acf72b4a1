using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 交易类型 (Program.UpdateMemberLevel: 交易后按会员的累计重新确定会员等级)
    /// </summary>
    /// <remarks>
    /// FormsReturn passes OrderReturn after a return; the consume screens pass the number 1.
    /// No code names another member.
    /// </remarks>
    public enum TradeType
    {
        /// <summary>
        /// 退货
        /// </summary>
        OrderReturn = 2
    }
}
