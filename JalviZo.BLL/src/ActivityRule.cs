/*
 * Business layer for activity rules. Each method passes its arguments to an IActivityRule
 * data-access object from DataAccess.CreateActivityRule. For reads, it turns the returned DataSet
 * or DataTable rows into ModelActivityRule objects through DB2ModelConver.DataRow2Model, using a
 * list of column names. Some reads wrap the result in Client.ModelActivityRule for callers.
 * checkeBirAct combines GetModel and Exists to check a comma-separated id list against the stored
 * rules.
 */
namespace JalviZo.BLL
{
    using JalviZo.Common;
    using JalviZo.DALFty;
    using JalviZo.IDAL;
    using JalviZo.Model;
    using Client = JalviZo.Model.Client;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class ActivityRule
    {
        private readonly IActivityRule dal = DataAccess.CreateActivityRule();
        /// <summary>
        /// These are the column names DataRow2Model copies from each row; reads that pass a shorter
        /// list leave the other properties unset.
        /// </summary>
        private string[] fields = new string[] { "ID", "Title", "Target", "DeadlineType", "Deadline", "Type", "Rule", "Remark", "Enble", "CreateTime" };
        public readonly string cacheKey_ConsumeActivityRuleList = "consumeActivityRuleList";
        public readonly string cacheKey_RechargeActivityRuleList = "rechargeActivityRuleList";

        public bool Exists(int ID)
        {
            return this.dal.Exists(ID);
        }

        public void Add(ModelActivityRule model)
        {
            this.dal.Add(model);
        }

        public void Update(ModelActivityRule model)
        {
            this.dal.Update(model);
        }

        public bool Update(string idList)
        {
            return this.dal.Update(idList);
        }

        /// <summary>
        /// Every returned row is mapped onto the same instance, so the caller gets one object, or
        /// null when the query yields no rows.
        /// </summary>
        public ModelActivityRule GetModel(int ID)
        {
            DataSet item = this.dal.GetItem(ID);
            if (item.Tables[0].Rows.Count > 0)
            {
                ModelActivityRule rule = new ModelActivityRule();
                foreach (DataRow row in item.Tables[0].Rows)
                {
                    DB2ModelConver.DataRow2Model(row, rule, this.fields);
                }
                return rule;
            }
            return null;
        }

        public DataSet GetList(DateTime dt)
        {
            return this.dal.GetList(dt);
        }

        /// <summary>
        /// ID and Enble are not in this column list, so those properties keep their defaults in the
        /// returned models. An empty result gives an empty list, not null.
        /// </summary>
        public List<ModelActivityRule> GetModelList(DateTime date)
        {
            DataSet list = this.dal.GetList(date);
            List<ModelActivityRule> list2 = new List<ModelActivityRule>();
            foreach (DataRow row in list.Tables[0].Rows)
            {
                ModelActivityRule item = new ModelActivityRule();
                DB2ModelConver.DataRow2Model(row, item, new string[] { "Title", "Target", "DeadlineType", "Deadline", "Type", "Rule", "Remark", "CreateTime" });
                list2.Add(item);
            }
            return list2;
        }

        /// <summary>
        /// A rule is returned only when exactly one row matches the deadline type and rule type;
        /// zero rows and several rows both yield null.
        /// </summary>
        public Client.ModelActivityRule GetModel(int deadlineType, int type)
        {
            DataSet list = this.dal.GetList(deadlineType, type);
            if (list.Tables[0].Rows.Count == 1)
            {
                ModelActivityRule model = new ModelActivityRule();
                DB2ModelConver.DataRow2Model(list.Tables[0].Rows[0], model, this.fields);
                return new Client.ModelActivityRule(model);
            }
            return null;
        }

        public void CacheA(DateTime time)
        {
            ActivityRule rule = new ActivityRule();
            List<ModelActivityRule> modelList = null;
            if ((modelList != null) && (modelList.Count != 0))
            {
                List<ModelActivityRule> list3 = null;
                List<ModelActivityRule> list4 = null;
                foreach (ModelActivityRule rule2 in modelList)
                {
                    if (rule2.Type == 0)
                    {
                        if (list3 == null)
                        {
                            list3 = new List<ModelActivityRule>();
                        }
                        list3.Add(rule2);
                    }
                    else
                    {
                        if (list4 == null)
                        {
                            list4 = new List<ModelActivityRule>();
                        }
                        list4.Add(rule2);
                    }
                }
            }
        }

        public List<ModelActivityRule> GetActivityRuleList(int type, DateTime day)
        {
            List<ModelActivityRule> list = new List<ModelActivityRule>();
            DataSet dayActivityList = this.dal.GetDayActivityList(type, day);
            foreach (DataRow row in dayActivityList.Tables[0].Rows)
            {
                ModelActivityRule item = new ModelActivityRule();
                DB2ModelConver.DataRow2Model(row, item, this.fields);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// A null or empty table from the data layer gives an empty list, so callers never receive
        /// null here.
        /// </summary>
        public List<Client.ModelActivityRule> GetActivityRuleList(int enble)
        {
            List<Client.ModelActivityRule> list = new List<Client.ModelActivityRule>();
            DataTable activityRuleList = this.dal.GetActivityRuleList(enble);
            if ((activityRuleList != null) && (activityRuleList.Rows.Count != 0))
            {
                foreach (DataRow row in activityRuleList.Rows)
                {
                    ModelActivityRule model = new ModelActivityRule();
                    DB2ModelConver.DataRow2Model(row, model, this.fields);
                    list.Add(new Client.ModelActivityRule(model));
                }
            }
            return list;
        }

        public DataTable GetTable(string ids)
        {
            return this.dal.GetTable(ids);
        }

        public bool Exists(int deadlineType, int type)
        {
            return this.dal.Exists(deadlineType, type);
        }

        public bool Exists(int id, int deadlineType, int type)
        {
            return this.dal.Exists(id, deadlineType, type);
        }

        public bool Exists(int type, string idC)
        {
            return this.dal.Exists(type, idC);
        }

        /// <summary>
        /// Returns false as soon as an id whose rule has DeadlineType 3 makes dal.Exists report
        /// true for that rule's Type and the remaining ids; otherwise returns true. Empty segments,
        /// such as one left by a trailing comma, are skipped, while a non-numeric segment makes
        /// int.Parse throw.
        /// </summary>
        public bool checkeBirAct(string idList)
        {
            // Wrapping the list in commas lets each id be removed as a whole token, so removing 5
            // from ",15,5," leaves ",15," and does not touch 15.
            string str = "," + idList + ",";
            foreach (string text in idList.Split(new char[] { ',' }))
            {
                if (text != "")
                {
                    ModelActivityRule model = this.GetModel(int.Parse(text));
                    if (model.DeadlineType == 3)
                    {
                        // For "3,5,7" and id 5, str is ",3,5,7,", rest becomes ",3,7," and the
                        // Substring strips the outer commas to give "3,7". For a single id "5",
                        // rest is ",", so Math.Max keeps the computed length at 0 rather than
                        // negative, and Substring(1, 0) returns an empty string.
                        string rest = str.Replace("," + text + ",", ",");
                        if (this.Exists(model.Type, rest.Substring(1, Math.Max(rest.Length, 2) - 2)))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
    }
}
