/*
 * Manages supplier records through the ISupplier data object. GetModel builds a ModelSupplier from
 * the first row of the lookup, reading columns by name. Save picks insert or update by the model's
 * ID and sets its time fields.
 */
using System;
using JalviZo.Model;
using System.Data;
using JalviZo.DALFty;

namespace JalviZo.BLL
{
    /// <summary>
    /// 供应商
    /// </summary>
    public class Supplier
    {
        /// <summary>
        /// 供应商类
        /// </summary>
        private readonly JalviZo.IDAL.ISupplier dal = DataAccess.CreateSupplier();
        
        public Supplier()
        { }
        
        #region 供应商

        /// <summary>
        /// 获取供应商列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetList()
        {
            return dal.GetList();
        }

        /// <summary>
        /// 获取供应商Model
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ModelSupplier GetModel(int id)
        {
            // When no row matches, an empty model is returned, never null, so callers need another
            // test to detect a missing supplier.
            ModelSupplier entity = new ModelSupplier();

            DataSet ds = dal.GetModel(id);

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first row is read. The date and money columns are parsed from their
                // string form, so a DBNull there makes DateTime.Parse or decimal.Parse throw.
                entity = new ModelSupplier(ds.Tables[0].Rows[0]["SupplierCode"].ToString(),ds.Tables[0].Rows[0]["SupplierName"].ToString(),ds.Tables[0].Rows[0]["PhoneNumber"].ToString(),
                    ds.Tables[0].Rows[0]["NetNumber"].ToString(),ds.Tables[0].Rows[0]["Address"].ToString(),DateTime.Parse(ds.Tables[0].Rows[0]["CreatTime"].ToString()),
                    DateTime.Parse(ds.Tables[0].Rows[0]["EndTime"].ToString()), decimal.Parse(ds.Tables[0].Rows[0]["TotalMoney"].ToString()), ds.Tables[0].Rows[0]["Remarks"].ToString());
                // The ID comes from the argument, not from the row.
                entity.ID= id;
            }
            return entity;
        }

        /// <summary>
        /// 删除供应商
        /// </summary>
        /// <param name="id"></param>
        public void Delete(int id)
        {
            dal.Delete(id);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sup"></param>
        /// <returns></returns>
        public bool Save(ModelSupplier sup) 
        {
            // An ID of 0 marks a new supplier, and CreatTime and EndTime both get the current time
            // before the insert. Updates refresh only EndTime and keep whatever CreatTime the
            // model carries.
            if(sup.ID == 0)
            {
                sup.CreatTime = DateTime.Now;
                sup.EndTime = DateTime.Now;
                return dal.Add(sup);
            }
            sup.EndTime = DateTime.Now;
            return dal.Update(sup);
        }

        /// <summary>
        /// 检查编号是否存在
        /// </summary>
        /// <param name="supplierCode"></param>
        /// <returns></returns>
        public bool Exists(string supplierCode)
        {
            return dal.Exists(supplierCode);
        }

        #endregion 供应商
    }
}
