/*
 * A sign-in summary row holding a total head count and a creation time, set together by the
 * two-argument constructor or separately through their properties.
 */
using System;

namespace JalviZo.Model
{
    /// <summary>
    /// 类名：ModelMemSignInLog
    /// 描述：会员签到主表
    /// 创始时间：2010-12-29
    /// </summary>
    [Serializable()]
    public class ModelMemSignInLog:BaseModel
    {
        private int _id;
        /// <summary>
        /// 合计人数
        /// </summary>
        private int _totalNumber;
        /// <summary>
        /// The default constructor leaves TotalNumber at 0 and CreateTime at DateTime.MinValue.
        /// </summary>
        private DateTime _createTime;
        public ModelMemSignInLog()
        { }

        public ModelMemSignInLog(int totalNumber, DateTime createTime) {
            _totalNumber = totalNumber;
            _createTime = createTime;
        }

        public int TotalNumber
        {
            set { _totalNumber = value; }
            get { return _totalNumber; }
        }
        public DateTime CreateTime
        {
            set { _createTime = value; }
            get { return _createTime; }
        }
    }
}
