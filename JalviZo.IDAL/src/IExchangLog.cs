/*
 * Data-access contract for exchange records: one batch Add that reports success as a bool, and
 * lookups that each return a DataSet, filtered by a condition string, card fields, row id or card
 * id.
 */
using System.Data;
using System.Collections.Generic;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 积分兑换记录 (JalviZo.OleDb.ExchangLog)
    /// </summary>
    public interface IExchangLog
    {
        bool Add(List<ModelExchangLog> exchangList);
        DataSet GetList(string strWhere);
        DataSet GetReportList(string condition);
        DataSet GetReportList(string memCardID, string cardMianID, string mobile);
        DataSet GetItem(int id);
        DataSet GetConvertGiftHistoryByCardID(string cardId);
    }
}
