/*
 * Data-access contract for goods classes: existence checks by id, add, update, a delete returning
 * an int, and DataSet lookups by id, by condition or for all classes.
 */
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 商品类别 (JalviZo.OleDb.GoodsClass)
    /// </summary>
    public interface IGoodsClass
    {
        bool Exists(int ID);
        void Add(ModelGoodsClass model);
        void Update(ModelGoodsClass model);
        int Delete(int ID);
        bool Exist(int ID);
        DataSet GetItem(int ID);
        DataSet GetList(string strWhere);
        DataSet GetList();
    }
}
