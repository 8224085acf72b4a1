/*
 * Writes and reads order detail lines in OrderDetail and keeps stock, count cards, combo logs,
 * staff commissions, orders and member balances in step with them. The static SqlAdd and SqlStock
 * do not touch the database; they only append (sql, parameters) DictionaryEntry pairs to an
 * ArrayList. Add, Delete and ReturnGoods each build one such list and pass it to
 * DbHelperOleDb.ExecuteSqlTranPara in a single call. SqlStock takes a sign, so the same statements
 * serve for a sale (1) and for undoing one (-1). Combo products are followed through their child
 * products, matched by GoodsCode, and count-card lines through CountID.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Model;

namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:单据明细 (OrderDetail)
    /// </summary>
    public class OrderDetail : IOrderDetail
    {
        public OrderDetail()
        { }

        #region 拼写事务中的语句
        /// <summary>
        /// 添加一条明细, 连同它的组合商品明细和员工提成 (加入事务语句列表)
        /// </summary>
        /// <param name="sqlList">事务语句列表</param>
        /// <param name="model">明细</param>
        /// <param name="comboList">组合商品的子商品</param>
        /// <param name="consumeTime">消费时间</param>
        public static void SqlAdd(ArrayList sqlList, ModelOrderDetail model, List<ModelComboProduct> comboList, DateTime consumeTime)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into OrderDetail(");
            strSql.Append("OrderCode,GoodsID,GoodsCode,GoodsName,GoodsType,Price,DiscountPrice,[Number],[Percent],AreaId,ConsumeTime,GavePoint,CountID)");
            strSql.Append(" values (");
            strSql.Append("@OrderCode,@GoodsID,@GoodsCode,@GoodsName,@GoodsType,@Price,@DiscountPrice,@Number,@Percent,@AreaId,@ConsumeTime,@GavePoint,@CountID)");
            // OLE DB binds by position, so these thirteen parameters must stay in the order of the
            // VALUES placeholders.
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50),
					new OleDbParameter("@GoodsID", OleDbType.Integer,4),
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50),
					new OleDbParameter("@GoodsName", OleDbType.VarChar,50),
					new OleDbParameter("@GoodsType", OleDbType.Integer,4),
					new OleDbParameter("@Price", OleDbType.Decimal),
					new OleDbParameter("@DiscountPrice", OleDbType.Decimal),
					new OleDbParameter("@Number", OleDbType.Decimal),
					new OleDbParameter("@Percent", OleDbType.Decimal),
					new OleDbParameter("@AreaId", OleDbType.Integer,4),
					new OleDbParameter("@ConsumeTime", OleDbType.Date),
					new OleDbParameter("@GavePoint", OleDbType.Integer,4),
					new OleDbParameter("@CountID", OleDbType.Integer,4)};
            // Null codes and names are stored as empty strings instead of DBNull.
            parameters[0].Value = (object)model.OrderCode ?? "";
            parameters[1].Value = model.GoodsID;
            parameters[2].Value = (object)model.GoodsCode ?? "";
            parameters[3].Value = (object)model.GoodsName ?? "";
            parameters[4].Value = model.GoodsType;
            parameters[5].Value = model.Price;
            parameters[6].Value = model.DiscountPrice;
            parameters[7].Value = model.Number;
            parameters[8].Value = model.Percent;
            parameters[9].Value = model.AreaId;
            // A line without its own ConsumeTime (DateTime.MinValue) takes the consumeTime passed
            // in. Both Add methods pass DateTime.Now.
            parameters[10].Value = model.ConsumeTime == DateTime.MinValue ? consumeTime : model.ConsumeTime;
            parameters[11].Value = model.GavePoint;
            parameters[12].Value = model.CountID;
            // The line's insert goes first, then one entry per combo child from
            // OrderComboDetailLog.SqlAdd, then one per staff commission. The commission entries
            // carry null parameters, so StaffMoney.SqlAdd's result runs as it is.
            sqlList.Add(new DictionaryEntry(strSql.ToString(), parameters));

            //组合商品明细
            foreach (ModelComboProduct item in comboList)
            {
                sqlList.Add(OrderComboDetailLog.SqlAdd(model.OrderCode, item));
            }

            //员工提成
            foreach (ModelStaffMoney item in model.StaffMoneyList)
            {
                sqlList.Add(new DictionaryEntry(StaffMoney.SqlAdd(item), null));
            }
        }

        /// <summary>
        /// 明细对库存和计次卡的变动 (加入事务语句列表).
        /// sign 为 1 时出库/扣次, 为 -1 时退回. 只有产品(GoodsType 0,2)有库存; 组合商品扣它的子产品.
        /// </summary>
        public static void SqlStock(ArrayList sqlList, ModelOrderDetail model, List<ModelComboProduct> comboList, decimal sign)
        {
            // The sign turns the same statements into a sale or a reversal. With Number 2 and sign
            // -1, number is -2, so [Number]-(-2) puts 2 back in stock and SaleNumber+(-2) takes 2
            // off the sales count.
            decimal number = model.Number * sign;

            if (model.GoodsID != 0)
            {
                // GoodsID 0 skips this update. The GoodsType in (0,2) condition means lines for
                // any other goods type run the statement but change no row.
                string strGoods = "update Goods set [Number]=[Number]-@Number,SaleNumber=SaleNumber+@SaleNumber where ID=@GoodsID and GoodsType in (0,2)";
                OleDbParameter[] goodsParameters = {
					new OleDbParameter("@Number", OleDbType.Decimal),
					new OleDbParameter("@SaleNumber", OleDbType.Decimal),
					new OleDbParameter("@GoodsID", OleDbType.Integer,4)};
                goodsParameters[0].Value = number;
                goodsParameters[1].Value = number;
                goodsParameters[2].Value = model.GoodsID;
                sqlList.Add(new DictionaryEntry(strGoods, goodsParameters));
            }

            //组合商品的子产品
            foreach (ModelComboProduct item in comboList)
            {
                // Child products are found by GoodsCode among undeleted products of type 0 or 2.
                // Each moves by its per-combo quantity times the line's signed quantity. For
                // example, 3 per combo with 2 combos sold deducts 6.
                string strCombo = "update Goods set [Number]=[Number]-@Number,SaleNumber=SaleNumber+@SaleNumber where GoodsCode=@GoodsCode and IsDelete=0 and GoodsType in (0,2)";
                OleDbParameter[] comboParameters = {
					new OleDbParameter("@Number", OleDbType.Decimal),
					new OleDbParameter("@SaleNumber", OleDbType.Decimal),
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50)};
                comboParameters[0].Value = item.Number * number;
                comboParameters[1].Value = item.Number * number;
                comboParameters[2].Value = (object)item.GoodsCode ?? "";
                sqlList.Add(new DictionaryEntry(strCombo, comboParameters));
            }

            //计次卡扣次
            if (model.CountID != 0)
            {
                // A nonzero CountID marks a line used from a count card. The card's OverCount and
                // the OverCount of the member that owns the card both drop by number, or rise back
                // when the sign is -1.
                string strCount = "update CardByCount set OverCount=OverCount-@Number where ID=@CountID";
                OleDbParameter[] countParameters = {
					new OleDbParameter("@Number", OleDbType.Decimal),
					new OleDbParameter("@CountID", OleDbType.Integer,4)};
                countParameters[0].Value = number;
                countParameters[1].Value = model.CountID;
                sqlList.Add(new DictionaryEntry(strCount, countParameters));

                string strMem = "update MemCard set OverCount=OverCount-@Number where CardID in (select CardID from CardByCount where ID=@CountID)";
                OleDbParameter[] memParameters = {
					new OleDbParameter("@Number", OleDbType.Decimal),
					new OleDbParameter("@CountID", OleDbType.Integer,4)};
                memParameters[0].Value = number;
                memParameters[1].Value = model.CountID;
                sqlList.Add(new DictionaryEntry(strMem, memParameters));
            }
        }
        #endregion

        #region 新增消费详细
        public void Add(ModelOrderDetail model)
        {
            ArrayList sqlList = new ArrayList();
            // Only inserts the line, its combo children from model.CProductList and its
            // commissions. Stock and count cards are not changed, and the bool from
            // ExecuteSqlTranPara is dropped.
            SqlAdd(sqlList, model, model.CProductList, DateTime.Now);
            DbHelperOleDb.ExecuteSqlTranPara(sqlList);
        }
        #endregion

        #region 插入订单详情(更新消费商品)
        /// <summary>
        /// 插入订单详情: 明细、组合商品明细、员工提成, 并出库/扣次
        /// </summary>
        public bool Add(List<ModelOrderDetail> detailList, List<ModelComboProduct> listComboProduct)
        {
            ArrayList sqlList = new ArrayList();
            foreach (ModelOrderDetail detail in detailList)
            {
                // The copy keeps the model's own CProductList from growing when the shared combo
                // children are added.
                List<ModelComboProduct> comboList = new List<ModelComboProduct>(detail.CProductList);
                if (listComboProduct != null)
                {
                    // listComboProduct may be null. Otherwise, its entries whose ComboCode equals
                    // this line's GoodsCode become extra combo children of this line.
                    comboList.AddRange(listComboProduct.FindAll(p => p.ComboCode == detail.GoodsCode));
                }
                SqlAdd(sqlList, detail, comboList, DateTime.Now);
                // Each line adds its insert statements and then its stock statements with sign 1,
                // all in the one list run by the single ExecuteSqlTranPara call below.
                SqlStock(sqlList, detail, comboList, 1);
            }
            return DbHelperOleDb.ExecuteSqlTranPara(sqlList);
        }
        #endregion

        #region 获得数据
        /// <summary>
        /// 订单的明细列表
        /// </summary>
        public DataSet GetList(string orderCode)
        {
            string strSql = "select * from OrderDetail where OrderCode=@OrderCode order by ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50)};
            // A null orderCode is sent as an empty string, and the lines come back in ID order.
            parameters[0].Value = (object)orderCode ?? "";
            return DbHelperOleDb.Query(strSql, parameters);
        }

        public DataSet GetItem(int ID)
        {
            string strSql = "select * from OrderDetail where ID=@ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = ID;
            return DbHelperOleDb.Query(strSql, parameters);
        }

        /// <summary>
        /// 根据内部流水号、商品ID、批次号查询对应的详细记录
        /// </summary>
        public DataSet GetItem(string OrderCode, int goodsID, int countID)
        {
            // The line is found by order code, goods and count card instead of by its ID, so
            // several lines sharing all three would all be returned.
            string strSql = "select * from OrderDetail where OrderCode=@OrderCode and GoodsID=@GoodsID and CountID=@CountID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50),
					new OleDbParameter("@GoodsID", OleDbType.Integer,4),
					new OleDbParameter("@CountID", OleDbType.Integer,4)};
            parameters[0].Value = (object)OrderCode ?? "";
            parameters[1].Value = goodsID;
            parameters[2].Value = countID;
            return DbHelperOleDb.Query(strSql, parameters);
        }

        /// <summary>
        /// 根据订单code获取订单详细 (明细表格的列)
        /// </summary>
        public DataSet GetOrderDetailByOrderCode(string orderCode)
        {
            string strSql = "select GoodsCode,GoodsName,Price,[Number],DiscountPrice from OrderDetail where OrderCode=@OrderCode order by ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50)};
            parameters[0].Value = (object)orderCode ?? "";
            return DbHelperOleDb.Query(strSql, parameters);
        }

        /// <summary>
        /// 订单已退货的数量: 退货单(OrderType=2, ActIDs为原订单号)明细数量之和, 为负数
        /// </summary>
        public DataSet GetReturnOrderDetailByOrderCode(string orderCode)
        {
            StringBuilder strSql = new StringBuilder();
            // Return orders are OrderLog rows with OrderType 2 whose ActIDs holds the original
            // order code. Their detail quantities are summed per CountID and GoodsCode, giving one
            // row per returned goods and count-card pair.
            strSql.Append("select OrderDetail.CountID,OrderDetail.GoodsCode,sum(OrderDetail.[Number]) as ReturnNumber");
            strSql.Append(" from OrderLog inner join OrderDetail on OrderLog.OrderCode=OrderDetail.OrderCode");
            strSql.Append(" where OrderLog.OrderType=2 and OrderLog.ActIDs=@OrderCode");
            strSql.Append(" group by OrderDetail.CountID,OrderDetail.GoodsCode");
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,255)};
            parameters[0].Value = (object)orderCode ?? "";
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据订单code和区域Id,获取消费详细
        /// </summary>
        public DataTable GetOrderDetailByOrderCodeAndAreaId(string orderCode, int areaId)
        {
            string strSql = "select * from OrderDetail where OrderCode=@OrderCode and AreaId=@AreaId order by ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50),
					new OleDbParameter("@AreaId", OleDbType.Integer,4)};
            parameters[0].Value = (object)orderCode ?? "";
            parameters[1].Value = areaId;
            return DbHelperOleDb.Query(strSql, parameters).Tables[0];
        }

        /// <summary>
        /// 根据订单code获取订单详细列表
        /// </summary>
        public DataTable GetOrderDetailListByOrderCode(string orderCode)
        {
            // Returns the same rows and order as GetList, as a DataTable.
            return GetList(orderCode).Tables[0];
        }
        #endregion

        #region 撤销商品
        /// <summary>
        /// 撤销一条明细: 退回库存/次数, 作废它的员工提成, 删除它和它的组合商品明细
        /// </summary>
        /// <returns>删除的明细条数</returns>
        public int Delete(int detailId)
        {
            DataTable dt = GetItem(detailId).Tables[0];
            // Anything other than exactly one row for the ID returns 0 and changes nothing.
            if (dt.Rows.Count != 1)
            {
                return 0;
            }
            // Only the fields that SqlStock and the statements below need are copied from the row.
            ModelOrderDetail detail = new ModelOrderDetail();
            detail.OrderCode = dt.Rows[0]["OrderCode"].ToString();
            detail.GoodsID = int.Parse(dt.Rows[0]["GoodsID"].ToString());
            detail.GoodsCode = dt.Rows[0]["GoodsCode"].ToString();
            detail.Number = decimal.Parse(dt.Rows[0]["Number"].ToString());
            detail.CountID = int.Parse(dt.Rows[0]["CountID"].ToString());
            // Combo children are read back from the combo log by order code and the line's
            // GoodsCode, so the reversal moves the same child products the sale moved.
            List<ModelComboProduct> comboList = OrderComboDetailLog.GetModelList(detail.OrderCode, detail.GoodsCode);

            ArrayList sqlList = new ArrayList();
            // Sign -1 gives back the stock, sales count and count-card uses that the sale took.
            SqlStock(sqlList, detail, comboList, -1);

            // Commissions are marked IsDelete=1 instead of being removed. Every StaffMoney row
            // with this order code, goods ID and count card ID is marked.
            string strStaff = "update StaffMoney set IsDelete=1 where OrderCode=@OrderCode and GoodsID=@GoodsID and CountID=@CountID";
            OleDbParameter[] staffParameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50),
					new OleDbParameter("@GoodsID", OleDbType.Integer,4),
					new OleDbParameter("@CountID", OleDbType.Integer,4)};
            staffParameters[0].Value = detail.OrderCode;
            staffParameters[1].Value = detail.GoodsID;
            staffParameters[2].Value = detail.CountID;
            sqlList.Add(new DictionaryEntry(strStaff, staffParameters));

            // The combo log rows are deleted only when the line has combo children.
            if (comboList.Count > 0)
            {
                string strCombo = "delete from OrderComboDetailLog where OrderCode=@OrderCode and ComboCode=@ComboCode";
                OleDbParameter[] comboParameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50),
					new OleDbParameter("@ComboCode", OleDbType.VarChar,50)};
                comboParameters[0].Value = detail.OrderCode;
                comboParameters[1].Value = detail.GoodsCode;
                sqlList.Add(new DictionaryEntry(strCombo, comboParameters));
            }

            string strDelete = "delete from OrderDetail where ID=@ID";
            OleDbParameter[] deleteParameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            deleteParameters[0].Value = detailId;
            sqlList.Add(new DictionaryEntry(strDelete, deleteParameters));

            // Returns 1 when ExecuteSqlTranPara reports success for the whole list and 0
            // otherwise, so a caller summing the result counts deleted lines.
            return DbHelperOleDb.ExecuteSqlTranPara(sqlList) ? 1 : 0;
        }
        #endregion

        #region 直接退货
        /// <summary>
        /// 直接退货: detail 为原订单的明细行, Number 为退货数量, DiscountPrice 为退货金额, GavePoint 为退回积分.
        /// 退回库存/次数, 原明细和订单减去退货部分, 会员退回金额(计次明细不退钱)、累计消费和积分.
        /// </summary>
        public bool ReturnGoods(ModelOrderDetail detail)
        {
            ArrayList sqlList = new ArrayList();
            // The combo children come from the returned detail's own CProductList and are copied
            // before being passed on.
            List<ModelComboProduct> comboList = new List<ModelComboProduct>(detail.CProductList);
            // With sign -1 and the returned Number, the returned quantity goes back to stock, to
            // the combo children and to the count card.
            SqlStock(sqlList, detail, comboList, -1);

            // The original line, found by order code, goods ID and count card, is reduced by the
            // returned quantity, amount and points instead of being deleted, so a partial return
            // keeps the rest of the line.
            string strDetail = "update OrderDetail set [Number]=[Number]-@Number,DiscountPrice=DiscountPrice-@DiscountPrice,GavePoint=GavePoint-@GavePoint where OrderCode=@OrderCode and GoodsID=@GoodsID and CountID=@CountID";
            OleDbParameter[] detailParameters = {
					new OleDbParameter("@Number", OleDbType.Decimal),
					new OleDbParameter("@DiscountPrice", OleDbType.Decimal),
					new OleDbParameter("@GavePoint", OleDbType.Integer,4),
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50),
					new OleDbParameter("@GoodsID", OleDbType.Integer,4),
					new OleDbParameter("@CountID", OleDbType.Integer,4)};
            detailParameters[0].Value = detail.Number;
            detailParameters[1].Value = detail.DiscountPrice;
            detailParameters[2].Value = detail.GavePoint;
            detailParameters[3].Value = (object)detail.OrderCode ?? "";
            detailParameters[4].Value = detail.GoodsID;
            detailParameters[5].Value = detail.CountID;
            sqlList.Add(new DictionaryEntry(strDetail, detailParameters));

            // Money is refunded only for lines not paid by count card; for a count-card line it is
            // 0 and only the uses come back. For example, returning a plain line with
            // DiscountPrice 30 adds 30 to the member's Money and takes 30 off TotalMoney and off
            // the order's DiscountMoney.
            decimal money = detail.CountID == 0 ? detail.DiscountPrice : 0;

            // The order's TotalNumber drops by the returned quantity even for count-card lines,
            // while DiscountMoney drops only by money.
            string strOrder = "update OrderLog set TotalNumber=TotalNumber-@TotalNumber,DiscountMoney=DiscountMoney-@DiscountMoney,GavePoint=GavePoint-@GavePoint where OrderCode=@OrderCode";
            OleDbParameter[] orderParameters = {
					new OleDbParameter("@TotalNumber", OleDbType.Decimal),
					new OleDbParameter("@DiscountMoney", OleDbType.Decimal),
					new OleDbParameter("@GavePoint", OleDbType.Integer,4),
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50)};
            orderParameters[0].Value = detail.Number;
            orderParameters[1].Value = money;
            orderParameters[2].Value = detail.GavePoint;
            orderParameters[3].Value = (object)detail.OrderCode ?? "";
            sqlList.Add(new DictionaryEntry(strOrder, orderParameters));

            // The member is found through the order's MemID, and its Point drops by the returned
            // GavePoint. An order whose MemID matches no card updates no member row.
            string strMem = "update MemCard set [Money]=[Money]+@Money,TotalMoney=TotalMoney-@TotalMoney,Point=Point-@Point where ID in (select MemID from OrderLog where OrderCode=@OrderCode)";
            OleDbParameter[] memParameters = {
					new OleDbParameter("@Money", OleDbType.Decimal),
					new OleDbParameter("@TotalMoney", OleDbType.Decimal),
					new OleDbParameter("@Point", OleDbType.Integer,4),
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50)};
            memParameters[0].Value = money;
            memParameters[1].Value = money;
            memParameters[2].Value = detail.GavePoint;
            memParameters[3].Value = (object)detail.OrderCode ?? "";
            sqlList.Add(new DictionaryEntry(strMem, memParameters));

            return DbHelperOleDb.ExecuteSqlTranPara(sqlList);
        }
        #endregion

        #region 统计
        /// <summary>
        /// Runs the given SQL text unchanged and returns its result set.
        /// </summary>
        public DataSet GetListCollect(string sql)
        {
            return DbHelperOleDb.Query(sql);
        }
        #endregion
    }
}
