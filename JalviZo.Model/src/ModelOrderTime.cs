/*
 * Holds one timed-billing session: card and member details, entry and exit times, the operators
 * who started and ended it, a state code and a remark. It does not derive from BaseModel. It has
 * no field initializers, so a new instance has null strings, 0 numbers and DateTime.MinValue for
 * all three times until each is assigned.
 */
using System;

namespace JalviZo.Model
{
    /// <summary>
    /// 计时收费实体
    /// </summary>
    [Serializable]
    public class ModelOrderTime
    {

        /// <summary>
        /// Sets nothing, so State starts at 0 rather than -1.
        /// </summary>
        public ModelOrderTime()
        {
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

        private string _ordercode;
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderCode
        {
            get { return _ordercode; }
            set { _ordercode = value; }
        }

        private string _cardid;
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardID
        {
            get { return _cardid; }
            set { _cardid = value; }
        }

        private string _cardname;
        /// <summary>
        /// 卡姓名
        /// </summary>
        public string CardName
        {
            get { return _cardname; }
            set { _cardname = value; }
        }

        private int _cardtype;
        /// <summary>
        /// 卡类型
        /// </summary>
        public int CardType
        {
            get { return _cardtype; }
            set { _cardtype = value; }
        }

        private DateTime _marchtime;
        /// <summary>
        /// 进入时间
        /// </summary>
        public DateTime MarchTime
        {
            get { return _marchtime; }
            set 
            {
                // Stores the value as given; it is not checked against OutTime.
                _marchtime = value;
            }
        }

        private int _state;
        /// <summary>
        /// 状态（-1 登记 0 记录中 1 结束 2 挂账）
        /// </summary>
        public int State
        {
            get { return _state; }
            // Any int is accepted; values outside the four listed are not rejected.
            set { _state = value; }
        }

        private DateTime _outtime;
        /// <summary>
        /// 离开时间
        /// </summary>
        public DateTime OutTime
        {
            get { return _outtime; }
            set 
            {
                // Until assigned, OutTime is DateTime.MinValue, so subtracting MarchTime from it
                // before exit gives a large negative span.
                _outtime = value;
            }
        }

        private int _startid;
        /// <summary>
        /// 进入操作员ID
        /// </summary>
        public int StartID
        {
            // StartID/StartName and OutID/OutName are two independent operator pairs; setting one
            // pair leaves the other unchanged.
            get { return _startid; }
            set { _startid = value; }
        }

        private string _startname;
        /// <summary>
        /// 进入操作员姓名
        /// </summary>
        public string StartName
        {
            get { return _startname; }
            set { _startname = value; }
        }

        private int _outid;
        /// <summary>
        /// 离开操作员ID
        /// </summary>
        public int OutID
        {
            get { return _outid; }
            set { _outid = value; }
        }

        private string _outname;
        /// <summary>
        /// 离开操作员姓名
        /// </summary>
        public string OutName
        {
            get { return _outname; }
            set { _outname = value; }
        }

        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        private DateTime _createtime;
        /// <summary>
        /// 生成时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
    }
}
