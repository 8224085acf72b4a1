/*
 * Holds one staff commission entry: staff ID, an order code or card ID, goods and count IDs, an
 * int type, commission type and limit, money, creation time and a delete flag. Each constructor
 * with arguments builds a different shape: a card-based entry, an order-based entry with a
 * caller-chosen type, or an order line with goods and count IDs. All three stamp CreateTime with
 * DateTime.Now, and none sets ID or IsDelete, which stay 0.
 */
using System;
using System.Xml.Serialization;

namespace JalviZo.Model
{
    [Serializable]
    public class ModelStaffMoney : BaseModel
    {
        #region 类的实例表示
        private int _id;
        private int _staffid;
        private string _ordercode;
        private string _cardID;
        private int _goodsid;
        private int _countID;
        private int _type;
        private int _commissionType;
        private decimal _commissionLimit;
        private decimal _money;
        private DateTime _createtime;
        /// <summary>
        /// An int flag that starts at 0. Nothing here sets it, so marking an entry is left to
        /// callers.
        /// </summary>
        private int _isDelete;
        #endregion

        public ModelStaffMoney()
        {
        }
        //充值业绩
        public ModelStaffMoney(int staffid,string cardID, decimal commissionLimit)
        {
            _staffid = staffid;
            _cardID = cardID;
            // Type and commission type are fixed at 1 here, and Money is copied from
            // commissionLimit: a limit of 50 gives Money 50. The order code stays null.
            _type = 1;
            _commissionType = 1;
            _commissionLimit = commissionLimit;
            _money = commissionLimit;
            _createtime = DateTime.Now;
        }
        //自动分摊
        public ModelStaffMoney(int staffid, string orderCode, int type,
            int commissionType, decimal commissionLimit, decimal money)
        {
            _staffid = staffid;
            _ordercode = orderCode;
            // Type and commission type come from the caller unchecked. Card ID, goods ID and count
            // ID stay null or 0.
            _type = type;
            _commissionType = commissionType;
            _commissionLimit = commissionLimit;
            _money = money;
            _createtime = DateTime.Now;
        }
        public ModelStaffMoney(int staffid, string orderCode, 
            int goodsid,int countID,int commissionType,
            decimal commissionLimit, decimal money)
        {
            _staffid = staffid;
            _ordercode = orderCode;
            _goodsid = goodsid;
            _countID = countID;
            // Type is fixed at 4 for this goods-and-count form, and card ID stays null.
            _type = 4;
            _commissionType = commissionType;
            _commissionLimit = commissionLimit;
            _money = money;
            _createtime = DateTime.Now;
        }

        #region 类的属性
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public int StaffID
        {
            set { _staffid = value; }
            get { return _staffid; }
        }
        public string OrderCode
        {
            set { _ordercode = value; }
            get { return _ordercode; }
        }
        public string CardID
        {
            set { _cardID = value; }
            get { return _cardID; }
        }
        public int GoodsID
        {
            set { _goodsid = value; }
            get { return _goodsid; }
        }
        public int CountID
        {
            set { _countID = value; }
            get { return _countID; }
        }
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        public int CommissionType
        {
            set { _commissionType = value; }
            get { return _commissionType; }
        }
        public decimal CommissionLimit
        {
            set { _commissionLimit = value; }
            get { return _commissionLimit; }
        }
        public decimal Money
        {
            set { _money = value; }
            get { return _money; }
        }
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public int IsDelete
        {
            set { _isDelete = value; }
            get { return _isDelete; }
        }
        #endregion
    }
}
