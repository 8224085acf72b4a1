using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 结算窗口(ConsumeBalance)可用的付款方式, 按位组合
    /// </summary>
    /// <remarks>
    /// Callers pass only numbers: FormsReturn (ConsumePayType)127 for card "0" (no member) and
    /// (ConsumePayType)255 for member cards; the consume screens pass the same masks as int
    /// (127/255, 0x7F/0xFF, 0x7E/0xFE). Bit 0x80 is set only for members. No code names a member.
    /// </remarks>
    [Flags]
    public enum ConsumePayType
    {
    }
}
