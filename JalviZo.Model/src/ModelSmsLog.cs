/*
 * Records one SMS sending: a card ID and name, mobile number, message content, a count, send time,
 * a state string and an int type. The full constructor sets everything except ID. Its argument
 * order puts num before sendtime and state, which differs from the field order, so positional
 * callers must follow it.
 */
using System;
using System.Xml.Serialization;

namespace JalviZo.Model
{
    public class ModelSmsLog:BaseModel
    {
        #region 类的实例表示
        private int _id;
        private string _cardid;
        private string _name;
        private string _mobile;
        private string _content;
        private DateTime _sendtime;
        /// <summary>
        /// State is free text, not an enum, so any string, including null, is accepted.
        /// </summary>
        private string _state;
        /// <summary>
        /// Stored as given with no link to Content; nothing here counts characters or messages.
        /// </summary>
        private int _num;
        private int _type;
        #endregion

        public ModelSmsLog()
        {
        }
        /// <summary>
        /// Arguments are copied in one pass with no checks, so an empty mobile number or content is
        /// kept as is.
        /// </summary>
        public ModelSmsLog(
            string cardid,
            string name,
            string mobile,
            string content,
            int num,
            DateTime sendtime,
            string state,
            int type
            )
        {
            _cardid = cardid;
            _name = name;
            _mobile = mobile;
            _content = content;
            _num=num;
            _sendtime = sendtime;
            _state = state;
            _type = type;
        }

        #region 类的属性
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string CardID
        {
            set { _cardid = value; }
            get { return _cardid; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        public string Mobile
        {
            set { _mobile = value; }
            get { return _mobile; }
        }
        public string Content
        {
            set { _content = value; }
            get { return _content; }
        }
        public DateTime SendTime
        {
            set { _sendtime = value; }
            get { return _sendtime; }
        }
        public string State
        {
            set { _state = value; }
            get { return _state; }
        }
        public int Num
        {
            set { _num = value; }
            get { return _num; }
        }
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        #endregion
    }
}
