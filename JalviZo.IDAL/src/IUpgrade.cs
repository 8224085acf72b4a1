namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 数据库系统升级 (JalviZo.OleDb.Upgrade); the BLL calls nothing through it.
    /// </summary>
    public interface IUpgrade
    {
    }
}
