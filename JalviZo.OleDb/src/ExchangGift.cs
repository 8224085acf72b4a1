/*
 * Stores exchange gifts in the ExchangGift table. Exists checks a gift code before saving, and Add
 * and Update each write one row and report success only when one row is affected. Delete removes a
 * gift by ID, and GetList returns all gifts in ID order. Text values go through SqlText, so nulls
 * are stored as empty strings. Every statement uses positional OleDb parameters built in
 * placeholder order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Model;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:兑换礼品 (ModelExchangGift.GiftID 为 ID)
    /// </summary>
    public class ExchangGift : IExchangGift
    {
        public ExchangGift()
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
        /// 礼品编号是否存在
        /// </summary>
        public bool Exists(string giftCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from ExchangGift");
            strSql.Append(" where GiftCode=@GiftCode ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GiftCode", OleDbType.VarChar,50)};
            // A null code is looked up as "", so it matches a row saved with an empty code.
            parameters[0].Value = SqlText(giftCode);

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(ModelExchangGift model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into ExchangGift(");
            strSql.Append("GiftCode,GiftName,Photo,Point,[Number],ExchangNum)");
            strSql.Append(" values (");
            strSql.Append("@GiftCode,@GiftName,@Photo,@Point,@Number,@ExchangNum)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GiftCode", OleDbType.VarChar,50),
					new OleDbParameter("@GiftName", OleDbType.VarChar,50),
					new OleDbParameter("@Photo", OleDbType.VarChar,255),
					new OleDbParameter("@Point", OleDbType.Integer,4),
					new OleDbParameter("@Number", OleDbType.Integer,4),
					new OleDbParameter("@ExchangNum", OleDbType.Integer,4)};
            parameters[0].Value = SqlText(model.GiftCode);
            parameters[1].Value = SqlText(model.GiftName);
            parameters[2].Value = SqlText(model.Photo);
            parameters[3].Value = model.Point;
            parameters[4].Value = model.Number;
            // ExchangNum is only written here, at insert time.
            parameters[5].Value = model.ExchangNum;

            // An insert that adds one row returns true; any other count returns false.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) == 1;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(ModelExchangGift model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ExchangGift set ");
            // ExchangNum is not in the set list, so editing a gift keeps its stored ExchangNum.
            strSql.Append("GiftCode=@GiftCode,GiftName=@GiftName,Photo=@Photo,Point=@Point,[Number]=@Number");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GiftCode", OleDbType.VarChar,50),
					new OleDbParameter("@GiftName", OleDbType.VarChar,50),
					new OleDbParameter("@Photo", OleDbType.VarChar,255),
					new OleDbParameter("@Point", OleDbType.Integer,4),
					new OleDbParameter("@Number", OleDbType.Integer,4),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = SqlText(model.GiftCode);
            parameters[1].Value = SqlText(model.GiftName);
            parameters[2].Value = SqlText(model.Photo);
            parameters[3].Value = model.Point;
            parameters[4].Value = model.Number;
            // Bound last to match the position of the ID placeholder in the where clause.
            parameters[5].Value = model.GiftID;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) == 1;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            string strSql = "delete from ExchangGift where ID=@ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = id;

            // Deleting an ID that is not in the table affects no rows and returns false.
            return DbHelperOleDb.ExecuteSql(strSql, parameters) == 1;
        }

        /// <summary>
        /// 获得礼品列表
        /// </summary>
        public DataSet GetList()
        {
            // Returns every column Add writes, plus ID, in ID order.
            return DbHelperOleDb.Query("select ID,GiftCode,GiftName,Photo,Point,[Number],ExchangNum from ExchangGift order by ID");
        }

        #endregion  BasicMethod
    }
}
