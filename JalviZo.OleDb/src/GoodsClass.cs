/*
 * Reads and writes goods categories in the GoodsClass table, each row holding a name and a
 * ParentID. Every query binds parameters except GetList(string), which appends the caller's where
 * text. Exist reports whether any Goods row still uses a category. Delete does not make that check
 * itself, so callers that must keep categories in use have to call Exist first.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using JalviZo.IDAL;
using JalviZo.DBUtility;
namespace JalviZo.OleDb
{
	/// <summary>
	/// 数据访问类:GoodsClass
	/// </summary>
	public partial class GoodsClass:IGoodsClass
	{
        public GoodsClass()
		{}
		#region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            // The query yields a single count row, which is 0 or 1 when IDs are unique.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT COUNT(1) FROM GOODSCLASS");
            strSql.Append(" WHERE ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Model.ModelGoodsClass model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GoodsClass(");
            strSql.Append("ClassName,ParentID)");
            strSql.Append(" values (");
            strSql.Append("@ClassName,@ParentID)");
            // ClassName is declared as VarChar of size 20. No ID is inserted, so the new row's ID
            // comes from the database.
            OleDbParameter[] parameters = {
					new OleDbParameter("@ClassName", OleDbType.VarChar,20),
					new OleDbParameter("@ParentID", OleDbType.Integer,4)};
            parameters[0].Value = model.ClassName;
            parameters[1].Value = model.ParentID;

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Model.ModelGoodsClass model)
        {
            StringBuilder strSql = new StringBuilder();
            // Only ClassName changes and ParentID stays as stored, so moving a class under a
            // different parent takes a separate statement.
            strSql.Append("update GoodsClass set ");
            strSql.Append("ClassName=@ClassName");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ClassName", OleDbType.VarChar,20),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = model.ClassName;
            parameters[1].Value = model.ID;

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(int ID)
        {
            // Removes the row no matter what Goods rows reference it, and returns whatever
            // ExecuteSql reports.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GoodsClass ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否已被产品使用
        /// </summary>
        public bool Exist(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts Goods rows whose ClassID equals this ID, which tells whether products still
            // use the class.
            strSql.Append("select count(1) from Goods");
            strSql.Append(" where ClassID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetItem(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,ClassName,ParentID from GoodsClass ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }
		
 
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,ClassName,ParentID ");
            strSql.Append(" FROM GoodsClass ");
            // An empty or whitespace strWhere lists every class, while a null one throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList()
        {
            // Returns the same columns as GetList(string), but with no filter.
            return DbHelperOleDb.Query("SELECT [ID],[ClassName],[ParentID] FROM GoodsClass");
        }
 
		#endregion  BasicMethod
	}
}
