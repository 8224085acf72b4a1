/*
 * Backs reporting and maintenance screens. It runs caller-built SQL batches and single statements
 * through DbHelperOleDb and passes ad hoc queries straight through. GetTotalReportData runs four
 * queries that share one date-range and operator filter, then bundles the results into one DataSet
 * under fixed table names.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Common;
using System.Globalization;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 报表数据
    /// </summary>
    public class ContextAndReport : IContextAndReport
    {
        public ContextAndReport()
        { }
        #region ICommon 成员
        public bool InitializeClearData(System.Collections.ArrayList arrSql)
        {
            return DbHelperOleDb.ExecuteSqlTran(arrSql);
        }
        /// <summary>       
        /// 查询操作员报表记录数据表
        /// </summary>
        /// <param name="time1">起始时间</param>
        /// <param name="time2">结束时间</param>
        /// <returns>返回数据集</returns>
        public DataSet GetTotalReportData(DateTime time1, DateTime time2, int masterID)
        {
            // The # marks form Access date literals. Formatting with the invariant culture keeps
            // the date text independent of the machine's regional settings.
            string strSql1 = "CreateTime between #{0}# and #{1}#";
            strSql1 = string.Format(CultureInfo.InvariantCulture, strSql1, time1, time2);
            // A masterID of 0 adds no operator filter, so the totals cover every operator.
            if (masterID != 0)
            {
                strSql1 = strSql1 + " and MasterID =" + masterID;
            }

            //操作员经手人数
            string strOperator = "select Count(1) from Memcard where " + strSql1;
            DataTable dtOperationRecord = DbHelperOleDb.Query(strOperator).Tables[0];

            //充值记录

            string strSql = "SELECT [type],MoneyInfo FROM RechargeLog where IsDelete = 0 and " + strSql1;
            DataTable dtRecharge = DbHelperOleDb.Query(strSql).Tables[0];

            string sqlOrder = "select DiscountMoney,PayInfo,OrderType,State from OrderLog where " + strSql1;
            // strSql1 is already fully formatted and has no placeholders left, so the extra
            // arguments given to string.Format here change nothing.
            DataTable dtOrder = DbHelperOleDb.Query(string.Format(sqlOrder, time1, time2, masterID)).Tables[0];

            // Only detail lines with a nonzero CountID are summed, and they are matched to their
            // order through OrderCode.
            string sqlOrderSvr = "select sum(Number) from OrderLog INNER JOIN OrderDetail on OrderLog.OrderCode = OrderDetail.OrderCode where CountID<>0 and " + strSql1;
            DataTable dtOrderSvr = DbHelperOleDb.Query(string.Format(sqlOrderSvr, time1, time2, masterID)).Tables[0];

            // The tables are renamed so the result exposes them under these fixed names instead of
            // the helper's defaults.
            dtOperationRecord.TableName = "dtMemCard";
            dtRecharge.TableName = "dtRecharge";
            dtOrder.TableName = "dtOrder";
            dtOrderSvr.TableName = "dtOrderDetail";
            DataSet dsResult = new DataSet();
            // Copy is needed because a DataTable cannot belong to two DataSets at once, and each
            // source table still belongs to the DataSet returned by Query.
            dsResult.Tables.Add(dtOperationRecord.Copy());
            dsResult.Tables.Add(dtRecharge.Copy());
            dsResult.Tables.Add(dtOrder.Copy());
            dsResult.Tables.Add(dtOrderSvr.Copy());
            return dsResult;
        }

        public bool ExecDataInput(ArrayList sqlArr, TransProcess transDele)
        {
            // transDele is attached to the helper's EventTransExecut event before the batch runs,
            // so it is in place while this transaction executes.
            DbHelperOleDb.EventTransExecut += transDele;
            return DbHelperOleDb.ExecuteSqlTran(sqlArr);
        }

        public DataSet QueryData(string sql)
        {
            return DbHelperOleDb.Query(sql);
        }
        public void ExecuteSql(string sql)
        {
            // The helper's result is discarded, so the caller gets no count or status back.
            DbHelperOleDb.ExecuteSql(sql);
        }
        #endregion
    }
}
