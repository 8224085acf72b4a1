/*
 * Builds SQL for the RechargeDetailLog table from a ModelCardByCount without executing it. Text
 * fields are quoted via SqlText, while GoodsID, ClassID, Money and TotalCount go in unquoted.
 */
using System.Data.OleDb;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Model;
namespace JalviZo.OleDb
{
    public class RechargeDetail
    {
        public static string SqlAdd(ModelCardByCount model)
        {
            string sql = "insert into RechargeDetailLog(CountCode,CardID,GoodsID,ClassID,GoodsName,[Money],StartTime,EndTime,TotalCount,CreateTime,Remark)";
            sql += "values('{0}','{1}',{2},{3},'{4}',{5},'{6}','{7}',{8},'{9}','{10}')";
            sql = string.Format(sql, SqlText(model.CountCode), SqlText(model.CardID), model.GoodsID, model.ClassID, SqlText(model.GoodsName), model.Money, SqlText(model.StartTime), SqlText(model.EndTime), model.TotalCount, SqlText(model.CreateTime), SqlText(model.Remark));
            return sql;
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles single quotes so a value stays inside its literal. A null value gives null,
            // which the format call renders as empty text.
            return value == null ? null : value.ToString().Replace("'", "''");
        }
        /// <summary>
        /// 删除充值记录
        /// </summary>
        public static string Delete(string countCode)
        {
            // Sets IsDelete = 1 on the rows for the count code instead of removing them, so those
            // rows remain in the table.
            string sql = "update RechargeDetailLog set IsDelete = 1 where CountCode = '{0}'";
            sql = string.Format(sql, SqlText(countCode));
            return sql;
        }
    }
}
