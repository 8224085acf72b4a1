/*
 * Stores and queries point-change entries in the PointLog table. There are two ways to insert: Add
 * runs a parameterised insert at once through DbHelperOleDb, while the static SqlAdd only returns
 * a literal insert string with its text values quote-doubled by SafeText, for the caller to run.
 * This matches how Recharge queues the SqlAdd output of other classes in one list. The other
 * methods check, update, delete and load a row by ID, and GetList reads entries joined with
 * MemCard on card ID.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Model;

namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:PointLog
    /// </summary>
    public class PointLog : IPointLog
    {
        #region 构造函数
        public PointLog()
        { }
        #endregion

        #region 转义文本
        /// <summary>
        /// Convert.ToString turns a null object into an empty string, and every single quote is
        /// then doubled so the value can sit inside a '...' literal; O'Neil becomes O''Neil.
        /// </summary>
        private static string SafeText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion

        #region 拼写插入SQL语句
        public static string SqlAdd(ModelPointLog model)
        {
            string sql = "insert into PointLog";
            sql += "(CardID,MemName,Point,Type,Info,CreateTime,MasterID,MasterName)";
            // Text values go inside quotes, while Point, Type and MasterID are written as bare
            // numbers.
            sql += " values ('{0}','{1}',{2},{3},'{4}','{5}',{6},'{7}')";

            // No culture is passed to string.Format, so Point and CreateTime are written in the
            // current culture's format. Type is cast to int so the number, not the enum name, goes
            // into the SQL.
            sql = string.Format(sql, SafeText(model.CardID), SafeText(model.MemName), model.Point,(int)model.Type,SafeText(model.Info),model.CreateTime,model.MasterID,SafeText(model.MasterName));

            return sql;
        }
        #endregion

        #region 判断该数据是否已经存在
        public bool Exists(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from PointLog");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            // The same count check as in the other data classes, bound to the single ID parameter.
            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }
        #endregion

        #region 增加一条数据
        public void Add(ModelPointLog model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into PointLog(");
            strSql.Append("CardID,MemName,Point,Type,Info,CreateTime,MasterID,MasterName)");
            strSql.Append(" values (");
            strSql.Append("@CardID,@MemName,@Point,@Type,@Info,@CreateTime,@MasterID,@MasterName)");
            // Parameters are bound by position, so this order must match the VALUES placeholders.
            OleDbParameter[] parameters = {
					new OleDbParameter("@CardID", OleDbType.VarChar,255),
					new OleDbParameter("@MemName", OleDbType.VarChar,255),
					new OleDbParameter("@Point", OleDbType.Decimal),
					new OleDbParameter("@Type", OleDbType.Integer,4),
					new OleDbParameter("@Info", OleDbType.VarChar,255),
					new OleDbParameter("@CreateTime", OleDbType.Date),
					new OleDbParameter("@MasterID", OleDbType.Integer,4),
					new OleDbParameter("@MasterName", OleDbType.VarChar,50)};
            // Unlike OrderTime.Add, the model's values are assigned without replacing null strings
            // with "".
            parameters[0].Value = model.CardID;
            parameters[1].Value = model.MemName;
            parameters[2].Value = model.Point;
            // The PointLogType enum value is assigned as is, with no cast, to an Integer
            // parameter.
            parameters[3].Value = model.Type;
            parameters[4].Value = model.Info;
            parameters[5].Value = model.CreateTime;
            parameters[6].Value = model.MasterID;
            parameters[7].Value = model.MasterName;

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        #endregion

        #region 更新一条数据
        public bool Update(ModelPointLog model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update PointLog set ");
            strSql.Append("CardID=@CardID,");
            strSql.Append("MemName=@MemName,");
            strSql.Append("Point=@Point,");
            strSql.Append("Type=@Type,");
            strSql.Append("Info=@Info,");
            strSql.Append("CreateTime=@CreateTime,");
            strSql.Append("MasterID=@MasterID,");
            strSql.Append("MasterName=@MasterName");
            strSql.Append(" where ID=@ID ");
            // @ID comes last because the WHERE clause follows the eight SET placeholders and
            // binding is positional.
            OleDbParameter[] parameters = {
					new OleDbParameter("@CardID", OleDbType.VarChar,255),
					new OleDbParameter("@MemName", OleDbType.VarChar,255),
					new OleDbParameter("@Point", OleDbType.Decimal),
					new OleDbParameter("@Type", OleDbType.Integer,4),
					new OleDbParameter("@Info", OleDbType.VarChar,255),
					new OleDbParameter("@CreateTime", OleDbType.Date),
					new OleDbParameter("@MasterID", OleDbType.Integer,4),
					new OleDbParameter("@MasterName", OleDbType.VarChar,50),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = model.CardID;
            parameters[1].Value = model.MemName;
            parameters[2].Value = model.Point;
            parameters[3].Value = model.Type;
            parameters[4].Value = model.Info;
            parameters[5].Value = model.CreateTime;
            parameters[6].Value = model.MasterID;
            parameters[7].Value = model.MasterName;
            parameters[8].Value = model.ID;

            // false when no row has model.ID, so nothing was updated.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
                return true;
            else
                return false;
        }
        #endregion

        #region 删除一条数据
        public bool Delete(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from PointLog ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            // A true result means a row with this ID existed and was removed.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
                return true;
            else
                return false;
        }
        #endregion

        #region 批量删除数据
        public bool DeleteList(string IDlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from PointLog ");
            // IDlist is inserted as written, for example "4,5" giving "ID in (4,5)".
            strSql.Append(" where ID in (" + IDlist + ")  ");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rows > 0)
                return true;
            else
                return false;
        }
        #endregion

        #region 获得一条数据
        public ModelPointLog GetModel(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,CardID,MemName,Point,Type,Info,CreateTime,MasterID,MasterName from PointLog ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            ModelPointLog model = new ModelPointLog();
            // The first table of the DataSet holds the matching row, if any.
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // An empty string means the column is NULL, so the matching property keeps its
                // default.
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                model.CardID = ds.Tables[0].Rows[0]["CardID"].ToString();
                model.MemName = ds.Tables[0].Rows[0]["MemName"].ToString();
                if (ds.Tables[0].Rows[0]["Point"].ToString() != "")
                {
                    model.Point = decimal.Parse(ds.Tables[0].Rows[0]["Point"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Type"].ToString() != "")
                {
                    // The stored integer is cast back to PointLogType; C# does no range check on
                    // this cast, so an undefined number still loads.
                    model.Type = (JalviZo.Common.PointLogType)int.Parse(ds.Tables[0].Rows[0]["Type"].ToString());
                }
                model.Info = ds.Tables[0].Rows[0]["Info"].ToString();
                if (ds.Tables[0].Rows[0]["CreateTime"].ToString() != "")
                {
                    model.CreateTime = DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["MasterID"].ToString() != "")
                {
                    model.MasterID = int.Parse(ds.Tables[0].Rows[0]["MasterID"].ToString());
                }
                model.MasterName = ds.Tables[0].Rows[0]["MasterName"].ToString();
                // A filled model is returned for a found row, and null (below) for an unknown ID.
                return model;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region 获得数据列表
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // CardmianID is the one column taken from MemCard; it is added to the PointLog
            // columns.
            strSql.Append("select PointLog.ID,PointLog.CardID,PointLog.MemName,PointLog.Point,PointLog.Type,PointLog.Info,PointLog.CreateTime,PointLog.MasterID,PointLog.MasterName,MemCard.CardmianID ");
            // The inner join drops log rows whose CardID has no MemCard row. Both tables have
            // CardID, so a caller's condition on it must be written as PointLog.CardID or
            // MemCard.CardID.
            strSql.Append(" FROM PointLog INNER JOIN MemCard on PointLog.CardID=MemCard.CardID ");
            // strWhere must be non-null because Trim is called on it; blank text returns all
            // joined rows.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // There is no ORDER BY, so row order is left to the database.
            return DbHelperOleDb.Query(strSql.ToString());
        }
        #endregion
    }
}
