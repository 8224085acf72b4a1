/*
 * Stores and reads service-item commission schemes in the Commission table through DbHelperOleDb.
 * Each statement is built by formatting model fields or method arguments straight into the SQL
 * text as unquoted values. Add, Update and Delete return true only when the helper's result is
 * exactly 1. The GetList overloads return the helper's DataSet for an exact match, either on ID or
 * on type, level, goods and class, with department as an optional extra filter.
 */
using System;
using System.Data;
using JalviZo.IDAL;
using JalviZo.Model;
using JalviZo.DBUtility;

namespace JalviZo.OleDb
{
    /// <summary>
    /// 服务项目提成方案
    /// </summary>
    public class Commission : ICommission
    {
        public Commission()
        { }

        #region 增删改

        /// <summary>
        /// 添加方案
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Add(ModelCommission model)
        {
            // The seven placeholders follow the column list, so the format arguments below must
            // stay in the same order; every value lands in the SQL as a bare numeric literal.
            string sql = @"insert into Commission (GoodsID,ClassID,LevelID,DepartmentID,Type,CommissionType,CommissionLimit)"
            + @"values({0},{1},{2},{3},{4},{5},{6})";
            sql = string.Format(sql, model.GoodsID, model.ClassID, model.LevelID, model.DepartmentID,
                model.Type, model.CommissionType, model.CommissionLimit);
            return (DbHelperOleDb.ExecuteSql(sql) == 1);
        }

        /// <summary>
        /// 更新方案
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Update(ModelCommission model)
        {
            // Only department, type, commission type and limit are rewritten; GoodsID, ClassID and
            // LevelID keep their stored values.
            string sql = @"Update Commission set DepartmentID={0},Type={1},CommissionType={2},CommissionLimit={3} where ID ={4}";
            sql = string.Format(sql, model.DepartmentID,
                model.Type, model.CommissionType, model.CommissionLimit, model.ID);
            // Any helper result other than 1 makes this false, for instance when no row carries
            // model.ID.
            return (DbHelperOleDb.ExecuteSql(sql) == 1);
        }

        /// <summary>
        /// 删除方案
        /// </summary>
        /// <param name="ID">方案ID</param>
        /// <returns></returns>
        public bool Delete(int ID)
        {
            string sql = @"delete from Commission where ID = {0}";
            sql = string.Format(sql, ID);
            return (DbHelperOleDb.ExecuteSql(sql) == 1);
        }
        #endregion

        #region 查询
        /// <summary>
        /// 获取方案项目列表
        /// </summary>
        /// <param name="ID">方案ID</param>
        /// <returns></returns>
        public DataSet GetList(int ID)
        {
            string sql = @"select * from Commission where ID = {0}";
            sql = string.Format(sql, ID);
            return DbHelperOleDb.Query(sql);
        }

        /// <summary>
        /// 获取方案项目列表
        /// </summary>
        /// <param name="type">类型（1商品 2服务项目）</param>
        /// <param name="LevelID">药品或服务等级</param>
        /// <param name="goodsID">商品ID,服务项目ID</param>
        /// <param name="classID">商品类型ID，服务分类ID</param>
        /// <param name="departmetID">按部门设计</param>
        /// <returns></returns>
        public DataSet GetList(int type, int LevelID, int goodsID, int classID, int departmetID)
        {
            // All five filters are equality tests joined by AND, so no argument acts as a
            // wildcard. Example: type 2, level 1, goods 15, class 3 and department 4 select only
            // rows holding exactly those five values, and a 0 matches only stored zeros.
            string sql = @"select * from Commission where Type = {0} and LevelID={1} and "
                + @"GoodsID = {2} and ClassID={3} and DepartmentID ={4}";
            sql = string.Format(sql, type, LevelID, goodsID, classID, departmetID);
            return DbHelperOleDb.Query(sql);
        }

        /// <summary>
        /// 获取方案项目列表
        /// </summary>
        /// <param name="type">类型（1商品 2服务项目）</param>
        /// <param name="LevelID">药品或服务等级</param>
        /// <param name="goodsID">商品ID,服务项目ID</param>
        /// <param name="classID">商品类型ID，服务分类ID</param>
        /// <returns></returns>
        public DataSet GetList(int type, int LevelID, int goodsID, int classID)
        {
            // The match is the same as the five-argument overload but without DepartmentID, so
            // rows for every department of that item are returned.
            string sql = @"select * from Commission where Type = {0} and LevelID={1} and "
                + @"GoodsID = {2} and ClassID={3}";
            sql = string.Format(sql, type, LevelID, goodsID, classID);
            return DbHelperOleDb.Query(sql);
        }
        #endregion
    }

}
