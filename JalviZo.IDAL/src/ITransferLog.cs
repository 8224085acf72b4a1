/*
 * Data-access contract for transfer records: an add that reports success, and DataSet lists by
 * condition or for a report.
 */
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 转账记录 (JalviZo.OleDb.TransferLog)
    /// </summary>
    public interface ITransferLog
    {
        bool Add(ModelTransferLog model);
        DataSet GetList(string strWhere);
        DataSet GetReportList(string condition);
    }
}
