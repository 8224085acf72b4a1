using System;

namespace JalviZo.Skin.SkinClass
{
    /// <summary>
    /// 命名空间 JalviZo.Skin.SkinClass 的说明. JalviZo.FormUI 的 FormsConsume/ConsumePendingOrder.cs 有 using JalviZo.Skin.SkinClass,
    /// 但不用其中的类型; 此类只为让该命名空间在 JalviZo.Skin 中存在.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
