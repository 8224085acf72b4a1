/*
 * Business layer for custom fields, wrapping the data access object from
 * DataAccess.CreateCustomField. Some reads go straight to the DAL. GetList(string),
 * GetModelList(string) and GetAllList instead read one cached DataSet, which is loaded with
 * dal.GetList("") and stored in Common.Cache under cacheKey_dataSet. Add, Update and both Delete
 * overloads drop that cache entry, so the next cached read reloads the set from the DAL. Rows
 * become ModelCustomField objects through DB2ModelConver.DataRow2Model, using the same seven
 * column names.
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
    /// 自定义字段
    /// </summary>
    public class CustomField
    {
        /// <summary>
        /// Single cache slot holding the full DataSet; GetAllList fills it and ClearCache removes
        /// it.
        /// </summary>
        private readonly string cacheKey_dataSet = "CustomFieldDataSetCache";
        /// <summary>
        /// Column names copied from each DataRow into ModelCustomField; GetModelList(int) uses this
        /// field, while the other mappers declare an identical local array.
        /// </summary>
        private readonly string[] fields = { "ID", "Type", "FieldName", "Field", "FieldType", "Info", "Length" };
        private readonly ICustomField dal = DataAccess.CreateCustomField();
        public CustomField()
        { }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fieldName, int fieldType)
        {
            return dal.Exists(fieldName, fieldType);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(ModelCustomField model)
        {
            // Duplicate check passes the model's Field and Type as the name and type arguments; a
            // match returns -1 without touching the DAL or the cache.
            if (Exists(model.Field, (int)model.Type))
            {
                return -1;
            }

            // The cache is dropped before the insert runs, so it is cleared even when dal.Add then
            // reports failure.
            ClearCache();

            // Return codes: -1 for a duplicate, 0 when the DAL insert returned false, 1 when
            // inserted.
            if (!dal.Add(model))
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(ModelCustomField model)
        {
            dal.Update(model);
            // Cleared after the update, so a cached read made afterwards reloads current rows.
            ClearCache();
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(ModelCustomField model)
        {
            ClearCache();
            return dal.Delete(model);
        }

        /// <summary>
        /// Removes by field type through the DAL; the cache is cleared first, whatever the outcome.
        /// </summary>
        public bool Delete(int fieldType)
        {
            ClearCache();
            return dal.Delete(fieldType);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ModelCustomField GetModel(string field)
        {
            DataSet ds = dal.GetItem(field);
            // Only an exact single-row result becomes a model; zero rows and several matching rows
            // both return null.
            if (ds.Tables[0].Rows.Count == 1)
            {
                ModelCustomField model = new ModelCustomField();
                string[] fields = { "ID", "Type", "FieldName", "Field", "FieldType", "Info", "Length" };
                DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0], model, fields);
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same one-row rule as the string overload, looked up by ID instead.
        /// </summary>
        public ModelCustomField GetModel(int id)
        {
            DataSet ds = dal.GetItem(id);
            if (ds.Tables[0].Rows.Count == 1)
            {
                ModelCustomField model = new ModelCustomField();
                string[] fields = { "ID", "Type", "FieldName", "Field", "FieldType", "Info", "Length" };
                DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0], model, fields);
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataRow[] GetList(string strWhere)
        {
            // Filters the cached full set in memory with DataTable.Select, so strWhere is a
            // DataTable filter expression evaluated client-side, not sent to the DAL; an empty
            // string returns every cached row.
            DataSet ds = GetAllList();
            return ds.Tables[0].Select(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="type">自定义字段类型</param>
        /// <returns></returns>
        public DataTable GetList(int type)
        {
            // Goes straight to the DAL and does not use the cache.
            return dal.GetList(type);
        }

        public List<ModelCustomField> GetModelList(int type)
        {
            List<ModelCustomField> list = new List<ModelCustomField>();
            DataTable dt = dal.GetCustomFieldListByType(type);
            // A null table or no rows yields an empty list, unlike GetCustomFieldListByType, which
            // returns null for the same case.
            if (dt == null || dt.Rows.Count == 0)
            {
                return list;
            }
            ModelCustomField model;
            foreach (DataRow dr in dt.Rows)
            {
                model = new ModelCustomField();
                DB2ModelConver.DataRow2Model(dr, model, fields);
                list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ModelCustomField> GetModelList(string strWhere)
        {
            // Same in-memory filtering as GetList(string), then each matching row is mapped into a
            // new model.
            DataSet ds = GetAllList();
            DataRow[] dr = ds.Tables[0].Select(strWhere);
            List<ModelCustomField> arrList = new List<Model.ModelCustomField>();
            ModelCustomField model;
            string[] fields = { "ID", "Type", "FieldName", "Field", "FieldType", "Info", "Length" };
            foreach (DataRow row in dr)
            {
                model = new ModelCustomField();
                DB2ModelConver.DataRow2Model(row, model, fields);
                arrList.Add(model);
            }
            return arrList;
        }

        /// <summary>
        /// 获得所有数据列表(缓存)
        /// </summary>
        public DataSet GetAllList()
        {
            DataSet ds;
            // A hit is cast back to DataSet; a miss loads dal.GetList("") and stores it, so only
            // the first call after ClearCache reaches the DAL.
            object objSet = Common.Cache.Instance[cacheKey_dataSet];

            if (objSet != null)
            {
                ds = (DataSet)objSet;
            }
            else
            {
                ds = dal.GetList("");
                Common.Cache.Instance.Add(cacheKey_dataSet, ds);
            }

            return ds;
        }

        /// <summary>
        /// 清空缓存
        /// </summary>
        public void ClearCache()
        {
            Common.Cache.Instance.Remove(cacheKey_dataSet);
        }

        #region 自定义字段触屏版

        public List<ModelCustomField> GetCustomFieldListByType(int type)
        {
            DataTable dt = dal.GetCustomFieldListByType(type);
            List<ModelCustomField> list = null;
            // Returns null rather than an empty list when the DAL gives no table or no rows, so
            // callers must check for null.
            if (dt != null && dt.Rows.Count != 0)
            {
                list = new List<Model.ModelCustomField>();
                ModelCustomField model;
                string[] fields = { "ID", "Type", "FieldName", "Field", "FieldType", "Info", "Length" };
                foreach (DataRow dr in dt.Rows)
                {
                    model = new ModelCustomField();
                    DB2ModelConver.DataRow2Model(dr, model, fields);
                    list.Add(model);
                }
            }
            return list;
        }
        #endregion

    }
}
