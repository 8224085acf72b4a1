/*
 * Business-layer wrapper for order line items. It passes writes and raw queries to an IOrderDetail
 * obtained from DataAccess.CreateOrderDetail and converts result rows into ModelOrderDetail
 * objects with DB2ModelConver.DataRow2Model. GetModelList enriches each line with combo components
 * from OrderComboDetailLog and staff money entries from StaffMoney.
 * GetRetrunOrderDetailByOrderCode pairs already loaded lines with returned quantities looked up in
 * memory, and both GetModel overloads map a shorter column list than the other mappings.
 */
using System.Collections.Generic;
using JalviZo.IDAL;
using JalviZo.Model;
using JalviZo.DALFty;
using System.Data;

namespace JalviZo.BLL
{
    public class OrderDetail
    {
        /// <summary>
        /// Created once per OrderDetail instance and used by every method.
        /// </summary>
        private readonly IOrderDetail dal = DataAccess.CreateOrderDetail();

        /// <summary>
        /// Shared column list for GetModelList, GetOrderDetailByOrderCodeAndAreaId and
        /// GetOrderDetailListByOrderCode; GoodsType, GoodsCode and CountID mapped here drive the
        /// combo and staff lookups in GetModelList.
        /// </summary>
        private readonly string[] fields = { "ID", "OrderCode", "GoodsID", "GoodsCode", "GoodsName", "GoodsType", "Price", "DiscountPrice", "Number", "Percent", "AreaId", "ConsumeTime", "GavePoint", "CountID" };


        public OrderDetail()
        { }
        /// <summary>
        /// 新增消费详细
        /// </summary>
        /// <param name="model">消费详细实体</param>
        public void Add(ModelOrderDetail model)
        {
            dal.Add(model);
        }

        public List<ModelOrderDetail> GetModelList(string orderCode)
        {
            // Each row becomes its own model; an order with no lines returns an empty list, not
            // null.
            DataSet dsInfo = dal.GetList(orderCode);
            List<ModelOrderDetail> subInfoList = new List<ModelOrderDetail>();
            foreach (DataRow dr in dsInfo.Tables[0].Rows)
            {
                ModelOrderDetail model = new ModelOrderDetail();
                DB2ModelConver.DataRow2Model(dr, model, fields);

                // GoodsType 3 marks a combo line, whose component products are loaded from the
                // combo log by order code and goods code.
                if (model.GoodsType == 3)
                {
                    model.CProductList.AddRange(
                        new OrderComboDetailLog().GetModelList(model.OrderCode, model.GoodsCode)
                        );
                }

                // Staff money entries are matched on order code, goods ID and CountID, so two
                // lines for the same goods with different CountID values get separate entries.
                model.StaffMoneyList.AddRange(
                    new StaffMoney().GetModelList(model.OrderCode, model.GoodsID, model.CountID));

                subInfoList.Add(model);
            }
            return subInfoList;
        }

        /// <summary>
        /// 查询消费详细
        /// </summary>
        /// <param name="ID">消费详细ID</param>
        /// <returns>消费详细实体</returns>
        public ModelOrderDetail GetModel(int ID)
        {
            DataSet dsInfo = dal.GetItem(ID);
            // Any positive row count is mapped; with several rows, later rows overwrite earlier
            // ones on the same model.
            if (dsInfo.Tables[0].Rows.Count > 0)
            {
                ModelOrderDetail model = new ModelOrderDetail();
                foreach (DataRow dr in dsInfo.Tables[0].Rows)
                {
                    // This shorter list leaves GoodsCode, GoodsType, Percent, AreaId, CountID and
                    // the other shared columns at their defaults.
                    string[] fields = { "ID", "OrderCode", "GoodsID", "GoodsName", "Price",
                                          "DiscountPrice", "Number"};
                    DB2ModelConver.DataRow2Model(dr, model, fields);

                }
                return model;
            }
            return null;
        }

        #region 根据订单code获取订单详细
        /// <summary>
        /// 根据订单code获取订单详细
        /// </summary>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public DataTable GetOrderDetailByOrderCode(string orderCode)
        {
            DataTable orderDetailInfo = null;
            DataSet dsInfo = dal.GetOrderDetailByOrderCode(orderCode);
            // The first table is returned even when empty; null comes back only when the DAL
            // returns no DataSet.
            if (dsInfo != null && dsInfo.Tables[0] != null)
            {
                orderDetailInfo = dsInfo.Tables[0];
            }
            return orderDetailInfo;
        }
        #endregion

