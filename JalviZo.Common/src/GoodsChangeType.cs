using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 商品变动类型 (GoodsLog.Type)
    /// </summary>
    /// <remarks>
    /// ModelGoodsLog takes it and stores its int value; no code names a member.
    /// </remarks>
    public enum GoodsChangeType
    {
    }
}
