using System.Data;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 操作员权限 (BLL MasterSkill)
    /// </summary>
    public interface IMasterSkill
    {
        DataSet GetList();
    }
}
