/*
 * Records money transfers between members and lists them. Add queues three statements (the
 * parameterized log insert, a debit of the sender's MemCard balance and a credit of the
 * receiver's) and hands all three to the helper in a single ExecuteSqlTranPara call, returning its
 * result. GetList and GetReportList read TransferLog with an optional raw WHERE clause, and the
 * report orders rows by descending ID.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Data.OleDb;
using JalviZo.IDAL;
using JalviZo.DBUtility;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 转账日志
    /// </summary>
    public class TransferLog : ITransferLog
    {
        public TransferLog()
        { }
        #region 转账操作
        /// <summary>
        /// 添加转账日志
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Add(Model.ModelTransferLog model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into TransferLog(");
            // Money is bracketed so it is read as a column name; the insert does not write ID.
            strSql.Append("MemID,CardID,MemName,GaveMemID,GaveCardID,GaveMemName,[Money],CreateTime,MasterID,MasterName)");
            strSql.Append(" values (");
            strSql.Append("@MemID,@CardID,@MemName,@GaveMemID,@GaveCardID,@GaveMemName,@Money,@CreateTime,@MasterID,@MasterName)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@MemID", OleDbType.Integer,4),
					new OleDbParameter("@CardID", OleDbType.VarChar,50),
					new OleDbParameter("@MemName", OleDbType.VarChar,20),
					new OleDbParameter("@GaveMemID", OleDbType.Integer,4),
					new OleDbParameter("@GaveCardID", OleDbType.VarChar,50),
					new OleDbParameter("@GaveMemName", OleDbType.VarChar,20),
					new OleDbParameter("@Money", OleDbType.Decimal),
					new OleDbParameter("@CreateTime", OleDbType.Date),
					new OleDbParameter("@MasterID", OleDbType.Integer,4),
                    new OleDbParameter("@MasterName", OleDbType.VarChar,20)};
            parameters[0].Value = model.MemID;
            parameters[1].Value = model.CardID;
            parameters[2].Value = model.MemName;
            parameters[3].Value = model.GaveMemID;
            parameters[4].Value = model.GaveCardID;
            parameters[5].Value = model.GaveMemName;
            parameters[6].Value = model.Money;
            parameters[7].Value = model.CreateTime;
            parameters[8].Value = model.MasterID;
            parameters[9].Value = model.MasterName;

            // The same model.Money is subtracted here and added in sql2, so the sum of the two
            // balances stays unchanged. Example: Money 50, MemID 3 and GaveMemID 8 take 50 from
            // card 3 and add 50 to card 8.
            string sql1 = @"update MemCard set [Money]=[Money]-{0} where ID={1}";//转账账户余额
            sql1 = string.Format(sql1, model.Money, model.MemID);

            string sql2 = @"update MemCard set [Money]=[Money]+{0} where ID={1}";//转入账户余额
            sql2 = string.Format(sql2, model.Money, model.GaveMemID);

            // Each entry pairs a statement with its parameter array, and null marks a statement
            // that takes none. The batch order is log insert, then debit, then credit.
            ArrayList arrSql = new ArrayList();
            arrSql.Add(new DictionaryEntry(strSql, parameters));
            arrSql.Add(new DictionaryEntry(sql1, null));
            arrSql.Add(new DictionaryEntry(sql2, null));
            return DbHelperOleDb.ExecuteSqlTranPara(arrSql);
        }
        #endregion

        #region 查询
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,MemID,CardID,MemName,GaveMemID,GaveCardID,GaveMemName,[Money],CreateTime,MasterID,MasterName ");
            strSql.Append(" FROM TransferLog ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取报表列表
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public DataSet GetReportList(string condition)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("SELECT   TransferLog.* ");
            sbSql.Append(" FROM      TransferLog");
            // Unlike GetList, condition is compared with "" without trimming, so only an exactly
            // empty string skips the filter.
            if (condition != "")
            {
                sbSql.Append(" where " + condition);
            }
            // Rows come back in descending ID order.
            sbSql.Append(" Order By ID desc");
            return DbHelperOleDb.Query(sbSql.ToString());
        }
        #endregion
    }
}
