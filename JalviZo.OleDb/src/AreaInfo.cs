/*
 * Builds and runs the Jet SQL for table bookings and openings, kept in AreaInfo with one
 * AreaInfoDetail row per table and a status in Area. The static *Sql helpers only return command
 * text: string values are quoted with single quotes doubled by EscapeLiteral, and numbers are
 * placed unquoted. OpenArea, ChangeArea and Update put several such statements in one list and
 * hand it to a DbHelperOleDb transaction call, so the AreaInfo, AreaInfoDetail, Area and MemCard
 * changes are applied or failed as one unit. The query methods return DataSet or DataTable results
 * from DbHelperOleDb.Query.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using JalviZo.Common;
using JalviZo.Model;
using JalviZo.IDAL;
using JalviZo.DBUtility;// 请先添加引用
using System.Globalization;

namespace JalviZo.OleDb
{
	/// <summary>
	/// 数据访问类:AreaInfo
	/// </summary>
	public class AreaInfo : IAreaInfo
	{
		#region BasicMethod

		
	
		#endregion  BasicMethod

        /// <summary>
        /// 添加预约/开台信息的SQL字符串
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static string AddSql(ModelAreaInfo model)
		{
            // Column order in the insert list must match placeholder order {0}..{10}: text columns
            // are quoted, while Deposit, OrderType, State and StaffID go in as bare numbers.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into AreaInfo");
            strSql.Append(" (OrderCode,CardID,MemName,Phone,Deposit,OrderType,State,Remark,StaffID,ReservationTime,CreateTime)");
            strSql.Append(" values");
            strSql.Append(" ('{0}','{1}','{2}','{3}',{4},{5},{6},'{7}',{8},'{9}','{10}')");
            // Each text value passes through EscapeLiteral, so a Remark of O'Neil becomes
            // 'O''Neil' in the statement.
            string sql = string.Format(strSql.ToString(), EscapeLiteral(model.OrderCode), EscapeLiteral(model.CardID), EscapeLiteral(model.MemName), EscapeLiteral(model.Phone), model.Deposit, model.OrderType, model.State, EscapeLiteral(model.Remark), model.StaffID, EscapeLiteral(model.ReservationTime), EscapeLiteral(model.CreateTime));
            return sql;
		}

        /// <summary>
        /// A null value becomes an empty string, so a null field is written as '' and not as NULL;
        /// each single quote is doubled to stay inside the quoted literal.
        /// </summary>
        private static string EscapeLiteral(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Returns the delete text for one row by its numeric ID; the int is formatted directly and
        /// is not quoted.
        /// </summary>
        public static string DeleteSql(int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from AreaInfo");
            strSql.Append(" where ID={0}");
            string sql = string.Format(strSql.ToString(), id);
            return sql;
        }

        /// <summary>
        /// Deletes every AreaInfo row with this order code, so if codes repeat, more than one row
        /// goes.
        /// </summary>
        public static string DeleteSql(string orderCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from AreaInfo");
            strSql.Append(" where OrderCode='{0}'");
            string sql = string.Format(strSql.ToString(), EscapeLiteral(orderCode));
            return sql;
        }

        /// <summary>
        /// Sets the State column of the row with this ID; arguments are swapped into place, state
        /// as {0} and id as {1}.
        /// </summary>
        public static string UpdateSql(int id, int state)
		{
			string sql="update AreaInfo set state = {0}  where  ID={1}";
            sql = string.Format(sql, state, id);
			return sql;
		}

        /// <summary>
        /// Same state change keyed by order code, touching every row that carries that code.
        /// </summary>
        public static string UpdateSql(string orderCode, int state)
        {
            string sql = "update AreaInfo set state = {0}  where  OrderCode='{1}'";
            sql = string.Format(sql, state, EscapeLiteral(orderCode));
            return sql;
        }

        /// <summary>
        /// Attaches a member card and name to an existing order; a null cardID or memName is
        /// written as an empty string.
        /// </summary>
        public static string UpdateSql(string orderCode, string cardID, string memName)
        {
            string sql = "update AreaInfo set CardID = '{0}' ,MemName='{1}' where  OrderCode='{2}'";
            sql = string.Format(sql, EscapeLiteral(cardID), EscapeLiteral(memName), EscapeLiteral(orderCode));
            return sql;
        }

        public static string SelectSql()
        {
            string sql = "select * from AreaInfo";           
            return sql;        
        }

        public static string SelectDetailSql()
        {
            // Rows with State 0 are left out; GetItem relies on this text ending in a where
            // clause, since it appends an "and" condition.
            string sql = "select AreaInfo.*, AreaID, BeginTime, EndTime from  AreaInfo inner join AreaInfoDetail on AreaInfo.OrderCode=AreaInfoDetail.OrderCode where State<>0";           
            return sql;
        }

        /// <summary>
        /// Unlike the parameterless overload, this one has no State&lt;&gt;0 filter, so closed
        /// orders are returned as well.
        /// </summary>
        public static string SelectDetailSql(string orderCode)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select AreaInfo.*, AreaID, BeginTime, EndTime from  AreaInfo inner join AreaInfoDetail on AreaInfo.OrderCode=AreaInfoDetail.OrderCode");
            strSql.Append(" where AreaInfo.OrderCode = '{0}'");
            string sql = string.Format(strSql.ToString(),  EscapeLiteral(orderCode));
            return sql;
        }

        /// <summary>
        /// 预约开台
        /// </summary>
        public bool OpenArea(ModelAreaInfo info,List<ModelAreaInfoDetail>areaArr)
        {
            // Each entry is a DictionaryEntry pairing SQL text with its OleDbParameter array, or
            // null when the text is already complete.
            ArrayList strSqlList = new ArrayList();

            // A null ReservationOrder also differs from "", so it enters this block, and the ?? ""
            // makes the subquery match only detail rows with an empty code.
            if (info.ReservationOrder != "")
            {              
                // Releasing the booked tables comes before the new detail rows are queued, so a
                // table that is both booked and reopened ends with info.State from the later Area
                // update.
                string strRSql = "update Area set AreaStatus=0  where ID in (select AreaID from AreaInfoDetail where  OrderCode=@orderCode)";
                OleDbParameter[] rParams = { new OleDbParameter("@orderCode", info.ReservationOrder ?? "") };
                strSqlList.Add(new DictionaryEntry(strRSql, rParams));

                string strROSql = "update AreaInfo set State = 0  where  OrderCode=@orderCode";
                OleDbParameter[] roParams = { new OleDbParameter("@orderCode", info.ReservationOrder ?? "") };
                strSqlList.Add(new DictionaryEntry(strROSql, roParams));
            }           
          
            // The AreaInfo header row is inserted before its detail rows.
            strSqlList.Add(new DictionaryEntry(AreaInfo.AddSql(info), null));

            foreach (ModelAreaInfoDetail id in areaArr)
            {
                // Each detail takes the header's OrderCode before its insert text is built, which
                // links it to this order; this changes the caller's objects in place.
                id.OrderCode = info.OrderCode;
                strSqlList.Add(new DictionaryEntry(JalviZo.OleDb.AreaInfoDetail.AddSql(id),null));
                // The area status is set from info.State, so an opening and a booking mark tables
                // with whatever state the header carries.
                strSqlList.Add(new DictionaryEntry(JalviZo.OleDb.Area.UpdateSql(id.AreaID, info.State), null));
            }

            // The deposit is taken from the card only when a real card ID is given (not null, ""
            // or "0") and the amount is positive, e.g. a deposit of 50 lowers Money by 50.
            if (info.CardID != null && info.CardID != "" && info.CardID != "0" && info.Deposit > 0)
            {
                string MCSql = "update MemCard set [Money]=[Money]- @money where CardID=@cardID ";
                // OleDb binds parameters by position, so @money must come before @cardID to match
                // their order in the text.
                OleDbParameter[] mcParams = {                                    
                                    new OleDbParameter("@money",info.Deposit),
                                    new OleDbParameter("@cardID",info.CardID)
                                      };
                strSqlList.Add(new DictionaryEntry(MCSql, mcParams));
            }
            // All queued statements run in one transaction; the result comes straight from the
            // helper.
            return DbHelperOleDb.ExecuteSqlTranPara(strSqlList);
        }

        /// <summary>
        /// Moves an open order from table parAreaId to table areaId: detail row, ordered items,
        /// then both table statuses in one transaction.
        /// </summary>
        public bool ChangeArea(int parAreaId, int areaId, string orderCode)
        {
            ArrayList strSqlList = new ArrayList();
            string aiSql = AreaInfoDetail.UpdateSql(areaId, parAreaId, orderCode);
            strSqlList.Add(new DictionaryEntry(aiSql,null));

            string odSql = "update OrderDetail set AreaId=@areaId where AreaId=@parAreaId AND OrderCode=@orderCode";
            // Parameter order follows placeholder order in the text (new area, old area, order
            // code), as OleDb binds by position.
            OleDbParameter[] para = { new OleDbParameter("@areaId", areaId), new OleDbParameter("@parAreaId", parAreaId), new OleDbParameter("@orderCode", orderCode) };
            strSqlList.Add(new DictionaryEntry(odSql,para));
         
            // The old table is set to status 0 and the new one to 1, the same values Update and
            // OpenArea write to Area.AreaStatus.
            strSqlList.Add(new DictionaryEntry(JalviZo.OleDb.Area.UpdateSql(parAreaId, 0),null));
            strSqlList.Add(new DictionaryEntry(JalviZo.OleDb.Area.UpdateSql(areaId, 1),null));

            return DbHelperOleDb.ExecuteSqlTranPara(strSqlList);
        }

        /// <summary>
        /// Applies one state both to every table of the order and to the order itself, in one
        /// transaction through the plain-text overload that takes strings.
        /// </summary>
        public bool Update(string orderCode, int state)
        {
            ArrayList strSqlList = new ArrayList();
            string strAreaSql = "update Area set AreaStatus={0} where ID in (select AreaID from  AreaInfoDetail where OrderCode='{1}')";         
            strSqlList.Add(string.Format(strAreaSql,state, EscapeLiteral(orderCode)));

            strSqlList.Add(UpdateSql(orderCode, state));
            return DbHelperOleDb.ExecuteSqlTran(strSqlList);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetItem(int areaId)
        {
            // The "and" works only because SelectDetailSql already ends with "where State<>0".
            string sql = SelectDetailSql() + " and AreaID={0}";
            sql = string.Format(sql, areaId);
            return DbHelperOleDb.Query(sql);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList()
        {

            return DbHelperOleDb.Query(SelectDetailSql());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string orderCode)
        {
          
            return DbHelperOleDb.Query(SelectDetailSql(orderCode));
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int orderType)
        {
            // SelectSql has no where clause, so this one starts with WHERE.
            string sql = SelectSql() + " WHERE OrderType={0}";
            sql = string.Format(sql, orderType);
            return DbHelperOleDb.Query(sql);
        }

        public DataSet GetReservationList(int remindType, int remindTime)
        {
            // Squaring both sides compares the absolute minute gap with remindTime; for remindTime
            // 30, a booking 20 minutes away gives 400 < 900 and is picked, one 40 minutes away
            // gives 1600 and is not.
            string sql = " where OrderType=1 and State=2 and IsRemind=0 and DATEDIFF('n',ReservationTime,#{0}#) * DATEDIFF('n',ReservationTime,#{0}#)<{1}*{1}";
            // Type 1 keeps only bookings still ahead of now, type 2 only those already past; any
            // other value keeps both sides of the window.
            if (remindType == 1)
            {
                sql+=" and ReservationTime>#{0}#";
            }
            if (remindType == 2)
            {
                sql+=" and #{0}#>ReservationTime";
            }

            // The invariant culture writes the current time in month/day/year order, the form Jet
            // reads between # signs; {0} appears several times and all get the same instant.
            sql = string.Format(CultureInfo.InvariantCulture, sql, System.DateTime.Now, remindTime);           
            DataSet ds = DbHelperOleDb.Query(SelectSql()+sql);
            // The same where clause is reused so exactly the rows just read get IsRemind=1 and
            // stop matching IsRemind=0 on the next call.
            string updateSql = "update AreaInfo set IsRemind=1 ";
            DbHelperOleDb.Query( updateSql + sql);

            return ds ;
        }

        /// <summary>
        /// 获得预约信息列表
        /// </summary>
        public DataSet GetReservationList(string orderCode, string phone, DateTime startR, DateTime endR, DateTime startC, DateTime endC)
        {
            // The four dates are written inline as Jet literals; between includes both ends of
            // each range.
            string sql = SelectSql() + @" where State<>0 and OrderType = 1 and ReservationTime between #{0}# and #{1}# and CreateTime between #{2}# and #{3}# ";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // An empty code skips the filter; otherwise it is wrapped in % for a contains match,
            // so "12" finds any order code containing 12.
            if (orderCode != "")
            {
                sql += " and OrderCode like @orderCode";
                parameters.Add(new OleDbParameter("@orderCode", "%" + orderCode + "%"));
            }
            // Parameters are added in the same order as their placeholders, orderCode before
            // phone, since OleDb binds by position.
            if (phone != "")
            {
                 sql += " and Phone=@phone";
                 parameters.Add(new OleDbParameter("@phone", phone ?? ""));
            }

            // Formatting runs after the optional clauses are appended, and they contain no braces,
            // so only the four date slots are filled.
            sql = string.Format(CultureInfo.InvariantCulture, sql, startR, endR, startC, endC);
            return DbHelperOleDb.Query(sql, parameters.ToArray());
        }

        public DataSet GetArea(string orderCode)
        {
            // Returns the Area rows of every table linked to the order through AreaInfoDetail.
            string sql="select * from Area where ID in (select AreaID from  AreaInfoDetail where OrderCode=@orderCode)";         
            OleDbParameter[] para = { new OleDbParameter("@orderCode", orderCode ?? "") };
            return DbHelperOleDb.Query(sql, para);
        }

        public DataTable GetAreaInfo(int areaId)
        {
            // Only rows not flagged with IsDelete are read, and the first table of the result is
            // returned.
            string sql = "SELECT ID,OrderCode,CardID,AreaId,Deposit,BeginTime,EndTime,Remark,Phone,CreateTime,State FROM AreaInfo WHERE AreaId=@areaId and IsDelete = 0";
            OleDbParameter[] para = { new OleDbParameter("@areaId", areaId) };
            return DbHelperOleDb.Query(sql, para).Tables[0];
        }
        public DataTable GetAreaInfoByAreaIdAndOrderCode(int areaId, string orderCode)
        {
            string sql = " SELECT * FROM AreaInfo WHERE AreaId=@areaId AND OrderCode=@orderCode and IsDelete = 0";
            OleDbParameter[] para = { new OleDbParameter("@areaId", areaId), new OleDbParameter("@orderCode", orderCode) };
            return JalviZo.DBUtility.DbHelperOleDb.Query(sql, para).Tables[0];
        }

        public DataTable GetReservationListAll(int state)
        {
            // Rows of the same order and times collapse into one, with count(AreaId) giving how
            // many table rows it holds; only State 2 rows are read.
            string sql = @"SELECT OrderCode,BeginTime,EndTime,Remark,Phone,CreateTime,State,count(AreaId) FROM AreaInfo where IsDelete = 0 and State = 2 GROUP BY OrderCode,BeginTime,EndTime,Remark,Phone,CreateTime,State";
            return JalviZo.DBUtility.DbHelperOleDb.Query(sql).Tables[0];
        }

        public DataTable GetAreaInfoListByOrderCode(string orderCode)
        {
            // Returns the live rows sharing one order code, one per table.
            string sql = "SELECT ID,OrderCode,CardID,MemName,AreaId,Deposit,BeginTime,EndTime,Remark,Phone,CreateTime,State FROM AreaInfo WHERE OrderCode=@orderCode and IsDelete=0";
            OleDbParameter[] para = { new OleDbParameter("@orderCode", orderCode) };
            return DbHelperOleDb.Query(sql, para).Tables[0];
        }
	}
}
