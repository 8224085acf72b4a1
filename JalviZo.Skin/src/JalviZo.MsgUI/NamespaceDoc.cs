using System;

namespace JalviZo.MsgUI
{
    /// <summary>
    /// 命名空间 JalviZo.MsgUI 的说明. JalviZo.FormUI 的 Controls/MemberInfoShow.cs 有 using JalviZo.MsgUI,
    /// 但不用其中的类型; 此类只为让该命名空间在 JalviZo.Skin 中存在.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
