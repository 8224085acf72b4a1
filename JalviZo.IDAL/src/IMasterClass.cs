/*
 * Data-access contract for operator roles: add, update and delete each report success as a bool,
 * and GetList returns one role by id or every role.
 */
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 操作员角色 (JalviZo.OleDb.MasterClass)
    /// </summary>
    public interface IMasterClass
    {
        bool Add(ModelMasterClass model);
        bool Update(ModelMasterClass model);
        bool Delete(int ID);
        DataSet GetList(int ID);
        DataSet GetList();
    }
}
