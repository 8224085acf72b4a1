/*
 * Maps member card levels onto the CardLevel table through DbHelperOleDb, sending every value as
 * an OleDb parameter. Add and Update share LevelParameters, so the seven level columns are always
 * bound in one order, and Update appends the ID parameter last to match its where clause. Reads
 * return DataSets with the columns in fields; separate checks report whether a level id, a level
 * name or a NeedPoint value is already in use, and CheckCardLevelExistInCard lists the MemCard
 * rows that still point at a level.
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
    /// 数据访问类:会员等级
    /// </summary>
    public class CardLevel : ICardLevel
    {
        /// <summary>
        /// Column list shared by GetItem and both list queries, so they return the same columns;
        /// Percent is bracketed so Access reads it as a column name.
        /// </summary>
        private const string fields = "ID,LevelName,NeedPoint,Point,[Percent],IsIndate,BeginDate,EndDate";

        public CardLevel()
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
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            string strSql = "select count(1) from CardLevel where ID=@ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = ID;
            // DbHelperOleDb.Exists is true when the count is above 0, so one or more matching rows
            // give true.
            return DbHelperOleDb.Exists(strSql, parameters);
        }

        /// <summary>
        /// 等级名称是否存在
        /// </summary>
        public bool Exists(string name)
        {
            // No id is excluded, so a level being edited also matches its own current name.
            string strSql = "select count(1) from CardLevel where LevelName=@LevelName";
            OleDbParameter[] parameters = {
					new OleDbParameter("@LevelName", OleDbType.VarChar,50)};
            parameters[0].Value = SqlText(name);
            return DbHelperOleDb.Exists(strSql, parameters);
        }

        /// <summary>
        /// 所需积分是否已被其他等级使用
        /// </summary>
        public bool ExistPoint(int Point)
        {
            string strSql = "select count(1) from CardLevel where NeedPoint=@NeedPoint";
            OleDbParameter[] parameters = {
					new OleDbParameter("@NeedPoint", OleDbType.VarChar,50)};
            // NeedPoint is bound as text: a Point of 100 is sent as "100", matching how
            // LevelParameters binds NeedPoint as VarChar.
            parameters[0].Value = Point.ToString();
            return DbHelperOleDb.Exists(strSql, parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(ModelCardLevel model)
        {
            StringBuilder strSql = new StringBuilder();
            // ID is not in the column list, so the model's ID is ignored on insert.
            strSql.Append("insert into CardLevel(LevelName,NeedPoint,Point,[Percent],IsIndate,BeginDate,EndDate)");
            strSql.Append(" values (@LevelName,@NeedPoint,@Point,@Percent,@IsIndate,@BeginDate,@EndDate)");
            // The affected-row count is discarded; a database error propagates as an exception.
            DbHelperOleDb.ExecuteSql(strSql.ToString(), LevelParameters(model));
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(ModelCardLevel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update CardLevel set LevelName=@LevelName,NeedPoint=@NeedPoint,Point=@Point,[Percent]=@Percent,IsIndate=@IsIndate,BeginDate=@BeginDate,EndDate=@EndDate");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = LevelParameters(model);
            // OleDb binds parameters by position, not by name, so @ID must come after the seven
            // SET values to line up with the trailing where ID=@ID; the array grows from 7 to 8
            // and index 7 holds model.ID.
            Array.Resize(ref parameters, parameters.Length + 1);
            parameters[parameters.Length - 1] = new OleDbParameter("@ID", OleDbType.Integer, 4);
            parameters[parameters.Length - 1].Value = model.ID;
            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Builds a fresh array on each call, in the same order as the columns in the insert and
        /// update statements; changing the order of either the SQL or this array would bind values
        /// to the wrong columns.
        /// </summary>
        private static OleDbParameter[] LevelParameters(ModelCardLevel model)
        {
            OleDbParameter[] parameters = {
					new OleDbParameter("@LevelName", OleDbType.VarChar,50),
					new OleDbParameter("@NeedPoint", OleDbType.VarChar,50),
					new OleDbParameter("@Point", OleDbType.Decimal),
					new OleDbParameter("@Percent", OleDbType.Decimal),
					new OleDbParameter("@IsIndate", OleDbType.Integer,4),
					new OleDbParameter("@BeginDate", OleDbType.Date),
					new OleDbParameter("@EndDate", OleDbType.Date)};
            parameters[0].Value = SqlText(model.LevelName);
            // NeedPoint is bound as text, while Point and Percent go in as Decimal.
            parameters[1].Value = SqlText(model.NeedPoint);
            parameters[2].Value = model.Point;
            parameters[3].Value = model.Percent;
            parameters[4].Value = model.IsIndate;
            // BeginDate and EndDate are written whatever IsIndate holds.
            parameters[5].Value = model.BeginDate;
            parameters[6].Value = model.EndDate;
            return parameters;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int ID)
        {
            // Only the CardLevel row is removed; MemCard rows with this LevelID are left as they
            // are.
            string strSql = "delete from CardLevel where ID=@ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = ID;
            DbHelperOleDb.ExecuteSql(strSql, parameters);
        }

        /// <summary>
        /// 得到一个等级
        /// </summary>
        public DataSet GetItem(int ID)
        {
            // Returns an empty table when no row has this ID.
            string strSql = "select " + fields + " from CardLevel where ID=@ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = ID;
            return DbHelperOleDb.Query(strSql, parameters);
        }

        /// <summary>
        /// 所有等级
        /// </summary>
        public DataSet GetCardLevelList()
        {
            // Sorted by ID ascending; GetList below runs the same statement.
            return DbHelperOleDb.Query("select " + fields + " from CardLevel order by ID");
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList()
        {
            return DbHelperOleDb.Query("select " + fields + " from CardLevel order by ID");
        }

        /// <summary>
        /// 仍使用此等级的会员
        /// </summary>
        public DataSet CheckCardLevelExistInCard(int id)
        {
            // An empty table means no member card uses this level.
            string strSql = "select ID,CardID,[Name] from MemCard where LevelID=@LevelID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@LevelID", OleDbType.Integer,4)};
            parameters[0].Value = id;
            return DbHelperOleDb.Query(strSql, parameters);
        }

        #endregion  BasicMethod
    }
}
