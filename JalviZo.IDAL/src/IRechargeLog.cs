/*
 * Data-access contract for recharge records: a plain add, a subtracting add, cancelling a recharge
 * order, and an add that also takes count-card rows, all reporting success; plus lookups by id,
 * condition, card, member with a date range and type filters, and a money total as a double for a
 * condition.
 */
using System;
using System.Data;
using System.Collections.Generic;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 充值记录 (JalviZo.OleDb.Recharge)
    /// </summary>
    public interface IRechargeLog
    {
        bool Exists(int ID);
        bool Add(ModelRechargeLog model);
        bool AddSubtract(ModelRechargeLog model);
        bool CancelRecOrder(ModelRechargeLog model);
        bool Add(ModelRechargeLog model, List<ModelCardByCount> countList);
        DataSet GetItem(int ID);
        DataSet GetList(string strWhere);
        DataSet GetReportList(string condition);
        DataSet GetRechargeHistoryByCardID(string cardID);
        DataSet GetList(string memcode, DateTime start, DateTime end);
        DataSet GetList(string memcode, int type, int payType, DateTime start, DateTime end);
        double GetRecMoney(string strWhere);
    }
}
