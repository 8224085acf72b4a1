/*
 * Data-access contract for statistics reports: every method takes a start and an end DateTime and
 * returns a DataSet, for products by product code, recharges, members, consumption, and two
 * further member and product reports.
 */
using System;
using System.Data;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 统计报表 (JalviZo.OleDb.Report)
    /// </summary>
    public interface IReport
    {
        DataSet GetProductReport(DateTime star, DateTime end, string productCode);
        DataSet GetRecReport(DateTime star, DateTime end);
        DataSet GetMemReport(DateTime star, DateTime end);
        DataSet GetConSumeReport(DateTime star, DateTime end);
        DataSet GetMem8Report(DateTime star, DateTime end);
        DataSet GetProduct8Report(DateTime star, DateTime end);
    }
}
