using System;

namespace JalviZo.FormUI.Controls.PopControl
{
    /// <summary>
    /// 命名空间 JalviZo.FormUI.Controls.PopControl 的说明. FormsConsume/ValueCard4Charge.cs 有 using JalviZo.FormUI.Controls.PopControl,
    /// 但不用其中的类型; 此类只为让该命名空间存在.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
