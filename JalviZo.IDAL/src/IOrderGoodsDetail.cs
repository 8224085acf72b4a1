/*
 * Data-access contract for goods lines of an order: add one line or a whole list, and list the
 * lines of an order code.
 */
using System.Data;
using System.Collections.Generic;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 订单里的商品明细 (BLL OrderGoodsDetail)
    /// </summary>
    public interface IOrderGoodsDetail
    {
        void Add(ModelOrderGoodsDetail model);
        void Add(List<ModelOrderGoodsDetail> list);
        DataSet GetList(string OrderCode);
    }
}
