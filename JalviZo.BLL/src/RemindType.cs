/*
 * Business wrapper for reminder types that keeps the unfiltered type DataSet in a shared cache
 * reached through Cache.Instance. GetModelByCache fills that entry from GetList("") on a miss and
 * returns the stored set on a hit. Add, Update, Delete, DeleteList and GetModel each remove the
 * entry, so the next cached read queries the database again. DataTableToList turns a table into
 * ModelRemindType objects, filling only ID and TypeName.
 */
using System.Data;
using JalviZo.Common;
using JalviZo.DALFty;
using JalviZo.IDAL;
using JalviZo.Model;
namespace JalviZo.BLL
{
    /// <summary>
    /// 提醒类型
    /// </summary>
    public partial class RemindType
    {
        private readonly IRemindType dal = DataAccess.CreateRemindType();
        /// <summary>
        /// The single key under which the type DataSet is cached. Every cache read and removal in
        /// this class uses it.
        /// </summary>
        private readonly string cacheKey_Remindset = "RemindDataSetCache";
        public RemindType()
        { }

        #region  BasicMethod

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
        public void Add(ModelRemindType model)
        {
            // Add removes the cached set after the insert, while Update, Delete and DeleteList
            // remove it before calling the DAL.
            dal.Add(model);
            //对缓存进行注销
            this.ClearCache();
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(ModelRemindType model)
        {
            //对缓存进行注销
            this.ClearCache();
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            //对缓存进行注销
            this.ClearCache();
            return dal.Delete(ID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string IDlist)
        {
            //对缓存进行注销
            this.ClearCache();
            return dal.DeleteList(IDlist);
        }


        /// <summary>
        /// 根据类型id获取类型实体
        /// </summary>
        public ModelRemindType GetModel(int ID)
        {
            //返回类型实体
            this.ClearCache();
            // GetModel also drops the cached set before reading one type from the DAL.
            return dal.GetModel(ID);
        }


        /// <summary>
        /// 根据类型id获取类型实体
        /// </summary>
        public ModelRemindType GetModelByCache(int ID)
        {
            return null;
        }

        /// <summary>
        /// 获得数据类型集
        /// </summary>
        public DataSet GetModelByCache()
        {
            //取缓存中的数据
            DataSet objModel = null;
            // A null entry counts as a miss. On a miss the full type list is loaded and stored,
            // and it serves later calls until ClearCache removes the key.
            object obj = Cache.Instance[cacheKey_Remindset];
            if (obj == null)
            {
                //如果没有缓存,就从数据库里取,并加到缓存中
                objModel = GetList("");
                Cache.Instance.Add(cacheKey_Remindset, objModel);
            }
            else
            {
                //如果有缓存,就从缓存中取
                objModel = (DataSet)obj;
            }
            return objModel;
        }

        /// <summary>
        /// 获得数据类型列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 获得数据类型列表
        /// </summary>
        public System.Collections.Generic.List<ModelRemindType> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table of the result is converted.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据类型列表
        /// </summary>
        public System.Collections.Generic.List<ModelRemindType> DataTableToList(DataTable dt)
        {
            System.Collections.Generic.List<ModelRemindType> modelList = new System.Collections.Generic.List<ModelRemindType>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ModelRemindType model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new ModelRemindType();
                    // An empty ID cell, such as a null, leaves model.ID at its default instead of
                    // being parsed. int.Parse throws on non-numeric text.
                    if (dt.Rows[n]["ID"].ToString() != "")
                    {
                        model.ID = int.Parse(dt.Rows[n]["ID"].ToString());
                    }
                    // TypeName takes the cell's text, which is an empty string for a null cell.
                    model.TypeName = dt.Rows[n]["TypeName"].ToString();
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            return GetList("");
        }
        //注销缓存
        public void ClearCache()
        {
            // ClearCache is public, so code outside this class can also force the next
            // GetModelByCache call to reload.
            Cache.Instance.Remove(cacheKey_Remindset);
        }
        #endregion  BasicMethod
    }
}
