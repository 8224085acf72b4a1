/*
 * Data-access contract for timed orders: existence by id, an int result for a card id, add,
 * update, delete of one row or an id list, one model by id, and lists by condition or by page.
 */
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 计时单 (BLL OrderTime)
    /// </summary>
    public interface IOrderTime
    {
        bool Exists(int ID);
        int Exists(string cardId);
        void Add(ModelOrderTime model);
        bool Update(ModelOrderTime model);
        bool Delete(int ID);
        bool DeleteList(string IDlist);
        ModelOrderTime GetModel(int ID);
        DataSet GetList(string strWhere);
        DataSet GetList(int PageSize, int PageIndex, string[] strWhere, ref int resCount);
    }
}
