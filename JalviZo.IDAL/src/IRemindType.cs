/*
 * Data-access contract for remind types: existence, add, update, delete of one row or an id list,
 * one model by id, and a condition-filtered DataSet.
 */
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 提醒类型 (BLL RemindType)
    /// </summary>
    public interface IRemindType
    {
        bool Exists(int ID);
        void Add(ModelRemindType model);
        bool Update(ModelRemindType model);
        bool Delete(int ID);
        bool DeleteList(string IDlist);
        ModelRemindType GetModel(int ID);
        DataSet GetList(string strWhere);
    }
}
