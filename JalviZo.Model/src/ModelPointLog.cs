/*
 * Records one points change for a card: card number, member name, amount, kind of change,
 * description, time and operator. It does not derive from BaseModel. Unlike the int-backed enum
 * fields elsewhere, it stores PointLogType directly. The constructor takes the creation time as an
 * argument, so the timestamp is whatever the caller passes rather than the clock.
 */
using System;
using JalviZo.Common;

namespace JalviZo.Model
{
    /// <summary>
    /// 积分日志
    /// </summary>
    [Serializable]
    public class ModelPointLog
    {
        #region Model
        private int _id;
        private string _cardid;
        private string _memname;
        /// <summary>
        /// A decimal amount, while ModelMemCard keeps its point balance as an int; nothing here
        /// restricts the sign.
        /// </summary>
        private decimal _point;
        /// <summary>
        /// Held as the enum itself, so the property needs no cast, though an undefined value still
        /// passes through.
        /// </summary>
        private PointLogType _type;
        private string _info;
        private DateTime _createtime;
        private int _masterid;
        private string _mastername;

        public ModelPointLog()
        { }

        /// <summary>
        /// Sets every field except ID, which stays 0.
        /// </summary>
        public ModelPointLog(string cardid, string memname, decimal point, PointLogType type,
            string info, DateTime creattime,int masterid,string mastername)
        {
            _cardid = cardid;
            _memname = memname;
            _point = point;
            _type = type;
            _info = info;
            _createtime = creattime;
            _masterid = masterid;
            _mastername = mastername;
        }



        public int ID
        {
            set { _id = value; }
            get { return _id; }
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
        /// 会员姓名
        /// </summary>
        public string MemName
        {
            // Copied in at construction and not linked to a ModelMemCard, so renaming the member
            // later does not update it.
            set { _memname = value; }
            get { return _memname; }
        }
        /// <summary>
        /// 积分
        /// </summary>
        public decimal Point
        {
            set { _point = value; }
            get { return _point; }
        }
        /// <summary>
        /// 积分类型
        /// </summary>
        public PointLogType Type
        {
            set { _type = value; }
            get { return _type; }
        }
        /// <summary>
        /// 积分信息
        /// </summary>
        public string Info
        {
            set { _info = value; }
            get { return _info; }
        }
        /// <summary>
        /// 添加日期
        /// </summary>
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }

        /// <summary>
        /// 管理员ID
        /// </summary>
        public int MasterID
        {
            set { _masterid = value; }
            get { return _masterid; }
        }

        /// <summary>
        /// 管理员姓名
        /// </summary>
        public string MasterName
        {
            set { _mastername = value; }
            get { return _mastername; }
        }
        #endregion Model
    }
}
