using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 部门 (BLL Department)
    /// </summary>
    public interface IDepartment
    {
        bool Add(ModelDepartment department);
        /// <summary>
        /// BLL takes the row only when exactly one comes back.
        /// </summary>
        DataTable GetItem(int id);
        bool Update(ModelDepartment department);
        bool Delete(int id);
        DataSet GetList();
        DataSet GetRemoveList(int type, int goodsID, int classID, int departmentID);
    }
}
