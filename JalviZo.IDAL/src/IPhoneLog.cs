/*
 * Data-access contract for phone log rows: add, delete by id, and a DataSet list filtered by a
 * condition string.
 */
using System.Data;
using JalviZo.Model;
using JalviZo.Model.Client;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 电话记录 (JalviZo.OleDb.PhoneLog)
    /// </summary>
    public interface IPhoneLog
    {
        void Add(ModelPhoneLog model);
        void Delete(int ID);
        DataSet GetList(string strWhere);
    }
}
