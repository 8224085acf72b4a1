/*
 * Reads reminder records. GetModel and GetModelList map rows of the first returned table into
 * ModelRemindLog using the same inline column list. GetList passes its paging arguments and its
 * out count straight to the IRemindLog data object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalviZo.Model;
using JalviZo.DALFty;

namespace JalviZo.BLL
{
    /// <summary>
    /// 提醒日志
    /// </summary>
    public class RemindLog
    {
        
        /// <summary>
        /// 提醒日志类
        /// </summary>
        private readonly JalviZo.IDAL.IRemindLog dal = DataAccess.CreateRemindLog();
        
        public RemindLog()
        { }

        /// <summary>
        /// 获取提醒Model
        /// </summary>
        /// <returns></returns>
        public ModelRemindLog GetModel(int ID)
        {
            DataSet ds = dal.GetItem(ID);

            if (ds.Tables[0].Rows.Count > 0)
            {
                ModelRemindLog item = new ModelRemindLog();

                // All rows map into one model, so if the ID query returned several rows, the last
                // row's values remain.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    DB2ModelConver.DataRow2Model(row, item, new string[] { "ID", "Type", "Title", "Content", "RuleID", "CreateTime", "IsRead" });
                }
                return item;
            }
            else
            {
                // When no row exists for the ID, the result is null.
                return null;
            }
        }

        /// <summary>
        /// 获取提醒列表
        /// </summary>
        /// <returns></returns>
        public List<ModelRemindLog> GetModelList(DateTime dateTime)
        {
            // The DateTime is handed to the data layer unchanged; the data layer decides which
            // reminders it selects.
            DataSet ds = dal.GetList(dateTime);

            List<ModelRemindLog> itemList = new List<ModelRemindLog>();

            ModelRemindLog item;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                item = new ModelRemindLog();
                DB2ModelConver.DataRow2Model(row, item, new string[] { "ID", "Type", "Title", "Content", "RuleID", "CreateTime", "IsRead" });
                itemList.Add(item);
            }
            return itemList;
        }

        /// <summary>
        /// 获取提醒列表（带分页）
        /// </summary>
        /// <param name="PageSize">每页最大行数</param>
        /// <param name="PageIndex">开始行</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="resCount">返回的总行数</param>
        /// <returns></returns>
        public DataSet GetList(int PageSize, int PageIndex, string[] strWhere, out int resCount)
        {
            // resCount is an out parameter, so the call always assigns it on return, unlike the
            // ref count used by SysLog.GetList.
            return dal.GetList(PageSize, PageIndex, strWhere, out resCount);
        }
    }
}
