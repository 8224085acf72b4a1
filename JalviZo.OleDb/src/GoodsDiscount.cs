/*
 * Data access for per-goods discounts by card level in the GoodsDiscount table, over OLE DB
 * through DbHelperOleDb. Reads return DataSets: one discount by goods and level, a list filtered
 * by a caller-built WHERE fragment, and a list of every card level joined with this goods'
 * discount. Add and Update bind their values as parameters, while Delete and the joined list place
 * the integer ID directly in the text. The class is internal, so it is reached only through
 * IGoodsDiscount inside its assembly.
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
	/// 数据访问类:GoodsDiscount
	/// </summary>
    internal class GoodsDiscount:IGoodsDiscount
	{
		#region  BasicMethod

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DataSet GetItem(int GoodsID,int LevelID)
		{
		
			// Both filters are bound; GoodsID comes first in the array because it comes first in
			// the statement, and OLE DB binds by position.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,GoodsID,LevelID,Discount from GoodsDiscount ");
			strSql.Append(" where GoodsID=@GoodsID and LevelID=@LevelID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@GoodsID", OleDbType.Integer,4),
					new OleDbParameter("@LevelID", OleDbType.Integer,4)			};
			parameters[0].Value = GoodsID;
			parameters[1].Value = LevelID;

            return DbHelperOleDb.Query(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere is appended as raw SQL after "where"; an empty string returns every
			// discount row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * from GoodsDiscount");
			if(strWhere!="")
			{
				strSql.Append(" where "+strWhere);
			}
            return DbHelperOleDb.Query(strSql.ToString());
		}
        /// <summary>
        /// 获得商品会员级别折扣列表
        /// </summary>
        public DataSet GetListC(int GoodsID )
        {
            // The left join keeps every CardLevel row: with levels 1, 2 and 3 and a discount set
            // only for level 2, three rows come back and Discount is null on levels 1 and 3.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CardLevel.ID,CardLevel.LevelName,CardLevel.Percent,C.Discount");
            strSql.Append("  from CardLevel left join (Select Discount,LevelID from GoodsDiscount where GoodsID=" + GoodsID + ") as C on C.LevelID=CardLevel.ID");
            return DbHelperOleDb.Query(strSql.ToString());
        }
        #endregion

        #region  ExtensionMethod
        /// <summary>
		/// 删除一条数据
		/// </summary>
		public void  Delete(int ID)
		{
			// Deletes by primary key; the statement is issued through DbHelperOleDb.Query and its
			// returned DataSet is ignored.
			string strSql= "delete from GoodsDiscount where ID="+ID;
		    DbHelperOleDb.Query(strSql);
		}
        /// <summary>
        /// 增加折扣信息
        /// </summary>
        /// <param name="model"></param>
        public void Add(ModelGoodsDiscount model)
        {
            // Discount is bracketed so the name is read as a column identifier.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GoodsDiscount(");
            strSql.Append("GoodsID,LevelID,[Discount])");
            strSql.Append(" values (");
            strSql.Append("@GoodsID,@LevelID,@Discount)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GoodsID", OleDbType.Integer,4),
					new OleDbParameter("@LevelID", OleDbType.Integer,4),
					new OleDbParameter("@Discount", OleDbType.Decimal)};
            parameters[0].Value = model.GoodsID;
            parameters[1].Value = model.LevelID;
            parameters[2].Value = model.Discount;

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 修改折扣信息
        /// </summary>
        /// <param name="model"></param>
        public void Update(ModelGoodsDiscount model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GoodsDiscount set ");
            strSql.Append("GoodsID=@GoodsID,");
            strSql.Append("LevelID=@LevelID,");
            strSql.Append("[Discount]=@Discount");
            strSql.Append(" where ID=@ID");
            // @ID is last in the array because it is last in the statement and OLE DB matches
            // parameters by position, not by name.
            OleDbParameter[] parameters = {
					new OleDbParameter("@GoodsID", OleDbType.Integer,4),
					new OleDbParameter("@LevelID", OleDbType.Integer,4),
					new OleDbParameter("@Discount", OleDbType.Decimal),  
					new OleDbParameter("@ID",OleDbType.Integer,4)
                    };
            parameters[0].Value = model.GoodsID;
            parameters[1].Value = model.LevelID;
            parameters[2].Value = model.Discount;
            parameters[3].Value = model.ID;
            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
		#endregion  BasicMethod
	}
}
