using System;

namespace JalviZo.Util
{
    /// <summary>
    /// 命名空间 JalviZo.Util 的说明. JalviZo.OleDb 的 Rule.cs 和 JalviZo.FormUI 的 FormsMember/FormRechargeMoney.cs 有 using JalviZo.Util,
    /// 但不用其中的类型; 此类只为让该命名空间在 JalviZo.Common 中存在.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
