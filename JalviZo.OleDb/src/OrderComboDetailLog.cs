/*
 * Maps combo products in an order to the goods they contain, stored in OrderComboDetailLog. SqlAdd
 * only builds an insert statement for a caller to run alongside others. GetOrderComboDetail reads
 * the rows for one order and combo, and GetModelList turns those rows into ModelComboProduct
 * objects.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Model;

namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:订单里的组合商品明细 (OrderComboDetailLog)
    /// </summary>
    public class OrderComboDetailLog : IOrderComboDetailLog
    {
        public OrderComboDetailLog()
        { }

        /// <summary>
        /// 添加一条组合商品明细的语句 (事务中执行)
        /// </summary>
        public static DictionaryEntry SqlAdd(string orderCode, ModelComboProduct model)
        {
            // Nothing is executed here. The key is the SQL text and the value is the parameter
            // array, the same pair shape that OrderGoods.Add collects for ExecuteSqlTranPara.
            string strSql = "insert into OrderComboDetailLog(OrderCode,ComboCode,GoodsCode,[Name],[Number],Price) values (@OrderCode,@ComboCode,@GoodsCode,@Name,@Number,@Price)";
            // The array order must follow the placeholder order, because OLE DB binds parameters
            // by position rather than by name.
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50),
					new OleDbParameter("@ComboCode", OleDbType.VarChar,50),
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50),
					new OleDbParameter("@Name", OleDbType.VarChar,50),
					new OleDbParameter("@Number", OleDbType.Decimal),
					new OleDbParameter("@Price", OleDbType.Decimal)};
            // A null string is stored as an empty string rather than NULL.
            parameters[0].Value = (object)orderCode ?? "";
            parameters[1].Value = (object)model.ComboCode ?? "";
            parameters[2].Value = (object)model.GoodsCode ?? "";
            parameters[3].Value = (object)model.Name ?? "";
            parameters[4].Value = model.Number;
            parameters[5].Value = model.Price;
            return new DictionaryEntry(strSql, parameters);
        }

        /// <summary>
        /// 获取订单里的组合商品和产品明细
        /// </summary>
        public DataSet GetOrderComboDetail(string orderCode, string comboCode)
        {
            // Both codes must match, and order by ID returns the components in insertion order.
            string strSql = "select ComboCode,GoodsCode,[Name],[Number],Price from OrderComboDetailLog where OrderCode=@OrderCode and ComboCode=@ComboCode order by ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50),
					new OleDbParameter("@ComboCode", OleDbType.VarChar,50)};
            parameters[0].Value = (object)orderCode ?? "";
            parameters[1].Value = (object)comboCode ?? "";
            return DbHelperOleDb.Query(strSql, parameters);
        }

        /// <summary>
        /// 订单里某组合商品的子产品 (撤销商品时退回库存用)
        /// </summary>
        public static List<ModelComboProduct> GetModelList(string orderCode, string comboCode)
        {
            List<ModelComboProduct> list = new List<ModelComboProduct>();
            // The static method creates a throwaway instance to reuse the query. An order and
            // combo with no rows give an empty list.
            foreach (DataRow row in new OrderComboDetailLog().GetOrderComboDetail(orderCode, comboCode).Tables[0].Rows)
            {
                // Number and Price are read through their string form and parsed as decimal.
                list.Add(new ModelComboProduct(row["ComboCode"].ToString(), row["GoodsCode"].ToString(), row["Name"].ToString(),
                    decimal.Parse(row["Number"].ToString()), decimal.Parse(row["Price"].ToString())));
            }
            return list;
        }
    }
}
