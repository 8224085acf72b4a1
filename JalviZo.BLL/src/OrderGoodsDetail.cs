/*
 * Stores and reads the goods lines of an order. The two Add overloads hand a single line or a
 * whole list to the IOrderGoodsDetail data object and return nothing. GetModel maps every row of
 * the first returned table for an order code into a ModelOrderGoodsDetail using the fields list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using JalviZo.Model;
using JalviZo.DALFty;
using JalviZo.IDAL;

namespace JalviZo.BLL
{
    /// <summary>
    /// 订单里的商品明细
    /// </summary>
    public class OrderGoodsDetail
    {
        private readonly IOrderGoodsDetail dal = (IOrderGoodsDetail)DataAccess.CreateTypeObjectFactory("OrderGoodsDetail");
        private string[] fields = new string[] { "ID", "OrderCode", "GoodsID", "GoodsCode", "GoodsName", "GoodsUnit", "Price", "Number", "TotalMoney" };
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public OrderGoodsDetail()
        { }
        
        /// <summary>
        /// 添加商品明细
        /// </summary>
        /// <param name="model"></param>
        public void Add(ModelOrderGoodsDetail model)
        {
            // Nothing is returned, so callers get no success signal from this layer.
            dal.Add(model);
        }

        /// <summary>
        /// 添加商品明细
        /// </summary>
        /// <param name="list"></param>
        public void Add(List<ModelOrderGoodsDetail> list)
        {
            // The list goes down in one call rather than line by line.
            dal.Add(list);
        }

        /// <summary>
        /// 获取订单里的商品明细
        /// </summary>
        /// <param name="OrderCode"></param>
        /// <returns></returns>
        public List<ModelOrderGoodsDetail> GetModel(String OrderCode) 
        {
            DataSet ds = dal.GetList(OrderCode);
            List<ModelOrderGoodsDetail> itemList = new List<ModelOrderGoodsDetail>();
            ModelOrderGoodsDetail item;
            // An order with no lines yields an empty list, not null.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                item = new ModelOrderGoodsDetail();
                DB2ModelConver.DataRow2Model(row, item, fields);
                itemList.Add(item);
            }
            return itemList;
        }
    }
}
