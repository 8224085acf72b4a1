/*
 * Inserts goods lines into the OrderGoodsDetail table and reads them back by order code. SqlAdd
 * turns one model into a DictionaryEntry whose key is the INSERT text and whose value is its
 * OleDbParameter array. Both Add overloads collect such entries in an ArrayList and hand them to a
 * single DbHelperOleDb.ExecuteSqlTranPara call, while GetList runs one parameterized query.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Model;

namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:进货/退货单里的商品明细 (OrderGoodsDetail)
    /// </summary>
    public class OrderGoodsDetail : IOrderGoodsDetail
    {
        public OrderGoodsDetail()
        { }

        /// <summary>
        /// 添加一条明细的语句 (事务中执行)
        /// </summary>
        public static DictionaryEntry SqlAdd(ModelOrderGoodsDetail model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into OrderGoodsDetail(");
            // Number is bracketed so it is read as a column name; the column list and the values
            // list must stay in the same order.
            strSql.Append("OrderCode,GoodsID,GoodsCode,GoodsName,GoodsUnit,Price,[Number],TotalMoney)");
            strSql.Append(" values (");
            strSql.Append("@OrderCode,@GoodsID,@GoodsCode,@GoodsName,@GoodsUnit,@Price,@Number,@TotalMoney)");
            // The OleDb provider binds parameters by position, not by name, so this array must
            // follow the values list exactly.
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50),
					new OleDbParameter("@GoodsID", OleDbType.Integer,4),
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50),
					new OleDbParameter("@GoodsName", OleDbType.VarChar,50),
					new OleDbParameter("@GoodsUnit", OleDbType.VarChar,10),
					new OleDbParameter("@Price", OleDbType.Decimal),
					new OleDbParameter("@Number", OleDbType.Decimal),
					new OleDbParameter("@TotalMoney", OleDbType.Decimal)};
            // Null string properties are sent as empty strings so every parameter carries a value.
            parameters[0].Value = (object)model.OrderCode ?? "";
            parameters[1].Value = model.GoodsID;
            parameters[2].Value = (object)model.GoodsCode ?? "";
            parameters[3].Value = (object)model.GoodsName ?? "";
            parameters[4].Value = (object)model.GoodsUnit ?? "";
            parameters[5].Value = model.Price;
            parameters[6].Value = model.Number;
            parameters[7].Value = model.TotalMoney;
            // Nothing runs here; the pair only takes effect when a batch containing it is
            // executed.
            return new DictionaryEntry(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 添加商品明细
        /// </summary>
        public void Add(ModelOrderGoodsDetail model)
        {
            // A single line still goes through the batch helper, the same path as the list
            // overload.
            ArrayList list = new ArrayList();
            list.Add(SqlAdd(model));
            DbHelperOleDb.ExecuteSqlTranPara(list);
        }

        /// <summary>
        /// 添加商品明细
        /// </summary>
        public void Add(List<ModelOrderGoodsDetail> list)
        {
            // An empty list still calls ExecuteSqlTranPara with an empty batch; a null list throws
            // in the foreach.
            ArrayList sqlList = new ArrayList();
            foreach (ModelOrderGoodsDetail model in list)
            {
                sqlList.Add(SqlAdd(model));
            }
            DbHelperOleDb.ExecuteSqlTranPara(sqlList);
        }

        /// <summary>
        /// 获取订单里的商品明细
        /// </summary>
        public DataSet GetList(string OrderCode)
        {
            // Rows come back in ascending ID order; a null OrderCode is matched as an empty
            // string.
            string strSql = "select * from OrderGoodsDetail where OrderCode=@OrderCode order by ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50)};
            parameters[0].Value = (object)OrderCode ?? "";
            return DbHelperOleDb.Query(strSql, parameters);
        }
    }
}
