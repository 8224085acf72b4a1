/*
 * Holds one activity rule and converts between its Rule text, which is an XML rule element, and
 * the four typed values RuleType, Reach, Gave and IsDouble. The constructor fills only the general
 * fields. After loading Rule, a caller runs RuleXMLCastRules to fill the typed values. After
 * changing those values, a caller runs RulesCastRuleXML so that Rule matches them. The two sides
 * are not kept in step automatically, so whichever method ran last decides which side is current.
 */
using System;

namespace JalviZo.Model
{
    /// <summary>
    /// 活动规则
    /// </summary>
    [Serializable]
    public class ModelActivityRule:BaseModel
    {
        #region  Model
        private int _id;
        private string _title;
        private int _target;
        private int _deadlinetype;
        private string _deadline;
        private int _type;
        private string _rule;
        private string _remark;
        private int _enble;
        private DateTime _createtime;
        private int _ruleType;
        private decimal _reach;
        private decimal _gave;
        private int _isDouble;

        public ModelActivityRule()
        { }

        /// <summary>
        /// Leaves ID, RuleType, Reach, Gave and IsDouble at their defaults of 0; RuleXMLCastRules
        /// derives the last four from the rule text.
        /// </summary>
        public ModelActivityRule(string title, int target, int deadlinetype,
            string deadline, int type, string rule, int enble, string remark, DateTime createtime)
        {
            _title = title;
            _target = target;
            _deadlinetype = deadlinetype;
            _deadline = deadline;
            _type = type;
            _rule = rule;
            _remark = remark;
            _createtime = createtime;
            _enble = enble;
        }

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 活动名称
        /// </summary>
        public string Title
        {
            set { _title = value; }
            get { return _title; }
        }
        /// <summary>
        /// 活动对象
        /// </summary>
        public int Target
        {
            set { _target = value; }
            get { return _target; }
        }
        /// <summary>
        /// 活动期限类型
        /// </summary>
        public int DeadlineType
        {
            set { _deadlinetype = value; }
            get { return _deadlinetype; }
        }
        /// <summary>
        /// 活动期限
        /// </summary>
        public string Deadline
        {
            set { _deadline = value; }
            get { return _deadline; }
        }
        /// <summary>
        /// 活动类型
        /// </summary>
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        /// <summary>
        /// 活动规则
        /// </summary>
        public string Rule
        {
            set { _rule = value; }
            get { return _rule; }
        }
        /// <summary>
        /// 启用状态
        /// </summary>
        public int Enble
        {
            get { return _enble; }
            set { _enble = value; }
        }
        /// <summary>
        /// 活动备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }


        /// <summary>
        /// 规则类型
        /// </summary>
        public int RuleType
        {
            get { return _ruleType; }
            set { _ruleType = value; }
        }
        /// <summary>
        /// 满足金额
        /// </summary>
        public decimal Reach
        {
            get { return _reach; }
            set { _reach = value; }
        }
        /// <summary>
        /// 赠送金额
        /// </summary>
        public decimal Gave
        {
            get { return _gave; }
            set { _gave = value; }
        }
        /// <summary>
        /// 是否累加
        /// </summary>
        public int IsDouble
        {
            get { return _isDouble; }
            set { _isDouble = value; }
        }
        #endregion Model

        /// <summary>
        /// Parses Rule and overwrites the four typed properties. Rule is wrapped in a root element,
        /// so text holding one or more sibling elements still forms a single XML document; the
        /// first rule element under that root is read. For example, a Rule of &lt;rule RuleType="1"
        /// Reach="100" Gave="20" IsDouble="0"/&gt; gives RuleType 1, Reach 100, Gave 20 and
        /// IsDouble 0. A null or empty Rule leaves no rule element, and a missing attribute yields
        /// null; both cases throw NullReferenceException, while a non-numeric value makes Parse
        /// throw FormatException.
        /// </summary>
        public void RuleXMLCastRules()
        {
            System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
            // Clearing the resolver keeps LoadXml from fetching any external DTD or entity that
            // the Rule text refers to.
            xd.XmlResolver = null;
            xd.LoadXml("<root>" + Rule + "</root>");

            System.Xml.XmlNode rule = xd.SelectSingleNode("/root/rule");
            this.RuleType = int.Parse(rule.Attributes["RuleType"].InnerText.ToString());
            this.Gave = decimal.Parse(rule.Attributes["Gave"].InnerText.ToString());
            this.Reach = decimal.Parse(rule.Attributes["Reach"].InnerText.ToString());
            this.IsDouble = int.Parse(rule.Attributes["IsDouble"].InnerText.ToString());
        }

        /// <summary>
        /// Rebuilds Rule from the typed values and replaces whatever Rule held before, including
        /// any other elements. Numbers are written with the current culture, the same culture that
        /// int.Parse and decimal.Parse use when RuleXMLCastRules reads them back.
        /// </summary>
        public void RulesCastRuleXML()
        {
            this.Rule = string.Format("<rule RuleType=\"{0}\" Reach=\"{1}\" Gave=\"{2}\" IsDouble=\"{3}\"/>"
                , this.RuleType,this.Reach,this.Gave,this.IsDouble);
        }
    }
}
