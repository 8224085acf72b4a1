/*
 * Records and queries system log entries. Single writes and deletes go straight to the ISysLog
 * data object. GetList, GetAllList and the paged GetList return the data layer's DataSet. GetModel
 * and both GetModelList overloads map rows of the first table into ModelSysLog through the shared
 * fields list. ClearLogBeforeDays hands back the data layer's integer result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalviZo.Model;
using JalviZo.DALFty;

namespace JalviZo.BLL
{
    /// <summary>
    /// 系统日志
    /// </summary>
    public class SysLog
    {
        /// <summary>
        /// 系统日志类
        /// </summary>
        private readonly JalviZo.IDAL.ISysLog dal = DataAccess.CreateSysLog();

        /// <summary>
        /// 获取表字段数组
        /// </summary>
        private readonly string[] fields = new string[] { "ID", "MasterID", "MasterAccount", "MasterName", "Area", "Type", "Detail", "CreateTime" };
        
        public SysLog()
        { }

        /// <summary>
        /// 添加系统日志
        /// </summary>
        /// <param name="model"></param>
        public void Add(JalviZo.Model.ModelSysLog model) 
        {
            dal.Add(model);
        }

        /// <summary>
        /// 删除系统日志
        /// </summary>
        /// <param name="ID"></param>
        public void Delete(int ID) 
        {
            dal.Delete(ID);
        }

        /// <summary>
        /// 获取系统日志
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public ModelSysLog GetModel(int ID)
        {
            DataSet ds = dal.GetItem(ID);

            // No row gives null. With several rows, each one is mapped into the same entity in
            // turn, leaving the last row's values.
            if (ds.Tables[0].Rows.Count > 0)
            {
                ModelSysLog entity = new ModelSysLog();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DB2ModelConver.DataRow2Model(dr, entity, fields);
                }

                return entity;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取系统日志列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 获取系统日志列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<ModelSysLog> GetModelList(string strWhere)
        {
            // Runs the same query as GetList(string) but maps the rows, so an empty result gives
            // an empty list.
            DataSet ds = dal.GetList(strWhere);

            List<ModelSysLog> itemList = new List<ModelSysLog>();

            ModelSysLog item;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                item = new ModelSysLog();
                DB2ModelConver.DataRow2Model(row, item, fields);
                itemList.Add(item);
            }
            return itemList;
        }

        /// <summary>
        /// 获取所有系统日志
        /// </summary>
        /// <returns></returns>
        public DataSet GetAllList()
        {
            // The empty condition is passed to GetList(string) unchanged; the data layer decides
            // how it widens the query.
            return GetList("");
        }

        /// <summary>
        /// 获取系统日志列表（带分页）
        /// </summary>
        /// <param name="PageSize"></param>
        /// <param name="PageIndex"></param>
        /// <param name="strWhere"></param>
        /// <param name="resCount"></param>
        /// <returns></returns>
        public DataSet GetList(int PageSize, int PageIndex, string[] strWhere, ref int resCount)
        {
            // resCount is passed by ref, so the caller must initialise it before the call.
            return dal.GetList(PageSize, PageIndex, strWhere, ref resCount);
        }

        /// <summary>
        /// 清理某天之前的日志
        /// </summary>
        /// <param name="days"></param>
        /// <returns></returns>
        public int ClearLogBeforeDays(int days)
        {
            // days is passed through unchanged, and the integer the data layer returns is handed
            // back.
            return dal.ClearLogBeforeDays(days);
        }

        /// <summary>
        /// 获取系统日志列表（带分页）
        /// </summary>
        /// <returns></returns>
        public List<ModelSysLog> GetModelList(int pageSize, int currentPage, int masterID, string key, string startDate, string endDate, ref int recordCount)
        {
            // recordCount is passed by ref for the data layer to set. startDate and endDate stay
            // strings, so the data layer handles their parsing.
            DataSet ds = dal.GetModelList(pageSize, currentPage, masterID, key, startDate, endDate, ref recordCount);

            List<ModelSysLog> itemList = new List<ModelSysLog>();

            // A null DataSet and an empty first table both return the empty list, so callers never
            // receive null here.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return itemList;
            }

            ModelSysLog item;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                item = new ModelSysLog();
                DB2ModelConver.DataRow2Model(row, item, fields);
                itemList.Add(item);
            }
            return itemList;
        }
    }
}
