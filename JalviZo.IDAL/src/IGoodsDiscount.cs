/*
 * Data-access contract for goods discounts: lookup by goods and level ids, lists by condition or
 * by goods id, and void delete, add and update.
 */
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 商品折扣 (JalviZo.OleDb.GoodsDiscount)
    /// </summary>
    public interface IGoodsDiscount
    {
        DataSet GetItem(int GoodsID, int LevelID);
        DataSet GetList(string strWhere);
        DataSet GetListC(int GoodsID);
        void Delete(int ID);
        void Add(ModelGoodsDiscount model);
        void Update(ModelGoodsDiscount model);
    }
}
