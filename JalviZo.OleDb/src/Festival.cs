/*
 * Persists holiday markers in the Festival table. A single insert SQL text and one parameter
 * builder serve both the one-row Add, which returns the helper's count, and the list Add. The list
 * Add queues one entry per model for ExecuteSqlTranPara. Reads filter by AreaClassId. Delete and
 * Update also hand back the helper's count instead of a boolean.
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
    /// 数据访问类:节假日
    /// </summary>
    public class Festival : IFestival
    {
        public Festival()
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
        /// Shared by both Add overloads, so single and batch inserts write the same columns in the
        /// same order.
        /// </summary>
        private const string addSql = "insert into Festival([Type],[Name],AreaClassId,FestivalInfo,CreateTime) values (@Type,@Name,@AreaClassId,@FestivalInfo,@CreateTime)";

        /// <summary>
        /// A new array is built on every call because each batch entry needs its own parameter
        /// objects. CreateTime is stamped here with the current time, so rows in one batch can
        /// carry slightly different times.
        /// </summary>
        private static OleDbParameter[] AddParameters(ModelFestival model)
        {
            OleDbParameter[] parameters = {
					new OleDbParameter("@Type", OleDbType.Integer,4),
					new OleDbParameter("@Name", OleDbType.VarChar,50),
					new OleDbParameter("@AreaClassId", OleDbType.Integer,4),
					new OleDbParameter("@FestivalInfo", OleDbType.VarChar),
					new OleDbParameter("@CreateTime", OleDbType.Date)};
            parameters[0].Value = model.Type;
            parameters[1].Value = SqlText(model.Name);
            parameters[2].Value = model.AreaClassId;
            parameters[3].Value = SqlText(model.FestivalInfo);
            parameters[4].Value = DateTime.Now;
            return parameters;
        }

        /// <summary>
        /// 添加节假日标识, 返回影响的行数
        /// </summary>
        public int Add(ModelFestival model)
        {
            return DbHelperOleDb.ExecuteSql(addSql, AddParameters(model));
        }

        /// <summary>
        /// 批量添加节假日标识 (事务)
        /// </summary>
        public bool Add(List<ModelFestival> modelList)
        {
            ArrayList list = new ArrayList();
            // Each model adds one insert entry, in list order.
            foreach (ModelFestival model in modelList)
            {
                list.Add(new DictionaryEntry(addSql, AddParameters(model)));
            }
            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }

        /// <summary>
        /// 区域类型的所有节假日 (各种 Type)
        /// </summary>
        public DataTable GetFestivalByAreaClassId(int areaClassId)
        {
            // ID is aliased to Id, so readers of this table must use the column name Id; festivals
            // of every Type are returned together.
            string strSql = "select ID as Id,[Type],[Name],AreaClassId,FestivalInfo,CreateTime from Festival where AreaClassId=@AreaClassId order by ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@AreaClassId", OleDbType.Integer,4)};
            parameters[0].Value = areaClassId;
            return DbHelperOleDb.Query(strSql, parameters).Tables[0];
        }

        /// <summary>
        /// 删除节假日, 返回影响的行数
        /// </summary>
        public int Delete(int id)
        {
            string strSql = "delete from Festival where ID=@ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = id;
            return DbHelperOleDb.ExecuteSql(strSql, parameters);
        }

        /// <summary>
        /// 更新节假日, 返回影响的行数
        /// </summary>
        public int Update(ModelFestival festival)
        {
            // CreateTime is left out, so the time stamped at insert is kept.
            string strSql = "update Festival set [Type]=@Type,[Name]=@Name,AreaClassId=@AreaClassId,FestivalInfo=@FestivalInfo where ID=@ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@Type", OleDbType.Integer,4),
					new OleDbParameter("@Name", OleDbType.VarChar,50),
					new OleDbParameter("@AreaClassId", OleDbType.Integer,4),
					new OleDbParameter("@FestivalInfo", OleDbType.VarChar),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = festival.Type;
            parameters[1].Value = SqlText(festival.Name);
            parameters[2].Value = festival.AreaClassId;
            parameters[3].Value = SqlText(festival.FestivalInfo);
            // The key comes from festival.Id and is bound last to match the where clause.
            parameters[4].Value = festival.Id;
            return DbHelperOleDb.ExecuteSql(strSql, parameters);
        }

        #endregion  BasicMethod
    }
}
