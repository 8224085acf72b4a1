/*
 * Business layer for goods classes, wrapping the DAL from DataAccess.CreateGoodsClass. Two entries
 * are kept in Common.Cache: the unfiltered class DataSet under cacheKey_dataSet, filled by
 * GetListByCache, and the mapped ModelGoodsClass list under cacheKey_modelList, filled by
 * GetModelListByCache. Add, Update and Delete call ClearCache, which drops both entries together
 * so neither cached view survives a change made through this class. Goods.GetModelCheckList reads
 * the class set through GetListByCache.
 */
using System.Data;
using System.Collections.Generic;
using JalviZo.Common;
using JalviZo.DALFty;
using JalviZo.IDAL;
using JalviZo.Model;

namespace JalviZo.BLL
{
    /// <summary>
    /// 商品分类管理
    /// </summary>
    public class GoodsClass
    {
        private readonly IGoodsClass dal = DataAccess.CreateGoodsClass();
        private readonly string cacheKey_dataSet = "GoodsClassDataSetCache";
        private readonly string cacheKey_modelList = "GoodsClassModelListCache";
        /// <summary>
        /// Columns ID, ClassName and ParentID mapped into ModelGoodsClass; Goods walks the class
        /// tree by matching parentID against ID.
        /// </summary>
        private string[] fields = { "ID", "ClassName", "ParentID" };

        public GoodsClass()
        { }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool Exists(int ID)
        {
            return dal.Exists(ID);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(ModelGoodsClass model)
        {
            dal.Add(model);
            // Cleared after the insert, so the next cached read includes the new class.
            ClearCache();
        }

        /// <summary>
        /// 分类下面是否存在产品
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool ExistGoods(int ID)
        {
            // Returns exactly the DAL's answer for whether goods sit under this class.
            if (dal.Exist(ID))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(ModelGoodsClass model)
        {
            dal.Update(model);
            ClearCache();
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(int ID)
        {
            // The cache is dropped before the delete; the DAL's integer result is returned
            // unchanged.
            ClearCache();
            return dal.Delete(ID);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ModelGoodsClass GetModel(int ID)
        {
            DataSet ds = dal.GetItem(ID);
            // Every returned row is mapped onto the same model object, so if several rows came
            // back, the last row's values would win.
            if (ds.Tables[0].Rows.Count > 0)
            {
                ModelGoodsClass model = new ModelGoodsClass();
                string[] fields;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    fields = new string[] { "ID", "ClassName", "ParentID" };
                    DB2ModelConver.DataRow2Model(row, model, fields);
                }
                return model;
            }
            return null;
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
        /// <param name="strwhere">查询条件</param>
        /// <returns>当前分类下的商品分类</returns>
        public DataSet GetListByCache(string strwhere)
        {
            DataSet ds = null;
            // Any filter other than the empty string, null included, goes straight to the DAL and
            // is neither read from nor stored in the cache.
            if (strwhere != "")
            {
                return GetList(strwhere);
            }
            object objSet = Common.Cache.Instance[cacheKey_dataSet];

            // Only the unfiltered set is cached; a filtered call reads the table directly.
            // Goods.GetModelCheckList passes "" to get every class.
            if (objSet == null)
            {
                ds = GetList(strwhere);
                Common.Cache.Instance.Add(cacheKey_dataSet, ds);
            }
            else
            {
                ds = (DataSet)objSet;
            }

            return ds;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ModelGoodsClass> GetModelList(string strWhere)
        {

            // Uncached query; GetModelListByCache calls this with an empty filter to build its
            // cached list.
            DataSet ds = dal.GetList(strWhere);

            List<ModelGoodsClass> arrList = new List<ModelGoodsClass>();
            ModelGoodsClass model;
            string[] fields;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                model = new ModelGoodsClass();
                fields = new string[] { "ID", "ClassName", "ParentID" };
                DB2ModelConver.DataRow2Model(row, model, fields);
                arrList.Add(model);
            }
            return arrList;
        }

        /// <summary>
        /// 产品导入导出
        /// </summary>
        /// <returns></returns>
        public List<ModelGoodsClass> GetGoodsClass()
        {
            List<ModelGoodsClass> mlist = null;
            // Uses the parameterless DAL list call and the class-level fields array; returns null
            // instead of an empty list when there are no rows.
            DataSet ds = dal.GetList();
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                mlist = new List<ModelGoodsClass>();
                ModelGoodsClass model;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    model = new ModelGoodsClass();
                    DB2ModelConver.DataRow2Model(row, model, fields);
                    mlist.Add(model);
                }
            }
            return mlist;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ModelGoodsClass> GetModelListByCache()
        {

            List<ModelGoodsClass> arrList = null;
            // A separate slot from the DataSet cache, so the two can be filled at different times,
            // but ClearCache always removes them together.
            object objSet = Common.Cache.Instance[cacheKey_modelList];

            if (objSet == null)
            {
                arrList = GetModelList("");
                Common.Cache.Instance.Add(cacheKey_modelList, arrList);
            }
            else
            {
                arrList = (List<ModelGoodsClass>)objSet;
            }

            return arrList;
        }

        /// <summary>
        /// 清空缓存
        /// </summary>
        public void ClearCache()
        {
            Common.Cache.Instance.Remove(cacheKey_dataSet);
            Common.Cache.Instance.Remove(cacheKey_modelList);
        }

    }
}
