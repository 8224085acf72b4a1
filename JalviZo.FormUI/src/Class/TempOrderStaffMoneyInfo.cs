/*
 * A mutable data holder for one staff money entry: order code, GUID string, staff number, id and
 * name, class id and name, money type, limit and amount. Values are only stored and returned, with
 * no validation or derived data.
 */
using System;

namespace JalviZo.FormUI.Class
{
    public class TempOrderStaffMoneyInfo
    {
        private string _ordercode;
        private string _guid;
        private int _staffNo;
        private int _staffID;
        private string _staffName;
        private int _classID;
        private string _className;
        private int _moneyType;
        private decimal _moneyLimit;
        private decimal _money;

        /// <summary>
        /// Leaves every field at its default: null strings and zero numbers.
        /// </summary>
        public TempOrderStaffMoneyInfo()
        {
        }
        /// <summary>
        /// Sets every field except OrderCode, which stays null until assigned through its property.
        /// </summary>
        public TempOrderStaffMoneyInfo(string guid, int staffNo, int staffID, string staffName, int classID, string className, int moneyType, decimal moneyLimit, decimal money)
        {
            this._guid = guid;
            this._staffNo = staffNo;
            this._staffID = staffID;
            this._staffName = staffName;
            this._classID = classID;
            this._className = className;
            this._moneyType = moneyType;
            this._moneyLimit = moneyLimit;
            this._money = money;
        }
        /// <summary>
        /// Identical to the longer constructor except that StaffNo is not taken and stays 0.
        /// </summary>
        public TempOrderStaffMoneyInfo(string guid, int staffID, string staffName, int classID, string className, int moneyType, decimal moneyLimit, decimal money)
        {
            this._guid = guid;
            this._staffID = staffID;
            this._staffName = staffName;
            this._classID = classID;
            this._className = className;
            this._moneyType = moneyType;
            this._moneyLimit = moneyLimit;
            this._money = money;
        }

        /// <summary>
        /// The only field no constructor sets.
        /// </summary>
        public string OrderCode
        {
            get { return _ordercode; }
            set { _ordercode = value; }
        }

        public string Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        public int StaffNo
        {
            get { return _staffNo; }
            set { _staffNo = value; }
        }

        public int StaffID
        {
            get { return _staffID; }
            set { _staffID = value; }
        }

        public string StaffName
        {
            get { return _staffName; }
            set { _staffName = value; }
        }

        public int ClassID
        {
            get { return _classID; }
            set { _classID = value; }
        }

        public string ClassName
        {
            get { return _className; }
            set { _className = value; }
        }

        public int MoneyType
        {
            get { return _moneyType; }
            set { _moneyType = value; }
        }

        public decimal MoneyLimit
        {
            get { return _moneyLimit; }
            set { _moneyLimit = value; }
        }

        public decimal Money
        {
            get { return _money; }
            set { _money = value; }
        }
    }
}
