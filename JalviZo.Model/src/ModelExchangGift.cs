/*
 * Describes a gift that can be exchanged for points: code, name, a photo string, the point cost, a
 * stock number and an exchanged count.
 */
using System;

namespace JalviZo.Model
{
    /// <summary>
    /// 兑换礼物类
    /// </summary>
    [Serializable]
    public class ModelExchangGift : BaseModel
    {
        public ModelExchangGift() { }

        /// <summary>
        /// 带参构造方法
        /// </summary>
        /// <param name="giftcode"></param>
        /// <param name="giftname"></param>
        /// <param name="photo"></param>
        /// <param name="point"></param>
        /// <param name="number"></param>
        public ModelExchangGift(string giftcode, string giftname, string photo, int point, int number)
        {
            // GiftID and ExchangNum are not set by this constructor and stay 0.
            _giftcode = giftcode;
            _giftname = giftname;
            _photo = photo;
            _point = point;
            _number = number;
        }

        private int _giftid;
        public int GiftID
        {
            set { _giftid = value; }
            get { return _giftid; }
        }
        private string _giftcode;
        public string GiftCode
        {
            set { _giftcode = value; }
            get { return _giftcode; }
        }
        private string _giftname;
        public string GiftName
        {
            set { _giftname = value; }
            get { return _giftname; }
        }
        private string _photo;
        public string Photo
        {
            set { _photo = value; }
            get { return _photo; }
        }
        private int _point;
        /// <summary>
        /// Point and Number are ints with no range check, so 0 or negatives are stored unchanged.
        /// </summary>
        public int Point
        {
            set { _point = value; }
            get { return _point; }
        }
        private int _number;
        public int Number
        {
            set { _number = value; }
            get { return _number; }
        }
        private int _exchangnum;
        /// <summary>
        /// Kept separate from Number; nothing in this class changes one when the other changes.
        /// </summary>
        public int ExchangNum { set { _exchangnum = value; } get { return _exchangnum; } }

    }
}
