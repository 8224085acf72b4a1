/*
 * Data-access contract for billing rules: add returning an int, name checks with or without a rule
 * id, update together with the rule's detail list, delete, id lookup by name, and DataTable reads
 * of one rule, all rules, a rule's area classes and an area class's rules.
 */
using System.Data;
using System.Collections.Generic;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 计费规则 (JalviZo.OleDb.Rule)
    /// </summary>
    public interface IRule
    {
        int AddRule(ModelRule rule);
        bool RuleIsExist(string ruleName);
        bool RuleIsExist(string ruleName, int ruleId);
        bool UpdateRule(ModelRule rule, List<ModelRuleInfo> ruleInfoList);
        bool DeleteRule(int ruleId);
        int GetRuleId(string ruleName);
        DataTable GetRuleByRuleId(int ruleId);
        DataTable GetRuleAll();
        DataTable GetAreaClassByRuleId(int ruleId);
        DataTable GetRuleListInAreaClass(int areaClassId);
    }
}
