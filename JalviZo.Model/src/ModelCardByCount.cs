/*
 * Holds one count-based card entry: a goods item with the money paid, a validity window, and the
 * total and remaining number of uses. One constructor takes a card number; the other takes none
 * but takes a remark. Both stamp CreateTime from the local clock. Each instance also gets its own
 * GUID string when it is constructed, and callers can replace it through Guid.
 */
using System;

namespace JalviZo.Model
{
    /// <summary>
    /// 计次卡类
    /// </summary>
    [Serializable]
    public class ModelCardByCount : BaseModel
    {
        #region Model
        private int _id;
        private string _countCode;
        private string _cardid;
        private int _goodsid;
        private int _classid;
        private string _msg;
        private decimal _money;
        private DateTime _starttime;
        private DateTime _endtime;
        private int _totalcount;
        private int _overcount;
        private DateTime _createtime;
        private string _remark;
        /// <summary>
        /// Gets a fresh GUID each time an instance is constructed, before any constructor body
        /// runs, so separately built entries get different values unless one is overwritten.
        /// </summary>
        private string _guid = System.Guid.NewGuid().ToString();
        public string Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public ModelCardByCount()
        { }

        /// <summary>
        /// Stores the arguments directly and sets CreateTime to DateTime.Now. ID, CountCode and
        /// Remark stay at their defaults, and msg becomes GoodsName.
        /// </summary>
        public ModelCardByCount(string cardid, int goodsid,int classid, string msg, decimal money,
            DateTime starttime, DateTime endtime, int totalcount, int overcount)
        {
            _cardid = cardid;
            _goodsid = goodsid;
            _classid = classid;
            _msg = msg;
            _money = money;
            _starttime = starttime;
            _endtime = endtime;
            _totalcount = totalcount;
            _overcount = overcount;
            _createtime = DateTime.Now;
        }

        /// <summary>
        /// Unlike the other constructor, this one takes remark but no card number, so CardID stays
        /// null until it is set.
        /// </summary>
        public ModelCardByCount(int goodsid, int classid, string msg, decimal money,
           DateTime starttime, DateTime endtime, int totalcount, int overcount, string remark)
        {
            _goodsid = goodsid;
            _classid = classid;
            _money = money;
            _msg = msg;
            _starttime = starttime;
            _endtime = endtime;
            _totalcount = totalcount;
            _overcount = overcount;
            _createtime = DateTime.Now;
            _remark = remark;
        }

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 计次卡入账单号
        /// </summary>
        public string CountCode
        {
            get { return _countCode; }
            set { _countCode = value; }
        }
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardID
        {
            set { _cardid = value; }
            get { return _cardid; }
        }
        /// <summary>
        /// 项目ID
        /// </summary>
        public int GoodsID
        {
            set { _goodsid = value; }
            get { return _goodsid; }
        }

        /// <summary>
        /// ClassID
        /// </summary>
        public int ClassID
        {
            set { _classid = value; }
            get { return _classid; }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string GoodsName
        {
            // Backed by the field that both constructors fill from their msg parameter.
            set { _msg = value; }
            get { return _msg; }
        }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Money
        {
            set { _money = value; }
            get { return _money; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime
        {
            set { _starttime = value; }
            get { return _starttime; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime
        {
            set { _endtime = value; }
            get { return _endtime; }
        }
        /// <summary>
        /// 总次数
        /// </summary>
        public int TotalCount
        {
            set { _totalcount = value; }
            get { return _totalcount; }
        }
        /// <summary>
        /// 剩余次数
        /// </summary>
        public int OverCount
        {
            // Kept separately from TotalCount. Nothing in this class decrements it or compares it
            // with TotalCount, so callers keep the two consistent.
            set { _overcount = value; }
            get { return _overcount; }
        }
        /// <summary>
        /// The constructors take this value from the local clock rather than from an argument. The
        /// parameterless constructor leaves it at DateTime.MinValue.
        /// </summary>
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        #endregion Model
    }
}
