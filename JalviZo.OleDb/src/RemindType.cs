/*
 * Reads and writes the RemindType table, whose rows hold only an ID and a TypeName, through
 * DbHelperOleDb. The single-row methods bind the ID as an OleDb parameter, while DeleteList and
 * GetList insert caller text into the SQL as it stands. Update, Delete and DeleteList turn the
 * affected-row count into a bool, and GetModel maps one row to a ModelRemindType or returns null.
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
    /// 数据访问类:提醒类型 (RemindType)
    /// </summary>
    public class RemindType : IRemindType
    {
        public RemindType()
        { }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from RemindType");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = ID;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(ModelRemindType model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into RemindType(");
            strSql.Append("TypeName)");
            strSql.Append(" values (");
            strSql.Append("@TypeName)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@TypeName", OleDbType.VarChar,50)};
            // A null TypeName is stored as "" rather than DBNull.
            parameters[0].Value = (object)model.TypeName ?? "";

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(ModelRemindType model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update RemindType set ");
            strSql.Append("TypeName=@TypeName");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@TypeName", OleDbType.VarChar,50),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            // Parameters follow placeholder order, with TypeName first and ID last, matching the
            // SET clause and then the WHERE clause.
            parameters[0].Value = (object)model.TypeName ?? "";
            parameters[1].Value = model.ID;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // False means no row had this ID.
            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from RemindType ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = ID;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // True only when a row with this ID was actually removed.
            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 批量删除数据 (IDlist: 逗号分隔的ID)
        /// </summary>
        public bool DeleteList(string IDlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from RemindType ");
            // IDlist is inserted as SQL text between the parentheses, so it must be a
            // comma-separated list of numbers such as "3,5,8"; the result is true if at least one
            // of them was deleted.
            strSql.Append(" where ID in (" + IDlist + ")  ");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ModelRemindType GetModel(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,TypeName from RemindType ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = ID;

            ModelRemindType model = new ModelRemindType();
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The ID is only parsed when its text is non-empty, so a DBNull ID leaves model.ID
                // at its default.
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                // A DBNull TypeName becomes "" through ToString.
                model.TypeName = ds.Tables[0].Rows[0]["TypeName"].ToString();
                return model;
            }
            else
            {
                // Callers get null, not an empty model, when no row has this ID.
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,TypeName ");
            strSql.Append(" FROM RemindType ");
            // strWhere must not be null; "" or whitespace returns all types, in no specified order
            // because there is no ORDER BY.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
