/*
 * Declares data access for activity rules: existence checks, add and update, and queries by id,
 * deadline type and type, date, or enabled flag, returning DataSet or DataTable.
 */
using System;
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 活动规则 (JalviZo.OleDb.ActivityRule)
    /// </summary>
    public interface IActivityRule
    {
        bool Exists(int ID);
        bool Exists(int deadlineType, int type);
        bool Exists(int type, string idC);
        bool Exists(int id, int deadlineType, int type);
        void Add(ModelActivityRule model);
        void Update(ModelActivityRule model);
        /// <summary>
        /// Unlike Update(ModelActivityRule), this overload takes ids as one string and reports the
        /// result as a bool.
        /// </summary>
        bool Update(string idList);
        DataSet GetItem(int ID);
        DataSet GetList(int deadLineType, int type);
        DataSet GetList(DateTime date);
        DataSet GetDayActivityList(int type, DateTime date);
        DataTable GetActivityRuleList(int enble);
        DataTable GetTable(string ids);
    }
}
