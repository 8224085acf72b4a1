using System;

namespace JalviZo.FormUI.FormApp
{
    /// <summary>
    /// 命名空间 JalviZo.FormUI.FormApp 的说明. FormsConsume/ConsumeQuick.cs 有 using JalviZo.FormUI.FormApp,
    /// 但不用其中的类型; 此类只为让该命名空间存在.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
