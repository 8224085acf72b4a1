/*
 * Passes an upgrade's list of SQL statements to the helper's transactional executor and returns
 * the helper's success flag unchanged.
 */
using System.Data.OleDb;
using ADOX;
using ADODB;
using System.Collections;
using JalviZo.IDAL;
using JalviZo.DBUtility;//Please add references
using JalviZo.Model;
using JalviZo.Common;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据库系统升级类
    /// </summary>
    public partial class Upgrade : IUpgrade
    {
        public Upgrade()
        { }
        #region ICommon 成员
        public bool InitializeClearData(ArrayList arrSql)
        {
            return DbHelperOleDb.ExecuteSqlTran(arrSql);
        }
        #endregion

    }
}
