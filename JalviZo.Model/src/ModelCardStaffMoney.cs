/*
 * Plain data holder for a one-off money grant to a staff member: staff id, time and amount. It
 * carries no [Serializable] attribute.
 */
using System;

namespace JalviZo.Model
{
    public class ModelCardStaffMoney : BaseModel
    {
        public ModelCardStaffMoney() { }

        /// <summary>
        /// 带参构造方法
        /// </summary>
        /// <param name="staffid"></param>
        /// <param name="createtime"></param>
        /// <param name="staffmoney"></param>
        public ModelCardStaffMoney(int staffid, DateTime createtime, decimal staffmoney)
        {
            // ID is not set here and stays 0 until assigned.
            _staffid = staffid;
            _createtime = createtime;
            _staffmoney = staffmoney;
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

        private int _staffid;
        /// <summary>
        /// 员工ID
        /// </summary>
        public int StaffID
        {
            get { return _staffid; }
            set { _staffid = value; }
        }

      

        private DateTime _createtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }

        private decimal _staffmoney;
        /// <summary>
        /// 一次性赠送金额
        /// </summary>
        public decimal StaffMoney
        {
            // A decimal with no rounding applied; negative values are not rejected.
            get { return _staffmoney; }
            set { _staffmoney = value; }
        }
    }
}
