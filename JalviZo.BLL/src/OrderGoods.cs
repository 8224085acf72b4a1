/*
 * Business layer for stock orders and their returns. Type 0 marks a return order that points back
 * to its original through SOrderCode. Add checks stock for such orders before saving, and
 * ReturnAll builds one covering whatever has not yet been returned from an order. Reads map rows
 * through DB2ModelConver.DataRow2Model and, for list views, wrap them in Client.ModelOrderGoods
 * with an OrderType label chosen per row.
 */
namespace JalviZo.BLL
{
    using JalviZo.Common;
    using JalviZo.DALFty;
    using JalviZo.IDAL;
    using JalviZo.Model;
    using Client = JalviZo.Model.Client;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class OrderGoods
    {
        private readonly IOrderGoods dal = (IOrderGoods) DataAccess.CreateTypeObjectFactory("OrderGoods");
        private string[] fields = new string[] { "ID", "OrderCode", "Number", "TotalMoney", "Type", "CreateTime", "StockTime", "SupplierID", "SupplierName", "MasterID", "MasterName", "SOrderCode", "Remark" };
        private string[] fieldsDetail = new string[] { "ID", "OrderCode", "GoodsID", "GoodsCode", "GoodsName", "GoodsUnit", "Price", "Number", "TotalMoney" };

        /// <summary>
        /// 获取货物的退货数量
        /// </summary>
        /// <param name="sOrderCode">原始单号码</param>
        /// <param name="goodsID">货物ID</param>
        public decimal GetReturnNumber(string sOrderCode, int goodsID)
        {
            // The result stays 0 when no row comes back or when SumNumber does not parse, because
            // decimal.TryParse sets its out value to zero on failure; a DBNull sum turns into an
            // empty string and so also gives 0.
            decimal d = new decimal(0);
            DataSet returnNumber = this.dal.GetReturnNumber(sOrderCode, goodsID);
            if (returnNumber.Tables[0].Rows.Count > 0)
            {
                decimal.TryParse(returnNumber.Tables[0].Rows[0]["SumNumber"].ToString(), out d);
            }
            return d;
        }

        /// <summary>
        /// For return orders, each line is checked against the goods' current Number. If any line
        /// asks for more than that, the method returns false and nothing is saved. Other order
        /// types go straight to dal.Add.
        /// </summary>
        public bool Add(ModelOrderGoods orderGoods, List<ModelOrderGoodsDetail> GoodsList)
        {
            if (orderGoods.Type == 0)
            {
                foreach (ModelOrderGoodsDetail detail in GoodsList)
                {
                    if (new Goods().GetModel(detail.GoodsID).Number < detail.Number)
                    {
                        return false;
                    }
                }
            }
            return this.dal.Add(orderGoods, GoodsList);
        }

        public bool Exist(int supplierID)
        {
            return this.dal.Exist(supplierID);
        }

        public bool ReturnAll(string orderCode)
        {
            try
            {
                ModelOrderGoods model = this.GetModel(orderCode);
                model.SOrderCode = orderCode;
                // The new return order gets a code built from the current time, while the original
                // code is kept in SOrderCode.
                model.OrderCode = DateTime.Now.ToString("yyMMddhhssmmff");
                model.Type = 0;
                List<ModelOrderGoodsDetail> goodsList = new List<ModelOrderGoodsDetail>();
                DataSet detailList = this.dal.GetDetailList(orderCode);
                foreach (DataRow row in detailList.Tables[0].Rows)
                {
                    ModelOrderGoodsDetail item = new ModelOrderGoodsDetail();
                    DB2ModelConver.DataRow2Model(row, item, this.fieldsDetail);
                    // Earlier returns are subtracted first. For example, a line of 10 units at
                    // price 2.5 with 3 already returned becomes 7 units and a TotalMoney of 17.5.
                    // Lines that drop to zero are left out of the new order.
                    item.Number -= this.GetReturnNumber(orderCode, item.GoodsID);
                    item.TotalMoney = item.Number * item.Price;
                    item.OrderCode = model.OrderCode;
                    if (item.Number != 0)
                    {
                        goodsList.Add(item);
                    }
                }
                // The header totals are rebuilt from the kept lines. If nothing remains to return,
                // the method stops with false instead of saving an empty order. Saving goes
                // through Add, so the stock check applies to these quantities.
                model.Number = 0;
                model.TotalMoney = 0;
                foreach (ModelOrderGoodsDetail detail2 in goodsList)
                {
                    model.Number += detail2.Number;
                    model.TotalMoney += detail2.TotalMoney;
                }
                if (model.Number == 0)
                {
                    return false;
                }
                return this.Add(model, goodsList);
            }
            catch
            {
            }
            // Any exception is swallowed and reported as false, including the one raised when
            // GetModel finds no single original order and returns null.
            return false;
        }

        public ModelOrderGoods GetModel(string orderCode)
        {
            DataSet model = this.dal.GetModel(orderCode);
            // A model is returned only for exactly one matching row; none or several give null.
            if (model.Tables[0].Rows.Count == 1)
            {
                ModelOrderGoods goods = new ModelOrderGoods();
                DataRow row = model.Tables[0].Rows[0];
                DB2ModelConver.DataRow2Model(row, goods, this.fields);
                return goods;
            }
            return null;
        }

        public List<Client.ModelOrderGoods> GetModelList(string orderCode, int supplierID, DateTime start, DateTime end, int type)
        {
            DataSet newdataset;
            // An empty orderCode searches by date range and type, narrowed to one supplier when
            // supplierID is not 0. Otherwise the order code alone decides, and the other filters
            // are ignored.
            if (orderCode == "")
            {
                if (supplierID == 0)
                {
                    newdataset = this.dal.GetList(start, end, type);
                }
                else
                {
                    newdataset = this.dal.GetList(supplierID, start, end, type);
                }
            }
            else
            {
                newdataset = this.dal.GetModel(orderCode);
            }
            List<Client.ModelOrderGoods> list = new List<Client.ModelOrderGoods>();
            foreach (DataRow row in newdataset.Tables[0].Rows)
            {
                ModelOrderGoods goods = new ModelOrderGoods();
                DB2ModelConver.DataRow2Model(row, goods, this.fields);
                Client.ModelOrderGoods item = new Client.ModelOrderGoods(goods);
                // Return orders get state "0". Other orders get "1" when dal.ExistReturn finds a
                // return for them and "2" otherwise, which costs one extra query per non-return
                // row.
                item.OrderType = (item.Type == 0) ? StateSaveClass.orderStockState["0"] : (
                    this.dal.ExistReturn(goods.OrderCode) ? StateSaveClass.orderStockState["1"] : StateSaveClass.orderStockState["2"]);
                list.Add(item);
            }
            return list;
        }

        public List<Client.ModelOrderGoods> GetReturnModelList(string orderCode)
        {
            DataSet returnModelList = this.dal.GetReturnModelList(orderCode);
            List<Client.ModelOrderGoods> list = new List<Client.ModelOrderGoods>();
            foreach (DataRow row in returnModelList.Tables[0].Rows)
            {
                ModelOrderGoods goods = new ModelOrderGoods();
                DB2ModelConver.DataRow2Model(row, goods, this.fields);
                Client.ModelOrderGoods item = new Client.ModelOrderGoods(goods);
                // This makes the same three-way choice as GetModelList, but with fixed labels
                // written here instead of StateSaveClass.orderStockState.
                item.OrderType = (item.Type == 0) ? "退货单" : (this.dal.ExistReturn(goods.OrderCode) ? "已有退货" : "正常");
                list.Add(item);
            }
            return list;
        }

        public DataSet GetDetailList(string orderCode)
        {
            return this.dal.GetDetailList(orderCode);
        }

        public DataSet GetTotalList(string orderCode, int supplierID, DateTime start, DateTime end)
        {
            // The filter choice matches GetModelList: the order code first, then the supplier,
            // then the date range alone.
            if (orderCode == "")
            {
                if (supplierID == 0)
                {
                    return this.dal.GetTotalList(start, end);
                }
                return this.dal.GetTotalList(supplierID, start, end);
            }
            return this.dal.GetTotalList(orderCode);
        }
    }
}
