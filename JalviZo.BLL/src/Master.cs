/*
 * Business layer for staff records, passing most calls straight to the DAL from
 * DataAccess.CreateMaster. The two GetModel overloads map the returned rows into a ModelMaster
 * with DB2ModelConver. They then attach its MasterClass by calling MasterClass.GetModel with the
 * mapped ClassID, so each lookup issues a further query. The ID lookup maps eleven columns and the
 * account lookup maps eight.
 */
using System.Data;
using JalviZo.Common;
using JalviZo.DALFty;
using JalviZo.IDAL;
using JalviZo.Model;

namespace JalviZo.BLL
{
    /// <summary>
    /// 员工
    /// </summary>
    public class Master
    {
        private readonly IMaster dal = DataAccess.CreateMaster();

        public Master()
        { }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        public bool Exists(string account)
        {
            return dal.Exists(account);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="classID"></param>
        /// <returns></returns>
        public bool Exists(int classID)
        {
            return dal.Exists(classID);
        }

        /// <summary>
        /// 验证该用户是否已存在
        /// </summary>
        public bool Exists(string account, int ID)
        {
            return dal.Exists(account, ID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(ModelMaster model)
        {
            dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(ModelMaster model)
        {
            dal.Update(model);
        }

        /// <summary>
        /// 根据账号ID更改密码(重置密码)
        /// </summary>
        public bool ChangePwd(int ID, string newPwd)
        {
            return dal.ChangePwd(ID, newPwd);
        }


        /// <summary>
        /// 更改快捷键
        /// </summary>
        public bool ChangeShortcutFunction(int ID, string shortcutFunction)
        {
            return dal.ChangeShortcutFunction(ID, shortcutFunction);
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
        public ModelMaster GetModel(int ID)
        {
            DataSet ds = dal.GetItem(ID);
            // Any number of rows above zero is accepted, and each is mapped onto the same model,
            // so the last row's values would win; zero rows returns null.
            if (ds.Tables[0].Rows.Count > 0)
            {
                ModelMaster model = new ModelMaster();
                string[] fields;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Includes the three GID columns, which the account overload does not map.
                    fields = new string[] { "ID", "Account", "Password", "Name", "Sex", "Telephone", "ClassID", "ShortcutFunction", "CY_GID", "CU_GID", "SM_GID" };
                    DB2ModelConver.DataRow2Model(row, model, fields);
                    // Runs inside the loop, so the class lookup happens once per returned row,
                    // using the ClassID just mapped.
                    model.MasterClass = new MasterClass().GetModel(model.ClassID);
                }
                return model;
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ModelMaster GetModel(string account)
        {
            DataSet ds = dal.GetItem(account);
            if (ds.Tables[0].Rows.Count > 0)
            {
                ModelMaster model = new ModelMaster();
                string[] fields;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Eight columns only: CY_GID, CU_GID and SM_GID keep whatever value a new
                    // ModelMaster gives them.
                    fields = new string[] { "ID", "Account", "Password", "Name", "Sex", "Telephone", "ClassID", "ShortcutFunction" };
                    DB2ModelConver.DataRow2Model(row, model, fields);
                    model.MasterClass = new MasterClass().GetModel(model.ClassID);
                }
                return model;
            }
            return null;
        }

        /// <summary>
        /// 获得员工列表
        /// </summary>
        public DataSet GetList()
        {
            // Returns the DAL's unfiltered staff DataSet unchanged.
            return dal.GetList();
        }
    }
}
