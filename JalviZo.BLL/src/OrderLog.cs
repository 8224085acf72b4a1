/*
 * Business wrapper for orders. Most methods hand their arguments straight to an IOrderLog created
 * by DataAccess and return its DataSet or flag unchanged. The model-returning methods map rows
 * through DB2ModelConver.DataRow2Model, using either the full fields list or a shorter list that
 * adds ActIDs. The full loaders then fill detail, staff-money and activity lists from OrderDetail,
 * StaffMoney and ActivityLog. The constructor counts all orders and may run a CheckKey test that
 * sets isPass. Add and both GetModelFull overloads read that flag for the rest of the instance's
 * life.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalviZo.DALFty;
using JalviZo.IDAL;
using JalviZo.Common;
using JalviZo.Model;
using INT.BelroBex;
namespace JalviZo.BLL
{
    /// <summary>
    /// 主订单表
    /// </summary>
    public partial class OrderLog
    {
        /// <summary>
        /// Created once per instance and shared by the constructor and every member below.
        /// </summary>
        private readonly IOrderLog dal = DataAccess.CreateOrderLog();
        /// <summary>
        /// Columns mapped by GetModelFull, GetModel and GetModelList(memCode, state). Each name
        /// must be a column of the DAL result and a property on ModelOrderLog.
        /// </summary>
        private readonly string[] fields = new string[]{"ID",
                "OrderCode",
                "OrderType",
                "State",
                "MemID",
                "CardID",
                "MemName",
                "TotalNumber",
                "TotalMoney",
                "DiscountMoney",
                "GavePoint",
                "GaveMoney",
                "CreateTime",
                "MasterID", 
                "MasterName",
                "PayType",
                "PayInfo",
                "Remark"};

        private CheckKey checkKey;
        /// <summary>
        /// Starts true, so an instance whose table has 299 rows or fewer never runs the check. Only
        /// the constructor changes this flag.
        /// </summary>
        private bool isPass = true;

        public OrderLog()
        {
            // Loads the whole unfiltered order list just to count its rows. For example, 300 rows
            // passes the greater-than-299 test and triggers the check, while 299 rows does not.
            DataTable dt = GetList("").Tables[0];
            if (dt.Rows.Count > 299)
            {
                // The check is built with three null arguments. If IsCheckKeyByAll returns false,
                // isPass becomes false and stays so, because nothing else resets it.
                checkKey = new CheckKey(null, null, null);
                if (!checkKey.IsCheckKeyByAll())
                {
                    isPass = false;
                }
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(ModelOrderLog model)
        {
            // Returns false without calling the DAL when the constructor's check failed.
            if (!isPass)
                return false;

            return dal.Add(model);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ModelOrderLog GetModelFull(int ID)
        {
            // Returns null both when the check failed and when the lookup does not give exactly
            // one row, so callers cannot tell these cases apart.
            if (!isPass)
                return null;

            DataSet ds = dal.GetItem(ID);
            // Zero rows and several rows both end in null; only a single row is mapped.
            if (ds.Tables[0].Rows.Count == 1)
            {
                ModelOrderLog model = new ModelOrderLog();
                DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0], model, fields);
                // Detail and staff-money lists are keyed by the mapped OrderCode, so the row
                // mapping must run first. This ID overload loads no activity logs.
                model.OrderDetailList.AddRange(new OrderDetail().GetModelList(model.OrderCode));
                model.StaffMoneyList.AddRange(new StaffMoney().GetModelList(model.OrderCode,0,0));
                return model;
            }
            return null;
        }

        /// <summary>
        /// Looks up by order code and wraps the mapped order in the client model's constructor. It
        /// does not consult isPass and loads no detail, staff-money or activity lists.
        /// </summary>
        public JalviZo.Model.Client.ModelOrderLog GetModel(string orderCode)
        {
            DataSet ds = dal.GetItem(orderCode);
            if (ds.Tables[0].Rows.Count == 1)
            {
                ModelOrderLog model = new ModelOrderLog();
                DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0], model, fields);
                return new JalviZo.Model.Client.ModelOrderLog(model);
            }
            return null;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ModelOrderLog GetModelFull(string orderCode)
        {
            if (!isPass)
                return null;

            DataSet ds = dal.GetItem(orderCode);
            if (ds.Tables[0].Rows.Count == 1)
            {
                ModelOrderLog model = new ModelOrderLog();
                DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0], model, fields);
                model.OrderDetailList.AddRange(new OrderDetail().GetModelList(model.OrderCode));
                // Activity logs are fetched by the orderCode argument rather than by the mapped
                // OrderCode. They are added between the detail and staff-money lists.
                model.ActLogList.AddRange(new ActivityLog().GetModel(orderCode));
                model.StaffMoneyList.AddRange(new StaffMoney().GetModelList(model.OrderCode, 0, 0));
                return model;
            }
            return null;
        }
        /// <summary>
        /// Each mapped order gets its detail list, which costs one OrderDetail query per row. An
        /// empty result gives an empty list, never null.
        /// </summary>
        public List<ModelOrderLog> GetModelList(string memCode, OrderState state)
        {
            DataSet ds = dal.GetList(memCode, state);
            List<ModelOrderLog> modelList = new List<ModelOrderLog>();
            int n = 0;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ModelOrderLog model = new ModelOrderLog();
                // n advances in step with the foreach, so Rows[n] is the same row as row.
                DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[n], model, fields);
                model.OrderDetailList.AddRange(new OrderDetail().GetModelList(model.OrderCode));
                modelList.Add(model);
                n++;
            }
            return modelList;
        }

        /// <summary>
        /// The where text is passed on unchanged. The constructor's row count and GetAllList both
        /// call this with an empty string.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        public DataSet GetGoodsList(string condition)
        {
            return dal.GetGoodsList(condition);
        }
        public DataSet GetListCollect(string sql)
        {
            return dal.GetListCollect(sql);
        }

        /// <summary>
        /// Maps a shorter column set. It leaves out OrderType, State, DiscountMoney, GaveMoney,
        /// MasterName and PayInfo, so those properties keep their defaults. It adds ActIDs, so the
        /// result table must carry an ActIDs column.
        /// </summary>
        public List<ModelOrderLog> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            List<ModelOrderLog> modelList = new List<ModelOrderLog>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ModelOrderLog model = new ModelOrderLog();
                DB2ModelConver.DataRow2Model(row,
                    model, new string[] { "ID",
                        "OrderCode",
                        "MemID",
                        "CardID",
                        "MemName",
                        "TotalNumber",
                        "TotalMoney",
                        "GavePoint",
                        "CreateTime",
                        "MasterID", 
                        "PayType",
                        "ActIDs",
                        "Remark" });
                modelList.Add(model);
            }
            return modelList;
        }
        /// <summary>
        /// 获取会员订单列表
        /// </summary>
        /// <param name="cardID"></param>
        /// <returns></returns>
        public List<JalviZo.Model.Client.ModelOrderLog> GetModelAllList(string cardID)
        {
            DataSet ds;
            // An empty card ID lists every order. A null card ID falls to the filter below and
            // becomes CardID = ''.
            if (cardID == "")
            {
                ds = dal.GetList("");
            }
            else
            {
                // Single quotes are doubled so the value stays inside one SQL string literal. For
                // example, card A'1 becomes CardID = 'A''1'.
                ds = dal.GetList("CardID = '" + (cardID ?? "").Replace("'", "''") + "'");
            }
            List<JalviZo.Model.Client.ModelOrderLog> modelList = new List<JalviZo.Model.Client.ModelOrderLog>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ModelOrderLog model = new ModelOrderLog();
                DB2ModelConver.DataRow2Model(row,
                   model, new string[] { "ID",
                        "OrderCode",
                        "MemID",
                        "CardID",
                        "MemName",
                        "TotalNumber",
                        "TotalMoney",
                        "GavePoint",
                        "CreateTime",
                        "MasterID", 
                        "PayType",
                        "ActIDs",
                        "Remark" });
                // Each order is mapped with the short column set and then wrapped in the client
                // model.
                JalviZo.Model.Client.ModelOrderLog modelClient = new JalviZo.Model.Client.ModelOrderLog(model);
                modelList.Add(modelClient);
            }
            return modelList;
        }
        /// <summary>
        /// 获取退货记录
        /// </summary>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public List<JalviZo.Model.Client.ModelOrderLog> GetModelAllReturnList(string orderCode)
        {
            DataSet ds;
            // Selects rows whose OrderType is 2 and whose ActIDs equals the given code, doubling
            // quotes as above. A null code matches ActIDs = ''.
            ds = dal.GetList(" OrderType = 2  and ActIDs = '" + (orderCode ?? "").Replace("'", "''") + "'");
            
            List<JalviZo.Model.Client.ModelOrderLog> modelList = new List<JalviZo.Model.Client.ModelOrderLog>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ModelOrderLog model = new ModelOrderLog();
                DB2ModelConver.DataRow2Model(row,
                   model, new string[] { "ID",
                        "OrderCode",
                        "MemID",
                        "CardID",
                        "MemName",
                        "TotalNumber",
                        "TotalMoney",
                        "GavePoint",
                        "CreateTime",
                        "MasterID", 
                        "PayType",
                        "ActIDs",
                        "Remark" });
                JalviZo.Model.Client.ModelOrderLog modelClient = new JalviZo.Model.Client.ModelOrderLog(model);
                modelList.Add(modelClient);
            }
            return modelList;
        }

        public DataSet GetAllList()
        {
            return GetList("");
        }

        #region 查询列表
        /// <summary>
        /// 查询列表
        /// </summary>
        /// <param name="PageSize">页大小</param>
        /// <param name="PageIndex">页索引</param>
        /// <param name="strWhere">参数</param>
        /// <param name="resCount">[out]总数</param>
        /// <returns></returns>
        public DataSet GetList(int PageSize, int PageIndex, string[] strWhere,ref int resCount)
        {
            // resCount is passed by ref so the DAL can set the total count while returning only
            // one page of PageSize rows.
            return dal.GetList(PageSize, PageIndex, strWhere, ref resCount);
        }
        #endregion


        /// <summary>
        /// 获取报表汇总信息
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public DataSet GetReportList(string condition)
        {
            // Like the other report methods below, this passes its condition text to the DAL
            // unchanged; the shape of the returned set is decided there.
            return dal.GetReportList(condition);
        }

        /// <summary>
        /// 获取报表汇总信息
        /// </summary>
        /// <param name="orderCode">订单号</param>
        /// <returns></returns>
        public DataSet GetDetailReportList(string orderCode)
        {
            return dal.GetDetailReportList(orderCode);
        }

        /// <summary>
        /// 根据类型获取报表
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public DataSet GetGoodsOrderReportList(string condition)
        {
            return dal.GetGoodsOrderReportList(condition);
        }

        /// <summary>
        /// 根据类型获取报表
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public DataSet GetMemberOrderReportList(string condition)
        {
            return dal.GetMemberOrderReportList(condition);
        }

        /// <summary>
        /// 根据类型获取报表
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public DataSet GetOrderPointReportList(string condition)
        {
            return dal.GetOrderPointReportList(condition);
        }


        /// <summary>
        /// 获取销售数量
        /// </summary>
        /// <param name="goodsCode">商品ID</param>
        /// <param name="orderCode">订单号</param>
        /// <param name="cardId">会员卡号</param>
        /// <param name="orderType">订单类型</param>
        /// <returns></returns>
        public DataSet GetSaleNumber(string goodsCode, string orderCode, string cardId, string orderType)
        {
            return dal.GetSaleNumber(goodsCode, orderCode, cardId, orderType);
        }

        /// <summary>
        /// 获取退货数量
        /// </summary>
        /// <param name="goodsCode">商品ID</param>
        /// <param name="ActId">订单号</param>
        /// <param name="cardId">会员卡号</param>
        /// <returns></returns>
        public DataSet GetBackNumber(string goodsCode, string ActId, string cardId)
        {
            return dal.GetBackNumber(goodsCode, ActId, cardId);
        }

        /// <summary>
        /// 根据会员卡号取消费历史记录
        /// </summary>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="resCount"></param>
        /// <param name="cardID"></param>
        /// <returns></returns>
        public DataTable GetConsumeHistoryByCardID(int pageSize, int pageIndex, ref int resCount, string cardID)
        {
            // Returns null when the DAL returns no set. A non-null set must hold at least one
            // table, because indexing an empty table collection throws rather than returning null.
            DataTable dt = null;
            DataSet ds = dal.GetConsumeHistoryByCardID(pageSize, pageIndex, ref resCount, cardID);
            if (ds != null && ds.Tables[0] != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public bool Update(ModelOrderLog order)
        {
            // Unlike Add, Update and Delete below go straight to the DAL without reading isPass.
            return dal.Update(order);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public bool Delete(string orderCode)
        {
            return dal.Delete(orderCode);
        }

        /// <summary>
        /// 获取今日金额
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public double GetTodayMoney(string strWhere)
        {
             // The where text goes to the DAL unchanged, and the total comes back as a double.
             return dal.GetTodayMoney(strWhere);
        }

    }
}
