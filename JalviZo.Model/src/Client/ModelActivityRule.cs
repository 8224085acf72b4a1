/*
 * Holds a discount-activity rule in display form. The copying constructor turns the stored
 * record's numeric type, enable flag and deadline into readable values, and keeps the raw deadline
 * type alongside them. The rule's parameters travel as a small XML fragment in Rule.
 * RuleXMLCastRules parses that fragment into RuleType, Reach, Gave and IsDouble, and
 * RulesCastRuleXML writes those four back into Rule. Nothing keeps the two sides in step: after
 * changing Rule call the first, and after changing the four properties call the second.
 */
using System;
using System.Xml;

namespace JalviZo.Model.Client
{
    /// <summary>
    /// 优惠活动
    /// </summary>
    [Serializable]
    public class ModelActivityRule : BaseModel
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public ModelActivityRule() { }

        /// <summary>
        /// 根据整数返回日期字符串
        /// </summary>
        /// <param name="deadlineType"></param>
        /// <param name="deadlinePar"></param>
        /// <returns></returns>
        private string getDeadlineStr(int deadlineType, string deadlinePar)
        {
            // Any deadlineType outside 0 to 3 falls through the switch and returns this empty
            // string. For 0 to 2, deadlinePar must not be null, because a method is called on it.
            string str = "";
            switch (deadlineType)
            {
                case 0:
                    // Every pipe is replaced, not just the first, so "A|B" becomes "固定:A - B".
                    str = "固定:" + deadlinePar.Replace("|", " - ");
                    break;
                case 1:
                    // Trim strips commas only from the two ends, so ",1,3,5," gives "每周:1,3,5" and
                    // the inner commas stay.
                    str = "每周:" + deadlinePar.Trim(",".ToCharArray());
                    break;
                case 2:
                    str = "每月:" + deadlinePar.Trim(",".ToCharArray());
                    break;
                case 3:
                    // Type 3 ignores deadlinePar entirely.
                    str = "会员生日";
                    break;
            }
            return str;
        }

        /// <summary>
        /// 根据ActivityRule重载构造方法
        /// </summary>
        /// <param name="ActivityRule"></param>
        public ModelActivityRule(JalviZo.Model.ModelActivityRule ActivityRule)
        {
            // The parameter is the same-named class from the parent namespace, written in full
            // because the short name here would mean this class itself.
            _id = ActivityRule.ID;
            _title = ActivityRule.Title;
            // Only 0 maps to "充值"; every other value, not just 1, becomes "消费".
            _type = ActivityRule.Type == 0 ? "充值" : "消费";
            _rule = ActivityRule.Rule;
            _remark = ActivityRule.Remark;
            // Time holds only the display string; the next line copies DeadlineType raw so the
            // numeric type is not lost.
            _time = getDeadlineStr(ActivityRule.DeadlineType, ActivityRule.Deadline);
            _deadlinetype = ActivityRule.DeadlineType;
            // Only exactly 1 counts as enabled; 0, 2 or a negative value all give false.
            _enble = ActivityRule.Enble == 1 ? true : false;
            // Must run last, after _rule is assigned, because it parses this.Rule. A missing
            // <rule> element, a missing attribute or non-numeric text makes the constructor throw.
            RuleXMLCastRules();
        }

        private int _id;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }

        private string _title;
        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            set { _title = value; }
            get { return _title; }
        }

        private string _type;
        /// <summary>
        /// 类型
        /// </summary>
        public string Type
        {
            set { _type = value; }
            get { return _type; }
        }

        private string _rule;
        /// <summary>
        /// 规则
        /// </summary>
        public string Rule
        {
            set { _rule = value; }
            get { return _rule; }
        }

        private bool _enble;
        /// <summary>
        /// 是否适用
        /// </summary>
        public bool Enble
        {
            set { _enble = value; }
            get { return _enble; }
        }

        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }

        private int _deadlinetype;
        /// <summary>
        /// 活动时间类型
        /// </summary>
        public int DeadlineType
        {
            set { _deadlinetype = value; }
            get { return _deadlinetype; }
        }

        private string _time;
        /// <summary>
        /// 执行时间
        /// </summary>
        public string Time
        {
            set { _time = value; }
            get { return _time; }
        }

        private int _ruleType;
        /// <summary>
        /// 规则类型
        /// </summary>
        public int RuleType
        {
            set { this._ruleType = value; }
            get { return this._ruleType; }
        }

        private decimal _reach;
        /// <summary>
        /// 达到标准
        /// </summary>
        public decimal Reach
        {
            set { this._reach = value; }
            get { return this._reach; }
        }

        private decimal _gave;
        /// <summary>
        /// 赠送
        /// </summary>
        public decimal Gave
        {
            set { this._gave = value; }
            get { return this._gave; }
        }

        private int _isDouble;
        /// <summary>
        /// 是否适用于正在活动
        /// </summary>
        public int IsDouble
        {
            set { this._isDouble = value; }
            get { return this._isDouble; }
        }

        /// <summary>
        /// 把规则XML转换为自身属性
        /// </summary>
        public void RuleXMLCastRules()
        {
            XmlDocument doc = new XmlDocument();
            // The fragment is wrapped in a synthetic root so that it parses even if Rule holds
            // several top-level elements; only the first <rule> under the root is read.
            doc.LoadXml("<root>" + this.Rule + "</root>");
            XmlNode rule = doc.SelectSingleNode("/root/rule");
            // Each attribute is read by name, so attribute order in the XML does not matter. A
            // missing attribute yields null and the chained call throws. Parsing uses the current
            // culture.
            this.RuleType = int.Parse(rule.Attributes["RuleType"].InnerText.ToString());
            this.Gave = decimal.Parse(rule.Attributes["Gave"].InnerText.ToString());
            this.Reach = decimal.Parse(rule.Attributes["Reach"].InnerText.ToString());
            this.IsDouble = int.Parse(rule.Attributes["IsDouble"].InnerText.ToString());
        }

        /// <summary>
        /// 根据属性生成规则XML
        /// </summary>
        public void RulesCastRuleXML()
        {
            // Overwrites Rule entirely. For example, RuleType 1, Reach 100, Gave 10 and IsDouble 0
            // give <rule RuleType="1" Reach="100" Gave="10" IsDouble="0"/>, which RuleXMLCastRules
            // reads back to the same four values. The numbers are formatted with the current
            // culture, the same culture the parser uses.
            this.Rule = string.Format(
                "<rule RuleType=\"{0}\" Reach=\"{1}\" Gave=\"{2}\" IsDouble=\"{3}\"/>",
                this.RuleType, this.Reach, this.Gave, this.IsDouble);
        }

    }
}
