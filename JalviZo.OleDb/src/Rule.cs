/*
 * Manages charge rules in the Rule table and their detail rows in RuleInfo, which are linked by
 * RuleInfo.ruleId. It also runs lookups against AreaClass, which refers to rules through its
 * StandardRule, FestivalOne, FestivalTwo and Holiday columns. UpdateRule and DeleteRule touch both
 * tables, so they queue their statements and hand them to ExecuteSqlTranPara together. Date values
 * are written as Access #...# literals in invariant culture, and other values go through OLE DB
 * parameters.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using JalviZo.Model;
using JalviZo.IDAL;
using JalviZo.Util;
using JalviZo.DBUtility;
using System.Collections;
using System.Globalization;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 类Rule 的摘要说明。
    /// </summary>
    public class Rule : IRule
    {
        #region IRule 成员
        /// <summary>
        /// 添加规则
        /// </summary>
        /// <param name="rule">规则对象</param>
        /// <returns></returns>
        public int AddRule(ModelRule rule)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Rule(");
            strSql.Append("ruleName,ruleChargeType,ruleChargeTime,ruleCreateTime)");
            strSql.Append(" values (");
            // InvariantCulture writes month, day, year and a 24-hour time, which is the order
            // Access reads inside # literals. The literal therefore does not depend on the
            // machine's culture.
            strSql.Append("@ruleName,@ruleChargeType,ruleChargeTime,#" + rule.RuleCreateTime.ToString(CultureInfo.InvariantCulture) + "#)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ruleName",rule.RuleName),
					new OleDbParameter("@ruleChargeType",rule.RuleChargeType),
                    new OleDbParameter("@ruleChargeTime",rule.RuleChargeTime)
                                          };
          return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 规则名称是否已存在
        /// </summary>
        /// <param name="ruleName"></param>
        /// <returns></returns>
        public bool RuleIsExist(string ruleName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Rule");
            strSql.Append(" where ruleName=@ruleName ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ruleName", ruleName)			};
            return DbHelperOleDb.Exists(strSql.ToString(),parameters);
        }

        /// <summary>
        /// Excludes the rule's own ID, so keeping a rule's current name while editing it is not
        /// reported as a clash.
        /// </summary>
        public bool RuleIsExist(string ruleName, int ruleId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Rule");
            strSql.Append(" where ruleName=@ruleName and  ID<>@id ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ruleName", ruleName),new OleDbParameter("@id", ruleId)			};
            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 规则是否已存在
        /// </summary>
        /// <param name="ruleId"></param>
        /// <returns></returns>
        public bool RuleIsExist(int ruleId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Rule");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", ruleId)			};
            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


            /// <summary>
            /// 修改规则
            /// </summary>
            /// <param name="rule">规则对象</param>
            /// <param name="ruleInfoList">规则明细List</param>
            /// <returns></returns>
        public bool UpdateRule(ModelRule rule, List<ModelRuleInfo> ruleInfoList)
        {
            // Statements run in queue order: update the rule, delete all its details, then insert
            // the new list. ruleInfoList must therefore hold the complete set of details, and an
            // empty list leaves the rule with none.
            ArrayList arrayList = new ArrayList();
            string sqlUpdateRule = "update Rule set ruleName=@ruleName,ruleChargeType=@ruleChargeType,ruleChargeTime=@ruleChargeTime where ID=@id ";
            OleDbParameter[] pUpdateRule = { new OleDbParameter("@ruleName", rule.RuleName), new OleDbParameter("@ruleChargeType", rule.RuleChargeType), new OleDbParameter("@ruleChargeTime", rule.RuleChargeTime), new OleDbParameter("@id", rule.Id) };
            arrayList.Add(new DictionaryEntry(sqlUpdateRule, pUpdateRule));


            string sqlDelRuleInfo = "delete from RuleInfo where ruleId=@ruleId";
            OleDbParameter[] pDelRuleInfo = { new OleDbParameter("@ruleId", rule.Id) };
            arrayList.Add(new DictionaryEntry(sqlDelRuleInfo, pDelRuleInfo));
            foreach (ModelRuleInfo ruleInfo in ruleInfoList)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into RuleInfo(");
                strSql.Append("start,stop,unit,price,ruleId,sort,createTime)");
                strSql.Append(" values (");
                // Each detail gets its own CreateTime literal. ruleId is taken from rule.Id, not
                // from the detail object.
                strSql.Append("@start,@stop,@unit,@price,@ruleId,@sort,#" + ruleInfo.CreateTime.ToString(CultureInfo.InvariantCulture) + "#)");
                // OLE DB binds by position, so this order must follow start, stop, unit, price,
                // ruleId and sort in the insert.
                OleDbParameter[] pInsertRuleInfo = {
					new OleDbParameter("@start", ruleInfo.Start),
					new OleDbParameter("@stop", ruleInfo.Stop),
                    new OleDbParameter("@unit", ruleInfo.Unit),
                    new OleDbParameter("@price", ruleInfo.Price),
                    new OleDbParameter("@ruleId", rule.Id),
                    new OleDbParameter("@sort", ruleInfo.Sort)};

                arrayList.Add(new DictionaryEntry(strSql.ToString(), pInsertRuleInfo));
            }

            return DbHelperOleDb.ExecuteSqlTranPara(arrayList);
            }

            /// <summary>
            /// 删除规则
            /// </summary>
            /// <param name="ruleId"></param>
            /// <returns></returns>
            public bool DeleteRule(int ruleId)
            {
                // Details are deleted before the rule, in the same batch, so no RuleInfo row is
                // left pointing at a removed rule. AreaClass rows that still reference the rule
                // are not touched; GetAreaClassByRuleId can find them beforehand.
                ArrayList arrayList = new ArrayList();
                string sqlDeleteRuleInfo = "DELETE FROM RuleInfo WHERE ruleId= @ruleId ";
                OleDbParameter[] pDeleteRuleInfo = { new OleDbParameter("@ruleId", ruleId) };
                arrayList.Add(new DictionaryEntry(sqlDeleteRuleInfo, pDeleteRuleInfo));

                string sqlDeleteRule = "DELETE FROM  Rule WHERE ID= @ruleId ";
                OleDbParameter[] pDeleteRule = { new OleDbParameter("@ruleId", ruleId) };
                arrayList.Add(new DictionaryEntry(sqlDeleteRule, pDeleteRule));

                return DbHelperOleDb.ExecuteSqlTranPara(arrayList);
            }

            /// <summary>
            /// 通过规则名称获得规则ID
            /// </summary>
            /// <param name="ruleName">规则名称</param>
            /// <returns></returns>
            public int GetRuleId(string ruleName)
            {
                string sql = "SELECT ID FROM Rule WHERE ruleName=@ruleName";
                OleDbParameter[] p = { new OleDbParameter("@ruleName", ruleName) };

                // The scalar result is cast straight to int, so any result other than a boxed int
                // makes the cast throw.
                return (int)DbHelperOleDb.GetSingle(sql, p);
            }

            /// <summary>
            /// 通过规则ID获取规则数据
            /// </summary>
            /// <param name="ruleId"></param>
            /// <returns></returns>
            public DataTable GetRuleByRuleId(int ruleId)
            {
                string strSQL = "SELECT [ID],[ruleName],[ruleChargeType],[ruleChargeTime],[ruleCreateTime] FROM Rule WHERE ID=@id";
                OleDbParameter[] p = { new OleDbParameter("@id", ruleId) };
                // Tables[0] holds the single result set, which is empty when no rule has the ID.
                return DbHelperOleDb.Query(strSQL, p).Tables[0];
            }

            /// <summary>
            /// 获取全部规则
            /// </summary>
            /// <returns></returns>
            public DataTable GetRuleAll()
            {
                DataTable dt = DbHelperOleDb.Query("SELECT [ID],[ruleName],[ruleChargeType],[ruleChargeTime],[ruleCreateTime] FROM Rule").Tables[0];
                return dt;
            }

            /// <summary>
            /// 根据规则ID获取分区数据
            /// </summary>
            /// <param name="ruleId"></param>
            /// <returns></returns>
            public DataTable GetAreaClassByRuleId(int ruleId)
            {
                // Returns an area class when the rule fills any one of its four rule slots, which
                // shows where a rule is still in use.
                string strSQL = "SELECT * from AreaClass where StandardRule=@ruleId or FestivalOne=@ruleId or FestivalTwo=@ruleId or Holiday=@ruleId";
                OleDbParameter[] p = { new OleDbParameter("@ruleId", ruleId) };
                return DbHelperOleDb.Query(strSQL, p).Tables[0];
            }

            /// <summary>
            /// 根据分区ID获取规则数据
            /// </summary>
            /// <param name="areaClassId"></param>
            /// <returns></returns>
            public DataTable GetRuleListInAreaClass(int areaClassId)
            {
                // Each subquery reads one slot of the area class, and the outer query matches rule
                // rows by OR, so a rule used in two slots appears once. For example, slots holding
                // 3, 3, 5 and 7 give rules 3, 5 and 7.
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("select [ID],[ruleName],[ruleChargeType],[ruleChargeTime],[ruleCreateTime] from rule where ");
                strSQL.Append("ID=(select StandardRule from AreaClass where ID=@areaClassId) OR ");
                strSQL.Append("ID=(select FestivalOne from AreaClass where ID=@areaClassId) OR ");
                strSQL.Append("ID=(select FestivalTwo from AreaClass where ID=@areaClassId) OR ");
                strSQL.Append("ID=(select Holiday from AreaClass where ID=@areaClassId) ");
                OleDbParameter[] p = { new OleDbParameter("@areaClassId", areaClassId) };
                return DbHelperOleDb.Query(strSQL.ToString(), p).Tables[0];
            }
        #endregion
    }
}
