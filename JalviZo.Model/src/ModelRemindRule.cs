/*
 * Describes a reminder rule: title and content, a target, a type with its date setting, a rule
 * string and its expression form, plus a type ID and creation time. The two constructors differ
 * only in whether TypeID is given; the shorter one leaves it at 0. Neither sets ID or CreateTime,
 * which stay 0 and DateTime.MinValue until a caller or loader assigns them.
 */
using System;
using System.Xml.Serialization;

namespace JalviZo.Model
{
    [Serializable]
    public class ModelRemindRule : BaseModel
    {
        #region 类的实例表示
        private int _id;
        private string _title;
        private string _content;
        /// <summary>
        /// Backs the CardID property. The constructors receive this value as memid, so the same
        /// string is read back as CardID.
        /// </summary>
        private string _memid;
        /// <summary>
        /// This is a byte, so it can hold 0 to 255, though the documented values are 0 and 1.
        /// Nothing here enforces that.
        /// </summary>
        private byte _type;
        private string _date;
        private string _rule;
        /// <summary>
        /// Kept alongside Rule, and no code here derives one from the other. A caller that changes
        /// Rule must update RuleSql itself.
        /// </summary>
        private string _rulesql;
        private DateTime _createtime;
        private int _typeid;
        #endregion

        public ModelRemindRule()
        {
        }
        public ModelRemindRule(string title, string content, string memid,
            byte type, string date, string rule, string rulesql)
        {
            _title = title;
            _content = content;
            _memid = memid;
            _type = type;
            // Stored as a string whatever the type: a periodic rule might hold "2" and a fixed one
            // a date text. Nothing here parses or checks it.
            _date = date;
            _rule = rule;
            _rulesql = rulesql;
        }
        public ModelRemindRule(string title,string content,string memid,byte type,
            string date, string rule, string rulesql,int typeid)
        {
            _title = title;
            _content = content;
            _memid = memid;
            _type = type;
            _date = date;
            _rule = rule;
            _rulesql = rulesql;
            _typeid = typeid;
        }

        #region 类的属性

        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 类型编号
        /// </summary>
        public int TypeID
        {
            set { _typeid = value; }
            get { return _typeid; }
        }

        /// <summary>
        /// 存储模块内部的唯一标识符
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 提醒提示的标题
        /// </summary>
        public string Title
        {
            set { _title = value; }
            get { return _title; }
        }
        /// <summary>
        /// 提醒提示的提示内容
        /// </summary>
        public string Content
        {
            set { _content = value; }
            get { return _content; }
        }
        /// <summary>
        /// 提醒的对象
        /// </summary>
        public string CardID
        {
            set { _memid = value; }
            get { return _memid; }
        }
        /// <summary>
        /// 0：周期，1：固定
        /// </summary>
        public byte Type
        {
            set { _type = value; }
            get { return _type; }
        }
        /// <summary>
        /// Type为0时，1天 2每周  3每月 4每年；
        /// Type为1时，固定日期
        /// </summary>
        public string Date
        {
            set { _date = value; }
            get { return _date; }
        }
        /// <summary>
        /// 提醒的规则。格式：字段1|符号1|值1|&|字段2|符号2|值2|&
        /// </summary>
        public string Rule
        {
            set { _rule = value; }
            get { return _rule; }
        }
        /// <summary>
        /// 提醒的规则，表达式
        /// </summary>
        public string RuleSql
        {
            set { _rulesql = value; }
            get { return _rulesql; }
        }
        #endregion
    }
}
