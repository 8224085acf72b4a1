using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 员工 (BLL Staff)
    /// </summary>
    public interface IStaff
    {
        /// <summary>
        /// 员工姓名是否存在; strWhere is an extra condition ("" or "ID&lt;&gt;n").
        /// </summary>
        bool Exists(string name, string strWhere);
        void Add(ModelStaff staffInfo);
        void Delete(int id);
        void Update(ModelStaff staffInfo);
        DataTable GetItem(int id);
        /// <summary>
        /// 部门里的员工列表, 0 表示所有
        /// </summary>
        DataSet GetList(int deparmentID);
        DataSet GetList(int type, int goodsID);
        /// <summary>
        /// 摊位列表
        /// </summary>
        DataTable GetStallTable();
    }
}
