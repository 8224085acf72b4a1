/*
 * Writes and reads member orders in the OrderLog table together with what an order touches: detail
 * lines, stock via OrderDetail.SqlStock, staff commission, activity records, point logs, the
 * member card's balance and the system log. Add, Update and Delete collect (SQL, parameters)
 * DictionaryEntry pairs in an ArrayList, using the private SqlAdd, SqlPay and SqlPointLog builders
 * plus static builders of other DAL classes. Each of them hands the whole list to one
 * DbHelperOleDb.ExecuteSqlTranPara call. A few lookups (old state, returned totals, existence) run
 * directly before the batch is built. The remaining methods are read-only queries and reports,
 * many of which splice caller-supplied condition text into the SQL.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:单据资料 (OrderLog)
    /// </summary>
    public class OrderLog : IOrderLog
    {
        public OrderLog()
        { }

        #region 拼写事务中的语句
        /// <summary>
        /// 插入订单的语句. 退货单的 ActIDs 存原订单号, 其他订单存参加的活动ID
        /// </summary>
        private static DictionaryEntry SqlAdd(ModelOrderLog model)
        {
            // The column list, the values list and the parameter array must stay in the same
            // order. ActIDs holds FOrderCode when that is set, otherwise the activity IDs.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into OrderLog(");
            strSql.Append("OrderCode,OrderType,MemID,CardID,MemName,TotalNumber,State,TotalMoney,DiscountMoney,PayInfo,GavePoint,GaveMoney,CreateTime,MasterID,MasterName,PayType,ActIDs,Remark)");
            strSql.Append(" values (");
            strSql.Append("@OrderCode,@OrderType,@MemID,@CardID,@MemName,@TotalNumber,@State,@TotalMoney,@DiscountMoney,@PayInfo,@GavePoint,@GaveMoney,@CreateTime,@MasterID,@MasterName,@PayType,@ActIDs,@Remark)");
            // OleDb binds parameters by position, not by name, so the array order decides which
            // value fills which placeholder.
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50),
					new OleDbParameter("@OrderType", OleDbType.Integer,4),
					new OleDbParameter("@MemID", OleDbType.Integer,4),
					new OleDbParameter("@CardID", OleDbType.VarChar,50),
					new OleDbParameter("@MemName", OleDbType.VarChar,50),
					new OleDbParameter("@TotalNumber", OleDbType.Decimal),
					new OleDbParameter("@State", OleDbType.Integer,4),
					new OleDbParameter("@TotalMoney", OleDbType.Decimal),
					new OleDbParameter("@DiscountMoney", OleDbType.Decimal),
					new OleDbParameter("@PayInfo", OleDbType.VarChar,255),
					new OleDbParameter("@GavePoint", OleDbType.Integer,4),
					new OleDbParameter("@GaveMoney", OleDbType.Decimal),
					new OleDbParameter("@CreateTime", OleDbType.Date),
					new OleDbParameter("@MasterID", OleDbType.Integer,4),
					new OleDbParameter("@MasterName", OleDbType.VarChar,20),
					new OleDbParameter("@PayType", OleDbType.Integer,4),
					new OleDbParameter("@ActIDs", OleDbType.VarChar,255),
					new OleDbParameter("@Remark", OleDbType.VarChar)};
            // FOrderCode wins when it is non-empty. Otherwise the ActID of each ActLogList entry
            // is joined with commas: activities 3 and 7 give "3,7", and an empty ActLogList gives
            // an empty string.
            string actIDs = model.FOrderCode;
            if (string.IsNullOrEmpty(actIDs))
            {
                List<string> ids = new List<string>();
                // ActLogList must be non-null on this path, or the foreach throws.
                foreach (ModelActivityLog item in model.ActLogList)
                {
                    ids.Add(item.ActID.ToString());
                }
                actIDs = string.Join(",", ids.ToArray());
            }
            // Null string properties are sent as empty strings so every parameter carries a value.
            parameters[0].Value = (object)model.OrderCode ?? "";
            // Enum fields are stored as their int values; Update and the state queries cast the
            // same way.
            parameters[1].Value = (int)model.OrderType;
            parameters[2].Value = model.MemID;
            parameters[3].Value = (object)model.CardID ?? "";
            parameters[4].Value = (object)model.MemName ?? "";
            parameters[5].Value = model.TotalNumber;
            parameters[6].Value = (int)model.State;
            parameters[7].Value = model.TotalMoney;
            parameters[8].Value = model.DiscountMoney;
            parameters[9].Value = (object)model.PayInfo ?? "";
            parameters[10].Value = model.GavePoint;
            parameters[11].Value = model.GaveMoney;
            parameters[12].Value = model.CreateTime;
            parameters[13].Value = model.MasterID;
            parameters[14].Value = (object)model.MasterName ?? "";
            parameters[15].Value = (int)model.PayType;
            parameters[16].Value = actIDs;
            parameters[17].Value = (object)model.Remark ?? "";
            return new DictionaryEntry(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 结算: 会员余额减去余额支付(PayInfo第1段)加上赠送金额, 加积分和累计消费.
        /// 快速计次单的 GavePoint 是会员当时的积分, 它的积分取明细的积分之和.
        /// </summary>
        private static void SqlPay(ArrayList sqlList, ModelOrderLog model)
        {
            // Stays 0 when PayInfo is empty or its first segment is not a number, since TryParse
            // writes 0 on failure.
            decimal cardMoney = 0;
            if (!string.IsNullOrEmpty(model.PayInfo))
            {
                // Only the text before the first '|' counts as the balance payment. PayInfo
                // "30.5|20" gives cardMoney 30.5, and a PayInfo without '|' is parsed whole.
                decimal.TryParse(model.PayInfo.Split('|')[0], out cardMoney);
            }

            // For other order types the order's own GavePoint is credited as is.
            int point = model.GavePoint;
            if (model.OrderType == OrderType.PayPerView)
            {
                // Per-line points are summed, so lines with 2, 0 and 5 points credit 7.
                // OrderDetailList must be non-null here.
                point = 0;
                foreach (ModelOrderDetail item in model.OrderDetailList)
                {
                    point += item.GavePoint;
                }
            }

            // Money 100 with cardMoney 30.5 and GaveMoney 5 leaves Money 74.5. Point and
            // TotalMoney are increments, so queuing this twice for one order credits twice. The
            // card row is matched by member ID, not by CardID.
            string strSql = "update MemCard set [Money]=[Money]-@CardMoney+@GaveMoney,Point=Point+@Point,TotalMoney=TotalMoney+@TotalMoney,LastTime=@LastTime where ID=@MemID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@CardMoney", OleDbType.Decimal),
					new OleDbParameter("@GaveMoney", OleDbType.Decimal),
					new OleDbParameter("@Point", OleDbType.Integer,4),
					new OleDbParameter("@TotalMoney", OleDbType.Decimal),
					new OleDbParameter("@LastTime", OleDbType.Date),
					new OleDbParameter("@MemID", OleDbType.Integer,4)};
            parameters[0].Value = cardMoney;
            parameters[1].Value = model.GaveMoney;
            parameters[2].Value = point;
            // The card's TotalMoney accumulates the order's DiscountMoney, not its TotalMoney, and
            // LastTime takes the order's CreateTime.
            parameters[3].Value = model.DiscountMoney;
            parameters[4].Value = model.CreateTime;
            parameters[5].Value = model.MemID;
            // Only appended; it runs when the caller's batch is executed.
            sqlList.Add(new DictionaryEntry(strSql, parameters));
        }

        /// <summary>
        /// 积分日志; 推荐人等其他会员的积分记录同时加到该会员卡上 (订单会员的积分由 SqlPay 计入)
        /// </summary>
        private static void SqlPointLog(ArrayList sqlList, ModelOrderLog model)
        {
            // PointLogList must be non-null. The entry from PointLog.SqlAdd carries no parameter
            // array (its Value is null).
            foreach (ModelPointLog item in model.PointLogList)
            {
                sqlList.Add(new DictionaryEntry(PointLog.SqlAdd(item), null));
                // This is a plain string comparison, so a card number that differs only in case or
                // spacing counts as another card and is credited here.
                if (item.CardID != model.CardID)
                {
                    // Matched by CardID, unlike SqlPay, which matches by member ID.
                    string strSql = "update MemCard set Point=Point+@Point where CardID=@CardID";
                    OleDbParameter[] parameters = {
					    new OleDbParameter("@Point", OleDbType.Decimal),
					    new OleDbParameter("@CardID", OleDbType.VarChar,50)};
                    parameters[0].Value = item.Point;
                    parameters[1].Value = (object)item.CardID ?? "";
                    sqlList.Add(new DictionaryEntry(strSql, parameters));
                }
            }
        }
        #endregion

        #region 增加一条数据(消费)
        /// <summary>
        /// 消费/退货: 订单、明细(出库、扣次)、员工提成、活动记录、积分日志和系统日志在一个事务里.
        /// 已结算(State=0)的订单同时结算会员余额和积分; 挂单/挂账在 Update 结算时计入.
        /// 退货单把原订单改为已退货(3)或部分退货(4).
        /// </summary>
        public bool Add(ModelOrderLog model)
        {
            // Statement order in the batch: the order row, each detail with its stock change,
            // commissions, activity records, card settlement, point logs, the original order's
            // return state, then the system log.
            ArrayList sqlList = new ArrayList();
            sqlList.Add(SqlAdd(model));

            foreach (ModelOrderDetail detail in model.OrderDetailList)
            {
                // OrderDetail.SqlAdd and SqlStock append their own entries. Direction 1 applies
                // the sale, and Delete replays SqlStock with -1 to undo it. OrderDetailList must
                // be non-null.
                OrderDetail.SqlAdd(sqlList, detail, detail.CProductList, model.CreateTime);
                OrderDetail.SqlStock(sqlList, detail, detail.CProductList, 1);
            }

            //员工提成
            foreach (ModelStaffMoney item in model.StaffMoneyList)
            {
                // StaffMoney.SqlAdd and ActivityLog.SqlAdd entries are added with no parameter
                // array.
                sqlList.Add(new DictionaryEntry(StaffMoney.SqlAdd(item), null));
            }

            //促销记录
            foreach (ModelActivityLog item in model.ActLogList)
            {
                sqlList.Add(new DictionaryEntry(ActivityLog.SqlAdd(item), null));
            }

            // The card balance changes now only for orders saved as Consume. Any other state is
            // settled later, when Update moves the order into Consume.
            if (model.State == OrderState.Consume)
            {
                SqlPay(sqlList, model);
            }
            // Point logs are queued whatever the state.
            SqlPointLog(sqlList, model);

            //原订单的退货状态
            if (model.OrderType == OrderType.Return && !string.IsNullOrEmpty(model.FOrderCode))
            {
                // These lookups run at once, outside the batch. They see only orders already
                // saved, not the return being added now.
                OleDbParameter[] codeParameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,255)};
                codeParameters[0].Value = model.FOrderCode;
                object total = DbHelperOleDb.GetSingle("select TotalNumber from OrderLog where OrderCode=@OrderCode", codeParameters);
                // Earlier returns are found through ActIDs, because SqlAdd stores FOrderCode
                // there.
                object returned = DbHelperOleDb.GetSingle("select sum(TotalNumber) from OrderLog where OrderType=2 and ActIDs=@OrderCode", codeParameters);
                // Return quantities are negative, so they are added. An original of 10, earlier
                // returns of -3 and this return of -7 give left 0 and state 3; a return of -4
                // instead gives left 3 and state 4. Convert.ToDecimal turns a null lookup result
                // into 0.
                decimal left = Convert.ToDecimal(total) + Convert.ToDecimal(returned) + model.TotalNumber;

                string strState = "update OrderLog set State=@State where OrderCode=@OrderCode";
                OleDbParameter[] stateParameters = {
					new OleDbParameter("@State", OleDbType.Integer,4),
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50)};
                stateParameters[0].Value = left > 0 ? 4 : 3;
                stateParameters[1].Value = model.FOrderCode;
                sqlList.Add(new DictionaryEntry(strState, stateParameters));
            }

            // SysLog is optional; null leaves it out of the batch.
            if (model.SysLog != null)
            {
                sqlList.Add(new DictionaryEntry(SysLog.SqlAdd(model.SysLog), null));
            }

            // The result is whatever ExecuteSqlTranPara returns for the whole list.
            return DbHelperOleDb.ExecuteSqlTranPara(sqlList);
        }
        #endregion

        #region 修改数据(挂单结算)
        /// <summary>
        /// 修改订单. 未结算的订单改为已结算(State=0)时结算会员余额和积分, 并记积分日志和系统日志.
        /// 明细、员工提成和活动记录在订单保存时已写入, 这里不再写.
        /// </summary>
        public bool Update(ModelOrderLog order)
        {
            OleDbParameter[] codeParameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50)};
            codeParameters[0].Value = (object)order.OrderCode ?? "";
            // Read before anything is queued, so the settlement check below compares against the
            // stored state, not the incoming one.
            object oldState = DbHelperOleDb.GetSingle("select State from OrderLog where OrderCode=@OrderCode", codeParameters);
            if (oldState == null)
            {
                // No order with this code: nothing is queued or written.
                return false;
            }

            // OrderCode is the key, and ActIDs is not in the SET list, so neither changes on
            // update.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update OrderLog set ");
            strSql.Append("OrderType=@OrderType,MemID=@MemID,CardID=@CardID,MemName=@MemName,TotalNumber=@TotalNumber,State=@State,");
            strSql.Append("TotalMoney=@TotalMoney,DiscountMoney=@DiscountMoney,PayInfo=@PayInfo,GavePoint=@GavePoint,GaveMoney=@GaveMoney,");
            strSql.Append("CreateTime=@CreateTime,MasterID=@MasterID,MasterName=@MasterName,PayType=@PayType,Remark=@Remark");
            strSql.Append(" where OrderCode=@OrderCode");
            // Parameters follow the SET order, with @OrderCode last to match the WHERE clause,
            // since OleDb binds by position.
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderType", OleDbType.Integer,4),
					new OleDbParameter("@MemID", OleDbType.Integer,4),
					new OleDbParameter("@CardID", OleDbType.VarChar,50),
					new OleDbParameter("@MemName", OleDbType.VarChar,50),
					new OleDbParameter("@TotalNumber", OleDbType.Decimal),
					new OleDbParameter("@State", OleDbType.Integer,4),
					new OleDbParameter("@TotalMoney", OleDbType.Decimal),
					new OleDbParameter("@DiscountMoney", OleDbType.Decimal),
					new OleDbParameter("@PayInfo", OleDbType.VarChar,255),
					new OleDbParameter("@GavePoint", OleDbType.Integer,4),
					new OleDbParameter("@GaveMoney", OleDbType.Decimal),
					new OleDbParameter("@CreateTime", OleDbType.Date),
					new OleDbParameter("@MasterID", OleDbType.Integer,4),
					new OleDbParameter("@MasterName", OleDbType.VarChar,20),
					new OleDbParameter("@PayType", OleDbType.Integer,4),
					new OleDbParameter("@Remark", OleDbType.VarChar),
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50)};
            parameters[0].Value = (int)order.OrderType;
            parameters[1].Value = order.MemID;
            parameters[2].Value = (object)order.CardID ?? "";
            parameters[3].Value = (object)order.MemName ?? "";
            parameters[4].Value = order.TotalNumber;
            parameters[5].Value = (int)order.State;
            parameters[6].Value = order.TotalMoney;
            parameters[7].Value = order.DiscountMoney;
            parameters[8].Value = (object)order.PayInfo ?? "";
            parameters[9].Value = order.GavePoint;
            parameters[10].Value = order.GaveMoney;
            parameters[11].Value = order.CreateTime;
            parameters[12].Value = order.MasterID;
            parameters[13].Value = (object)order.MasterName ?? "";
            parameters[14].Value = (int)order.PayType;
            parameters[15].Value = (object)order.Remark ?? "";
            parameters[16].Value = (object)order.OrderCode ?? "";
            ArrayList sqlList = new ArrayList();
            sqlList.Add(new DictionaryEntry(strSql.ToString(), parameters));

            // Settlement happens only on a transition into Consume. A stored non-Consume state
            // with an incoming Consume settles, but a stored Consume with an incoming Consume does
            // not, so re-saving a settled order does not charge the card again.
            if (int.Parse(oldState.ToString()) != (int)OrderState.Consume && order.State == OrderState.Consume)
            {
                SqlPay(sqlList, order);
            }
            // Unlike SqlPay, this runs whatever the old state, so each call writes its
            // PointLogList rows and credits the other cards again.
            SqlPointLog(sqlList, order);

            if (order.SysLog != null)
            {
                sqlList.Add(new DictionaryEntry(SysLog.SqlAdd(order.SysLog), null));
            }

            return DbHelperOleDb.ExecuteSqlTranPara(sqlList);
        }
        #endregion

        #region 删除数据(撤销挂单)
        /// <summary>
        /// 撤销订单: 退回明细的库存/次数, 作废员工提成和活动记录, 删除明细、组合商品明细和订单
        /// </summary>
        public bool Delete(string orderCode)
        {
            OleDbParameter[] codeParameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50)};
            codeParameters[0].Value = (object)orderCode ?? "";
            // A missing order returns false with nothing written.
            if (!DbHelperOleDb.Exists("select count(1) from OrderLog where OrderCode=@OrderCode", codeParameters))
            {
                return false;
            }

            ArrayList sqlList = new ArrayList();
            // Each saved detail row is rebuilt as a minimal ModelOrderDetail that carries only
            // GoodsID, Number and CountID.
            foreach (DataRow row in new OrderDetail().GetList(orderCode).Tables[0].Rows)
            {
                ModelOrderDetail detail = new ModelOrderDetail();
                // int.Parse and decimal.Parse throw on a DBNull cell (its ToString is empty), so
                // these columns must hold values.
                detail.GoodsID = int.Parse(row["GoodsID"].ToString());
                detail.Number = decimal.Parse(row["Number"].ToString());
                detail.CountID = int.Parse(row["CountID"].ToString());
                // Direction -1 reverses the change made by Add. The combo parts are reloaded from
                // OrderComboDetailLog by order and goods code now, before the batch deletes those
                // rows.
                OrderDetail.SqlStock(sqlList, detail, OrderComboDetailLog.GetModelList(orderCode, row["GoodsCode"].ToString()), -1);
            }

            // Commission and activity rows are only flagged IsDelete=1, while combo details,
            // details and the order row are removed. Member balance, points and point logs are not
            // touched here.
            string[] sqls = {
                "update StaffMoney set IsDelete=1 where OrderCode=@OrderCode",
                "update ActivityRuleLog set IsDelete=1 where OrderCode=@OrderCode",
                "delete from OrderComboDetailLog where OrderCode=@OrderCode",
                "delete from OrderDetail where OrderCode=@OrderCode",
                "delete from OrderLog where OrderCode=@OrderCode" };
            foreach (string sql in sqls)
            {
                // Each statement gets its own parameter array, so no OleDbParameter instance is
                // shared between the batched commands.
                OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50)};
                parameters[0].Value = (object)orderCode ?? "";
                sqlList.Add(new DictionaryEntry(sql, parameters));
            }
            return DbHelperOleDb.ExecuteSqlTranPara(sqlList);
        }
        #endregion

        #region 获得一条数据
        /// <summary>
        /// Looks up by the numeric ID; the string overload below does the same by OrderCode.
        /// </summary>
        public DataSet GetItem(int ID)
        {
            string strSql = "select * from OrderLog where ID=@ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = ID;
            return DbHelperOleDb.Query(strSql, parameters);
        }

        public DataSet GetItem(string orderCode)
        {
            string strSql = "select * from OrderLog where OrderCode=@OrderCode";
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50)};
            parameters[0].Value = (object)orderCode ?? "";
            return DbHelperOleDb.Query(strSql, parameters);
        }
        #endregion

        #region 获得数据列表
        /// <summary>
        /// 会员某状态的订单
        /// </summary>
        public DataSet GetList(string memCode, OrderState state)
        {
            // Newest first by ID; memCode is matched against CardID.
            string strSql = "select * from OrderLog where CardID=@CardID and State=@State order by ID desc";
            OleDbParameter[] parameters = {
					new OleDbParameter("@CardID", OleDbType.VarChar,50),
					new OleDbParameter("@State", OleDbType.Integer,4)};
            parameters[0].Value = (object)memCode ?? "";
            parameters[1].Value = (int)state;
            return DbHelperOleDb.Query(strSql, parameters);
        }

        /// <summary>
        /// 获得数据列表, strWhere 为空时全部订单
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from OrderLog");
            // strWhere must be non-null, since Trim throws otherwise. It is inserted as raw SQL
            // text, so quoting inside it is up to the caller.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by ID desc");
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页查询列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string[] strWhere, ref int resCount)
        {
            string tempStrWhere = "";
            if (strWhere != null)
            {
                foreach (string strItem in strWhere)
                {
                    // Adds " and " before every item but the first: {"State=0", "CardID='A1'"}
                    // becomes State=0 and CardID='A1'.
                    tempStrWhere += tempStrWhere == "" ? "" : " and ";

                    tempStrWhere += strItem;
                }
            }
            // A null or empty strWhere array yields no WHERE clause.
            string strWhereTmp = tempStrWhere == "" ? "" : " where " + tempStrWhere;

            // Passed by ref to ExecutePager and then ignored; only resCount goes back to the
            // caller.
            int totalCount = -1;

            return DbHelperOleDb.ExecutePager(PageIndex, PageSize, "*", "select * from OrderLog ", strWhereTmp, "ID desc", ref totalCount, ref resCount);
        }

        /// <summary>
        /// 消费的商品列表 (明细连同订单的会员、时间)
        /// </summary>
        public DataSet GetGoodsList(string condition)
        {
            StringBuilder strSql = new StringBuilder();
            // The inner join leaves out orders without detail rows, and condition may name columns
            // of both tables.
            strSql.Append("select OrderDetail.*,OrderLog.OrderType,OrderLog.State,OrderLog.CardID,OrderLog.MemName,OrderLog.CreateTime,OrderLog.MasterName");
            strSql.Append(" from OrderLog inner join OrderDetail on OrderLog.OrderCode=OrderDetail.OrderCode");
            if (condition.Trim() != "")
            {
                strSql.Append(" where " + condition);
            }
            strSql.Append(" order by OrderDetail.ID desc");
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// Runs the given SQL text unchanged.
        /// </summary>
        public DataSet GetListCollect(string sql)
        {
            return DbHelperOleDb.Query(sql);
        }
        #endregion

        #region 报表
        /// <summary>
        /// 订单报表 (订单连同会员卡面号、会员等级)
        /// </summary>
        public DataSet GetReportList(string condition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OrderLog.*,MemCard.CardmianID,CardLevel.LevelName");
            // Left joins keep orders with no matching card or level, with CardmianID and LevelName
            // null. The first join is parenthesized so the second one applies to its result.
            strSql.Append(" from (OrderLog left join MemCard on OrderLog.MemID=MemCard.ID)");
            strSql.Append(" left join CardLevel on MemCard.LevelID=CardLevel.ID");
            if (condition.Trim() != "")
            {
                strSql.Append(" where " + condition);
            }
            strSql.Append(" order by OrderLog.ID desc");
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 订单的明细报表 (明细连同商品单位和订单的会员、时间)
        /// </summary>
        public DataSet GetDetailReportList(string orderCode)
        {
            StringBuilder strSql = new StringBuilder();
            // Goods is left-joined, so details whose goods row is missing still appear, with a
            // null Unit.
            strSql.Append("select OrderDetail.*,Goods.Unit,OrderLog.CardID,OrderLog.MemName,OrderLog.CreateTime");
            strSql.Append(" from (OrderLog inner join OrderDetail on OrderLog.OrderCode=OrderDetail.OrderCode)");
            strSql.Append(" left join Goods on OrderDetail.GoodsID=Goods.ID");
            strSql.Append(" where OrderDetail.OrderCode=@OrderCode order by OrderDetail.ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50)};
            parameters[0].Value = (object)orderCode ?? "";
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 商品销售报表: 每个商品的数量和金额
        /// </summary>
        public DataSet GetGoodsOrderReportList(string condition)
        {
            StringBuilder strSql = new StringBuilder();
            // TotalMoney here sums OrderDetail.DiscountPrice, and condition filters rows before
            // grouping. Goods is joined only so condition can refer to it.
            strSql.Append("select OrderDetail.GoodsCode,OrderDetail.GoodsName,sum(OrderDetail.[Number]) as TotalNumber,sum(OrderDetail.DiscountPrice) as TotalMoney,sum(OrderDetail.GavePoint) as TotalPoint");
            strSql.Append(" from (OrderLog inner join OrderDetail on OrderLog.OrderCode=OrderDetail.OrderCode)");
            strSql.Append(" left join Goods on OrderDetail.GoodsID=Goods.ID");
            if (condition.Trim() != "")
            {
                strSql.Append(" where " + condition);
            }
            // Grouping is on code and name together, so one code saved under two names yields two
            // rows.
            strSql.Append(" group by OrderDetail.GoodsCode,OrderDetail.GoodsName");
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 会员消费报表: 每个会员的订单数、金额和积分
        /// </summary>
        public DataSet GetMemberOrderReportList(string condition)
        {
            StringBuilder strSql = new StringBuilder();
            // count(1) counts orders per CardID and MemName pair; MemCard is joined only for use
            // in condition.
            strSql.Append("select OrderLog.CardID,OrderLog.MemName,count(1) as OrderNumber,sum(OrderLog.TotalNumber) as TotalNumber,sum(OrderLog.TotalMoney) as TotalMoney,sum(OrderLog.DiscountMoney) as DiscountMoney,sum(OrderLog.GavePoint) as GavePoint");
            strSql.Append(" from OrderLog left join MemCard on OrderLog.MemID=MemCard.ID");
            if (condition.Trim() != "")
            {
                strSql.Append(" where " + condition);
            }
            strSql.Append(" group by OrderLog.CardID,OrderLog.MemName");
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 订单积分报表: 得到积分的订单
        /// </summary>
        public DataSet GetOrderPointReportList(string condition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OrderLog.*,MemCard.CardmianID");
            strSql.Append(" from OrderLog left join MemCard on OrderLog.MemID=MemCard.ID");
            // The WHERE clause is always present, so condition is appended with " and " rather
            // than " where ".
            strSql.Append(" where OrderLog.GavePoint<>0");
            if (condition.Trim() != "")
            {
                strSql.Append(" and " + condition);
            }
            strSql.Append(" order by OrderLog.ID desc");
            return DbHelperOleDb.Query(strSql.ToString());
        }
        #endregion

        #region 销售数量/退货数量
        /// <summary>
        /// 获取销售数量 (SaleNumber)
        /// </summary>
        public DataSet GetSaleNumber(string goodsCode, string orderCode, string cardId, string orderType)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sum(OrderDetail.[Number]) as SaleNumber");
            strSql.Append(" from OrderLog inner join OrderDetail on OrderLog.OrderCode=OrderDetail.OrderCode");
            // All four filters apply together. With no matching rows, sum returns one row whose
            // SaleNumber is null.
            strSql.Append(" where OrderDetail.GoodsCode=@GoodsCode and OrderLog.OrderCode=@OrderCode and OrderLog.CardID=@CardID and OrderLog.OrderType=@OrderType");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50),
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50),
					new OleDbParameter("@CardID", OleDbType.VarChar,50),
					new OleDbParameter("@OrderType", OleDbType.Integer,4)};
            parameters[0].Value = (object)goodsCode ?? "";
            parameters[1].Value = (object)orderCode ?? "";
            parameters[2].Value = (object)cardId ?? "";
            // orderType must be numeric text; int.Parse throws on anything else, including null.
            parameters[3].Value = int.Parse(orderType);
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取退货数量 (BackNumber, 退货单明细数量为负数)
        /// </summary>
        public DataSet GetBackNumber(string goodsCode, string ActId, string cardId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sum(OrderDetail.[Number]) as BackNumber");
            strSql.Append(" from OrderLog inner join OrderDetail on OrderLog.OrderCode=OrderDetail.OrderCode");
            // ActIDs is compared to ActId because return orders keep the original order code
            // there, so BackNumber sums that order's returns of the goods.
            strSql.Append(" where OrderLog.OrderType=2 and OrderDetail.GoodsCode=@GoodsCode and OrderLog.ActIDs=@ActIDs and OrderLog.CardID=@CardID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50),
					new OleDbParameter("@ActIDs", OleDbType.VarChar,255),
					new OleDbParameter("@CardID", OleDbType.VarChar,50)};
            parameters[0].Value = (object)goodsCode ?? "";
            parameters[1].Value = (object)ActId ?? "";
            parameters[2].Value = (object)cardId ?? "";
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }
        #endregion

        #region 根据会员卡号取消费历史记录
        /// <summary>
        /// 会员的订单, 按页取 (pageIndex 小于1按第1页), resCount 返回总数
        /// </summary>
        public DataSet GetConsumeHistoryByCardID(int pageSize, int pageIndex, ref int resCount, string cardID)
        {
            // A pageIndex below 1 becomes 1; pageSize is used as given.
            if (pageIndex < 1)
                pageIndex = 1;
            OleDbParameter[] countParameters = {
					new OleDbParameter("@CardID", OleDbType.VarChar,50)};
            countParameters[0].Value = (object)cardID ?? "";
            // The total for this card comes from its own query, separate from the page fetch.
            resCount = int.Parse(DbHelperOleDb.GetSingle("select count(1) from OrderLog where CardID=@CardID", countParameters).ToString());

            OleDbParameter[] parameters = {
					new OleDbParameter("@CardID", OleDbType.VarChar,50)};
            parameters[0].Value = (object)cardID ?? "";
            // Fetches the first pageIndex*pageSize rows, newest first, and trims the earlier pages
            // in memory: pageSize 10 with pageIndex 3 loads 30 rows and keeps rows 21 to 30.
            DataSet ds = DbHelperOleDb.Query("select top " + (pageIndex * pageSize) + " * from OrderLog where CardID=@CardID order by ID desc", parameters);
            DataTable dt = ds.Tables[0];
            // Stops early when the table runs out, so a page past the end returns an empty table.
            for (int i = 0; i < (pageIndex - 1) * pageSize && dt.Rows.Count > 0; i++)
            {
                dt.Rows.RemoveAt(0);
            }
            return ds;
        }
        #endregion

        #region 获取今日金额
        public double GetTodayMoney(string strWhere)
        {
            // Sums DiscountMoney. Limiting it to today depends entirely on strWhere, which must be
            // non-null.
            string sql = "select sum(DiscountMoney) from OrderLog";
            if (strWhere.Trim() != "")
            {
                sql += " where " + strWhere;
            }
            return Convert.ToDouble(DbHelperOleDb.GetSingle(sql));
        }
        #endregion
    }
}
