using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 刷卡方式 (ICCardMgr.ICSwipingType)
    /// </summary>
    /// <remarks>
    /// FormKeyShortcutSkin opens the card reader window with EnumIC to read a member's card
    /// number. No code names another member.
    /// </remarks>
    public enum ICCardSwipingType
    {
        /// <summary>
        /// IC卡读卡
        /// </summary>
        EnumIC = 0
    }
}
