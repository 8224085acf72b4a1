/*
 * Declares storage for combo goods: add and update with a hashtable of custom values, delete,
 * lookups by combo or goods code, and paged listing.
 */
using System.Data;
using System.Collections;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 组合商品 (JalviZo.OleDb.ComboGoods)
    /// </summary>
    public interface IComboGoods
    {
        bool Add(ModelGoods model, Hashtable customHash);
        bool Update(ModelGoods model, Hashtable customHash);
        int Delete(int ID);
        DataSet GetItemAll(string comboCode);
        DataSet GetModelList(string goodsCode);
        /// <summary>
        /// resCount is passed by ref so the count comes back with the page.
        /// </summary>
        DataSet GetList(int PageSize, int PageIndex, string[] strWhere, ref int resCount);
    }
}
