/*
 * Business logic for rules, each made of a header row and a list of detail rows. It is backed by
 * IRule and IRuleInfo objects made by DataAccess's factory. AddRule checks the name, inserts the
 * header, reads back its id by name, stamps that id on every detail item, and then inserts the
 * details through the RuleInfo DAL. The loaders map rows onto ModelRule with
 * DB2ModelConver.DataRow2Model, using the five columns in fields.
 */
using System.Data;
using System.Collections.Generic;
using JalviZo.Model;
using JalviZo.DALFty;
using JalviZo.IDAL;

namespace JalviZo.BLL
{
    /// <summary>
    /// 规则逻辑类
    /// </summary>
    public class Rule
    {
        /// <summary>
        /// 添加规则
        /// </summary>
        /// <param name="rule"></param>
        /// <returns></returns>
        public int AddRule(ModelRule rule, List<ModelRuleInfo> ruleInfoList)
        {
            // Return codes: -1 for a null rule or list, -2 when the name already exists, 0 when
            // either insert fails, and 1 on success.
            if (rule == null || ruleInfoList == null)
            {
                return -1;
            }
            if (dal.RuleIsExist(rule.RuleName))
            {
                return -2;
            }
            int result = dal.AddRule(rule);
            // A zero result from the header insert counts as failure and stops before any details
            // are written.
            if (result == 0)
            {
                return 0;
            }
            //添加规则详细信息
            int ruleId = dal.GetRuleId(rule.RuleName);
            // The new header's id was fetched by rule name, which the existence check above keeps
            // unambiguous for new rules. Each detail item is then given that id.
            foreach (ModelRuleInfo ruleInfo in ruleInfoList)
            {
                ruleInfo.RuleId = ruleId;
            }
            // When the detail insert reports failure, 0 is returned. The header inserted above is
            // not removed by this method.
            bool isSuccess = ruleInfoDLL.AddRuleInfo(ruleInfoList);
            if (isSuccess)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// 查询所有规则
        /// </summary>
        /// <returns></returns>
        public DataTable GetRuleAll()
        {
            return dal.GetRuleAll();
        }

        /// <summary>
        /// 根据规则Id查询规则
        /// </summary>
        /// <param name="ruleId"></param>
        /// <returns></returns>
        public DataTable GetRuleByRuleId(int ruleId)
        {
            return dal.GetRuleByRuleId(ruleId);
        }

        /// <summary>
        /// 根据规则Id查询规则Model
        /// </summary>
        /// <param name="ruleId"></param>
        /// <returns></returns>
        public ModelRule GetRuleModelById(int ruleId)
        {
            DataTable dt = dal.GetRuleByRuleId(ruleId);
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            ModelRule rule = new ModelRule();
            // Only the first row is mapped; the break leaves the loop right after it.
            foreach (DataRow row in dt.Rows)
            {
                DB2ModelConver.DataRow2Model(row, rule, fields);
                break;
            }
            return rule;
        }

        /// <summary>
        /// 修改规则
        /// </summary>
        /// <param name="rule"></param>
        /// <param name="ruleInfoList"></param>
        /// <returns></returns>
        public bool Update(ModelRule rule, List<ModelRuleInfo> ruleInfoList)
        {
            // When the DAL's name check for this name and Id reports true, the update is refused
            // and UpdateRule is never called. Otherwise the header and its details go to the DAL
            // together.
            if (dal.RuleIsExist(rule.RuleName, rule.Id))
            {
                return false;
            }
            return dal.UpdateRule(rule, ruleInfoList);
        }

        /// <summary>
        /// 删除规则
        /// </summary>
        /// <returns></returns>
        public bool Delete(int ruleId)
        {
            return dal.DeleteRule(ruleId);
        }
        /// <summary>
        /// 会员区域列引用规则
        /// </summary>
        /// <param name="ruleId"></param>
        /// <returns></returns>
        public DataTable GetAreaClassByRuleId(int ruleId)
        {
            return dal.GetAreaClassByRuleId(ruleId);
        }

        /// <summary>
        /// 根据会员区域Id查询规则列表
        /// </summary>
        /// <param name="areaClassId"></param>
        /// <returns></returns>
        public List<ModelRule> GetRuleModelListByAreaClassId(int areaClassId)
        {
            List<ModelRule> modelList =new List<ModelRule>();
            DataTable dt=dal.GetRuleListInAreaClass(areaClassId);
            // A null or empty table gives an empty list, never null.
            if (dt == null || dt.Rows.Count == 0)
            {
                return modelList;
            }
            ModelRule model;
            foreach (DataRow row in dt.Rows)
            {
                model = new ModelRule();
                DB2ModelConver.DataRow2Model(row,model,fields);
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// Both DAL objects come from the factory by type name and are cast to their interfaces, so
        /// construction fails if another type comes back. Field initializers run before the
        /// constructor even though these are declared last.
        /// </summary>
        private readonly IRule dal = (IRule) DataAccess.CreateTypeObjectFactory("Rule");
        private readonly IRuleInfo ruleInfoDLL = (IRuleInfo) DataAccess.CreateTypeObjectFactory("RuleInfo");

        /// <summary>
        /// Each name must match a column of the query result and a ModelRule property exactly,
        /// including the casing of Id.
        /// </summary>
        readonly string[] fields = new string[]{"Id",
            "RuleName",
            "RuleChargeType",
            "RuleChargeTime",
            "RuleCreateTime"};

      

    }
}
