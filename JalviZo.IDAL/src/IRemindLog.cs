/*
 * Data-access contract for remind log rows: one by id, those of a date, and a page whose total
 * comes back through an out parameter.
 */
using System;
using System.Data;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 提示信息日志 (JalviZo.OleDb.RemindLog)
    /// </summary>
    public interface IRemindLog
    {
        DataSet GetItem(int ID);
        DataSet GetList(DateTime dateTime);
        DataSet GetList(int PageSize, int PageIndex, string[] strWhere, out int resCount);
    }
}
