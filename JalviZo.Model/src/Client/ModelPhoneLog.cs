/*
 * Holds one text-message log entry: card number, name, phone, an int type, a string send state,
 * creation time and a remark. Although it sits with the client models, the class is declared in
 * the parent model namespace, not the Client one.
 */
using System;
using JalviZo.Common;

namespace JalviZo.Model
{
    /// <summary>
    /// 短信实体
    /// </summary>
    [Serializable]
    public class ModelPhoneLog:BaseModel
    {
        /// <summary>
        /// Leaves the strings null, Type 0 and CreateTime at DateTime.MinValue.
        /// </summary>
        public ModelPhoneLog() { }

        /// <summary>
        /// Takes every field except ID, which stays 0 until assigned.
        /// </summary>
        public ModelPhoneLog(string cardid, string name, string phone, int type, string state, DateTime createTime, string phoneremark)
        {
            _cardid = cardid;
            _name = name;
            _phone = phone;
            _type = type;
            // State is free text while Type is an int, and neither is validated.
            _state = state;
            _createtime = createTime;
            _phoneremark = phoneremark;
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

        private string _cardid;
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardID
        {
            get { return _cardid; }
            set { _cardid = value; }
        }

        private string _name;
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _phone;
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        private int _type;
        /// <summary>
        /// 类型
        /// </summary>
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _state;
        /// <summary>
        /// 发送状态
        /// </summary>
        public string State
        {
            get { return _state; }
            set { _state = value; }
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

        private string _phoneremark;
        /// <summary>
        /// 短信备注
        /// </summary>
        public string PhoneRemark
        {
            get { return _phoneremark; }
            set { _phoneremark = value; }
        }
    }
}
