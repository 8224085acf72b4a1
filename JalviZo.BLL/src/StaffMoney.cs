using System;
using System.Collections.Generic;
using JalviZo.Model;
using System.Data;
using JalviZo.DALFty;
using JalviZo.IDAL;

namespace JalviZo.BLL
{
    /// <summary>
    /// 员工提成
    /// </summary>
    public class StaffMoney
    {
        /// <summary>
        /// 获取表字段数组
        /// </summary>
        private readonly string[] fields = new string[] { "ID", "StaffID", "OrderCode", "GoodsID", "CountID", "CommissionType", "CommissionLimit", "Money", "CreateTime" };
        
        /// <summary>
        /// 员工提成类
        /// </summary>
        private readonly IStaffMoney dal = (IStaffMoney)DataAccess.CreateTypeObjectFactory("StaffMoney");
        
        public StaffMoney()
        { }

        /// <summary>
        /// 获取员工提成列表
        /// </summary>
        /// <param name="orderCode"></param>
        /// <param name="goodsID"></param>
        /// <param name="countID"></param>
        /// <returns></returns>
        public List<ModelStaffMoney> GetModelList(string orderCode, int goodsID, int countID)
        {
            // An order with no commission rows gives an empty list, never null.
            List<ModelStaffMoney> itemList = new List<ModelStaffMoney>();

            DataSet ds = dal.GetList(orderCode, goodsID, countID);

            ModelStaffMoney item;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                item = new ModelStaffMoney();
                // Row columns are copied onto the model by the names in fields; a name the query
                // does not return is not filled.
                DB2ModelConver.DataRow2Model(row, item, fields);
                itemList.Add(item);
            }
            return itemList;
        }

        /// <summary>
        /// 获取报表数据
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="satffID"></param>
        /// <returns></returns>
        public DataSet GetReportListStaff(int departmentID, int satffID, DateTime start, DateTime end)
        {
            // The staff and department filters are passed through unchanged; their meaning, such
            // as whether 0 means all, is decided by the data layer.
            return dal.GetReportListStaff(departmentID, satffID, start, end);
        }

        /// <summary>
        /// 获取销售商品提成报表数据
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="satffID"></param>
        /// <returns></returns>
        public DataSet GetSaleReportList(int departmentID, int satffID, string orderCode, DateTime start, DateTime end)
        {
            return dal.GetSaleReportList(departmentID, satffID, orderCode, start, end);
        }

        /// <summary>
        /// 获取员工提成列表
        /// </summary>
        /// <param name="departmentID"></param>
        /// <param name="satffID"></param>
        /// <param name="orderCode"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public DataSet GetList(int departmentID, int satffID, string orderCode, DateTime start, DateTime end)
        {
            return dal.GetList(departmentID, satffID, orderCode, start, end);
        }

        /// <summary>
        /// 获取员工销售提成排行榜
        /// </summary>
        /// <param name="type"></param>
        /// <param name="departmentID"></param>
        /// <param name="satffID"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public DataSet GetList(int type, int departmentID, int satffID, DateTime start, DateTime end)
        {
            // This overload differs from the one above only by a leading int type and the lack of
            // an order code; a swapped argument order still compiles.
            return dal.GetList(type, departmentID, satffID, start, end);
        }
    }
}
