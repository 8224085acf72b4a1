using System;

namespace JalviZo.Settlement.Interface
{
    /// <summary>
    /// 命名空间 JalviZo.Settlement.Interface 的说明. JalviZo.FormUI 的 Class/PrintVCP2001D_RS.cs 和 Class/PrintVCP2010D_RS.cs 有 using JalviZo.Settlement.Interface,
    /// 但不用其中的类型; 此类只为让该命名空间在 JalviZo.Settlement 中存在.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
