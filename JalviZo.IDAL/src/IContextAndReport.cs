/*
 * Declares report and bulk-data operations: clearing data from SQL lists, total report queries
 * over a time range, data import, and raw SQL query and execution.
 */
using System;
using System.Collections;
using System.Data;
using JalviZo.Common;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 报表数据、数据初始化 (JalviZo.OleDb.ContextAndReport)
    /// </summary>
    public interface IContextAndReport
    {
        bool InitializeClearData(ArrayList arrSql);
        DataSet GetTotalReportData(DateTime time1, DateTime time2, int masterID);
        /// <summary>
        /// Runs an ArrayList of SQL statements with a TransProcess argument and returns one bool.
        /// </summary>
        bool ExecDataInput(ArrayList sqlArr, TransProcess transDele);
        DataSet QueryData(string sql);
        void ExecuteSql(string sql);
    }
}
