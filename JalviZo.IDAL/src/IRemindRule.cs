using System;
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 提示信息规则 (BLL RemindRule)
    /// </summary>
    public interface IRemindRule
    {
        bool Exists(int ID);
        bool DeleteRule(int ruleId);
        void Add(ModelRemindRule model);
        void Update(ModelRemindRule model);
        void Delete(int ID);
        DataSet GetItem(int ID);
        DataSet GetList(string strWhere);
        /// <summary>
        /// Applies the rules for this date; BLL then reads the RemindLog rows of the date.
        /// </summary>
        void ProcessRemind(DateTime Date);
        DataTable GetModelListByMemID(string CurrentCardID);
    }
}
