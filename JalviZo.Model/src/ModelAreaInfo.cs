/*
 * Holds one area order, built in one of two shapes by its constructors. One is a member order with
 * card, name, deposit and a reservation-order reference (State 1, OrderType 0). The other is a
 * reservation with phone, staff id and reservation time (State 2, OrderType 1). Strings start
 * empty rather than null, both times default to the moment of construction, and each instance owns
 * its own detail object.
 */
using System;

namespace JalviZo.Model
{
    public class ModelAreaInfo:BaseModel
    {

        /// <summary>
        /// Created per instance, so Detail is never null unless a caller sets it to null.
        /// </summary>
        private ModelAreaInfoDetail detail = new ModelAreaInfoDetail();
        /// <summary>
        /// State and OrderType stay 0 here, a combination neither of the other constructors
        /// produces.
        /// </summary>
        public ModelAreaInfo() { }
        public ModelAreaInfo(string orderCode, string cardId, string memName, decimal deposit, string remark,
            string reservationOrder)
        {
            _orderCode = orderCode;
            _cardId = cardId;
            _memName = memName;
            _deposit = deposit;
            _remark = remark;
            _reservationOrder = reservationOrder;
            // Fields this constructor does not set keep their initializers: Phone is empty,
            // StaffID is 0 and ReservationTime is the construction moment.
            _state = 1;
            _orderType = 0;
        }
        public ModelAreaInfo(string orderCode, string phone, int staffID,string remark, DateTime reservationTime)
        {
            _orderCode = orderCode;
            _phone = phone;
            _remark = remark;
            _staffID = staffID;
            // Field initializers run before this body, so ReservationTime first gets DateTime.Now
            // and is then replaced by the argument.
            _reservationTime = reservationTime;
            _state = 2;
            _orderType = 1;
        }

        public ModelAreaInfoDetail Detail
        {
            get { return detail; }
            set { detail = value; }
        }

        private int id;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        private string _orderCode = string.Empty;

        public string OrderCode
        {
            get { return _orderCode; }
            set { _orderCode = value; }
        }
        private string _cardId = string.Empty;

        public string CardID
        {
            get { return _cardId; }
            set { _cardId = value; }
        }
        private string _memName = string.Empty;

        public string MemName
        {
            get { return _memName; }
            set { _memName = value; }
        }
        private decimal _deposit;

        public decimal Deposit
        {
            get { return _deposit; }
            set { _deposit = value; }
        }
        private DateTime _reservationTime = DateTime.Now;

        public DateTime ReservationTime
        {
            get { return _reservationTime; }
            set { _reservationTime = value; }
        }
        private string _remark = string.Empty;

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        private string _phone = string.Empty;

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        /// <summary>
        /// Captured when the object is created; nothing in this class refreshes it later.
        /// </summary>
        private DateTime _createTime = DateTime.Now;

        public DateTime CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        private int _state;

        public int State
        {
            get { return _state; }
            set { _state = value; }
        }
        private int _orderType;

        public int OrderType
        {
            get { return _orderType; }
            set { _orderType = value; }
        }
        private int _staffID;

        public int StaffID
        {
            get { return _staffID; }
            set { _staffID = value; }
        }
        private string _reservationOrder = string.Empty;

        public string ReservationOrder
        {
            get { return _reservationOrder; }
            set { _reservationOrder = value; }
        }
    }
}
