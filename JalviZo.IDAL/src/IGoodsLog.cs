/*
 * Data-access contract for goods log rows: existence by id, add, update, delete, one model by id,
 * and a DataSet list filtered by a condition string.
 */
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 商品明细表、调价单 (JalviZo.OleDb.GoodsLog)
    /// </summary>
    public interface IGoodsLog
    {
        bool Exists(int ID);
        void Add(ModelGoodsLog model);
        void Update(ModelGoodsLog model);
        void Delete(int ID);
        ModelGoodsLog GetModel(int ID);
        DataSet GetList(string strWhere);
    }
}
