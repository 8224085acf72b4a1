/*
 * Static SQL helper for the OleDb database, called by data-access classes such as CardLevel and
 * ActivityLog. Each call opens its own connection from connectionString, which is filled from
 * DBConstConfig once when the class initialises, and disposes it before returning, so no
 * connection is shared between calls. The plain and parameterised methods go through
 * PrepareCommand; the two transaction methods run a batch on one connection and either commit it
 * all or roll it all back; the paging methods fetch the first pageIndex*pageSize rows and let the
 * adapter keep only the last page.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using JalviZo.Common;

namespace JalviZo.DBUtility
{
    /// <summary>
    /// 数据访问基础类 (Access, OleDb)
    /// </summary>
    public static class DbHelperOleDb
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string connectionString = DBConstConfig.ConnectionString;

        /// <summary>
        /// 事务执行进度: ExecuteSqlTran 每执行一条语句触发一次, 事务结束后清空
        /// </summary>
        public static event TransProcess EventTransExecut;

        #region 公用方法

        /// <summary>
        /// 是否存在: 查询结果第一行第一列(一般为count)大于0
        /// </summary>
        public static bool Exists(string strSql)
        {
            // The first column of the first row goes through ToCount, so no row or a NULL counts
            // as 0 and gives false.
            return ToCount(GetSingle(strSql)) > 0;
        }

        /// <summary>
        /// 是否存在: 查询结果第一行第一列(一般为count)大于0
        /// </summary>
        public static bool Exists(string strSql, params OleDbParameter[] cmdParms)
        {
            return ToCount(GetSingle(strSql, cmdParms)) > 0;
        }

        private static int ToCount(object obj)
        {
            // Any value other than null goes through int.Parse on its text, so a value such as
            // "2.5" throws FormatException.
            return obj == null ? 0 : int.Parse(obj.ToString());
        }

        #endregion

        #region 执行简单SQL语句

        /// <summary>
        /// 执行SQL语句, 返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            // The using blocks dispose the command and connection even when ExecuteNonQuery
            // throws; the exception still reaches the caller.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = new OleDbCommand(SQLString, connection))
            {
                connection.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行多条SQL语句(string 或 StringBuilder), 实现数据库事务
        /// </summary>
        /// <returns>全部成功提交返回true, 否则回滚返回false</returns>
        public static bool ExecuteSqlTran(ArrayList SQLStringList)
        {
            // The finally clears EventTransExecut on every exit path, so a subscriber gets
            // progress for one batch only and must subscribe again before the next call.
            try
            {
                using (OleDbConnection conn = new OleDbConnection(connectionString))
                {
                    // Open and BeginTransaction run before the inner try, so a failure to connect
                    // throws to the caller instead of returning false.
                    conn.Open();
                    OleDbTransaction tx = conn.BeginTransaction();
                    try
                    {
                        for (int n = 0; n < SQLStringList.Count; n++)
                        {
                            string strsql = SQLStringList[n].ToString();
                            // Entries of zero or one non-blank character are skipped, yet they
                            // still count toward the progress total.
                            if (strsql.Trim().Length > 1)
                            {
                                using (OleDbCommand cmd = new OleDbCommand(strsql, conn))
                                {
                                    cmd.Transaction = tx;
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            // Progress is raised as (done, total) after each entry, before the
                            // commit; a 3-entry list raises (1,3), (2,3), (3,3).
                            if (EventTransExecut != null)
                                EventTransExecut(n + 1, SQLStringList.Count);
                        }
                        tx.Commit();
                        return true;
                    }
                    catch
                    {
                        // A failing statement or commit undoes every earlier statement of the
                        // batch; the exception is swallowed and the caller sees only false.
                        tx.Rollback();
                        return false;
                    }
                }
            }
            finally
            {
                EventTransExecut = null;
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句, 返回查询结果(object); 无结果或为DBNull时返回null
        /// </summary>
        public static object GetSingle(string SQLString)
        {
            return GetSingle(SQLString, null);
        }

        /// <summary>
        /// 执行查询语句, 返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            return Query(SQLString, null);
        }

        #endregion

        #region 执行带参数的SQL语句

        /// <summary>
        /// 执行SQL语句, 返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = new OleDbCommand())
            {
                PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                int rows = cmd.ExecuteNonQuery();
                // Clearing detaches the caller's OleDbParameter objects, which can belong to only
                // one parameter collection at a time, so the same objects can be added to another
                // command later.
                cmd.Parameters.Clear();
                return rows;
            }
        }

        /// <summary>
        /// 执行多条SQL语句, 实现数据库事务
        /// </summary>
        /// <param name="cmdList">DictionaryEntry 列表: Key 为SQL语句(string 或 StringBuilder), Value 为 OleDbParameter[] 或 null</param>
        /// <returns>全部成功提交返回true, 否则回滚返回false</returns>
        public static bool ExecuteSqlTranPara(ArrayList cmdList)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                // As in ExecuteSqlTran, a failure to open or begin the transaction throws rather
                // than returning false.
                conn.Open();
                OleDbTransaction trans = conn.BeginTransaction();
                try
                {
                    // One command is reused for each entry; clearing its parameters after each
                    // statement keeps them from being sent with the next one.
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        foreach (DictionaryEntry myDE in cmdList)
                        {
                            // A null Value adds no parameters; a list item that is not a
                            // DictionaryEntry, or a Value of another type, throws
                            // InvalidCastException, which rolls the batch back and returns false.
                            PrepareCommand(cmd, conn, trans, myDE.Key.ToString(), (OleDbParameter[])myDE.Value);
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                    }
                    trans.Commit();
                    return true;
                }
                catch
                {
                    trans.Rollback();
                    return false;
                }
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句, 返回查询结果(object); 无结果或为DBNull时返回null
        /// </summary>
        public static object GetSingle(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = new OleDbCommand())
            {
                PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                object obj = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                // ExecuteScalar gives null for no rows and DBNull.Value for a SQL NULL; both
                // become null, so callers test only one case.
                if (obj == null || obj == DBNull.Value)
                    return null;
                return obj;
            }
        }

        /// <summary>
        /// 执行查询语句, 返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = new OleDbCommand())
            {
                PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    // Rows land in a table named "ds", the only table of the new DataSet.
                    da.Fill(ds, "ds");
                    cmd.Parameters.Clear();
                    return ds;
                }
            }
        }

        private static void PrepareCommand(OleDbCommand cmd, OleDbConnection conn, OleDbTransaction trans, string cmdText, OleDbParameter[] cmdParms)
        {
            // Opens only when needed, so an open connection from a transaction method is reused as
            // it is.
            if (conn.State != ConnectionState.Open)
                conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            cmd.Transaction = trans;
            // A null array adds nothing; that is how the overloads without parameters reach this
            // method.
            if (cmdParms != null)
            {
                foreach (OleDbParameter parm in cmdParms)
                    cmd.Parameters.Add(parm);
            }
        }

        #endregion

        #region 分页

        /// <summary>
        /// 分页查询: select showString from (queryString) whereString order by orderString
        /// </summary>
        /// <param name="pageIndex">页码, 从1开始(小于1按第1页)</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="showString">显示的字段, 如 "*"</param>
        /// <param name="queryString">查询语句</param>
        /// <param name="whereString">条件, 含 where 关键字, 可为空</param>
        /// <param name="orderString">排序, 如 "ID desc"</param>
        /// <param name="pageCount">返回总页数</param>
        /// <param name="recordCount">返回总记录数</param>
        public static DataSet ExecutePager(int pageIndex, int pageSize, string showString, string queryString, string whereString, string orderString, ref int pageCount, ref int recordCount)
        {
            if (pageIndex < 1)
                pageIndex = 1;
            // The count and the page query share this from-clause, so both see the same filter.
            string from = " from (" + queryString + ") " + whereString;
            recordCount = ToCount(GetSingle("select count(*)" + from));
            // Ceiling division: 45 records at 20 per page give (45+19)/20 = 3 pages, and 0 records
            // give 0 pages; a pageSize of 0 throws DivideByZeroException.
            pageCount = (recordCount + pageSize - 1) / pageSize;
            // Page 3 of size 20 asks for the top 60 rows, and QueryPage keeps rows 41 to 60; a
            // page past the end yields an empty table.
            return QueryPage("select top " + (pageIndex * pageSize) + " " + showString + from + " order by " + orderString, pageIndex, pageSize);
        }

        /// <summary>
        /// 分页查询单表
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="fields">显示的字段</param>
        /// <param name="where">条件(以 and 连接), 可为null</param>
        /// <param name="orderField">排序字段</param>
        /// <param name="isAsc">是否升序</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="pageIndex">页码, 从1开始(小于1按第1页)</param>
        public static DataSet GetTable(string tableName, string[] fields, string[] where, string orderField, bool isAsc, int pageSize, int pageIndex)
        {
            if (pageIndex < 1)
                pageIndex = 1;
            // The where entries are joined with and, and the top pageIndex*pageSize rows in the
            // chosen order are read before QueryPage keeps the last page.
            string sql = "select top " + (pageIndex * pageSize) + " " + string.Join(",", fields) + " from " + tableName + WhereOf(where)
                + " order by " + orderField + (isAsc ? " asc" : " desc");
            return QueryPage(sql, pageIndex, pageSize);
        }

        /// <summary>
        /// 单表满足条件的总记录数
        /// </summary>
        public static int GetTableTotal(string tableName, string[] where, int pageSize)
        {
            return ToCount(GetSingle("select count(*) from " + tableName + WhereOf(where)));
        }

        private static string WhereOf(string[] where)
        {
            // A null or empty array gives no where clause, so every row matches.
            if (where == null || where.Length == 0)
                return "";
            return " where " + string.Join(" and ", where);
        }

        /// <summary>
        /// 执行查询(取前 pageIndex*pageSize 条), 只填充第 pageIndex 页
        /// </summary>
        private static DataSet QueryPage(string SQLString, int pageIndex, int pageSize)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = new OleDbCommand(SQLString, connection))
            using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
            {
                connection.Open();
                DataSet ds = new DataSet();
                // Fill skips the first (pageIndex-1)*pageSize rows and keeps up to pageSize, so
                // page 2 of 10 keeps rows 11 to 20; the skipped rows are still read through the
                // reader.
                da.Fill(ds, (pageIndex - 1) * pageSize, pageSize, "ds");
                return ds;
            }
        }

        #endregion
    }
}
