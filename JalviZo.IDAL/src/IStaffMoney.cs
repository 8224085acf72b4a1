/*
 * Data-access contract for staff commission: DataSet queries by order, goods and count id, or by
 * department, staff, order code or type over a date range, plus staff and sales reports over a
 * date range.
 */
using System;
using System.Data;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 员工提成 (JalviZo.OleDb.StaffMoney)
    /// </summary>
    public interface IStaffMoney
    {
        DataSet GetList(string orderCode, int goodsID, int countID);
        DataSet GetList(int departmentID, int satffID, string orderCode, DateTime start, DateTime end);
        DataSet GetList(int type, int departmentID, int satffID, DateTime start, DateTime end);
        DataSet GetReportListStaff(int departmentID, int satffID, DateTime start, DateTime end);
        DataSet GetSaleReportList(int departmentID, int satffID, string orderCode, DateTime start, DateTime end);
    }
}
