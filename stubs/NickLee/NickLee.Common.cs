// Stand-in for the third-party NickLee library, of which the code uses only the namespace:
// MemberInfoShow has `using NickLee.Common;` and calls nothing from it.
using System;

namespace NickLee.Common
{
    /// <summary>
    /// 占位类型, 使命名空间 NickLee.Common 存在
    /// </summary>
    internal class NickLeePlaceholder
    {
    }
}
