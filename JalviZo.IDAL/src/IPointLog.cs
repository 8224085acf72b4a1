/*
 * Data-access contract for point log rows: existence, add, update, delete of one row or an id
 * list, one model by id, and a condition-filtered DataSet.
 */
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 积分记录 (JalviZo.OleDb.PointLog)
    /// </summary>
    public interface IPointLog
    {
        bool Exists(int ID);
        void Add(ModelPointLog model);
        bool Update(ModelPointLog model);
        bool Delete(int ID);
        bool DeleteList(string IDlist);
        ModelPointLog GetModel(int ID);
        DataSet GetList(string strWhere);
    }
}
