using System;
using JalviZo.Model;

namespace JalviZo.FormUI.Class
{
    /// <summary>
    /// 卡片打印机操作接口 (PrintCardBuilderFactory 按打印机类型创建实现类)
    /// </summary>
    public interface IPrintCardOpera
    {
        /// <summary>
        /// 验证并读取打印机专用卡, 返回卡号 (负数为错误码)
        /// </summary>
        string VerifyAndReadPrintCard();

        /// <summary>
        /// 打印订单
        /// </summary>
        int PrintOrder(ModelOrderLog order);

        /// <summary>
        /// 打印计次消费单
        /// </summary>
        int PrintPayPer(ModelOrderLog order);

        /// <summary>
        /// 打印会员充值
        /// </summary>
        int PrintRecharge(string cardId, string name, decimal historyMonet, decimal inMoney, decimal giftMoney, decimal curMoney, int point, string level, string time);
    }
}
