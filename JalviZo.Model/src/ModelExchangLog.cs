/*
 * Records one exchange of goods for points: the member's ID, card ID and name, which goods, how
 * many, how many points, and which operator handled it. The main constructor copies the goods ID,
 * code and name out of a ModelExchangGift when the log is built, so the log keeps those values
 * even if the gift object changes afterwards. ID, CreateTime and GoodsType are left for the caller
 * or loader to set.
 */
using System;
using System.Xml.Serialization;

namespace JalviZo.Model
{
    [Serializable]
    public class ModelExchangLog :BaseModel
    {
        #region 类的实例表示
        private int _id;
        private int _memid;
        private string _memcardid;
        private string _memname;
        private int _goodsid;
        private string _goodscode;
        private string _goodsname;
        /// <summary>
        /// Number and Point are stored independently. Nothing here derives one from the other or
        /// checks their sign.
        /// </summary>
        private int _number;
        private int _point;
        private int _masterid;
        private string _mastername;
        /// <summary>
        /// Neither constructor sets this, so it stays DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _createtime;
        /// <summary>
        /// The constructors also leave this at 0; the gift argument supplies no value for it.
        /// </summary>
        private byte _goodstype;
        #endregion

        public ModelExchangLog()
        {
        }
        /// <summary>
        /// gift is dereferenced for three properties, so passing null throws
        /// NullReferenceException.
        /// </summary>
        public ModelExchangLog(int memid, string memcardid, string memname,
            int number, int point, ModelExchangGift gift,
            int masterid,string mastername)
        {
            _memid = memid;
            _memcardid = memcardid;
            _memname = memname;
            _goodsid = gift.GiftID;
            _goodscode = gift.GiftCode;
            _goodsname = gift.GiftName;
            _number = number;
            _point = point;
            _masterid = masterid;
            _mastername = mastername;
        }

        #region 类的属性
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public int MemID
        {
            set { _memid = value; }
            get { return _memid; }
        }
        public string MemCardID
        {
            set { _memcardid = value; }
            get { return _memcardid; }
        }
        public string MemName
        {
            set { _memname = value; }
            get { return _memname; }
        }
        public int GoodsID
        {
            set { _goodsid = value; }
            get { return _goodsid; }
        }
        public string GoodsCode
        {
            set { _goodscode = value; }
            get { return _goodscode; }
        }
        public string GoodsName
        {
            set { _goodsname = value; }
            get { return _goodsname; }
        }
        public int Number
        {
            set { _number = value; }
            get { return _number; }
        }
        public int Point
        {
            set { _point = value; }
            get { return _point; }
        }
        public int MasterID
        {
            set { _masterid = value; }
            get { return _masterid; }
        }
        public string MasterName
        {
            set { _mastername = value; }
            get { return _mastername; }
        }
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public byte GoodsType
        {
            set { _goodstype = value; }
            get { return _goodstype; }
        }
        #endregion
    }
}
