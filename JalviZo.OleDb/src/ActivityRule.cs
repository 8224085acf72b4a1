/*
 * Reads and writes discount-plan rules in the ActivityRule table through DbHelperOleDb.
 * DeadlineType decides how a rule's Deadline text is matched against a day. Type 0 is a date
 * range. Type 1 is a comma-wrapped list of weekday numbers. Type 2 is a comma-wrapped list of days
 * of the month. Type 3 matches any day in GetDayActivityList. The Exists overloads count rules for
 * clash checks. GetList(DateTime) and GetDayActivityList pick the rules that apply to a day, and
 * Update(string) decides which rules are enabled. The ID lists taken by Update(string),
 * Exists(int, string) and GetTable are joined into SQL text only after passing through SafeIdList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using JalviZo.IDAL;
using JalviZo.DBUtility;//Please add references
using System.Globalization;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 优惠方案规则
    /// </summary>
    public class ActivityRule : IActivityRule
    {
        public ActivityRule()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from ActivityRule");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Model.ModelActivityRule model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into ActivityRule(");
            strSql.Append("Title,Target,DeadlineType,Deadline,[Type],[Rule],Enble,Remark,CreateTime)");
            strSql.Append(" values (");
            strSql.Append("@Title,@Target,@DeadlineType,@Deadline,@Type,@Rule,@Enble,@Remark,@CreateTime)");
            // OLE DB binds these parameters by position, not by name, so the nine entries must
            // stay in the same order as the VALUES placeholders. CreateTime is taken from the
            // model, not from the clock.
            OleDbParameter[] parameters = {
					new OleDbParameter("@Title", OleDbType.VarChar,50),
					new OleDbParameter("@Target", OleDbType.Integer,4),
					new OleDbParameter("@DeadlineType", OleDbType.Integer,4),
					new OleDbParameter("@Deadline", OleDbType.VarChar,200),
					new OleDbParameter("@Type", OleDbType.Integer,4),
					new OleDbParameter("@Rule", OleDbType.VarChar),
					new OleDbParameter("@Enble", OleDbType.Integer,4),
					new OleDbParameter("@Remark", OleDbType.VarChar),
                    new OleDbParameter("@CreateTime", OleDbType.Date)};
            parameters[0].Value = model.Title;
            parameters[1].Value = model.Target;
            parameters[2].Value = model.DeadlineType;
            parameters[3].Value = model.Deadline;
            parameters[4].Value = model.Type;
            parameters[5].Value = model.Rule;
            parameters[6].Value = model.Enble;
            parameters[7].Value = model.Remark;
            parameters[8].Value = model.CreateTime;

            // The insert goes through GetSingle and its return value is dropped, so the caller
            // gets nothing back, not even a new ID.
            DbHelperOleDb.GetSingle(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 播放设置
        /// </summary>
        /// <param name="idList">列表</param>
        /// <returns>布尔值</returns>
        public bool Update(string idList)
        {
            // Keeps only the integer entries of the list. For example, " 3, x,5" becomes "3,5".
            idList = SafeIdList(idList);
            ArrayList sqlList = new ArrayList();
            // Both statements go to ExecuteSqlTran as one list. Every rule is disabled first, and
            // then only the listed IDs are enabled again. The list therefore becomes the full set
            // of enabled rules. When it filters down to an empty string, no rule stays enabled.
            sqlList.Add("update ActivityRule set Enble = 0");
            if(idList != "")
            {
                sqlList.Add("update ActivityRule set Enble = 1 where ID in (" + idList + ")");
            }
            return DbHelperOleDb.ExecuteSqlTran(sqlList);
        }

        /// <summary>
        /// 存在活动
        /// </summary>
        /// <param name="deadlineType">时间类型</param>
        /// <param name="type">活动类型</param>
        /// <returns>bool</returns>
        public bool Exists(int deadlineType, int type)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from ActivityRule");
            // Only enabled rules (Enble=1) with the same time type and activity type are counted,
            // so a disabled rule never counts as a clash.
            strSql.Append(" where DeadlineType=@DeadlineType and [Type]=@Type and [Enble]=1");
            OleDbParameter[] parameters = {
					new OleDbParameter("@DeadlineType", OleDbType.Integer,4),
					new OleDbParameter("@Type", OleDbType.Integer,4)			};
            parameters[0].Value = deadlineType;
            parameters[1].Value = type;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 存在方案
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="idC">查找列表</param>
        /// <returns>是否存在</returns>
        public bool Exists(int type,string idC)
        {
            // An empty ID list returns false without querying the database.
            if(idC == "")
            {
                return false;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from ActivityRule");
            // Only rules with DeadlineType 3 are counted. The type is the one bound parameter,
            // while the IDs are joined into the text after SafeIdList.
            strSql.Append(" where DeadlineType=3 and [Type]=@Type and ID in ("+SafeIdList(idC)+")");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Type", OleDbType.Integer,4)			};
            parameters[0].Value = type;
            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

	    /// <summary>
	    /// 存在活动
	    /// </summary>
	    /// <param name="id"></param>
	    /// <param name="deadlineType">时间类型</param>
	    /// <param name="type">活动类型</param>
	    /// <returns>bool</returns>
        public bool Exists(int id, int deadlineType, int type)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select count(1) from ActivityRule");
            // Same check as the two-argument overload, but it leaves out the rule with this id, so
            // a rule being edited does not match itself.
            strSql.Append(" where DeadlineType=@DeadlineType and [Type]=@Type and ID<>@ID and [Enble]=1");
            // Because OLE DB binds by position, this order (DeadlineType, Type, ID) must follow
            // the placeholders in the SQL above.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@DeadlineType", OleDbType.Integer,4),
					new OleDbParameter("@Type", OleDbType.Integer,4),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = deadlineType;
            parameters[1].Value = type;
            parameters[2].Value = id;
            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(JalviZo.Model.ModelActivityRule model)
        {
            StringBuilder strSql = new StringBuilder();
            // Every column except CreateTime is rewritten, so CreateTime keeps the value stored by
            // Add.
            strSql.Append("update ActivityRule set ");
            strSql.Append("Title=@Title,");
            strSql.Append("Target=@Target,");
            strSql.Append("DeadlineType=@DeadlineType,");
            strSql.Append("Deadline=@Deadline,");
            strSql.Append("[Type]=@Type,");
            strSql.Append("[Rule]=@Rule,");
            strSql.Append("[Enble]=@Enble,");
            strSql.Append("Remark=@Remark");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Title", OleDbType.VarChar,50),
					new OleDbParameter("@Target", OleDbType.Integer,4),
					new OleDbParameter("@DeadlineType", OleDbType.Integer,4),
					new OleDbParameter("@Deadline", OleDbType.VarChar,200),
					new OleDbParameter("@Type", OleDbType.Integer,4),
					new OleDbParameter("@Rule", OleDbType.VarChar),
					new OleDbParameter("@Enble", OleDbType.Integer,4),
					new OleDbParameter("@Remark", OleDbType.VarChar),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = model.Title;
            parameters[1].Value = model.Target;
            parameters[2].Value = model.DeadlineType;
            parameters[3].Value = model.Deadline;
            parameters[4].Value = model.Type;
            parameters[5].Value = model.Rule;
            parameters[6].Value = model.Enble;
            parameters[7].Value = model.Remark;
            parameters[8].Value = model.ID;

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetItem(int ID)
        {
            // The int ID is formatted into the SQL text, and all columns are returned.
            string sql = "select * from ActivityRule where ID={0}";
            sql = string.Format(sql, ID);
            return DbHelperOleDb.Query(sql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Title,Target,DeadlineType,Deadline,[Type],[Rule],Remark,CreateTime ");
            strSql.Append(" FROM ActivityRule ");
            // strWhere is appended as raw SQL after "where". A blank or whitespace-only string
            // returns every rule, enabled or not, and Enble is not among the selected columns.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得方案列表
        /// </summary>
        /// <param name="deadLineType">方案时间类型</param>
        /// <param name="type">方案类型</param>
        /// <returns>方案列表</returns>
        public DataSet GetList(int deadLineType,int type)
        {
            // Returns enabled rules of one time type and one activity type, newest CreateTime
            // first. Both ints are concatenated into the text.
            return DbHelperOleDb.Query("SELECT *  FROM ActivityRule WHERE Enble=1 and DeadlineType = " + deadLineType + " and [Type] = " + type + " order by CreateTime desc");
        }

        /// <summary>
        /// 当天方案
        /// </summary>
        /// <param name="date">日期</param>
        /// <returns>列表</returns>
        public DataSet GetList(DateTime date)
        {
            string sql = " select ID,Title,Target,DeadlineType,Deadline,[Type],[Rule],Remark,CreateTime";
            sql += " FROM ActivityRule WHERE Enble=1 and";
            // For type 0, the first ten characters of Deadline are read with Cdate as the start
            // date and the last ten as the end date, and the day must fall between them. For types
            // 1 and 2, Deadline must contain the number wrapped in commas on both sides.
            sql += " ((DeadlineType=0 and Cdate(Left(Deadline,10))<= #{0}# and Cdate(Right(Deadline,10))>= #{0}#) or";
            sql += " (DeadlineType=1 and Deadline like '%,{1},%') or";
            sql += " (DeadlineType=2 and Deadline like '%,{2},%') )";
            // InvariantCulture writes the date inside #...# as month/day/year, the order Access
            // date literals use. For example, on a Wednesday that is the 15th, {1} is 3 and {2} is
            // 15. So ",1,3,5," matches a type 1 rule and ",15,20," matches a type 2 rule. A list
            // stored without its outer commas would not match its first or last number.
            sql = string.Format(CultureInfo.InvariantCulture, sql, date, (int)date.DayOfWeek, date.Day);
            return DbHelperOleDb.Query(sql.ToString());
        }

        //当天时间段优惠
        public DataSet GetDayActivityList(int type, DateTime date)
        {
            // Works like GetList(DateTime) but is narrowed to one activity type, returns every
            // column, and also takes every DeadlineType 3 rule whatever the day.
            string sql = " select * FROM ActivityRule WHERE";
            sql += " [Type]={0} and Enble=1 and";
            sql += " ((DeadlineType=0 and Cdate(Left(Deadline,10))<= #{1}# and Cdate(Right(Deadline,10))>= #{1}#) or";
            sql += " (DeadlineType=1 and Deadline like '%,{2},%') or";
            sql += " (DeadlineType=2 and Deadline like '%,{3},%') or DeadlineType=3)";
            // The placeholders shift by one here: {0} is the type, {1} the date, {2} the weekday
            // number and {3} the day of the month.
            sql = string.Format(CultureInfo.InvariantCulture, sql, type, date, (int)date.DayOfWeek, date.Day);
            return DbHelperOleDb.Query(sql.ToString());
        }

        /// <summary>
        /// 返回活动规则列表
        /// </summary>
        /// <param name="enble">激活 （0或1） 没有则为所有</param>
        /// <returns>活动规则列表</returns>
        public DataTable GetActivityRuleList(int enble)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ID,Title,Target,DeadlineType,Deadline,[Type],[Rule],Enble,Remark,CreateTime ");
            // Only 0 and 1 add an Enble filter. Any other value, such as -1, leaves out the where
            // clause and returns every rule.
            strSql.Append(" FROM ActivityRule " + ((enble == 0 || enble == 1) ? "where Enble =" + enble : ""));
            return DbHelperOleDb.Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 返回活动表打印数据
        /// </summary>
        /// <param name="ids">ids</param>
        /// <returns>打印数据</returns>
        public DataTable GetTable(string ids)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Title,Target,DeadlineType,Deadline,[Type],[Rule],Remark,CreateTime ");
            // Only the integer entries of ids reach the IN list.
            strSql.Append(" FROM ActivityRule where  ID in (" + SafeIdList(ids) + ")");
            return DbHelperOleDb.Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 只保留逗号分隔列表中的整数ID
        /// </summary>
        private static string SafeIdList(string ids)
        {
            // Null or empty input is returned unchanged. Otherwise each comma-separated piece is
            // trimmed and kept only if int.TryParse accepts it. The kept values are rejoined with
            // commas in their original order.
            if (string.IsNullOrEmpty(ids))
            {
                return ids;
            }
            List<string> parts = new List<string>();
            foreach (string item in ids.Split(','))
            {
                int value;
                if (int.TryParse(item.Trim(), out value))
                {
                    // Writing the parsed value back normalizes it, so "+07" becomes "7". Pieces
                    // with inner spaces, decimals or values beyond Int32 fail TryParse and are
                    // dropped.
                    parts.Add(value.ToString());
                }
            }
            return string.Join(",", parts);
        }
        #endregion  BasicMethod
    }
}
