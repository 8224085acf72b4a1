/*
 * Holds one detail row of a charging rule: a start and stop value, a unit code, a price, the
 * owning rule ID, a sort position and a creation time. Like ModelRule, it is not marked
 * serializable.
 */
using System;

namespace JalviZo.Model
{
    /// <summary>
    /// 储值规则详细信息
    /// </summary>
    public class ModelRuleInfo:BaseModel
    {
        public ModelRuleInfo()
            : base()
        { }

        private int id;
        /// <summary>
        /// id
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Start and Stop are strings, so comparing them as numbers or times needs the caller to
        /// parse them. Nothing in this class checks that Start comes before Stop.
        /// </summary>
        private string start;
        /// <summary>
        /// 开始
        /// </summary>
        public string Start
        {
            get { return start; }
            set { start = value; }
        }

        private string stop;
        /// <summary>
        /// 结束
        /// </summary>
        public string Stop
        {
            get { return stop; }
            set { stop = value; }
        }

        private int unit;
        /// <summary>
        /// 1：分组段1为(0-10)　2：分钟段为(0-23)小时段为(0-6)
        /// </summary>
        public int Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        private decimal price;
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        /// <summary>
        /// Not checked against any ModelRule in this class.
        /// </summary>
        private int ruleId;
        /// <summary>
        /// 规则ID
        /// </summary>
        public int RuleId
        {
            get { return ruleId; }
            set { ruleId = value; }
        }

        /// <summary>
        /// A plain int with no uniqueness check among rows of the same rule.
        /// </summary>
        private int sort;
        /// <summary>
        /// 排序
        /// </summary>
        public int Sort
        {
            get { return sort; }
            set { sort = value; }
        }

        private DateTime createTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
    }
}
