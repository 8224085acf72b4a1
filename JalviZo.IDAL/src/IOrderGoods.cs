/*
 * Data-access contract for purchase and return orders: add an order header together with its
 * detail lines, checks on a supplier id and on an order's returns, and DataSet queries of one
 * order, its details and return rows, and lists or totals over a date range, with or without a
 * supplier id.
 */
using System;
using System.Data;
using System.Collections.Generic;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 进货/退货单 (BLL OrderGoods)
    /// </summary>
    public interface IOrderGoods
    {
        /// <summary>
        /// 货物的退货数量 (SumNumber)
        /// </summary>
        DataSet GetReturnNumber(string sOrderCode, int goodsID);
        bool Add(ModelOrderGoods orderGoods, List<ModelOrderGoodsDetail> GoodsList);
        bool Exist(int supplierID);
        DataSet GetModel(string orderCode);
        DataSet GetList(DateTime start, DateTime end, int type);
        DataSet GetList(int supplierID, DateTime start, DateTime end, int type);
        bool ExistReturn(string orderCode);
        DataSet GetReturnModelList(string orderCode);
        DataSet GetDetailList(string orderCode);
        DataSet GetTotalList(DateTime start, DateTime end);
        DataSet GetTotalList(int supplierID, DateTime start, DateTime end);
        DataSet GetTotalList(string orderCode);
    }
}
