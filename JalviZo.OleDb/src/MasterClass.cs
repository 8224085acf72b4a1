/*
 * Stores and reads rows of the MasterClass table through the static DbHelperOleDb helper, with one
 * SQL statement per method. Writes bind Name and Authority as OleDb parameters, while the integer
 * ID is formatted straight into the SQL text. Both reads return a DataSet with the ID, Name and
 * Authority columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:商品类别
    /// </summary>
    public class MasterClass : IMasterClass
    {
        public MasterClass()
        { }

        #region 添加商品类别
        public bool Add(ModelMasterClass model)
        {
            string sql = "insert into MasterClass(Name,Authority) values(@Name,@Authority)";
            // OleDb binds parameters by position rather than by name, so this array must keep the
            // same order as the placeholders in the VALUES list.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Name", Convert.ToString(model.Name)),
                    new OleDbParameter("@Authority", Convert.ToString(model.Authority))};

            // Success means exactly one affected row; any other count returns false.
            return DbHelperOleDb.ExecuteSql(sql, parameters) == 1;
        }
        #endregion

        #region 修改商品类别
        public bool Update(ModelMasterClass model)
        {
            string sql = "update MasterClass set Name = @Name,Authority = @Authority  where ID={0}";

            sql = string.Format(sql, model.ID);
            // Name must come before Authority here, matching their order in the SET clause,
            // because binding is positional.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Name", Convert.ToString(model.Name)),
                    new OleDbParameter("@Authority", Convert.ToString(model.Authority))};

            // Returns false when no row has the given ID.
            return DbHelperOleDb.ExecuteSql(sql, parameters) == 1;
        }
        #endregion

        #region 删除商品类别
        public bool Delete(int ID)
        {
            string sql = "delete FROM MasterClass where ID={0}";
            sql = string.Format(sql, ID);

            // Deleting an ID that no longer exists affects zero rows and so returns false.
            return DbHelperOleDb.ExecuteSql(sql) == 1;
        }
        #endregion

        #region 获取一条商品类别
        public DataSet GetList(int ID)
        {
            string sql = "select ID,Name,Authority FROM MasterClass where ID={0}";
            sql = string.Format(sql, ID);

            return DbHelperOleDb.Query(sql);
        }
        #endregion

        #region 获取所有商品类别
        public DataSet GetList()
        {
            string sql = "select ID,Name,Authority FROM MasterClass";
            return DbHelperOleDb.Query(sql);
        }
        #endregion
       
    }
}
