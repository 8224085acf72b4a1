/*
 * Holds one message entry tied to a customer code and name: its own code, an int type, the text, a
 * time, a return code and a like count. The eight-argument constructor sets every field except ID.
 * The empty constructor leaves the strings null, the ints 0 and SayTime at DateTime.MinValue.
 */
using System;
using System.Xml.Serialization;

namespace JalviZo.Model
{
    [Serializable]
    public class ModelExchangeSay : BaseModel
    {
        #region 类的实例表示
        private int _id;
        private string _saycode;
        private string _customcode;
        private string _customname;
        private int _type;
        private string _sayinfo;
        private DateTime _saytime;
        private string _returncode;
        /// <summary>
        /// Like is a plain int with no lower bound, and nothing here increments it.
        /// </summary>
        private int _like;
        #endregion

        public ModelExchangeSay()
        {
        }
        /// <summary>
        /// The argument order differs from the field order: sayinfo and returncode come before
        /// type, saytime and like. The leading strings can be swapped by position without a compile
        /// error.
        /// </summary>
        public ModelExchangeSay(string saycode, string customcode, string customname,
            string sayinfo, string returncode, int type, DateTime saytime,int like)
        {
            _saycode = saycode;
            _customcode = customcode;
            _customname = customname;
            _type = type;
            _sayinfo = sayinfo;
            _saytime = saytime;
            _returncode = returncode;
            _like = like;
        }

        #region 类的属性
        public int Like
        {
            get { return _like; }
            set { _like = value; }
        }
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string SayCode
        {
            set { _saycode = value; }
            get { return _saycode; }
        }
        public string CustomCode
        {
            set { _customcode = value; }
            get { return _customcode; }
        }
        public string CustomName
        {
            set { _customname = value; }
            get { return _customname; }
        }
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        public string SayInfo
        {
            set { _sayinfo = value; }
            get { return _sayinfo; }
        }
        public DateTime SayTime
        {
            set { _saytime = value; }
            get { return _saytime; }
        }
        public string ReturnCode
        {
            set { _returncode = value; }
            get { return _returncode; }
        }
        #endregion
    }
}
