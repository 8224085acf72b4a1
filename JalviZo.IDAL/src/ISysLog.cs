/*
 * Data-access contract for system log rows: add, delete, one by id, lists by condition or by page,
 * clearing entries older than a day count with an int result, and a page filtered by operator, key
 * and date strings.
 */
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 系统日志 (JalviZo.OleDb.SysLog)
    /// </summary>
    public interface ISysLog
    {
        void Add(ModelSysLog model);
        void Delete(int ID);
        DataSet GetItem(int ID);
        DataSet GetList(string strWhere);
        DataSet GetList(int PageSize, int PageIndex, string[] strWhere, ref int resCount);
        int ClearLogBeforeDays(int days);
        DataSet GetModelList(int pageSize, int currentPage, int masterID, string key, string startDate, string endDate, ref int recordCount);
    }
}
