/*
 * Holds one reminder entry: a type, title, content, rule ID, creation time and an int read flag.
 * CreateTime defaults to the moment the object is built, so an instance made with the empty
 * constructor already carries a time. The full constructor overwrites it with its argument.
 */
using System;
using System.Xml.Serialization;

namespace JalviZo.Model
{
    [Serializable]
    public class ModelRemindLog : BaseModel
    {
        #region 类的实例表示
        private int _id;
        private int _type;
        private string _title;
        private string _content;
        /// <summary>
        /// Stored as given; nothing here checks it against an existing rule.
        /// </summary>
        private int _ruleid;
        /// <summary>
        /// Stays 0 under the empty constructor, and nothing here limits it to 0 or 1.
        /// </summary>
        private int _isread;
        private DateTime _createtime = DateTime.Now;
        #endregion

        public ModelRemindLog()
        {
        }
        /// <summary>
        /// type and isread arrive as bytes and widen to int, so only 0 to 255 can be passed here,
        /// while the properties accept any int.
        /// </summary>
        public ModelRemindLog(byte type,string title,string content,
            int ruleid,DateTime createtime,byte isread)
        {
            _type = type;
            _title = title;
            _content = content;
            _ruleid = ruleid;
            _createtime = createtime;
            _isread = isread;
        }

        #region 类的属性
        /// <summary>
        /// 存储模块内部的唯一标识符
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 提醒日志类别
        /// </summary>
        public int Type
        {
            set { _type = value; }
            get { return _type; }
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
        /// 提醒类别
        /// </summary>
        public int RuleID
        {
            set { _ruleid = value; }
            get { return _ruleid; }
        }
        /// <summary>
        /// 提醒时间
        /// </summary>
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 是否阅读
        /// </summary>
        public int IsRead
        {
            set { _isread = value; }
            get { return _isread; }
        }
        #endregion
    }
}
