/*
 * Data-access contract for billing rule details: a batch add that reports success, and DataTable
 * reads by rule id or by area class id.
 */
using System.Data;
using System.Collections.Generic;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 计费规则明细 (JalviZo.OleDb.RuleInfo)
    /// </summary>
    public interface IRuleInfo
    {
        bool AddRuleInfo(List<ModelRuleInfo> ruleInfoList);
        DataTable GetRuleInfoByRuleId(int ruleId);
        DataTable GetRuleInfoListInAreaClass(int areaClassId);
    }
}
