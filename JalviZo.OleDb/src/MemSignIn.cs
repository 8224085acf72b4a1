/*
 * Records member sign-ins in the SignIn table and groups them into batches logged in SignInLog.
 * Sign-ins with Type 0 stay pending until Update writes a SignInLog row. Update then stamps every
 * pending sign-in with Type 1 and that row's ID as ChangeID. The list and total queries join or
 * group on ChangeID to show when each sign-in was batched and how many batches a member has. Every
 * command is plain SQL text with values formatted in, strings through SqlText and date ranges
 * inside Access-style # delimiters.
 */
using System;
using System.Data;
using JalviZo.DBUtility;
using JalviZo.IDAL;
using System.Collections;
using System.Globalization;

namespace JalviZo.OleDb
{
    /// <summary>
    /// 会员签到
    /// </summary>
    public class MemSignIn : IMemSignIn
    {
        public MemSignIn()
		{}

        /// <summary>
        /// 增加会员签到
        /// </summary>
        public bool AddSignIn(Model.ModelMemSignIn signIn)
        {
            ArrayList list = new ArrayList();
            // Code and name sit inside quoted literals, so SqlText doubles any apostrophe.
            // CreateTime is formatted with the current culture and quoted, not placed in #
            // delimiters. The single statement goes with a null parameter list to
            // ExecuteSqlTranPara, whose result is returned.
            string GetScoreSql = "insert into SignIn(MemID,MemCode,MemName,CreateTime,[Type],IsDelete) values({0},'{1}','{2}','{3}',{4},{5})";
            GetScoreSql = string.Format(GetScoreSql, signIn.MemID, SqlText(signIn.MemCode), SqlText(signIn.MemName), signIn.CreateTime, signIn.Type, signIn.IsDelete);
            list.Add(new DictionaryEntry(GetScoreSql, null));
            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }

        public bool Update(Model.ModelMemSignInLog memSig)
        {
            ArrayList list = new ArrayList();
            // The log row is inserted through Query on its own, before and apart from the
            // transaction list built below.
            string sql = "insert into SignInLog(TotalNumber,CreateTime) values({0},'{1}')";
            sql = string.Format(sql, memSig.TotalNumber, memSig.CreateTime);
            DbHelperOleDb.Query(sql);

            // The highest log ID becomes the ChangeID; if it is 42 after the insert, every pending
            // sign-in gets ChangeID 42. If the value cannot be parsed, int.TryParse sets changeID
            // to 0, not 1.
            int changeID = 1;
            DataSet ds = DbHelperOleDb.Query("select top 1 max(ID) from SignInLog");
            if (ds.Tables[0].Rows.Count > 0)
            {
                int.TryParse(ds.Tables[0].Rows[0][0].ToString(), out changeID);
            }

            // Only rows still at Type 0 are touched, so sign-ins already batched keep their
            // earlier ChangeID.
            string sqlUp = "update SignIn set [Type]=1,ChangeID = {0} where [Type]=0 ";
            list.Add(new DictionaryEntry(string.Format(sqlUp,changeID), null));
            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }

        public DataSet GetModelList(int type)
        {
            string sql = "select * from SignIn where [Type] ={0} order by CreateTime desc";
            sql = string.Format(sql, type);
            return DbHelperOleDb.Query(sql);
        }

        public DataSet GetList(int memID)
        {
            string sql = "select * from SignIn where MemID ={0} order by CreateTime desc ";
            sql = string.Format(sql, memID);
            return DbHelperOleDb.Query(sql);
        }

        public DataSet GetList(int memID, DateTime start, DateTime end)
        {
            // InvariantCulture writes the dates as MM/dd/yyyy HH:mm:ss inside the # literals, and
            // BETWEEN includes both ends. The right join keeps sign-ins whose ChangeID matches no
            // log row, with a null ChangeTime.
            string sql = "select SignIn.*, SignInLog.CreateTime as ChangeTime from SignInLog right join SignIn on SignInLog.ID = SignIn.ChangeID where MemID ={0} and SignIn.CreateTime BETWEEN #{1}# AND  #{2}# order by SignIn.CreateTime desc";
            sql = string.Format(CultureInfo.InvariantCulture, sql, memID, start, end);
            return DbHelperOleDb.Query(sql);
        }

        public DataSet GetList(DateTime start, DateTime end)
        {
            string sql = "select SignIn.*, SignInLog.CreateTime as ChangeTime from SignInLog right join SignIn on SignInLog.ID = SignIn.ChangeID where SignIn.CreateTime BETWEEN #{0}# AND  #{1}# order by SignIn.CreateTime desc";
            sql = string.Format(CultureInfo.InvariantCulture, sql, start, end);
            return DbHelperOleDb.Query(sql);
        }

        public DataSet GetTotalList(int memID, DateTime start, DateTime end)
        {
            // Grouping by MemID and ChangeID leaves one row per batch; sql1 counts those rows as
            // ChangeNumber, and sql3 joins that count to each member's total sign-ins. Three
            // sign-ins in batch 42 and two in batch 43 give TotalNumber 5 and ChangeNumber 2. The
            // {0} to {2} placeholders occur in the inner and outer parts alike, and one Format
            // call fills them all.
            string sql = "select MemID,ChangeID from SignIn where MemID ={0} and CreateTime BETWEEN #{1}# AND #{2}# group by MemID,ChangeID";
            string sql1 = "select MemID,count(1) as ChangeNumber from (" + sql + ") group by MemID";
            string sql3 = "select SignIn.MemID,MemCode,MemName,count(1) as TotalNumber, a.ChangeNumber from SignIn inner join (" + sql1 + ")as a on SignIn.MemID =a.MemID  where SignIn.MemID ={0} and CreateTime BETWEEN #{1}# AND  #{2}# group by SignIn.MemID,MemCode,MemName, a.ChangeNumber";
            sql3 = string.Format(CultureInfo.InvariantCulture, sql3, memID, start, end);
            return DbHelperOleDb.Query(sql3);
        }

        public DataSet GetTotalList(DateTime start, DateTime end)
        {
            // The same totals for all members; because of the inner join, only members with a
            // sign-in in the range appear.
            string sql = "select MemID,ChangeID from SignIn where CreateTime BETWEEN #{0}# AND #{1}# group by MemID,ChangeID";
            string sql1 = "select MemID,count(1) as ChangeNumber from (" + sql + ") group by MemID";
            string sql3 = "select SignIn.MemID,MemCode,MemName,count(1) as TotalNumber, a.ChangeNumber from SignIn inner join (" + sql1 + ")as a on SignIn.MemID =a.MemID  where CreateTime BETWEEN #{0}# AND  #{1}# group by SignIn.MemID,MemCode,MemName, a.ChangeNumber";
            sql3 = string.Format(CultureInfo.InvariantCulture, sql3, start, end);
            return DbHelperOleDb.Query(sql3);
        }

        private static string SqlText(object value)
        {
            // Doubles each apostrophe so the value stays inside its quoted literal; null becomes
            // an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
