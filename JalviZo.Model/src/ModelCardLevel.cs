/*
 * Holds one membership level: its name, the threshold to reach it, a point multiplier, a discount
 * and an optional validity period. The constructor sets only the name, threshold, multiplier and
 * discount. IsIndate stays 0, and BeginDate and EndDate stay at DateTime.MinValue until they are
 * assigned.
 */
using System;
using JalviZo.Model;

namespace JalviZo.Model
{
    /// <summary>
    /// 等级
    /// </summary>
    [Serializable]
    public class ModelCardLevel : BaseModel
    {
        #region Model
        private int _id;
        private string _levelname;
        /// <summary>
        /// The threshold is kept as a string, so any numeric comparison against a card's points
        /// needs the caller to parse it first.
        /// </summary>
        private string _needpoint;
        private decimal _point;
        private decimal _percent;
        private int _isIndate;
        private DateTime _beginDate;
        private DateTime _endDate;
        public ModelCardLevel()
        { }

        public ModelCardLevel(string levelname,string needpoint,decimal point,decimal percent)
        {
            _levelname = levelname;
            _needpoint = needpoint;
            _point = point;
            _percent = percent;
        }
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 等级
        /// </summary>
        public string LevelName
        {
            set { _levelname = value; }
            get { return _levelname; }
        }
        /// <summary>
        /// 达到点数
        /// </summary>
        public string NeedPoint
        {
            set { _needpoint = value; }
            get { return _needpoint; }
        }
        /// <summary>
        /// 积分倍率
        /// </summary>
        public decimal Point
        {
            set { _point = value; }
            get { return _point; }
        }
        /// <summary>
        /// 优惠幅度（折扣）
        /// </summary>
        public decimal Percent
        {
            // A plain decimal with no range check or rounding in this class.
            set { _percent = value; }
            get { return _percent; }
        }
        /// <summary>
        /// 是否有期限
        /// </summary>
        public int IsIndate
        {
            // Stored as an int flag. This class does not tie it to BeginDate or EndDate, which
            // keep whatever was last assigned to them.
            set { _isIndate = value; }
            get { return _isIndate; }
        }
        /// <summary>
        ///开始时间
        /// </summary>
        public DateTime BeginDate
        {
            set { _beginDate = value; }
            get { return _beginDate; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate
        {
            set { _endDate = value; }
            get { return _endDate; }
        }
        #endregion Model

    }
}
