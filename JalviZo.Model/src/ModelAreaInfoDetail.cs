/*
 * Links a grouped order code to a session (AreaID) with open and close times. The two-argument
 * constructor sets only the order code and area ID; the initializers leave the order code empty on
 * a default object and set both times to the moment of construction, and ID stays zero.
 */
using System;

namespace JalviZo.Model
{
    /// <summary>
    /// 类名：AreaInfoDetail
    /// 描述：场次单据属性类
    /// 创始时间：2010-4-22
    /// </summary>	
    public class ModelAreaInfoDetail:BaseModel
    {
        #region Model

        private int id;
        private int _areaId;
        private string _orderCode = string.Empty;
        /// <summary>
        /// Each initializer reads DateTime.Now separately, so EndTime may be a tick later than
        /// BeginTime; closing an order means setting EndTime explicitly.
        /// </summary>
        private DateTime _beginTime = DateTime.Now;
        private DateTime _endTime = DateTime.Now;
        public ModelAreaInfoDetail()
        { }

        /// <summary>
        /// A null orderCode is stored as null, replacing the empty-string default.
        /// </summary>
        public ModelAreaInfoDetail(string orderCode, int areaId)
        {
            _orderCode = orderCode;
            _areaId = areaId;
        }
        public int ID
        {
            set { id = value; }
            get { return id; }
        }
        /// <summary>
        /// 组单单据号
        /// </summary>
        public string OrderCode
        {
            set { _orderCode = value; }
            get { return _orderCode; }
        }
        /// <summary>
        /// 场次ID
        /// </summary>
        public int AreaID
        {
            set { _areaId = value; }
            get { return _areaId; }
        }
        /// <summary>
        /// 开单时间
        /// </summary>
        public DateTime BeginTime
        {
            set { _beginTime = value; }
            get { return _beginTime; }
        }
        /// <summary>
        /// 关单时间
        /// </summary>
        public DateTime EndTime
        {
            set { _endTime = value; }
            get { return _endTime; }
        }
        #endregion Model
    }
}
