/*
 * Data-access contract for order records: add, update and delete by order code, lookups by id or
 * code, lists by member and OrderState, by condition or by page, several report queries driven by
 * condition strings, sale and return number queries, a paged consumption history per card, and a
 * money total as a double for a condition.
 */
using System.Data;
using JalviZo.Model;
using JalviZo.Common;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 单据资料 (BLL OrderLog)
    /// </summary>
    public interface IOrderLog
    {
        bool Add(ModelOrderLog model);
        DataSet GetItem(int ID);
        DataSet GetItem(string orderCode);
        DataSet GetList(string memCode, OrderState state);
        /// <summary>
        /// strWhere is a WHERE condition; "" means all orders.
        /// </summary>
        DataSet GetList(string strWhere);
        DataSet GetList(int PageSize, int PageIndex, string[] strWhere, ref int resCount);
        DataSet GetGoodsList(string condition);
        DataSet GetListCollect(string sql);
        DataSet GetReportList(string condition);
        DataSet GetDetailReportList(string orderCode);
        DataSet GetGoodsOrderReportList(string condition);
        DataSet GetMemberOrderReportList(string condition);
        DataSet GetOrderPointReportList(string condition);
        DataSet GetSaleNumber(string goodsCode, string orderCode, string cardId, string orderType);
        DataSet GetBackNumber(string goodsCode, string ActId, string cardId);
        /// <summary>
        /// resCount is ref so the paged query can also return how many rows match the card in
        /// total.
        /// </summary>
        DataSet GetConsumeHistoryByCardID(int pageSize, int pageIndex, ref int resCount, string cardID);
        bool Update(ModelOrderLog order);
        bool Delete(string orderCode);
        double GetTodayMoney(string strWhere);
    }
}
