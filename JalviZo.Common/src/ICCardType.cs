using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 使用的IC卡读卡器类型 (INTConfig.Sys_UseICCard)
    /// </summary>
    /// <remarks>
    /// FormKeyShortcutSkin's F2 key focuses the card number box when it is EnumNone and opens
    /// the card reader window (ICCardMgr) otherwise. No code names another member.
    /// </remarks>
    public enum ICCardType
    {
        /// <summary>
        /// 不使用IC卡
        /// </summary>
        EnumNone = 0
    }
}
