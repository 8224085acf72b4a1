using System;
using System.Collections.Generic;

namespace JalviZo.Common
{
    /// <summary>
    /// 状态名称表: key 为数据库中保存的整数值的字符串, value 为界面显示的名称
    /// </summary>
    /// <remarks>
    /// Screens index these with the stored int as a string, e.g. orderTypes["3"], and FormsReturn
    /// walks orderTypes.Keys in this order.
    /// </remarks>
    public static class StateSaveClass
    {
        /// <summary>
        /// 订单类型 (OrderType). FormsReturn compares the names "快速消费" and "计时消费".
        /// </summary>
        public static readonly Dictionary<string, string> orderTypes = new Dictionary<string, string>
        {
            { "0", "商品消费" },
            { "1", "计次消费" },
            { "2", "商品退货" },
            { "3", "快速消费" },
            { "4", "快速计次" },
            { "10", "计时消费" }
        };

        /// <summary>
        /// 订单状态 (OrderState). FormsReturn reads key "4" for orders that may not be returned
        /// in full.
        /// </summary>
        public static readonly Dictionary<string, string> orderState = new Dictionary<string, string>
        {
            { "0", "已结算" },
            { "1", "未结算" },
            { "2", "挂账" },
            { "3", "已退货" },
            { "4", "部分退货" }
        };

        /// <summary>
        /// 付款方式 (OrderPayType), as FormsReturn lists them
        /// </summary>
        public static readonly Dictionary<string, string> payType = new Dictionary<string, string>
        {
            { "0", "计次" },
            { "1", "余额" },
            { "2", "现金" },
            { "3", "银行卡" },
            { "4", "代金券" },
            { "5", "支付宝" },
            { "6", "信用卡" },
            { "7", "微信" },
            { "8", "联合" }
        };

        /// <summary>
        /// 充值类型 (RechargeType), named as the rows of ReportTotal
        /// </summary>
        public static readonly Dictionary<string, string> rechargeType = new Dictionary<string, string>
        {
            { "0", "开卡充值" },
            { "1", "开卡充次" },
            { "2", "充值" },
            { "3", "充次" },
            { "4", "扣款" },
            { "5", "积分返现" }
        };

        /// <summary>
        /// 进货单状态 (OrderGoods): 0 退货单, 1 已有退货, 2 正常
        /// </summary>
        public static readonly Dictionary<string, string> orderStockState = new Dictionary<string, string>
        {
            { "0", "退货单" },
            { "1", "已有退货" },
            { "2", "正常" }
        };
    }
}
