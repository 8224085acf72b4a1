using System.Data;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 订单活动记录 (BLL ActivityLog)
    /// </summary>
    public interface IActivityLog
    {
        /// <summary>
        /// Activity rows of one order; BLL maps ID, OrderCode, ActID, Title, Type, Rule, Number.
        /// </summary>
        DataSet GetList(string orderCode);
    }
}