        /// <summary>
        /// 根据订单code获取品项列表（包括退货数量）
        /// </summary>
        /// <param name="detailList"></param>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public List<JalviZo.Model.Client.ModelReturnOrderDetail> GetRetrunOrderDetailByOrderCode(List<ModelOrderDetail> detailList, string orderCode)
        {
            // Return quantities for the whole order are loaded once, then looked up per line with
            // DataTable.Select.
            DataSet returnDetailLst = dal.GetReturnOrderDetailByOrderCode(orderCode);
            List<JalviZo.Model.Client.ModelReturnOrderDetail> lOD = new List<JalviZo.Model.Client.ModelReturnOrderDetail>();
            foreach (var detail in detailList)
            {
                // Kept as a string with a default of "0" and passed as text to the
                // ModelReturnOrderDetail constructor.
                string returnNumber = "0";
                try
                {
                    // GoodsCode is quoted as a text value. Any error or missing row is swallowed
                    // and leaves the quantity at "0".
                    returnNumber = returnDetailLst.Tables[0].Select("CountID = " + detail.CountID + " and GoodsCode = '" + detail.GoodsCode.Replace("'", "''") + "'")[0]["ReturnNumber"].ToString();
                }
                catch
                {

                }
                // The output follows detailList one to one in order and count, whether or not a
                // return row was found.
                lOD.Add(new JalviZo.Model.Client.ModelReturnOrderDetail(detail, returnNumber));
            }
            return lOD;
        }
        #region 根据订单code和区域Id,获取消费详细
        /// <summary>
        /// 根据订单code和区域Id,获取消费详细
        /// </summary>
        /// <param name="orderCode">订单code</param>
        /// <param name="areaId">区域Id</param>
        /// <returns></returns>
        public List<ModelOrderDetail> GetOrderDetailByOrderCodeAndAreaId(string orderCode, int areaId)
        {
            DataTable detailList = dal.GetOrderDetailByOrderCodeAndAreaId(orderCode, areaId);
            List<ModelOrderDetail> detailLInfo = new List<ModelOrderDetail>();
            foreach (DataRow dr in detailList.Rows)
            {
                ModelOrderDetail detailInfo = new ModelOrderDetail();
                // Uses the full shared column list, unlike GetModel.
                DB2ModelConver.DataRow2Model(dr, detailInfo, fields);
                detailLInfo.Add(detailInfo);
            }
            return detailLInfo;

        }
        #endregion

        #region 更新消费商品
        /// <param name="orderCode"></param>
        /// <param name="listComboProduct"></param>
        /// <param name="orderDetailList"></param>
        public int UpdateConsumeGoods(string orderCode, List<ModelComboProduct> listComboProduct, List<ModelOrderDetail> orderDetailList)
        {
            // Same DAL call as Add(List, List) below, with its bool converted to 1 for success or
            // 0 for failure.
            if (dal.Add(orderDetailList, listComboProduct))
            {
                return 1;
            }
            return 0;
        }
        #endregion

        #region 撤销商品
        /// <summary>
        /// 撤销商品
        /// </summary>
        /// <param name="detailId"></param>
        /// <returns></returns>
        public int Delete(int detailId)
        {
            return dal.Delete(detailId);
        }
        #endregion

        #region 插入订单详情

        public bool Add(List<ModelOrderDetail> detailList, List<ModelComboProduct> listComboProduct)
        {
            return dal.Add(detailList, listComboProduct);
        }

        #endregion

        #region 直接退货
        public bool ReturnGoods(ModelOrderDetail detail)
        {
            return dal.ReturnGoods(detail);
        }
        #endregion

        #region 根据订单code获取订单详细列表
        public List<ModelOrderDetail> GetOrderDetailListByOrderCode(string orderCode)
        {
            // An order with no rows yields an empty list.
            DataTable orderDetailInfo = dal.GetOrderDetailListByOrderCode(orderCode);
            List<ModelOrderDetail> orderDetailList = new List<ModelOrderDetail>();
            foreach (DataRow dr in orderDetailInfo.Rows)
            {
                ModelOrderDetail modelOrderDetail = new ModelOrderDetail();
                DB2ModelConver.DataRow2Model(dr, modelOrderDetail, fields);
                orderDetailList.Add(modelOrderDetail);
            }
            return orderDetailList;
        }
        #endregion

        #region 统计

        public DataSet GetListCollect(string sql)
        {
            // The sql text reaches the DAL unchanged.
            return dal.GetListCollect(sql);
        }
        #endregion

        #region 根据内部流水号、商品编码、批次号查询对应的详细记录

        public ModelOrderDetail GetModel(string OrderCode, int goodsID, int countID)
        {
            DataSet dsInfo = dal.GetItem(OrderCode, goodsID, countID);
            // Only an exact single match on order code, goods ID and CountID is mapped; none or
            // several rows return null.
            if (dsInfo.Tables[0].Rows.Count == 1)
            {
                ModelOrderDetail model = new ModelOrderDetail();
                foreach (DataRow dr in dsInfo.Tables[0].Rows)
                {
                    string[] fields = { "ID", "OrderCode", "GoodsID", "GoodsName", "Price",
                                          "DiscountPrice", "Number"};
                    DB2ModelConver.DataRow2Model(dr, model, fields);

                }
                return model;
            }
            return null;
        }
        #endregion
    }
}
