/*
 * Business wrapper for exchange log records. Most methods pass their arguments straight to the
 * IExchangLog object created by the DataAccess factory and return its DataSet. Two methods reshape
 * the result: GetExchangeLogInfo maps a single record into a ModelExchangLog or returns null, and
 * GetConvertGiftHistoryByCardID unwraps the first table or returns null.
 */
using System.Collections.Generic;
using System.Data;
using JalviZo.Model;
using JalviZo.DALFty;
using JalviZo.IDAL;

namespace JalviZo.BLL
{
    /// <summary>
    /// 兑换日志
    /// </summary>
    public class ExchangLog
    {
        /// <summary>
        /// 兑换日志类
        /// </summary>
        private readonly IExchangLog dal = (IExchangLog)DataAccess.CreateTypeObjectFactory("ExchangLog");
        
        public ExchangLog()
        { }

        /// <summary>
        /// 添加兑换日志
        /// </summary>
        /// <param name="exchangList"></param>
        /// <returns></returns>
        public bool Add(List<ModelExchangLog> exchangList)
        {
            // The whole list goes to the data layer in one call, and its success flag is returned
            // unchanged.
            return dal.Add(exchangList);
        }

        /// <summary>
        /// 获取兑换日志列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 获取兑换日志列表
        /// </summary>
        /// <param name="condition">查询语句条件，包括<查询列>,<查询语句之后的条件>,两个参数用逗号分隔</param>
        /// <returns>返回兑换日志列表</returns>
        public DataSet GetReportList(string condition)
        {
            return dal.GetReportList(condition);
        }

        /// <summary>
        /// Overload that filters by memCardID, cardMianID and mobile instead of by a condition
        /// string.
        /// </summary>
        public DataSet GetReportList(string memCardID, string cardMianID, string mobile) {
            return dal.GetReportList(memCardID, cardMianID, mobile);
        }

        /// <summary>
        /// 获取兑换日志Model
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ModelExchangLog GetExchangeLogInfo(int id)
        {
            DataSet ds = this.dal.GetItem(id);

            if (ds.Tables[0].Rows.Count > 0)
            {
                ModelExchangLog model = new ModelExchangLog();

                // Every row is mapped into the same model, so when several rows come back the last
                // row's values win.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    DB2ModelConver.DataRow2Model(row, model, new string[] { "ID", "MemID", "GoodsCode", "Number", "Point", "MasterID", "MasterName", "CreateTime" });
                }

                return model;
            }
            return null;
        }

        /// <summary>
        /// 根据会员卡号获取礼品兑换记录
        /// </summary>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public DataTable GetConvertGiftHistoryByCardID(string cardId)
        {
            DataTable dt = null;

            DataSet ds = dal.GetConvertGiftHistoryByCardID(cardId);
            // A null DataSet yields null rather than an empty table, so callers must check for
            // null.
            if (ds != null && ds.Tables[0] != null)
            {
                dt = ds.Tables[0];
            }

            return dt;
        }
    }
}
