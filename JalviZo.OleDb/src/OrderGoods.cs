/*
 * Data access for purchase and return documents in OrderGoods and their lines in OrderGoodsDetail.
 * Add writes a document, its lines and the matching Goods stock changes as one list of (SQL,
 * parameters) pairs. Type 0 marks a return, which subtracts stock, and any other type adds it. A
 * return refers to its source document through SOrderCode, which GetReturnNumber, ExistReturn and
 * GetReturnModelList filter on. The list and total queries append optional supplier and type
 * conditions, adding parameters in the same order as the placeholders.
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
    /// 数据访问类:进货/退货单 (OrderGoods). Type 0 为退货单(出库), 其他为进货(入库).
    /// </summary>
    public class OrderGoods : IOrderGoods
    {
        /// <summary>
        /// Column list shared by GetModel, GetList and GetReturnModelList, so each returns the same
        /// table shape.
        /// </summary>
        private const string fields = "ID,OrderCode,SOrderCode,SupplierID,SupplierName,Type,[Number],TotalMoney,CreateTime,StockTime,MasterID,MasterName,Remark";

        public OrderGoods()
        { }

        #region 货物的退货数量
        /// <summary>
        /// 原始单的某货物已退货的数量 (SumNumber)
        /// </summary>
        public DataSet GetReturnNumber(string sOrderCode, int goodsID)
        {
            // Sums one good's quantity over every return (Type 0) whose SOrderCode is the given
            // source document. With no such return, the aggregate still yields one row whose
            // SumNumber is NULL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sum(OrderGoodsDetail.[Number]) as SumNumber");
            strSql.Append(" from OrderGoods inner join OrderGoodsDetail on OrderGoods.OrderCode=OrderGoodsDetail.OrderCode");
            strSql.Append(" where OrderGoods.Type=0 and OrderGoods.SOrderCode=@SOrderCode and OrderGoodsDetail.GoodsID=@GoodsID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@SOrderCode", OleDbType.VarChar,50),
					new OleDbParameter("@GoodsID", OleDbType.Integer,4)};
            parameters[0].Value = (object)sOrderCode ?? "";
            parameters[1].Value = goodsID;
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }
        #endregion

        #region 增加进货/退货单
        /// <summary>
        /// 保存单据和明细, 并修改商品库存: 进货加库存, 退货(Type 0)减库存
        /// </summary>
        public bool Add(ModelOrderGoods orderGoods, List<ModelOrderGoodsDetail> GoodsList)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into OrderGoods(");
            strSql.Append("OrderCode,SOrderCode,SupplierID,SupplierName,Type,[Number],TotalMoney,CreateTime,StockTime,MasterID,MasterName,Remark)");
            strSql.Append(" values (");
            strSql.Append("@OrderCode,@SOrderCode,@SupplierID,@SupplierName,@Type,@Number,@TotalMoney,@CreateTime,@StockTime,@MasterID,@MasterName,@Remark)");
            // Listed in the same order as the VALUES placeholders, because OLE DB binds parameters
            // by position.
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50),
					new OleDbParameter("@SOrderCode", OleDbType.VarChar,50),
					new OleDbParameter("@SupplierID", OleDbType.Integer,4),
					new OleDbParameter("@SupplierName", OleDbType.VarChar,32),
					new OleDbParameter("@Type", OleDbType.Integer,4),
					new OleDbParameter("@Number", OleDbType.Decimal),
					new OleDbParameter("@TotalMoney", OleDbType.Decimal),
					new OleDbParameter("@CreateTime", OleDbType.Date),
					new OleDbParameter("@StockTime", OleDbType.Date),
					new OleDbParameter("@MasterID", OleDbType.Integer,4),
					new OleDbParameter("@MasterName", OleDbType.VarChar,20),
					new OleDbParameter("@Remark", OleDbType.VarChar)};
            // Null text fields become empty strings, while numbers and dates are passed unchanged.
            parameters[0].Value = (object)orderGoods.OrderCode ?? "";
            parameters[1].Value = (object)orderGoods.SOrderCode ?? "";
            parameters[2].Value = orderGoods.SupplierID;
            parameters[3].Value = (object)orderGoods.SupplierName ?? "";
            parameters[4].Value = orderGoods.Type;
            parameters[5].Value = orderGoods.Number;
            parameters[6].Value = orderGoods.TotalMoney;
            parameters[7].Value = orderGoods.CreateTime;
            parameters[8].Value = orderGoods.StockTime;
            parameters[9].Value = orderGoods.MasterID;
            parameters[10].Value = (object)orderGoods.MasterName ?? "";
            parameters[11].Value = (object)orderGoods.Remark ?? "";
            // The header insert goes first, followed by each line's insert and then its stock
            // update.
            ArrayList list = new ArrayList();
            list.Add(new DictionaryEntry(strSql.ToString(), parameters));

            // Each line adds one detail insert and one stock update. Two lines with the same
            // GoodsID each adjust the stock separately.
            foreach (ModelOrderGoodsDetail detail in GoodsList)
            {
                list.Add(OrderGoodsDetail.SqlAdd(detail));

                //修改库存
                string strGoods = "update Goods set [Number]=[Number]+@Number where ID=@GoodsID";
                OleDbParameter[] goodsParameters = {
					new OleDbParameter("@Number", OleDbType.Decimal),
					new OleDbParameter("@GoodsID", OleDbType.Integer,4)};
                // The sign sets the direction. For a line of 5, a Type 0 return runs Number =
                // Number + (-5), and any other type runs Number + 5.
                goodsParameters[0].Value = orderGoods.Type == 0 ? -detail.Number : detail.Number;
                goodsParameters[1].Value = detail.GoodsID;
                list.Add(new DictionaryEntry(strGoods, goodsParameters));
            }
            // The whole list goes to ExecuteSqlTranPara in one call, and its bool result is
            // returned as the outcome of the save.
            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }
        #endregion

        #region 是否存在
        /// <summary>
        /// 供应商是否有单据
        /// </summary>
        public bool Exist(int supplierID)
        {
            // Counts every document of the supplier, purchases and returns alike, and Exists turns
            // the count into the bool.
            string strSql = "select count(1) from OrderGoods where SupplierID=@SupplierID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@SupplierID", OleDbType.Integer,4)};
            parameters[0].Value = supplierID;
            return DbHelperOleDb.Exists(strSql, parameters);
        }

        /// <summary>
        /// 单据是否已有退货单
        /// </summary>
        public bool ExistReturn(string orderCode)
        {
            // Counts returns (Type 0) whose SOrderCode is this document.
            string strSql = "select count(1) from OrderGoods where Type=0 and SOrderCode=@SOrderCode";
            OleDbParameter[] parameters = {
					new OleDbParameter("@SOrderCode", OleDbType.VarChar,50)};
            parameters[0].Value = (object)orderCode ?? "";
            return DbHelperOleDb.Exists(strSql, parameters);
        }
        #endregion

        #region 获得数据
        public DataSet GetModel(string orderCode)
        {
            // Matches on OrderCode, and a code with no document gives an empty table.
            string strSql = "select " + fields + " from OrderGoods where OrderCode=@OrderCode";
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50)};
            parameters[0].Value = (object)orderCode ?? "";
            return DbHelperOleDb.Query(strSql, parameters);
        }

        /// <summary>
        /// 进货时间在 start 到 end 之间的单据, type 小于0时不分类型
        /// </summary>
        public DataSet GetList(DateTime start, DateTime end, int type)
        {
            // Passing supplier 0 leaves the supplier filter out.
            return GetList(0, start, end, type);
        }

        /// <summary>
        /// 供应商(0为全部)进货时间在 start 到 end 之间的单据, type 小于0时不分类型
        /// </summary>
        public DataSet GetList(int supplierID, DateTime start, DateTime end, int type)
        {
            StringBuilder strSql = new StringBuilder();
            // between includes both ends, so a document stocked exactly at end is returned.
            strSql.Append("select " + fields + " from OrderGoods where StockTime between @Start and @End");
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            OleDbParameter startParameter = new OleDbParameter("@Start", OleDbType.Date);
            startParameter.Value = start;
            parameters.Add(startParameter);
            OleDbParameter endParameter = new OleDbParameter("@End", OleDbType.Date);
            endParameter.Value = end;
            parameters.Add(endParameter);
            // Each condition and its parameter are appended together so positions stay paired. For
            // example, supplier 3 with type -1 binds Start, End and SupplierID, with no Type
            // condition.
            if (supplierID != 0)
            {
                strSql.Append(" and SupplierID=@SupplierID");
                OleDbParameter supplierParameter = new OleDbParameter("@SupplierID", OleDbType.Integer, 4);
                supplierParameter.Value = supplierID;
                parameters.Add(supplierParameter);
            }
            if (type >= 0)
            {
                strSql.Append(" and Type=@Type");
                OleDbParameter typeParameter = new OleDbParameter("@Type", OleDbType.Integer, 4);
                typeParameter.Value = type;
                parameters.Add(typeParameter);
            }
            // Newest documents come first by ID.
            strSql.Append(" order by ID desc");
            return DbHelperOleDb.Query(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 单据的退货单
        /// </summary>
        public DataSet GetReturnModelList(string orderCode)
        {
            // Uses the same filter as ExistReturn but returns the rows, newest first.
            string strSql = "select " + fields + " from OrderGoods where Type=0 and SOrderCode=@SOrderCode order by ID desc";
            OleDbParameter[] parameters = {
					new OleDbParameter("@SOrderCode", OleDbType.VarChar,50)};
            parameters[0].Value = (object)orderCode ?? "";
            return DbHelperOleDb.Query(strSql, parameters);
        }

        public DataSet GetDetailList(string orderCode)
        {
            // Delegates the line query to OrderGoodsDetail.
            return new OrderGoodsDetail().GetList(orderCode);
        }
        #endregion

        #region 汇总
        /// <summary>
        /// 进货时间在 start 到 end 之间每个货物按单据类型的数量和金额
        /// </summary>
        public DataSet GetTotalList(DateTime start, DateTime end)
        {
            // Passing supplier 0 drops the supplier filter.
            return GetTotalList(0, start, end);
        }

        /// <summary>
        /// 供应商(0为全部)进货时间在 start 到 end 之间每个货物按单据类型的数量和金额
        /// </summary>
        public DataSet GetTotalList(int supplierID, DateTime start, DateTime end)
        {
            StringBuilder strSql = new StringBuilder();
            // Groups by good and document type, so a good both bought and returned in the range
            // gives separate rows rather than a net figure. For example, it gives Type 1 with
            // Number 10 and Type 0 with Number 2.
            strSql.Append("select OrderGoodsDetail.GoodsID,OrderGoodsDetail.GoodsCode,OrderGoodsDetail.GoodsName,OrderGoodsDetail.GoodsUnit,OrderGoods.Type,sum(OrderGoodsDetail.[Number]) as [Number],sum(OrderGoodsDetail.TotalMoney) as TotalMoney");
            strSql.Append(" from OrderGoods inner join OrderGoodsDetail on OrderGoods.OrderCode=OrderGoodsDetail.OrderCode");
            strSql.Append(" where OrderGoods.StockTime between @Start and @End");
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            OleDbParameter startParameter = new OleDbParameter("@Start", OleDbType.Date);
            startParameter.Value = start;
            parameters.Add(startParameter);
            OleDbParameter endParameter = new OleDbParameter("@End", OleDbType.Date);
            endParameter.Value = end;
            parameters.Add(endParameter);
            // Only the supplier is optional here, and every type is included.
            if (supplierID != 0)
            {
                strSql.Append(" and OrderGoods.SupplierID=@SupplierID");
                OleDbParameter supplierParameter = new OleDbParameter("@SupplierID", OleDbType.Integer, 4);
                supplierParameter.Value = supplierID;
                parameters.Add(supplierParameter);
            }
            strSql.Append(" group by OrderGoodsDetail.GoodsID,OrderGoodsDetail.GoodsCode,OrderGoodsDetail.GoodsName,OrderGoodsDetail.GoodsUnit,OrderGoods.Type");
            return DbHelperOleDb.Query(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 单据里每个货物的数量和金额
        /// </summary>
        public DataSet GetTotalList(string orderCode)
        {
            // Same grouping as the date-range total, restricted to one OrderCode, so each good's
            // lines in that document are summed per type.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OrderGoodsDetail.GoodsID,OrderGoodsDetail.GoodsCode,OrderGoodsDetail.GoodsName,OrderGoodsDetail.GoodsUnit,OrderGoods.Type,sum(OrderGoodsDetail.[Number]) as [Number],sum(OrderGoodsDetail.TotalMoney) as TotalMoney");
            strSql.Append(" from OrderGoods inner join OrderGoodsDetail on OrderGoods.OrderCode=OrderGoodsDetail.OrderCode");
            strSql.Append(" where OrderGoods.OrderCode=@OrderCode");
            strSql.Append(" group by OrderGoodsDetail.GoodsID,OrderGoodsDetail.GoodsCode,OrderGoodsDetail.GoodsName,OrderGoodsDetail.GoodsUnit,OrderGoods.Type");
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50)};
            parameters[0].Value = (object)orderCode ?? "";
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }
        #endregion
    }
}
