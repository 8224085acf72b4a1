/*
 * Business layer for card levels. It reads and writes through an ICardLevel data-access object and
 * keeps cached List<ModelCardLevel> copies in the shared Cache.Instance. Add, Update and Delete
 * write to the data layer first and then call ClearCache, so the next read of a cached list
 * reloads it from the data layer. Rows become models through DB2ModelConver.DataRow2Model with the
 * fields column list.
 */
namespace JalviZo.BLL
{
    using JalviZo.Common;
    using JalviZo.DALFty;
    using JalviZo.IDAL;
    using JalviZo.Model;
    using System.Collections.Generic;
    using System.Data;

    public class CardLevel
    {
        private readonly ICardLevel dal = DataAccess.CreateCardLevel();
        /// <summary>
        /// ClearCache removes these keys together. cacheKey_MemberLevelList holds the list built by
        /// GetCardLevelList, and cacheKey_modelList holds the list built by GetModelListByCache.
        /// </summary>
        private readonly string cacheKey_dataSet = "CardLevelDataSetCache";
        private readonly string cacheKey_modelList = "CardLevelModelListCache";
        private readonly string cacheKey_MemberLevelList = "memberLevelList";
        private readonly string[] fields = new string[] { "ID", "LevelName", "NeedPoint", "Point", "Percent", "IsIndate", "BeginDate", "EndDate" };

        public bool Exists(int ID)
        {
            return this.dal.Exists(ID);
        }

        public bool Exists(string name)
        {
            return this.dal.Exists(name);
        }

        public bool ExistPoint(int Point)
        {
            return this.dal.ExistPoint(Point);
        }

        public void Add(ModelCardLevel model)
        {
            // The cache is cleared only after the data-layer write returns; if the write throws,
            // ClearCache is not reached.
            this.dal.Add(model);
            this.ClearCache();
        }

        public void Update(ModelCardLevel model)
        {
            this.dal.Update(model);
            this.ClearCache();
        }

        public void Delete(int ID)
        {
            this.dal.Delete(ID);
            this.ClearCache();
        }

        /// <summary>
        /// Every returned row is mapped onto the same instance; no rows yields null.
        /// </summary>
        public ModelCardLevel GetModel(int ID)
        {
            DataSet item = this.dal.GetItem(ID);
            if (item.Tables[0].Rows.Count > 0)
            {
                ModelCardLevel model = new ModelCardLevel();
                foreach (DataRow row in item.Tables[0].Rows)
                {
                    DB2ModelConver.DataRow2Model(row, model, this.fields);
                }
                return model;
            }
            return null;
        }

        /// <summary>
        /// When the cache entry is null, the list is loaded from dal.GetCardLevelList and stored.
        /// Any cached value, even an empty list, is cast back and returned without querying again.
        /// </summary>
        public List<ModelCardLevel> GetCardLevelList()
        {
            List<ModelCardLevel> list = new List<ModelCardLevel>();
            object obj2 = Cache.Instance[this.cacheKey_MemberLevelList];
            if (obj2 == null)
            {
                DataSet cardLevelList = this.dal.GetCardLevelList();
                foreach (DataRow row in cardLevelList.Tables[0].Rows)
                {
                    ModelCardLevel item = new ModelCardLevel();
                    DB2ModelConver.DataRow2Model(row, item, this.fields);
                    list.Add(item);
                }
                Cache.Instance.Add(this.cacheKey_MemberLevelList, list);
                obj2 = list;
                return list;
            }
            list = (List<ModelCardLevel>)obj2;
            return list;
        }

        /// <summary>
        /// Every row returned by dal.GetList goes into a new list on each call, without using the
        /// cache.
        /// </summary>
        public List<ModelCardLevel> GetModelList(string strWhere)
        {
            DataSet list = this.dal.GetList();
            List<ModelCardLevel> list2 = new List<ModelCardLevel>();
            foreach (DataRow row in list.Tables[0].Rows)
            {
                ModelCardLevel item = new ModelCardLevel();
                DB2ModelConver.DataRow2Model(row, item, this.fields);
                list2.Add(item);
            }
            return list2;
        }

        /// <summary>
        /// Follows the same cache pattern as GetCardLevelList, but under cacheKey_modelList and
        /// filled from GetModelList, so the two cached lists come from different data-layer
        /// queries.
        /// </summary>
        public List<ModelCardLevel> GetModelListByCache()
        {
            List<ModelCardLevel> list = null;
            object obj2 = Cache.Instance[this.cacheKey_modelList];
            if (obj2 == null)
            {
                list = this.GetModelList("");
                Cache.Instance.Add(this.cacheKey_modelList, list);
                return list;
            }
            list = (List<ModelCardLevel>)obj2;
            return list;
        }

        public void ClearCache()
        {
            Cache.Instance.Remove(this.cacheKey_dataSet);
            Cache.Instance.Remove(this.cacheKey_modelList);
            Cache.Instance.Remove(this.cacheKey_MemberLevelList);
        }

        public DataSet GetList()
        {
            return this.dal.GetList();
        }

        public DataSet CheckCardLevelExistInCard(int id)
        {
            return this.dal.CheckCardLevelExistInCard(id);
        }
    }
}
