/*
 * Holds a supplier's code, name, phone number, net number, address, two dates, a total money
 * amount and a remark, plus an int ID. The nine-argument constructor copies every argument as
 * given with no checks, leaving only ID at 0. The empty constructor leaves the dates at
 * DateTime.MinValue and TotalMoney at 0.
 */
using System;
using System.Xml.Serialization;

namespace JalviZo.Model
{
    [Serializable]
    public class ModelSupplier:BaseModel
    {
        #region 类的实例表示
        private int _id;
        private string _supplierCode;
        private string _supplierName;
        private string _phoneNumber;
        private string _netNumber;
        private string _address;
        private DateTime _creatTime;
        /// <summary>
        /// No check relates EndTime to CreatTime, so an end date before the start date is stored as
        /// is.
        /// </summary>
        private DateTime _endTime;
        /// <summary>
        /// Stored exactly as passed. Nothing here sums or rounds it, unlike the money format
        /// round-trip in ModelOrderLog.
        /// </summary>
        private decimal _totalMoney;
        private string _remark;
        #endregion

        public ModelSupplier()
        {
        }
        /// <summary>
        /// supplierCode and supplierName come first, and the three strings after them are
        /// positional, so swapping phoneNumber and netNumber compiles without complaint.
        /// </summary>
        public ModelSupplier(string supplierCode,string supplierName, string phoneNumber,
            string netNumber,string address,DateTime creatTime,
            DateTime endTime,decimal totalMoney, string remark)
        {
            _supplierCode = supplierCode;
            _supplierName = supplierName;
            _phoneNumber = phoneNumber;
            _netNumber = netNumber;
            _address = address;
            _creatTime = creatTime;
            _endTime = endTime;
            _totalMoney = totalMoney;
            _remark = remark;
        }

        #region 类的属性
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string SupplierCode
        {
            set { _supplierCode = value; }
            get { return _supplierCode; }
        }
        public string SupplierName
        {
            set { _supplierName = value; }
            get { return _supplierName; }
        }
        public string PhoneNumber
        {
            set { _phoneNumber = value; }
            get { return _phoneNumber; }
        }
        public string NetNumber
        {
            set { _netNumber = value; }
            get { return _netNumber; }
        }
        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }
        public DateTime CreatTime
        {
            set { _creatTime = value; }
            get { return _creatTime; }
        }
        public DateTime EndTime
        {
            set { _endTime = value; }
            get { return _endTime; }
        }
        public decimal TotalMoney
        {
            set { _totalMoney = value; }
            get { return _totalMoney; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        #endregion
    }
}
