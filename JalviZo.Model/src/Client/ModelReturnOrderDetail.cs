/*
 * Pairs an order-detail line with the quantity being returned from it.
 */
using System;

namespace JalviZo.Model.Client
{
    /// <summary>
    /// 退货订单详细信息
    /// </summary>
    [Serializable]
    public class ModelReturnOrderDetail : BaseModel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ModelReturnOrderDetail()
        { }


        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="orderDetail"></param>
        /// <param name="returnNumber"></param>
        public ModelReturnOrderDetail(ModelOrderDetail orderDetail, String returnNumber)
        {
            this._detail = orderDetail;
            // The quantity arrives as text and is parsed with decimal.Parse in the current
            // culture. Null throws ArgumentNullException and non-numeric text throws
            // FormatException before the object is built.
            this._returnNumber = decimal.Parse(returnNumber);
        }

        private ModelOrderDetail _detail;
        /// <summary>
        /// 详细
        /// </summary>
        public ModelOrderDetail Detail
        {
            get { return this._detail; }
            set { this._detail = value; }
        }

        private decimal _returnNumber;
        /// <summary>
        /// 退货数量
        /// </summary>
        public decimal ReturnNumber
        {
            get { return this._returnNumber; }
            set { this._returnNumber = value; }
        }
    }
}
