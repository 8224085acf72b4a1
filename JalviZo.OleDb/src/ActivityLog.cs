/*
 * Covers the ActivityRuleLog table in two ways: SqlAdd returns an insert statement with the
 * model's values written straight into the text, and GetList reads an order's rows with a bound
 * parameter through DbHelperOleDb. Text values in the insert pass through EscapeLiteral first,
 * while ActID, Type and Number go in unquoted in their ToString form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Model;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:订单活动记录 (ActivityRuleLog)
    /// </summary>
    public class ActivityLog : IActivityLog
    {
        public ActivityLog()
        { }
        #region  BasicMethod

        /// <summary>
        /// null 存为 ""
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value);
        }

        /// <summary>
        /// 添加Sql语句 (Recharge.Add 在事务中执行, 不带参数)
        /// </summary>
        public static string SqlAdd(ModelActivityLog model)
        {
            string strSql = "insert into ActivityRuleLog";
            // Type, Number and Rule are bracketed so Access reads them as column names.
            strSql += "(OrderCode,ActID,Title,[Type],[Number],[Rule])";
            strSql += " values ('{0}',{1},'{2}',{3},{4},'{5}')";
            // Example: a Title of it's is written as 'it''s', so the quote stays inside the
            // literal.
            strSql = string.Format(strSql, EscapeLiteral(model.OrderCode), model.ActID, EscapeLiteral(model.Title), model.Type, model.Number, EscapeLiteral(model.Rule));
            return strSql;
        }

        private static string EscapeLiteral(object value)
        {
            // null becomes an empty literal; every single quote is doubled.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 获取订单的活动列表
        /// </summary>
        public DataSet GetList(string orderCode)
        {
            // Rows whose IsDelete is not 0 are left out of the result.
            string strSql = "select ID,OrderCode,ActID,Title,[Type],[Rule],[Number] from ActivityRuleLog where OrderCode=@OrderCode and IsDelete=0";
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50)};
            parameters[0].Value = SqlText(orderCode);
            return DbHelperOleDb.Query(strSql, parameters);
        }

        #endregion  BasicMethod
    }
}
