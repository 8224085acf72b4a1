/*
 * Stores reminder rules in the RemindRule table over OleDb and turns the rules that fall on a
 * given day into RemindLog rows. The CRUD methods each build one SQL statement with OleDb
 * parameters, which are bound by position, so each array's order has to follow the placeholders in
 * the SQL text. ProcessRemind reads every rule through GetList(""), asks IsDue whether the rule's
 * Type and Date select the day, and checks RemindLog for an entry it already has. It then
 * optionally runs the rule's own query and inserts one log row with an XML body. DeleteRule
 * removes a rule together with its log rows, while Delete removes only the rule row.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections;
using System.Security;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Model;

namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:提示信息规则 (RemindRule).
    /// Type: 0 一次性(Date 为日期) 1 每天 2 每周(Date 为星期几, 0或7为星期日) 3 每月(Date 为几号); Date 可以逗号分隔多个.
    /// </summary>
    public class RemindRule : IRemindRule
    {
        public RemindRule()
        { }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from RemindRule");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = ID;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除规则和它的提醒日志
        /// </summary>
        public bool DeleteRule(int ruleId)
        {
            // Both deletes go into one list of DictionaryEntry pairs, each holding the SQL text as
            // key and its parameters as value, which is handed to ExecuteSqlTranPara; the log
            // delete is placed before the rule delete in that list.
            ArrayList list = new ArrayList();
            OleDbParameter[] logParameters = {
					new OleDbParameter("@RuleID", OleDbType.Integer,4)};
            logParameters[0].Value = ruleId;
            list.Add(new DictionaryEntry("delete from RemindLog where RuleID=@RuleID", logParameters));

            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = ruleId;
            list.Add(new DictionaryEntry("delete from RemindRule where ID=@ID", parameters));

            // The result is whatever ExecuteSqlTranPara reports for the whole list; Delete, by
            // contrast, returns nothing and leaves the rule's RemindLog rows in place.
            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(ModelRemindRule model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into RemindRule(");
            // Type, Date and Rule are written in brackets so the SQL parser reads them as column
            // names even where they match keywords.
            strSql.Append("TypeID,Title,Content,CardID,[Type],[Date],[Rule],RuleSql,CreateTime)");
            strSql.Append(" values (");
            strSql.Append("@TypeID,@Title,@Content,@CardID,@Type,@Date,@Rule,@RuleSql,@CreateTime)");
            // The array order matches the VALUES list exactly because OleDb binds parameters by
            // position, not by name; adding a field means inserting it at the same place in both.
            OleDbParameter[] parameters = {
					new OleDbParameter("@TypeID", OleDbType.Integer,4),
					new OleDbParameter("@Title", OleDbType.VarChar,50),
					new OleDbParameter("@Content", OleDbType.VarChar),
					new OleDbParameter("@CardID", OleDbType.VarChar,50),
					new OleDbParameter("@Type", OleDbType.TinyInt),
					new OleDbParameter("@Date", OleDbType.VarChar,200),
					new OleDbParameter("@Rule", OleDbType.VarChar),
					new OleDbParameter("@RuleSql", OleDbType.VarChar),
					new OleDbParameter("@CreateTime", OleDbType.Date)};
            parameters[0].Value = model.TypeID;
            // Null strings are stored as "" rather than DBNull: the cast to object lets ??
            // substitute a string for a null field.
            parameters[1].Value = (object)model.Title ?? "";
            parameters[2].Value = (object)model.Content ?? "";
            parameters[3].Value = (object)model.CardID ?? "";
            parameters[4].Value = model.Type;
            parameters[5].Value = (object)model.Date ?? "";
            parameters[6].Value = (object)model.Rule ?? "";
            parameters[7].Value = (object)model.RuleSql ?? "";
            parameters[8].Value = model.CreateTime;

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(ModelRemindRule model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update RemindRule set ");
            strSql.Append("TypeID=@TypeID,");
            strSql.Append("Title=@Title,");
            strSql.Append("Content=@Content,");
            strSql.Append("CardID=@CardID,");
            strSql.Append("[Type]=@Type,");
            strSql.Append("[Date]=@Date,");
            strSql.Append("[Rule]=@Rule,");
            // There is no CreateTime assignment, so the creation time written by Add survives
            // every edit.
            strSql.Append("RuleSql=@RuleSql");
            strSql.Append(" where ID=@ID ");
            // @ID comes last here because it is the last placeholder in the text, after the SET
            // list.
            OleDbParameter[] parameters = {
					new OleDbParameter("@TypeID", OleDbType.Integer,4),
					new OleDbParameter("@Title", OleDbType.VarChar,50),
					new OleDbParameter("@Content", OleDbType.VarChar),
					new OleDbParameter("@CardID", OleDbType.VarChar,50),
					new OleDbParameter("@Type", OleDbType.TinyInt),
					new OleDbParameter("@Date", OleDbType.VarChar,200),
					new OleDbParameter("@Rule", OleDbType.VarChar),
					new OleDbParameter("@RuleSql", OleDbType.VarChar),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = model.TypeID;
            parameters[1].Value = (object)model.Title ?? "";
            parameters[2].Value = (object)model.Content ?? "";
            parameters[3].Value = (object)model.CardID ?? "";
            parameters[4].Value = model.Type;
            parameters[5].Value = (object)model.Date ?? "";
            parameters[6].Value = (object)model.Rule ?? "";
            parameters[7].Value = (object)model.RuleSql ?? "";
            // An ID that matches no row updates nothing and nothing is reported, since the
            // helper's return value is not used.
            parameters[8].Value = model.ID;

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from RemindRule ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = ID;

            // A missing ID is not an error here; the affected-row count is discarded.
            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetItem(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from RemindRule ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = ID;

            // Unlike RemindType.GetModel, the row is not mapped to a model; callers read the
            // columns from the returned DataSet.
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM RemindRule ");
            // strWhere is appended verbatim as SQL, so it must be a complete condition and must
            // not be null, because Trim would throw; "" or whitespace returns every rule, which is
            // how ProcessRemind calls it.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Sorted by ID descending whether or not a condition was given.
            strSql.Append(" order by ID desc");
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据卡号得到提醒规则
        /// </summary>
        public DataTable GetModelListByMemID(string CurrentCardID)
        {
            string strSql = "select * from RemindRule where CardID=@CardID order by ID desc";
            OleDbParameter[] parameters = {
					new OleDbParameter("@CardID", OleDbType.VarChar,50)};
            // A null card number is bound as "", so it matches only rows whose CardID is empty,
            // which is what Add and Update store for a null CardID.
            parameters[0].Value = (object)CurrentCardID ?? "";
            return DbHelperOleDb.Query(strSql, parameters).Tables[0];
        }

        #endregion  BasicMethod

        #region 生成提醒日志
        /// <summary>
        /// 为当天到期的规则写提醒日志 (每条规则每天一条, CreateTime 为当天日期).
        /// RuleSql 不为空时是查询语句: 有结果才提醒, 结果按 &lt;R&gt;&lt;C Text Value /&gt;&lt;/R&gt; 写入内容.
        /// </summary>
        public void ProcessRemind(DateTime Date)
        {
            RemindLog remindLog = new RemindLog();
            // The whole table is loaded and each rule is tested in memory, because whether a rule
            // is due depends on parsing its comma-separated Date text.
            foreach (DataRow dr in GetList("").Tables[0].Rows)
            {
                // The ID is read through ToString and int.Parse, so the column must hold a value.
                int ruleID = int.Parse(dr["ID"].ToString());
                // The in-memory IsDue test runs first, so the RemindLog lookup only happens for
                // rules that fall on this day; a rule that already has an entry for this rule and
                // Date is skipped, so repeated calls on one day add nothing new for it.
                if (!IsDue(dr["Type"].ToString(), dr["Date"].ToString(), Date) || remindLog.Exists(ruleID, Date))
                {
                    continue;
                }

                StringBuilder content = new StringBuilder();
                // SecurityElement.Escape replaces &, <, >, quote and apostrophe with XML entities,
                // so content such as "A&B" is stored as "A&amp;B" and the body stays well-formed.
                content.Append("<root><content>" + SecurityElement.Escape(dr["Content"].ToString()) + "</content>");
                string ruleSql = dr["RuleSql"].ToString().Trim();
                if (ruleSql != "")
                {
                    // RuleSql is run as-is against the same database, with no parameters, and only
                    // its first result table is read.
                    DataTable dt = DbHelperOleDb.Query(ruleSql).Tables[0];
                    if (dt.Rows.Count == 0)
                    {
                        // An empty result means the condition is not met: no log is written, so on
                        // a later call the same day the query runs again and may then produce the
                        // reminder.
                        continue;
                    }
                    foreach (DataRow row in dt.Rows)
                    {
                        content.Append("<R>");
                        foreach (DataColumn column in dt.Columns)
                        {
                            // For example, a query returning two rows with columns Name and Phone
                            // yields two R elements, each holding two C elements whose Text is the
                            // column name and whose Value is the cell text; a DBNull cell becomes
                            // "".
                            content.Append("<C Text=\"" + SecurityElement.Escape(column.ColumnName) + "\" Value=\"" + SecurityElement.Escape(row[column].ToString()) + "\" />");
                        }
                        content.Append("</R>");
                    }
                }
                content.Append("</root>");

                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into RemindLog(");
                strSql.Append("[Type],Title,Content,RuleID,CreateTime,IsRead)");
                strSql.Append(" values (");
                strSql.Append("@Type,@Title,@Content,@RuleID,@CreateTime,@IsRead)");
                OleDbParameter[] parameters = {
					new OleDbParameter("@Type", OleDbType.Integer,4),
					new OleDbParameter("@Title", OleDbType.VarChar,100),
					new OleDbParameter("@Content", OleDbType.VarChar),
					new OleDbParameter("@RuleID", OleDbType.Integer,4),
					new OleDbParameter("@CreateTime", OleDbType.Date),
					new OleDbParameter("@IsRead", OleDbType.Integer,4)};
                // The log's Type takes the rule's TypeID, not its schedule Type; an empty TypeID
                // makes int.Parse throw, which leaves the remaining rules unprocessed for this
                // call.
                parameters[0].Value = int.Parse(dr["TypeID"].ToString());
                parameters[1].Value = dr["Title"].ToString();
                parameters[2].Value = content.ToString();
                parameters[3].Value = ruleID;
                // Date.Date drops the time of day, so every log written for one day carries the
                // same midnight value whatever time ProcessRemind runs; IsRead 0 marks the new
                // entry unread.
                parameters[4].Value = Date.Date;
                parameters[5].Value = 0;
                DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            }
        }

        /// <summary>
        /// 规则在这一天是否到期
        /// </summary>
        private static bool IsDue(string type, string date, DateTime day)
        {
            // Daily rules ignore Date entirely.
            if (type == "1")
            {
                return true;
            }
            // Each comma-separated item is tried in turn and the first match returns true; items
            // that do not parse for the rule's Type are skipped, and an unknown Type or an empty
            // Date ends in false.
            foreach (string item in date.Split(','))
            {
                string value = item.Trim();
                DateTime fixedDate;
                int number;
                // One-off rules compare only the calendar date, so a Date item with a time part
                // still matches any moment of that day.
                if (type == "0" && DateTime.TryParse(value, out fixedDate) && fixedDate.Date == day.Date)
                {
                    return true;
                }
                // DayOfWeek numbers Sunday as 0, so number % 7 lets both 0 and 7 mean Sunday; for
                // example Date "1,5" fires on Monday and Friday, and 14 also means Sunday.
                if (type == "2" && int.TryParse(value, out number) && number % 7 == (int)day.DayOfWeek)
                {
                    return true;
                }
                // Monthly values are compared with the day of the month, so "31" fires only in
                // months that have a 31st day and "0" never fires.
                if (type == "3" && int.TryParse(value, out number) && number == day.Day)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
