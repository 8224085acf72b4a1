/*
 * Data-access contract for goods: existence by goods code, add and update with an extra Hashtable
 * of custom values, a flag update and two delete forms, combo goods built from product lists,
 * stock number and warning updates, stock checks, and many DataSet queries by id, code, class,
 * condition, top-n sort or page. Overloads differ only by argument types, so GetItem(int) and
 * GetItem(string) are separate queries.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 商品 (JalviZo.OleDb.Goods)
    /// </summary>
    public interface IGoods
    {
        bool Exists(string goodsCode);
        bool Add(ModelGoods model, Hashtable customHash);
        bool Update(ModelGoods model, Hashtable customHash);
        int UpdateDelete(int ID, int isDelete);
        bool Delete(int ID, string ComboCode);
        void Delete(string deleteLog);
        DataSet GetItem(int ID);
        DataSet GetIsDelete(int ID);
        DataSet GetItemFull(int ID);
        DataSet GetItem(string goodsCode);
        DataSet GetItemAll(int ID);
        DataSet GetList(string strWhere);
        DataSet GetGoods();
        DataSet GetList(int number, string sort, bool isAsc, string strWhere);
        /// <summary>
        /// resCount is passed by ref so the implementation can hand back the total row count along
        /// with the requested page.
        /// </summary>
        DataSet GetList(int PageSize, int PageIndex, string[] strWhere, ref int resCount);
        DataSet GetListByNameCode(string nameCode);
        DataSet GetReportList(string[] condition);
        void UpdateNum(ModelGoods ginfo);
        int UpdateWarningNum(ModelGoods ginfo);
        DataSet GetList(int classID);
        bool AddCombo(ModelGoods model, List<ModelComboProduct> productList);
        bool UpdateCombo(ModelGoods model, List<ModelComboProduct> productList);
        DataSet GetCheckList(string classStr);
        DataSet GetListFromCodeOrName(string CodeOrName);
        bool GoodsCheck(ModelGoodsCheck productCheck);
        DataSet GetCheckList(string goodsCode, DateTime start, DateTime end, int type);
        bool EnbleSpecial(int goodsID, int specialEnble);
    }
}
