/*
 * Checks, reads and removes RemindLog rows, each of which carries a rule ID and a creation date.
 * Dates are written as year/month/day text with no time part, so an equality match needs
 * CreateTime to hold a bare date. The paged list leaves counting and fetching to DbHelperOleDb,
 * with the same filter array for both.
 */
using JalviZo.IDAL;
using JalviZo.Model;
using JalviZo.DBUtility;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System;

namespace JalviZo.OleDb
{
    public class RemindLog : IRemindLog
    {
        public RemindLog()
        { }
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ruleID, DateTime date)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from RemindLog");
            strSql.Append(" where RuleID=@RuleID and CreateTime=@CreateTime");
            OleDbParameter[] parameters = {
					new OleDbParameter("@RuleID", OleDbType.Integer,4),
                    new OleDbParameter("@CreateTime", OleDbType.Date)};
            parameters[0].Value = ruleID;
            // The quoted slashes in the format keep '/' as the separator even where the current
            // culture uses another one.
            parameters[1].Value = date.ToString("yyyy'/'MM'/'dd");
            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 删除相关营销规则的提醒日志
        /// </summary>
        public void Delete(int RuleID)
        {
            // Removes every log row for the rule in one statement, however many there are.
            string sql = string.Format("delete from RemindLog where RuleID={0}", RuleID);
            DbHelperOleDb.ExecuteSql(sql);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetItem(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from RemindLog ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(DateTime dateTime)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * ");
            strSql.Append(" FROM RemindLog ");
            // The same yyyy/MM/dd form appears inside Access # delimiters; a stored value with a
            // time part on that day does not equal it.
            strSql.Append(" WHERE CreateTime=#" + dateTime.ToString("yyyy'/'MM'/'dd") + "#");
            strSql.Append(" Order By ID desc");
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string[] strWhere, out int resCount)
        {
            string strTableName = "RemindLog";
            string[] strField = new string[] { "*" };
            string[] strSubWhere = strWhere;
            // The same strWhere array goes to both calls, so resCount and the returned page share
            // one filter, and PageSize is passed to the count as well. Rows are sorted on ID.
            resCount = DbHelperOleDb.GetTableTotal(strTableName, strSubWhere, PageSize);
            return DbHelperOleDb.GetTable(strTableName, strField, strSubWhere, "ID", false, PageSize, PageIndex);
        }

        #endregion  BasicMethod
    }
}
