/*
 * Business wrapper for reminder rules. It creates an IRemindRule through DataAccess and forwards
 * existence checks, adds, updates and deletes to it. The three rule loaders map rows onto
 * ModelRemindRule through DB2ModelConver.DataRow2Model, each with the same nine columns.
 * GetRemindModelList connects rules to logs: it runs the DAL's ProcessRemind for a date, then
 * reads the RemindLog entries for that same date.
 */
using System;
using System.Data;
using JalviZo.Common;
using JalviZo.DALFty;
using JalviZo.IDAL;
using JalviZo.Model;

namespace JalviZo.BLL
{
    /// <summary>
    /// 业务层提醒规则类
    /// </summary>
    public class RemindRule
    {
        /// <summary>
        /// Created once per instance and shared by every member.
        /// </summary>
        private readonly IRemindRule dal = DataAccess.CreateRemindRule();
        public RemindRule()
		{ }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            return dal.Exists(ID);
        }

        /// <summary>
        ///  实现删除业务类型
        /// </summary>
        /// <param name="ruleId"></param>
        /// <returns></returns>
        public bool DeleteRule(int ruleId)
        {
            // Returns the DAL's success flag. The separate Delete below calls a different DAL
            // method and returns nothing.
            return dal.DeleteRule(ruleId);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(ModelRemindRule model)
        {
            // Add, Update and Delete return void, so callers get no success flag from this layer.
            dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(ModelRemindRule model)
        {
            dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int ID)
        {
            dal.Delete(ID);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ModelRemindRule GetModel(int ID)
        {
            DataSet ds = dal.GetItem(ID);
            // Zero rows gives null. With several rows, each is mapped onto the one model in turn,
            // so the last row wins.
            if (ds.Tables[0].Rows.Count > 0)
            {
                ModelRemindRule model = new ModelRemindRule();

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    DB2ModelConver.DataRow2Model(row,
                    model, new string[] { "ID",
                        "Title",
                        "Content",
                        "CardID",
                        "Type",
                        "Date",
                        "Rule",
                        "RuleSql", 
                        "TypeID"});
                }

                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public System.Collections.Generic.List<ModelRemindRule> GetModelList(string strWhere)
        {
            // The first table of the result must exist. An empty table gives an empty list, never
            // null.
            DataSet ds = dal.GetList(strWhere);

            System.Collections.Generic.List<ModelRemindRule> modelList = new System.Collections.Generic.List<ModelRemindRule>();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ModelRemindRule model = new ModelRemindRule();
                DB2ModelConver.DataRow2Model(row,
                    model, new string[] { "ID",
                        "Title",
                        "Content",
                        "CardID",
                        "Type",
                        "Date",
                        "Rule",
                        "RuleSql",
                        "TypeID"});
                modelList.Add(model);
            }
            
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // An empty where string is passed to request every rule.
            return GetList("");
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public System.Collections.Generic.List<ModelRemindLog> GetRemindModelList(DateTime Date)
        {
            // The DAL's processing for this date runs before the logs for the same date are read.
            // Swapping these two steps would read the logs before that processing.
            dal.ProcessRemind(Date);

            //装载数据
            RemindLog bll = new RemindLog();

            return bll.GetModelList(Date);
        }

        /// <summary>
        /// 根据卡号得到提醒规则
        /// </summary>
        public System.Collections.Generic.List<ModelRemindRule> GetModelListByMemID(string CurrentCardID)
        {
            System.Collections.Generic.List<ModelRemindRule> modelList = new System.Collections.Generic.List<ModelRemindRule>();

            DataTable dt = dal.GetModelListByMemID(CurrentCardID);
            // A null table and an empty one both give an empty list, so callers need no null
            // check.
            if (dt == null || dt.Rows.Count == 0)
            {
                return modelList;
            }
            foreach (DataRow row in dt.Rows)
            {
                ModelRemindRule model = new ModelRemindRule();
                DB2ModelConver.DataRow2Model(row, model,
                    new string[] { "ID", 
                        "Title",
                        "Content",
                        "CardID",
                        "Type",
                        "Date",
                        "Rule",
                        "RuleSql", 
                        "TypeID" });

                modelList.Add(model);
            }

            return modelList;
        }

        #endregion  BasicMethod
    }
}
