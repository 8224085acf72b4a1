/*
 * Business logic for rule detail rows. Rows are mapped onto ModelRuleInfo through
 * DB2ModelConver.DataRow2Model with the eight columns in fields, using an IRuleInfo from
 * DataAccess's factory. The two list loaders behave differently when there are no rows: loading by
 * rule id returns null, while loading by area class returns an empty list.
 */
using System.Collections.Generic;
using System.Data;
using JalviZo.Model;
using JalviZo.DALFty;
using JalviZo.IDAL;

namespace JalviZo.BLL
{
    /// <summary>
    /// 规则详细业务逻辑类
    /// </summary>
    public class RuleInfo
    {
        /// <summary>
        /// Returns the DAL's raw detail table for one rule, with no mapping.
        /// </summary>
        public DataTable GetRuleInfoByRuleId(int ruleId)
        {
            return dal.GetRuleInfoByRuleId(ruleId);
        }

        public List<ModelRuleInfo> GetRuleInfoModelByRuleId(int ruleId)
        {
            List<ModelRuleInfo> modelList = new List<ModelRuleInfo>();
            DataTable dt = dal.GetRuleInfoByRuleId(ruleId);
            // Callers must check for null here, because a rule with no detail rows gives null
            // rather than an empty list.
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            ModelRuleInfo model;
            foreach (DataRow row in dt.Rows)
            {
                model = new ModelRuleInfo();
                DB2ModelConver.DataRow2Model(row, model, fields);
                modelList.Add(model);
            }
            return modelList;
        }
        /// <summary>
        /// 根据会员区域Id查询规则详细列表
        /// </summary>
        /// <param name="areaClassId"></param>
        /// <returns></returns>
        public List<ModelRuleInfo> GetRuleInfoModelListByAreaClassId(int areaClassId)
        {
            List<ModelRuleInfo> modelList = new List<ModelRuleInfo>();
            DataTable dt = dal.GetRuleInfoListInAreaClass(areaClassId);
            if (dt == null || dt.Rows.Count == 0)
            {
                // Unlike the rule-id loader, this returns an empty list when the area class has no
                // detail rows.
                return modelList;
            }
            ModelRuleInfo model;
            foreach (DataRow row in dt.Rows)
            {
                model = new ModelRuleInfo();
                DB2ModelConver.DataRow2Model(row, model, fields);
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// Field initializers run before any method, so this and fields are ready even though they
        /// are declared at the end.
        /// </summary>
        private readonly IRuleInfo dal = (IRuleInfo)DataAccess.CreateTypeObjectFactory("RuleInfo");

        /// <summary>
        /// Each name must be a column in the DAL result and a like-named property of ModelRuleInfo,
        /// or the mapping fails for every row.
        /// </summary>
        readonly string[] fields = new string[]{
                                "Id",
                                "Start",
                                "Stop",
                                "Unit",                             
                                "Price",
                                "RuleId",
                                "Sort",
                                "CreateTime"};
    }
}
