/*
 * Records one application of a discount activity to an order. It stores which activity (ActID and
 * Title), which order (OrderCode), the activity type, the amount given (Number) and the rule text
 * that was applied. It is a plain serializable data holder, and IsDelete is an int flag rather
 * than a bool.
 */
using System;
namespace JalviZo.Model
{
    /// <summary>
    /// 优惠活动日志
    /// </summary>
    [Serializable]
    public class ModelActivityLog:BaseModel
    {
        /// <summary>
        /// Leaves the strings null and all numbers 0.
        /// </summary>
        public ModelActivityLog() { }

        /// <summary>
        /// 带参构造方法
        /// </summary>
        /// <param name="title"></param>
        /// <param name="orderCode"></param>
        /// <param name="actID"></param>
        /// <param name="type"></param>
        /// <param name="number"></param>
        /// <param name="rule"></param>
        public ModelActivityLog(string title, string orderCode, int actID, int type, decimal number, string rule)
        {
            // Fills every field except ID and IsDelete, which both stay 0 until assigned.
            _title = title;
            _orderCode = orderCode;
            _actID = actID;
            _type = type;
            _number = number;
            // Keeps the rule text exactly as passed in; nothing here parses or checks it.
            _rule = rule;
        }

        private int _id;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _orderCode;
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderCode
        {
            get { return _orderCode; }
            set { _orderCode = value; }
        }

        private int _actID;
        /// <summary>
        /// 活动ID
        /// </summary>
        public int ActID
        {
            get { return _actID; }
            set { _actID = value; }
        }

        private string _title;
        /// <summary>
        /// 活动规则标题
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        private int _type;
        /// <summary>
        /// 活动类型
        /// </summary>
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private decimal _number;
        /// <summary>
        /// 优惠数量
        /// </summary>
        public decimal Number
        {
            // A decimal, so fractional amounts are kept exactly.
            get { return _number; }
            set { _number = value; }
        }

        private string _rule;
        /// <summary>
        /// 优惠规则
        /// </summary>
        public string Rule
        {
            get { return _rule; }
            set { _rule = value; }
        }

        private int _isDelete;
        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDelete
        {
            get { return _isDelete; }
            set { _isDelete = value; }
        }
    }
}
