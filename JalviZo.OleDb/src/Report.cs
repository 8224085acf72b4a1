/*
 * Builds per-day and top-eight summary reports over the order and recharge logs, and returns each
 * one as a DataSet from DbHelperOleDb.Query. Each method writes its start and end times into #...#
 * date literals and filters CreateTime with BETWEEN, which includes both bounds. The per-day
 * reports group and sort by the text Format(CreateTime,'YYYY/MM/DD'). The top-eight reports rank
 * totals inside a subquery and keep the first eight rows.
 */
using System;
using System.Data;
using System.Data.OleDb;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using System.Globalization;

namespace JalviZo.OleDb
{
    /// <summary>
    /// 报表类
    /// </summary>
    public class Report : IReport
    {
        #region 构造函数
        public Report()
        { }
        #endregion

        #region 获得商品报表
        public DataSet GetProductReport(DateTime star, DateTime end, string productCode)
        {
            // Summing Number per code and per day gives the daily quantity of one product.
            string commandText = "select GoodsCode,sum(Number) as TotalNumber, Format(CreateTime,'YYYY/MM/DD') as [Time] ";
            commandText += " from OrderLog inner join OrderDetail on OrderLog.OrderCode = OrderDetail.OrderCode";
            commandText += " where CreateTime between #{0}# and #{1}# and GoodsCode=@GoodsCode";
            commandText += " group by GoodsCode,Format(CreateTime,'YYYY/MM/DD') Order by  Format(CreateTime,'YYYY/MM/DD') asc";
            OleDbParameter[] parameters = {
                    new OleDbParameter("@GoodsCode", productCode ?? "")};

            // The invariant culture writes dates month first, which is how the #...# literals are
            // read, whatever the machine's regional settings are.
            return DbHelperOleDb.Query(string.Format(CultureInfo.InvariantCulture, commandText, star, end), parameters);
        }
        #endregion

        #region 获得充值报表
        public DataSet GetRecReport(DateTime star, DateTime end)
        {
            string commandText = "select sum(Money) as TotalMoney, Format(CreateTime,'YYYY/MM/DD') as [Time] ";
            commandText += " from RechargeLog ";
            // Only rows with Type 2 and IsDelete 0 count toward the daily sum.
            commandText += " where CreateTime between #{0}# and #{1}# and Type = 2 and IsDelete=0";
            commandText += " group by Format(CreateTime,'YYYY/MM/DD') Order by  Format(CreateTime,'YYYY/MM/DD') asc";

            return DbHelperOleDb.Query(string.Format(CultureInfo.InvariantCulture, commandText, star, end));
        }
        #endregion

        #region 获得会员消费数
        public DataSet GetMemReport(DateTime star, DateTime end)
        {
            string commandText = "select Format(CreateTime,'YYYY/MM/DD') as [Time],Count(1) as TotalNumber from OrderLog ";
            // Count(1) counts one per OrderLog row, so each day's value is the number of orders
            // placed that day.
            commandText += "where  CreateTime between #{0}# and #{1}# group by Format(CreateTime,'YYYY/MM/DD') Order by Format(CreateTime,'YYYY/MM/DD') asc";

            return DbHelperOleDb.Query(string.Format(CultureInfo.InvariantCulture, commandText, star, end));
        }
        #endregion

        #region 获得会员消费金额
        public DataSet GetConSumeReport(DateTime star, DateTime end)
        {
            string commandText = "select Format(CreateTime,'YYYY/MM/DD') as [Time],sum(TotalMoney) as TotalMoney from OrderLog ";
            commandText += "where CreateTime between #{0}# and #{1}# group by Format(CreateTime,'YYYY/MM/DD') Order by Format(CreateTime,'YYYY/MM/DD') asc";

            return DbHelperOleDb.Query(string.Format(CultureInfo.InvariantCulture, commandText, star, end));
        }
        #endregion

        #region 获得前8会员报表
        public DataSet GetMem8Report(DateTime star, DateTime end)
        {
            // The inner query sorts customers by total spent, highest first, and the outer TOP 8
            // keeps the first eight of them.
            string commandText = " select TOP 8 * from (select CardID,MemName,sum(TotalMoney) as TotalMoney";
            commandText += " from OrderLog";
            // Rows with CardID '0' or MemID 0 are left out of the ranking.
            commandText += " where CreateTime between #{0}# and #{1}# and CardID<>'0' and MemID<>0";
            commandText += " group by CardID,MemName Order by  sum(TotalMoney) DESC)";

            return DbHelperOleDb.Query(string.Format(CultureInfo.InvariantCulture, commandText, star, end));
        }
        #endregion

        #region 获得前8商品报表
        public DataSet GetProduct8Report(DateTime star, DateTime end)
        {
            string commandText = " select TOP 8 * from (select GoodsCode,GoodsName,sum(Number) as TotalNumber";
            commandText += " from OrderLog inner join OrderDetail on OrderLog.OrderCode = OrderDetail.OrderCode";
            // The IN subquery drops codes that have no row in Goods, so only products still listed
            // can rank.
            commandText += " where CreateTime between #{0}# and #{1}# and GoodsCode in (select GoodsCode from Goods)";
            commandText += " group by GoodsCode,GoodsName Order by  sum(Number) DESC)";
            return DbHelperOleDb.Query(string.Format(CultureInfo.InvariantCulture, commandText, star, end));
        }
        #endregion
    }
}
