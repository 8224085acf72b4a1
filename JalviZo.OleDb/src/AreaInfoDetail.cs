/*
 * Builds SQL text for the AreaInfoDetail table without running it; callers execute the returned
 * strings. Values are spliced in with string.Format: text values go in quoted after SqlText
 * doubles their single quotes, and numbers go in unquoted.
 */
using System;
using System.Text;
using System.Data.OleDb;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Model;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 区域详情数据支持类
    /// </summary>
    public class AreaInfoDetail
    {
        /// <summary>
        /// 添加sql
        /// </summary>
        public static string AddSql(ModelAreaInfoDetail model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into AreaInfoDetail");
            strSql.Append(" (OrderCode,AreaID,BeginTime,EndTime)");
            strSql.Append(" values");
            strSql.Append(" ('{0}',{1},'{2}','{3}')");
            // With OrderCode A1 and AreaID 5 this gives values ('A1',5,'begin','end'), where both
            // times are written through their ToString text.
            string sql = string.Format(strSql.ToString(), SqlText(model.OrderCode), model.AreaID, SqlText(model.BeginTime), SqlText(model.EndTime));
            return sql;
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubling a quote keeps it inside the literal, so A'1 becomes A''1. A null value
            // yields null, which string.Format renders as empty text, so the SQL gets ''.
            return value == null ? null : value.ToString().Replace("'", "''");
        }
        /// <summary>
        /// 删除Sql
        /// </summary>
        public static string DeleteSql(int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from AreaInfoDetail");
            strSql.Append(" where ID={0}");
            string sql = string.Format(strSql.ToString(), id);
            return sql;
        }

        /// <summary>
        /// 根据订单删除Sql
        /// </summary>
        public static string DeleteSqlFOrder(string orderCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from AreaInfoDetail");
            strSql.Append(" where OrderCode='{0}'");
            string sql = string.Format(strSql.ToString(), SqlText(orderCode));
            return sql;
        }

        /// <summary>
        /// 更新Sql
        /// </summary>
        public static string UpdateSql(int id, DateTime endTime)
        {
            string s = "update AreaInfoDetail set EndTime = '{0}' where  ID={1}";
            // endTime goes through DateTime's default, culture-dependent ToString. The date text
            // the database has to parse therefore follows the machine's culture settings.
            s = string.Format(s, endTime, id);
            return s;
        }

        /// <summary>
        /// 更新Sql
        /// </summary>
        public static string UpdateSql(string orderCode, DateTime endTime)
        {
            string s = "update AreaInfoDetail set EndTime = '{0}' where  OrderCode='{1}'";
            s = string.Format(s, endTime, SqlText(orderCode));
            return s;
        }

        /// <summary>
        /// 修改区域
        /// </summary>
        /// <param name="newID"></param>
        /// <param name="oldID"></param>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public static string UpdateSql(int newID, int oldID, string orderCode)
        {
            // Moves one order's rows from area oldID to newID; rows of other orders in oldID stay
            // where they are.
            string s = "update AreaInfoDetail set AreaID ={0} where  AreaID={1} and OrderCode='{2}'";
            s = string.Format(s, newID, oldID, SqlText(orderCode));
            return s;
        }
    }
}
