/*
 * Data-access contract for order detail rows: single or batch add, where the batch also takes
 * combo product rows and reports success, lookups by order code, by id, or by order code with
 * goods and count ids, a DataTable filtered by area, delete by detail id, goods returns, and
 * collected lists from a SQL string the caller supplies.
 */
using System.Data;
using System.Collections.Generic;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 单据明细 (BLL OrderDetail)
    /// </summary>
    public interface IOrderDetail
    {
        void Add(ModelOrderDetail model);
        bool Add(List<ModelOrderDetail> detailList, List<ModelComboProduct> listComboProduct);
        DataSet GetList(string orderCode);
        DataSet GetItem(int ID);
        DataSet GetItem(string OrderCode, int goodsID, int countID);
        DataSet GetOrderDetailByOrderCode(string orderCode);
        /// <summary>
        /// 退货数量 (CountID, GoodsCode, ReturnNumber)
        /// </summary>
        DataSet GetReturnOrderDetailByOrderCode(string orderCode);
        DataTable GetOrderDetailByOrderCodeAndAreaId(string orderCode, int areaId);
        int Delete(int detailId);
        bool ReturnGoods(ModelOrderDetail detail);
        DataTable GetOrderDetailListByOrderCode(string orderCode);
        DataSet GetListCollect(string sql);
    }
}
