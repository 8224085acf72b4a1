/*
 * Records card top-ups and their reversal in RechargeLog, and keeps member balances in MemCard and
 * per-item counts in CardByCount in step with them. The write methods gather statements as
 * DictionaryEntry pairs of SQL text and an optional parameter array in an ArrayList. They hand the
 * whole list to DbHelperOleDb.ExecuteSqlTranPara and return its bool. Statement text comes from
 * SqlAdd builders here and on StaffMoney, ActivityLog, SysLog, RechargeDetail and CardByCount.
 * Checks in CancelRecOrder and lookups in the count-card Add run immediately, before the batch.
 * Reversed rows are flagged with IsDelete, which most read methods filter out.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Common;
using JalviZo.Model;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:充值
    /// </summary>
    public class Recharge : IRechargeLog
    {
        #region 构造函数
        public Recharge()
        { }
        #endregion

        #region 转义文本
        private static string SafeText(object value)
        {
            // A null value becomes "" and each single quote is doubled so the text fits inside a
            // '...' literal.
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion

        #region 拼写插入SQL语句
        public static string SqlAdd(ModelRechargeLog model)
        {
            // isDelete is written as the literal 0, so every new log row starts out active.
            string sql = @"insert into RechargeLog(Code,MemID,CardID,MemName,Type,[Money],MoneyInfo,CountInfo,MasterID,MasterName,Remark,CreateTime,PayType,isDelete)
                         values('{0}',{1},'{2}','{3}',{4},{5},'{6}','{7}',{8},'{9}','{10}','{11}',{12},0)";
            // Money and CreateTime are formatted with the current culture because no culture is
            // passed; Type and PayType are cast to int.
            sql = string.Format(sql, SafeText(model.Code), model.MemID, SafeText(model.CardID), SafeText(model.MemName), (int)model.Type, model.Money, SafeText(model.MoneyInfo),
                SafeText(model.CountInfo), model.MasterID, SafeText(model.MasterName), SafeText(model.Remark), model.CreateTime, (int)model.PayType);

            return sql;
        }
        #endregion

        #region 判断该数据是否已经存在
        public bool Exists(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from RechargeLog");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = ID;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }
        #endregion

        #region 创建充值订单
        public bool Add(ModelRechargeLog model)
        {
            // Each entry holds SQL text as the key and a parameter array, or null for literal SQL,
            // as the value.
            ArrayList sqllist = new ArrayList();
            sqllist.Add(new DictionaryEntry(SqlAdd(model), null));

            //修改账户余额
            StringBuilder builder = new StringBuilder();
            // The balance change is parameterised, unlike the other statements in this list.
            builder.Append("update MemCard set [Money]=[Money]+@Money where ID=@MemID");
            OleDbParameter[] paras = new OleDbParameter[]{
               new OleDbParameter("@Money", OleDbType.Decimal),
               new OleDbParameter("@MemID", OleDbType.Integer, 4)};
            // The card balance rises by the paid amount plus the bonus, while the log row records
            // only model.Money. For example, Money 100 and GiveMoney 20 add 120 to MemCard but log
            // 100.
            paras[0].Value = model.Money + model.GiveMoney;
            paras[1].Value = model.MemID;
            // The key here is the StringBuilder object itself, not its string.
            sqllist.Add(new DictionaryEntry(builder, paras));

            //添加业绩列表
            foreach (ModelStaffMoney item in model.StaffList)
            {
                // One insert per staff entry. StaffList and ActLogList must be non-null, since
                // foreach over null throws.
                sqllist.Add(new DictionaryEntry(StaffMoney.SqlAdd(item), null));
            }
            //添加促销记录
            foreach (ModelActivityLog item in model.ActLogList)
            {
                sqllist.Add(new DictionaryEntry(ActivityLog.SqlAdd(item), null));
            }

            // The system log entry is optional and is added only when present.
            if (model.Syslog != null)
            {
                sqllist.Add(new DictionaryEntry(SysLog.SqlAdd(model.Syslog), null));
            }

            // All queued statements go to the helper in one call, in the order they were added.
            return DbHelperOleDb.ExecuteSqlTranPara(sqllist);
        }

        #region 充零
        /// <summary>
        /// Writes only the log row; no balance, count or staff rows are touched.
        /// </summary>
        public bool AddSubtract(ModelRechargeLog model)
        {
            ArrayList sqllist = new ArrayList();
            sqllist.Add(new DictionaryEntry(SqlAdd(model), null));
            return DbHelperOleDb.ExecuteSqlTranPara(sqllist);
        }
        #endregion

        #region 退卡
        public bool CancelRecOrder(ModelRechargeLog model)
        {
            // Each check below runs at once and returns false before ExecuteSqlTranPara is
            // reached, so a failed check leaves nothing in sqllist executed.
            ArrayList sqllist = new ArrayList();

            //判断剩余卡内的次数是否够退
            foreach (ModelCardByCount item in model.CountList)
            {
                // Finds a count-card row whose remaining count is below what this order added. For
                // example, TotalCount 10 with OverCount 7 matches, so the reversal is refused.
                string sql = "select Count(1) from CardByCount where CardID='{0}' and ClassID={1} and GoodsID={2} and OverCount<{3}";
                sql = string.Format(sql, SafeText(model.CardID), item.ClassID, item.GoodsID, item.TotalCount);
                if (DbHelperOleDb.Exists(sql))
                    return false;

                //修改次卡
                sql = "update CardByCount set [Money]=[Money]-{0},TotalCount=TotalCount-{1},OverCount=OverCount-{1} where CardID='{2}' and ClassID={3} and GoodsID={4}";
                // Takes the item's money and count back out. For example, item TotalCount 10 turns
                // TotalCount 30 into 20 and OverCount 12 into 2.
                sql = string.Format(sql, item.Money, item.TotalCount, SafeText(item.CardID), item.ClassID, item.GoodsID);
                sqllist.Add(new DictionaryEntry(sql, null));

                sql = "update MemCard set TotalCount=TotalCount-{0},OverCount=OverCount-{0} where ID={1}";
                // The member card's totals drop by the same count, using the order's MemID.
                sql = string.Format(sql, item.TotalCount, model.MemID);
                sqllist.Add(new DictionaryEntry(sql, null));
            }

            //删除充值次数信息
            sqllist.Add(new DictionaryEntry(RechargeDetail.Delete(model.Code), null));
            // The RechargeDetail delete above is queued for every type; the balance is reversed
            // only for RechargeType.Money orders.
            if (model.Type == RechargeType.Money)
            {
                //判断账户中的钱是否够减
                string sql = "select Count(1) from MemCard where CardID='{0}'and Money<{1}";
                // The balance must cover Money plus GiveMoney. For example, 100 + 20 = 120 against
                // a balance of 110 matches, so the method returns false.
                sql = string.Format(sql, SafeText(model.CardID), model.Money+model.GiveMoney);
                if (DbHelperOleDb.Exists(sql))
                    return false;

                //修改账户余额
                sql = "update MemCard set [Money]=[Money]-" + (model.Money + model.GiveMoney) + " where ID=" + model.MemID;
                // The amount is joined into the SQL through decimal.ToString, which uses the
                // current culture.
                sqllist.Add(new DictionaryEntry(sql, null));
            }

            //修改充值记录状态
            string cmdText = "update RechargeLog set IsDelete =1 where ID=" + model.ID;
            // The log row is flagged by its ID, while staff and activity rows below are flagged by
            // the order code.
            sqllist.Add(new DictionaryEntry(cmdText, null));

            //删除业绩
            cmdText = "update StaffMoney set IsDelete =1 where OrderCode='" + SafeText(model.Code) + "'";
            // Staff money rows for this order are kept but flagged with IsDelete=1.
            sqllist.Add(new DictionaryEntry(cmdText, null));

            //删除促销记录
            cmdText = "update ActivityRuleLog set IsDelete =1 where OrderCode='" + SafeText(model.Code) + "'";
            // Activity rule entries for the order are flagged the same way.
            sqllist.Add(new DictionaryEntry(cmdText, null));

            if (model.Syslog != null)
            {
                sqllist.Add(new DictionaryEntry(SysLog.SqlAdd(model.Syslog), null));
            }

            // The log flag, count and balance reversals, detail delete and optional system log are
            // sent to the helper in one call.
            return DbHelperOleDb.ExecuteSqlTranPara(sqllist);
        }
        #endregion

        #region 次卡充值
        /// <summary>
        /// Adds use counts for each item in countList, then charges the member's balance. Only one
        /// card row is looked up per item, before the batch runs.
        /// </summary>
        public bool Add(ModelRechargeLog model, List<ModelCardByCount> countList)
        {
            ArrayList sqllist = new ArrayList();
            sqllist.Add(new DictionaryEntry(SqlAdd(model), null));

            //修改次卡余额
            foreach (ModelCardByCount item in countList)
            {
                // Each item gets a detail row keyed to it, which CancelRecOrder later removes
                // through RechargeDetail.Delete.
                sqllist.Add(new DictionaryEntry(RechargeDetail.SqlAdd(item), null));

                string sql = "";

                // The row is matched by GoodsID when it is non-zero, otherwise by ClassID. If both
                // are zero, sql stays empty and is still passed to GetSingle.
                if (item.GoodsID != 0)
                    sql = "select ID from CardByCount where GoodsID=" + item.GoodsID + " and CardID='" + SafeText(item.CardID) + "'";
                else if (item.ClassID != 0)
                    sql = "select ID from CardByCount where ClassID=" + item.ClassID + " and CardID='" + SafeText(item.CardID) + "'";
                // This lookup runs immediately against current data, not inside the batch.
                object belongID = DbHelperOleDb.GetSingle(sql);
                // No existing row means a new CardByCount row is inserted; otherwise the found row
                // is topped up.
                if (belongID == null)
                {
                    sqllist.Add(new DictionaryEntry(CardByCount.SqlAdd(item), null));
                }
                else
                {
                    int id = int.Parse(belongID.ToString());
                    sql = "update CardByCount set [Money]=[Money]+{0}, TotalCount=TotalCount+{1},OverCount=OverCount+{2},CreateTime='{3}' where ID={4}";
                    // OverCount grows by item.OverCount while TotalCount grows by item.TotalCount,
                    // and CreateTime is reset to now in current-culture format.
                    sql = string.Format(sql, item.Money, item.TotalCount, item.OverCount, DateTime.Now, id);
                    sqllist.Add(new DictionaryEntry(sql, null));
                }
                sql = "update MemCard set TotalCount=TotalCount+{0},OverCount=OverCount+{0} where ID={1}";
                // The member card's TotalCount and OverCount both grow by the item's TotalCount.
                sql = string.Format(sql, item.TotalCount, model.MemID);
                sqllist.Add(new DictionaryEntry(sql, null));
            }

            //添加业绩列表
            foreach (ModelStaffMoney item in model.StaffList)
            {
                sqllist.Add(new DictionaryEntry(StaffMoney.SqlAdd(item), null));
            }

            {
                //修改账户余额
                string sql = "update MemCard set [Money]=[Money]-{0},TotalMoney=TotalMoney+{0} where ID={1}";
                // The charge is the first '|'-separated part of MoneyInfo. For example, "300|x"
                // deducts 300 from Money and adds 300 to TotalMoney. MoneyInfo must be non-null
                // with a numeric first part, or decimal.Parse throws.
                sql = string.Format(sql, decimal.Parse(model.MoneyInfo.Split('|')[0]), model.MemID);
                sqllist.Add(new DictionaryEntry(sql, null));
            }

            return DbHelperOleDb.ExecuteSqlTranPara(sqllist);
        }
        #endregion
        #endregion

        #region 获得一条数据
        /// <summary>
        /// Returns the row as a DataSet rather than a model; flagged rows are not found.
        /// </summary>
        public DataSet GetItem(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Code,MemID,CardID,MemName,Type,PayType,[Money],MoneyInfo,CountInfo,MasterID,MasterName,Remark,CreateTime ");
            strSql.Append(" from RechargeLog ");
            strSql.Append(" where IsDelete =0 and ID=@ID ");

            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = ID;

            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }
        #endregion

        #region 获得数据列表
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Code,MemID,CardID,MemName,Type,PayType,[Money],MoneyInfo,CountInfo,MasterID,MasterName,Remark,CreateTime ");
            strSql.Append(" FROM RechargeLog where IsDelete =0 ");
            if (strWhere.Trim() != "")
            {
                // The caller's condition is added with "and" after the IsDelete filter, so it must
                // not start with WHERE.
                strSql.Append(" and " + strWhere);
            }
            strSql.Append(" Order By ID desc");
            return DbHelperOleDb.Query(strSql.ToString());
        }
        #endregion

        #region 获得数据列表(报表专用)
        public DataSet GetReportList(string condition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT   RechargeLog.ID,RechargeLog.Code,RechargeLog.CardID, RechargeLog.MemName, RechargeLog.Type,RechargeLog.PayType, RechargeLog.[Money],MemCard.CardmianID, ");
            strSql.Append("    RechargeLog.MoneyInfo, RechargeLog.CountInfo,RechargeLog.Remark, RechargeLog.CreateTime, CardLevel.LevelName");
            // Access SQL needs these nested parentheses to chain two INNER JOINs; logs whose card
            // or level is missing are dropped.
            strSql.Append("    FROM      ((MemCard INNER JOIN");
            strSql.Append("    CardLevel ON MemCard.LevelID = CardLevel.ID)  INNER JOIN");
            strSql.Append("    RechargeLog ON MemCard.CardID = RechargeLog.CardID) ");
            // The IsDelete and non-negative Money filters are applied only together with a
            // condition; an empty condition returns every joined row.
            if (condition != "")
            {
                strSql.Append(" where  RechargeLog.IsDelete =0 and RechargeLog.[Money]>=0 and "+condition);
            }
            strSql.Append("    Order By RechargeLog.ID desc");
            return DbHelperOleDb.Query(strSql.ToString());
        }
        #endregion

        #region 根据卡号获得充值记录
        public DataSet GetRechargeHistoryByCardID(string cardID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT ID,Code,MemID,CardID,MemName,Type,PayType,[Money],MoneyInfo,CountInfo,MasterID,MasterName,Remark,CreateTime ");
            strSql.Append(" FROM RechargeLog WHERE IsDelete =0 and");
            // The card ID is quote-doubled and compared exactly.
            strSql.Append(" CardID = '" + SafeText(cardID) + "'");
            return DbHelperOleDb.Query(strSql.ToString());
        }
        #endregion

        #region 获得数据列表
        public DataSet GetList(DateTime start, DateTime end)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Code,MemID,CardID,MemName,Type,PayType,[Money],MoneyInfo,CountInfo,MasterID,MasterName,Remark,CreateTime ");
            strSql.Append(" FROM RechargeLog where IsDelete =0 and CreateTime BETWEEN #{0}# AND #{1}#");
            strSql.Append(" Order By CreateTime desc");
            // The # signs mark Access date literals, and InvariantCulture writes them month-first
            // so Access reads them the same way on any machine.
            string sql = string.Format(CultureInfo.InvariantCulture, strSql.ToString(), start, end);
            return DbHelperOleDb.Query(sql);
        }
        #endregion

        #region 获得充值记录
        public DataSet GetList(string memcode, DateTime start, DateTime end)
        {
            string commandText = "select RechargeLog.* FROM RechargeLog inner join MemCard on RechargeLog.MemID =MemCard.ID where RechargeLog.IsDelete =0";
            // Only types 2 and 3 are returned, within the inclusive date range.
            commandText += " and (Type = 2 or Type=3) and RechargeLog.CreateTime BETWEEN #{0}# AND #{1}#";
            if (memcode != "")
            {
                // A non-empty memcode matches the card ID or mobile number exactly, or any part of
                // the member name.
                commandText += string.Format("  and (MemCard.CardID='{0}' OR MemCard.Mobile ='{0}' OR MemCard.Name like '%{0}%') ", SafeText(memcode));
            }

            commandText += " Order By RechargeLog.CreateTime desc";
            // The dates are filled in last, after the member filter has been added to the text.
            commandText = string.Format(CultureInfo.InvariantCulture, commandText.ToString(), start, end);
            return DbHelperOleDb.Query(commandText);
        }
        #endregion

        #region 获得消费记录
        /// <summary>
        /// 获得消费记录
        /// </summary>
        public DataSet GetList(int type, DateTime start, DateTime end)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM RechargeLog ");
            strSql.Append("  where IsDelete =0 and Type={0} and CreateTime BETWEEN #{1}# AND #{2}#");
            strSql.Append(" Order By CreateTime desc");
            // type fills {0} and the dates fill {1} and {2}, all formatted with InvariantCulture.
            string sql = string.Format(CultureInfo.InvariantCulture, strSql.ToString(), type, start, end);
            return DbHelperOleDb.Query(sql);
        }
        #endregion

        #region 获得消费记录
        /// <summary>
        /// 获得消费记录
        /// </summary>
        public DataSet GetList(string memcode, int type, int payType,DateTime start, DateTime end)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select RechargeLog.* FROM RechargeLog inner join MemCard on RechargeLog.MemID =MemCard.ID");
            strSql.Append("  where RechargeLog.IsDelete =0 ");

            if (memcode != "")
            {
                strSql.Append(string.Format("  and (MemCard.CardID='{0}' OR MemCard.Mobile ='{0}' OR MemCard.Name like '%{0}%') ", SafeText(memcode)));
            }
            strSql.Append(string.Format(CultureInfo.InvariantCulture, "  and RechargeLog.CreateTime BETWEEN #{0}# AND #{1}#", start, end));

            // A negative type or payType, for example -1, leaves that filter out.
            if (type >= 0)
            {
                strSql.Append(string.Format("  and RechargeLog.Type={0}", type));
            }
            if (payType >= 0)
            {
                strSql.Append(string.Format("  and RechargeLog.PayType={0}", payType));
            }
            strSql.Append(" Order By RechargeLog.CreateTime desc");
            return DbHelperOleDb.Query(strSql.ToString());
        }
        #endregion

        #region 充值金额
        public double GetRecMoney(string strWhere)
        {
            // Only type 2 rows are summed; strWhere follows " and ", so the caller must supply a
            // condition.
            string sql = "select sum(Money) from RechargeLog where Type=2 and " +strWhere;
            // The single scalar from GetSingle is converted to double.
            return Convert.ToDouble(DbHelperOleDb.GetSingle(sql));
        }
        #endregion
    }
}
