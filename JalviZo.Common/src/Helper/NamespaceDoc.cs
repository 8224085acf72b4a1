using System;

namespace JalviZo.Common.Helper
{
    /// <summary>
    /// 命名空间 JalviZo.Common.Helper 的说明. JalviZo.FormUI 的 Class/PrintSTAR_TCP300II.cs 有 using JalviZo.Common.Helper,
    /// 但不用其中的类型; 此类只为让该命名空间在 JalviZo.Common 中存在.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
