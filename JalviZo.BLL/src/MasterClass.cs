/*
 * Manages administrator groups through the IMasterClass data object. Add, Update and GetList pass
 * straight through. Delete first asks the Master class whether it reports the group ID. GetModel
 * maps the group's single row onto a model.
 */
using System.Data;
using JalviZo.Model;
using JalviZo.DALFty;

namespace JalviZo.BLL
{
    /// <summary>
    /// 管理员组类
    /// </summary>
    public class MasterClass
    {
        private readonly JalviZo.IDAL.IMasterClass dal = ((JalviZo.IDAL.IMasterClass)(DataAccess.CreateTypeObjectFactory("MasterClass")));
        private string[] fields = new string[] { "ID", "Name", "Authority" };
        
        public MasterClass()
        { }

        /// <summary>
        /// 添加管理员组
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Add(ModelMasterClass model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 更新管理员组
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Update(ModelMasterClass model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除管理员组
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool Delete(int ID)
        {
            // When Master.Exists returns true for this ID, the delete is refused with false and
            // the data layer is never called.
            if (new Master().Exists(ID))
            {
                return false;
            }

            return dal.Delete(ID);
        }

        /// <summary>
        /// 获取管理员组
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public ModelMasterClass GetModel(int ID)
        {
            DataSet ds = dal.GetList(ID);
            ModelMasterClass model = new ModelMasterClass();

            // If the query returns zero rows or several, the model comes back unfilled rather than
            // null, so a null check cannot be used to spot a missing group.
            if (ds.Tables[0].Rows.Count == 1)
            {
                DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0], model, fields);
            }
            return model;
        }

        /// <summary>
        /// 获取管理员组列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetList()
        {
            return dal.GetList();
        }
    }
}
