/*
 * Pass-through business layer for goods log records over the DAL from DataAccess.CreateGoodsLog.
 * Unlike the other classes here, it maps rows by hand in DataTableToList rather than through
 * DB2ModelConver. GetModelList feeds the first table of a DAL query into that method. GetModel is
 * the only read that takes a ModelGoodsLog directly from the DAL.
 */
using System;
using System.Data;
using System.Collections.Generic;
using JalviZo.Common;
using JalviZo.DALFty;
using JalviZo.IDAL;
using JalviZo.Model;

namespace JalviZo.BLL
{
    /// <summary>
    /// g_goodslog
    /// </summary>
    public class GoodsLog
    {
        private readonly IGoodsLog dal = DataAccess.CreateGoodsLog();
        public GoodsLog()
        { }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            return dal.Exists(ID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(ModelGoodsLog model)
        {
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(ModelGoodsLog model)
        {
            dal.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int ID)
        {
            dal.Delete(ID);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ModelGoodsLog GetModel(int ID)
        {
            return dal.GetModel(ID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ModelGoodsLog> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 表结构转为实体
        /// </summary>
        public List<ModelGoodsLog> DataTableToList(DataTable dt)
        {
            List<ModelGoodsLog> modelList = new List<ModelGoodsLog>();
            // Rows are read by index; an empty table skips the loop and returns an empty list,
            // never null.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ModelGoodsLog model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new ModelGoodsLog();
                    // Numeric and date columns are parsed only when their text is non-empty. A
                    // DBNull cell, whose ToString is empty, leaves the model's default, while
                    // non-numeric text makes int.Parse throw.
                    if (dt.Rows[n]["ID"].ToString() != "")
                    {
                        model.ID = int.Parse(dt.Rows[n]["ID"].ToString());
                    }
                    if (dt.Rows[n]["ClassID"].ToString() != "")
                    {
                        model.ClassID = int.Parse(dt.Rows[n]["ClassID"].ToString());
                    }
                    if (dt.Rows[n]["Type"].ToString() != "")
                    {
                        model.Type = int.Parse(dt.Rows[n]["Type"].ToString());
                    }
                    if (dt.Rows[n]["Number"].ToString() != "")
                    {
                        model.Number = int.Parse(dt.Rows[n]["Number"].ToString());
                    }
                    if (dt.Rows[n]["MasterID"].ToString() != "")
                    {
                        model.MasterID = int.Parse(dt.Rows[n]["MasterID"].ToString());
                    }
                    // String columns are copied without a check, so a DBNull value becomes an
                    // empty string.
                    model.MasterName = dt.Rows[n]["MasterName"].ToString();
                    if (dt.Rows[n]["ManageTime"].ToString() != "")
                    {
                        // DateTime.Parse uses the current culture, so the column text must be in a
                        // form that culture accepts.
                        model.ManageTime = DateTime.Parse(dt.Rows[n]["ManageTime"].ToString());
                    }
                    model.Remark = dt.Rows[n]["Remark"].ToString();
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得所有数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            return GetList("");
        }
    }
}
