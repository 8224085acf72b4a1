/*
 * Stores and reads fee rule tiers in the RuleInfo table over OLE DB. AddRuleInfo builds one insert
 * per tier and hands all of them as one list to ExecuteSqlTranPara, returning its result. The
 * reads return a single DataTable: the tiers of one rule in sort order, or the tiers of every rule
 * an area class points to through its StandardRule, FestivalOne, FestivalTwo and Holiday columns.
 */
using System;
using System.Data;
using JalviZo.IDAL;
using JalviZo.Model;
using JalviZo.DBUtility;
using System.Collections.Generic;
using System.Collections;
using System.Data.OleDb;
using System.Text;
using System.Globalization;

namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:RuleInfo
    /// </summary>
    public class RuleInfo : IRuleInfo
    {
        #region  BasicMethod

        /// <summary>
        /// 增加一条规则数据
        /// </summary>
        public bool AddRuleInfo(List<ModelRuleInfo> ruleInfoList)
        {
            // Collects one statement-and-parameters pair per tier so the whole list is sent in one
            // ExecuteSqlTranPara call.
            ArrayList list = new ArrayList();
            foreach (ModelRuleInfo ruleInfo in ruleInfoList)
            {
                StringBuilder sqlStr = new StringBuilder();
                sqlStr.Append("insert into RuleInfo(");
                sqlStr.Append("start,stop,unit,price,ruleId,sort,createTime)");
                sqlStr.Append(" values (");
                // createTime is written as a #...# date literal; the invariant culture gives
                // month/day/year order, the order that literal reads.
                sqlStr.Append("@start,@stop,@unit,@price,@ruleId,@sort,#" + ruleInfo.CreateTime.ToString(CultureInfo.InvariantCulture) + "#)");

                // Each parameter takes its OleDbType from its value's .NET type; the order follows
                // the placeholders, since OLE DB binds by position.
                OleDbParameter[] parameters = {
				    new OleDbParameter("@start", ruleInfo.Start),
				    new OleDbParameter("@stop", ruleInfo.Stop),
				    new OleDbParameter("@unit", ruleInfo.Unit),
				    new OleDbParameter("@price", ruleInfo.Price),
				    new OleDbParameter("@ruleId", ruleInfo.RuleId),
                    new OleDbParameter("@sort", ruleInfo.Sort)
                };

                DictionaryEntry ruleInfoModel = new DictionaryEntry(sqlStr.ToString(), parameters);
                list.Add(ruleInfoModel);
            }
            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }


        /// <summary>
        /// 根据规则id查询规则详情
        /// </summary>
        /// <param name="ruleId"></param>
        /// <returns></returns>
        public DataTable GetRuleInfoByRuleId(int ruleId)
        {
            // Ascending sort returns a rule's tiers in their stored order.
            string sql = "SELECT [ID],[start],[stop],[unit],[price],[ruleId],[sort],[createTime] FROM RuleInfo WHERE ruleId = " + ruleId + " ORDER BY sort ASC";

            return DbHelperOleDb.Query(sql).Tables[0];
        }

        /// <summary>
        /// 根据区域ID查询该区域所有规则的收费详情
        /// </summary>
        /// <param name="areaClassId"></param>
        /// <returns></returns>
        public DataTable GetRuleInfoListInAreaClass(int areaClassId)
        {
            StringBuilder sqlStr = new StringBuilder();
            // A rule referenced by more than one of the four area class columns is matched once by
            // the IN, so its tiers are not duplicated.
            sqlStr.Append("select [ID],[start],[stop],[unit],[price],[ruleId],[sort],[createTime] from RuleInfo where ruleId in ( ");
            sqlStr.Append("select ID from rule where ");
            sqlStr.Append("ID=(select StandardRule from AreaClass where ID=@areaClassId) OR ");
            sqlStr.Append("ID=(select FestivalOne from AreaClass where ID=@areaClassId) OR ");
            sqlStr.Append("ID=(select FestivalTwo from AreaClass where ID=@areaClassId) OR ");
            sqlStr.Append("ID=(select Holiday from AreaClass where ID=@areaClassId) ");
            sqlStr.Append(")");

            OleDbParameter[] para ={
                                      new OleDbParameter("@areaClassId", areaClassId)
                                  };
            return DbHelperOleDb.Query(sqlStr.ToString(), para).Tables[0];
        }


        #endregion  BasicMethod
    }
}
