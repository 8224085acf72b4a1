/*
 * Manages departments and keeps a cached department table. GetList serves the table from
 * Cache.Instance under one fixed key and loads it from the data layer only when the cache holds
 * nothing. GetModelList builds its models from that same cached table. Add, Update and Delete
 * remove the cache entry only after the data layer reports success, so the next read reloads the
 * table. GetModel and GetRemoveList skip the cache and query the data layer directly.
 */
using System.Data;
using System.Collections.Generic;
using JalviZo.Model;
using JalviZo.DALFty;
using JalviZo.IDAL;
using JalviZo.Common;

namespace JalviZo.BLL
{
    /// <summary>
    /// 部门类
    /// </summary>
    public class Department
    {
        /// <summary>
        /// Every Department instance reaches the same Cache.Instance with this same key, so a write
        /// through one instance clears the entry that all the others read.
        /// </summary>
        private string CacheKey = "DepartmentCache";

        private string[] fields = new string[] { "ID", "DepartmentCode", "DepartmentName", "Remark" };
        
        private readonly IDepartment dal = (IDepartment)DataAccess.CreateTypeObjectFactory("Department");
        
        public Department()
        { }

        /// <summary>
        /// 添加部门
        /// </summary>
        /// <param name="department">ModelDepartment</param>
        /// <returns></returns>
        public bool Add(JalviZo.Model.ModelDepartment department)
        {
            if (dal.Add(department))
            {
                // Removing the entry rather than updating it means the next GetList call rebuilds
                // it from the data layer.
                Cache.Instance.Remove(this.CacheKey);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取部门Model
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>ModelDepartment</returns>
        public JalviZo.Model.ModelDepartment GetModel(int id)
        {
            DataTable dt = this.dal.GetItem(id);

            // Zero rows and more than one row both yield null, so callers cannot tell a missing ID
            // from a duplicate one.
            if (dt.Rows.Count == 1)
            {
                ModelDepartment model = new ModelDepartment();
                DB2ModelConver.DataRow2Model(dt.Rows[0], model, this.fields);
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 修改部门
        /// </summary>
        /// <param name="department">ModelDepartment</param>
        /// <returns></returns>
        public bool Update(ModelDepartment department)
        {
            if (dal.Update(department))
            {
                Cache.Instance.Remove(this.CacheKey);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除部门
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns></returns>
        public bool Delete(int id)
        {
            if (dal.Delete(id))
            {
                Cache.Instance.Remove(this.CacheKey);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取部门列表
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetList()
        {
            // A missing entry reads as null and triggers a reload from the data layer, whose first
            // table is then stored in the cache.
            DataTable dt = (Cache.Instance[this.CacheKey] == null) ? null : (DataTable)Cache.Instance[this.CacheKey];

            if (dt == null)
            {
                dt = dal.GetList().Tables[0];
                Cache.Instance.Add(this.CacheKey, dt);
            }
            return dt;
        }

        /// <summary>
        /// 获取部门列表
        /// </summary>
        /// <returns>List</returns>
        public List<ModelDepartment> GetModelList()
        {
            List<ModelDepartment> itemList = new List<ModelDepartment>();

            // Because this goes through GetList, the list also comes from the cache and shows a
            // write only after that write has cleared the entry.
            DataTable dt = GetList();

            ModelDepartment item;

            foreach (DataRow row in dt.Rows)
            {
                item = new ModelDepartment();
                DB2ModelConver.DataRow2Model(row, item, fields);
                itemList.Add(item);
            }
            return itemList;
        }

        /// <summary>
        /// 根据参数获取特定部门列表
        /// </summary>
        /// <param name="type"></param>
        /// <param name="goodsID"></param>
        /// <param name="classID"></param>
        /// <param name="departmentID"></param>
        /// <returns></returns>
        public DataTable GetRemoveList(int type, int goodsID, int classID, int departmentID) 
        {
            return dal.GetRemoveList(type, goodsID, classID, departmentID).Tables[0];
        }
    }
}
