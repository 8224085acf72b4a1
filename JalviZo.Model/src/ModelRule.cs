/*
 * Holds a charging rule header: ID, name, charge type, charge time and creation time.
 * ModelRuleInfo carries a RuleId that refers to this Id. Unlike most models here, it is not marked
 * serializable.
 */
using System;

namespace JalviZo.Model
{
    /// <summary>
    /// 储值规则
    /// </summary>
    public class ModelRule:BaseModel
    {
        /// <summary>
        /// Calls the BaseModel parameterless constructor explicitly; every field keeps its default
        /// until it is set.
        /// </summary>
        public ModelRule()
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

        private string ruleName;
        /// <summary>
        /// 规则名称
        /// </summary>
        public string RuleName
        {
            get { return ruleName; }
            set { ruleName = value; }
        }

        private int ruleChargeType;
        /// <summary>
        /// 收费类型
        /// </summary>
        public int RuleChargeType
        {
            get { return ruleChargeType; }
            set { ruleChargeType = value; }
        }

        /// <summary>
        /// An int, so the unit of this time depends on whoever writes it; the class does no
        /// conversion.
        /// </summary>
        private int ruleChargeTime;
        /// <summary>
        /// 收费时间
        /// </summary>
        public int RuleChargeTime
        {
            get { return ruleChargeTime; }
            set { ruleChargeTime = value; }
        }

        private DateTime ruleCreateTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime RuleCreateTime
        {
            get { return ruleCreateTime; }
            set { ruleCreateTime = value; }
        }
    }
}
