using System.Data;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 当前产品版本 (JalviZo.OleDb.Version)
    /// </summary>
    public interface IVersion
    {
        DataSet GetList();
    }
}
