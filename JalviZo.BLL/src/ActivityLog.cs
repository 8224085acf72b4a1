/*
 * Loads the activity records attached to one order. The data-access object comes from the
 * DataAccess factory under the name "ActivityLog". GetModel turns every row of the first table it
 * returns into a ModelActivityLog using the column list in fields, so the list keeps the data
 * layer's row order.
 */
using System;
using System.Collections.Generic;
using JalviZo.Model;
using JalviZo.DALFty;
using System.Data;

namespace JalviZo.BLL
{
    /// <summary>
    /// 订单活动记录
    /// </summary>
    public class ActivityLog
    {
        /// <summary>
        /// 活动类
        /// </summary>
        private readonly JalviZo.IDAL.IActivityLog dal = (JalviZo.IDAL.IActivityLog)DataAccess.CreateTypeObjectFactory("ActivityLog");

        /// <summary>
        /// Column names handed to DB2ModelConver.DataRow2Model for every row that GetModel maps.
        /// </summary>
        private string[] fields = new string[] { "ID", "OrderCode", "ActID", "Title", "Type", "Rule", "Number" };
        
        public ActivityLog()
        { }

        /// <summary>
        /// 获取订单活动列表
        /// </summary>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public List<ModelActivityLog> GetModel(String orderCode)
        {
            List<ModelActivityLog> itemList = new List<ModelActivityLog>();

            DataSet ds = dal.GetList(orderCode);
            ModelActivityLog item;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                item = new ModelActivityLog();
                DB2ModelConver.DataRow2Model(row, item, fields);
                itemList.Add(item);
            }

            return itemList;
        }
    }
}
