/*
 * Manages staff records and a cached full staff list. Add and Update first ask the data layer
 * whether the name is already taken and return false if it is. After any write, ClearCache removes
 * the cached list, so GetStaffListByCache reloads it on its next call. GetModel maps a single
 * staff row. The list methods either return the data layer's DataSet or map rows through the
 * fields list.
 */
using System.Collections.Generic;
using JalviZo.DALFty;
using JalviZo.IDAL;
using JalviZo.Model;
using System.Data;
using JalviZo.Common;

namespace JalviZo.BLL
{
    /// <summary>
    /// 员工类
    /// </summary>
    public class Staff
    {
        private readonly IStaff dal = (IStaff)DataAccess.CreateTypeObjectFactory("Staff");

        /// <summary>
        /// 获取表字段数组
        /// </summary>
        private readonly string[] fields = new string[] { "ID", "Code", "DepartmentID", "Name", "Sex", "Telephone", "Address", "Remark" };
        
        /// <summary>
        /// 获取员工列表的缓存标识
        /// </summary>
        private readonly string cacheKey_StaffSet = "StaffListCache";
        
        public Staff()
        { }

        /// <summary>
        /// 增加员工
        /// </summary>
        /// <param name="staffInfo">ModelStaff</param>
        /// <returns></returns>
        public bool Add(ModelStaff staffInfo)
        {
            // The empty second argument excludes no record from the name check, so any existing
            // staff member with the same name blocks the add.
            if (dal.Exists(staffInfo.Name, ""))
            {
                return false;
            }

            // The result of the add is not checked; true is returned once the name check has
            // passed.
            dal.Add(staffInfo);

            this.ClearCache();
            return true;
        }

        /// <summary>
        /// 删除员工
        /// </summary>
        /// <param name="id">ID</param>
        public void Delete(int id)
        {
            dal.Delete(id);

            this.ClearCache();
        }

        /// <summary>
        /// 修改员工
        /// </summary>
        /// <param name="staffInfo">ModelStaff</param>
        /// <returns></returns>
        public bool Update(ModelStaff staffInfo)
        {
            // The extra condition leaves out the record being updated: for ID 7 the string is
            // "ID<>7", so keeping an unchanged name does not count as a duplicate.
            if (dal.Exists(staffInfo.Name, "ID<>" + staffInfo.ID))
            {
                return false;
            }
            
            dal.Update(staffInfo);

            this.ClearCache();
            return true;
        }

        /// <summary>
        /// 获取员工Model
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>ModelStaff</returns>
        public ModelStaff GetModel(int id)
        {
            DataTable dt = dal.GetItem(id);

            if (dt.Rows.Count > 0)
            {
                ModelStaff model = new ModelStaff();

                // All rows map into one model, so with several rows the last row's values are
                // kept.
                foreach (DataRow row in dt.Rows)
                {
                    DB2ModelConver.DataRow2Model(row, model, new string[] { "ID", "Code", "DepartmentID", "Name", "Sex", "Telephone", "Address", "Remark" });
                }
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取部门里的员工列表
        /// </summary>
        /// <param name="deparmentID">部门ID,为0表示所有</param>
        /// <returns></returns>
        public DataSet GetList(int deparmentID)
        {
            return dal.GetList(deparmentID);
        }

        /// <summary>
        /// 获取所有员工列表
        /// </summary>
        /// <returns>List DataSet</returns>
        public DataSet GetStaffListByCache()
        {
            DataSet ds = null;
            // The cache holds the DataSet for department 0, which the GetList comment describes as
            // all staff, under a key shared by every Staff instance.
            object objStaff = Cache.Instance[this.cacheKey_StaffSet];

            if (objStaff == null)
            {
                ds = dal.GetList(0);
                Cache.Instance.Add(this.cacheKey_StaffSet, ds);
            }
            else
            {
                ds = (DataSet)objStaff;
            }

            return ds;
        }

        /// <summary>
        /// 清除缓存
        /// </summary>
        public void ClearCache()
        {
            // This method is public, so code outside this class can also drop the cached list.
            Cache.Instance.Remove(this.cacheKey_StaffSet);
        }

        /// <summary>
        /// 获取摊位列表
        /// </summary>
        /// <returns></returns>
        public List<ModelStaff> GetStallList()
        {
            // Stall rows are mapped into ModelStaff objects with the same staff column list.
            DataTable ds = dal.GetStallTable();

            List<ModelStaff> itemList = new List<ModelStaff>();
            ModelStaff item;

            foreach (DataRow row in ds.Rows)
            {
                item = new ModelStaff();
                DB2ModelConver.DataRow2Model(row, item, fields);
                itemList.Add(item);
            }
            return itemList;
        }

        public List<ModelStaff> GetModelList(int type, int goodsID) 
        {
            // type and goodsID are passed to the data layer unchanged, and each returned row
            // becomes a ModelStaff.
            DataSet ds = dal.GetList(type, goodsID);

            List<ModelStaff> list = new List<ModelStaff>();

            ModelStaff model;

            foreach(DataRow row in ds.Tables[0].Rows) 
            {
                model = new ModelStaff();
                DB2ModelConver.DataRow2Model(row, model, fields);
                list.Add(model);
            }

            return list;
        }
    }
}
