using System;

namespace JalviZo.FormUI.Class.Builder
{
    /// <summary>
    /// 命名空间 JalviZo.FormUI.Class.Builder 的说明. Class/PrintCardBuilderFactory.cs 有 using JalviZo.FormUI.Class.Builder,
    /// 但不用其中的类型; 此类只为让该命名空间在 JalviZo.FormUI 中存在.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
