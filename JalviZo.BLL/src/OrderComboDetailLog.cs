/*
 * Reads the goods inside one combo on one order. GetModelList and GetOrderComboDetail call the
 * same data-layer query. The first maps each row of its first table into a ModelComboProduct, and
 * the second returns the DataSet unchanged.
 */
using System.Collections.Generic;
using JalviZo.Model;
using JalviZo.DALFty;
using System.Data;

namespace JalviZo.BLL
{
    /// <summary>
    /// 订单组合明细
    /// </summary>
    public class OrderComboDetailLog
    {

        /// <summary>
        /// 订单产品明细类
        /// </summary>
        private readonly JalviZo.IDAL.IOrderComboDetailLog dal = DataAccess.CreateOrderComboDetailLog();

        /// <summary>
        /// Unlike the ComboGoods column list, this one leaves out ID, so ID is not among the
        /// columns handed to DB2ModelConver.
        /// </summary>
        private readonly string[] fields = new string[] { "ComboCode", "GoodsCode", "Name", "Number", "Price" };

        public OrderComboDetailLog()
        { }

        /// <summary>
        /// 获取组合服务列表
        /// </summary>
        /// <param name="orderCode"></param>
        /// <param name="comboCode"></param>
        /// <returns>List<ModelComboProduct></returns>
        public List<ModelComboProduct> GetModelList(string orderCode, string comboCode)
        {
            List<ModelComboProduct> itemList = new List<ModelComboProduct>();

            DataSet ds = dal.GetOrderComboDetail(orderCode, comboCode);

            ModelComboProduct item;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                item = new ModelComboProduct();
                // Each row gets its own new model, so the list holds one entry per row in the data
                // layer's order.
                DB2ModelConver.DataRow2Model(row, item, fields);
                itemList.Add(item);
            }
            return itemList;
        }

        /// <summary>
        /// 获取订单里的组合商品和产品明细
        /// </summary>
        /// <param name="OrderCode"></param>
        /// <param name="ComboCode"></param>
        /// <returns></returns>
        public DataSet GetOrderComboDetail(string OrderCode, string ComboCode)
        {
            return dal.GetOrderComboDetail(OrderCode, ComboCode);
        }

    }
}
