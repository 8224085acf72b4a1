/*
 * Holds one line of a retail sale: the goods, their quantity, a discount rate, money and point
 * totals, and the lists of staff linked to the line. Each constructor gives the line a new Guid
 * string. The constructors differ only in whether they set a discount or a CountID. The totals and
 * the point flag are plain stored values that callers fill in, because no code here computes them.
 */
using JalviZo.FormUI.Class;
using JalviZo.Model;
using System;
using System.Collections.Generic;


namespace JalviZo.FormUI.FormsConsume
{
    /// <summary>
    /// 销售台零售的临时表
    /// </summary>
    public class ConsumeProductTempOrde
    {
        /// <summary>
        /// 临时表的Guid
        /// </summary>
        private string _guid;
        /// <summary>
        /// 临时表的Countid
        /// </summary>
        private int _countid;
        /// <summary>
        /// 临时表的商品数量
        /// </summary>
        private decimal _number;
        /// <summary>
        /// 实付金额
        /// </summary>
        private decimal _totalDisPrice;
        /// <summary>
        /// -----总价
        /// </summary>
        private decimal _totalMoney;
        /// <summary>
        /// 总积分
        /// </summary>
        private decimal _totalPoint;

        /// <summary>
        /// 商品信息
        /// </summary>
        private ModelGoods _ginfo;
        /// <summary>
        /// Starts as false and is only read back through UpdatePoint; nothing in this class acts on
        /// it.
        /// </summary>
        private bool _updatepoint;
        /// <summary>
        /// Defaults to 1, so the two constructors without a percent leave the line at 1. The first
        /// constructor stores the given percent as is, with no range check.
        /// </summary>
        private decimal _Discount = 1;
        /// <summary>
        /// Both lists start empty rather than null, so callers can Add without a null check unless
        /// a setter later assigns null.
        /// </summary>
        private List<ModelStaffMoney> _staffMoneyList = new List<ModelStaffMoney>();
        /// <summary>
        /// 员工网点集合
        /// </summary>
        private List<TempOrderStaffMoneyInfo> _staffList = new List<TempOrderStaffMoneyInfo>();

        /// <summary>
        /// 有折扣的构造函数
        /// </summary>
        /// <param name="number"></param>
        /// <param name="percent"></param>
        /// <param name="ginfo"></param>
        public ConsumeProductTempOrde(decimal number, decimal percent, ModelGoods ginfo)
        {
            // A fresh Guid tells apart two lines with the same goods and quantity; the Guid setter
            // can still replace it.
            _guid = System.Guid.NewGuid().ToString();
            _number = number;
            _ginfo = ginfo;
            _Discount = percent;
        }
        /// <summary>
        ///  无折扣的构造函数
        /// </summary>
        /// <param name="number"></param>
        /// <param name="modelGood"></param>
        public ConsumeProductTempOrde(decimal number, ModelGoods modelGood)
        {
            _guid = System.Guid.NewGuid().ToString();
            _number = number;
            _ginfo = modelGood;
        }
        /// <summary>
        /// 有COuntID的构造函数
        /// </summary>
        /// <param name="number"></param>
        /// <param name="countid"></param>
        /// <param name="ginfo"></param>
        public ConsumeProductTempOrde(int number,int countid, ModelGoods ginfo)
        {
            _guid = System.Guid.NewGuid().ToString();
            // The int quantity widens to decimal. Only this constructor sets _countid; the other
            // two leave it at 0.
            _number = number;
            _countid = countid;
            _ginfo = ginfo;
        }

        /// <summary>
        /// Stays 0 until a caller sets it; it is not derived from Number, Discount or GInfo.
        /// </summary>
        public decimal TotalDisPrice
        {
            get { return _totalDisPrice; }
            set { _totalDisPrice = value; }
        }
        /// <summary>
        /// 积分
        /// </summary>
        public decimal TotalPoint
        {
            get { return _totalPoint; }
            set { _totalPoint = value; }
        }

        public string Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        public decimal Number
        {
            get { return _number; }
            set { _number = value; }
        }
        public decimal TotalMoney
        {
            get { return _totalMoney; }
            set { _totalMoney = value; }
        }
        public int CountID
        {
            get { return _countid; }
            set { _countid = value; }
        }

        public decimal Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }

        public ModelGoods GInfo
        {
            get { return _ginfo; }
            set { _ginfo = value; }
        }

        /// <summary>
        /// 员工网点集合
        /// </summary>
        public List<TempOrderStaffMoneyInfo> StaffList
        {
            get { return _staffList; }
            set { _staffList = value; }
        }
        /// <summary>
        /// 返回是否更新积分
        /// </summary>
        public bool UpdatePoint
        {
            get { return _updatepoint; }
            set { _updatepoint = value; }
        }
        /// <summary>
        /// 返佣员工集合
        /// </summary>
        public List<ModelStaffMoney> StaffMoneyList
        {
            // Returns the live list, so changes made through it alter this line's data directly.
            get { return _staffMoneyList; }
            set { _staffMoneyList = value; }
        }
    }
}
