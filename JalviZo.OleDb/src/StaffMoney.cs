/*
 * Writes and reports staff commission records held in StaffMoney. SqlAdd only returns insert text
 * for a caller to run, with text values quoted and single quotes doubled and numbers placed bare.
 * The report methods all keep rows not flagged IsDelete, limit StaffMoney.CreateTime to an
 * inclusive range written as Jet date literals, treat 0 for department, staff or type as no
 * filter, and bind orderCode as a parameter only when it is not empty.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using JalviZo.DBUtility;
using JalviZo.Model;
using JalviZo.IDAL;
using System.Globalization;
namespace JalviZo.OleDb
{
    public class StaffMoney : IStaffMoney
    {
        public StaffMoney()
        { }
        #region  BasicMethod

        public static string SqlAdd(JalviZo.Model.ModelStaffMoney model)
        {
            string strSql = "insert into StaffMoney";
            strSql += "([StaffID],[OrderCode],[CardID],[GoodsID],[CountID],[Type],[CommissionType],[CommissionLimit],[Money],[CreateTime])";
            strSql += " values({0},'{1}','{2}',{3},{4},{5},{6},{7},{8},'{9}')";
            // Ten values fill {0}..{9} in column order; a null OrderCode or CardID becomes an
            // empty string, and an apostrophe in either is doubled.
            strSql = string.Format(strSql, model.StaffID, EscapeLiteral(model.OrderCode), EscapeLiteral(model.CardID), model.GoodsID, model.CountID, model.Type, model.CommissionType, model.CommissionLimit, model.Money, EscapeLiteral(model.CreateTime));
            return strSql;
        }

        private static string EscapeLiteral(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 获取员工提成记录列表
        /// </summary>
        public DataSet GetList(string orderCode, int goodsID, int countID)
        {
            // All three keys must match, so this returns commission rows for one line of one
            // order.
            string strSql = "select * from StaffMoney where IsDelete=0 and OrderCode=@orderCode and GoodsID=@goodsID and CountID=@countID";
            OleDbParameter[] parameters = {
                new OleDbParameter("@orderCode", orderCode ?? ""),
                new OleDbParameter("@goodsID", goodsID),
                new OleDbParameter("@countID", countID)
            };
            return DbHelperOleDb.Query(strSql, parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int departmentID, int satffID, string orderCode, DateTime start, DateTime end)
        {
            StringBuilder strSql = new StringBuilder();
            // StaffName and GoodsName come from the joins and are aliased so they do not clash
            // with each other.
            strSql.Append("select Money,Type,CommissionType,CommissionLimit,Money,OrderCode,StaffMoney.CreateTime, Staff.Name as StaffName,Goods.Name as GoodsName");
            // The left join keeps commission rows whose GoodsID has no Goods row, with GoodsName
            // left null.
            strSql.Append(" FROM (StaffMoney inner join Staff on Staff.ID =StaffMoney.StaffID) left join Goods on Goods.ID = StaffMoney.GoodsID");
            // The invariant culture writes the dates in month/day/year order, the form Jet reads
            // between # signs.
            strSql.Append(" where StaffMoney.IsDelete=0 and StaffMoney.CreateTime between #" + start.ToString(CultureInfo.InvariantCulture) + "# and #" + end.ToString(CultureInfo.InvariantCulture) + "#");
            if (departmentID != 0)
            {
                strSql.Append(" and Staff.DepartmentID = " + departmentID);
            }
            if (satffID != 0)
            {
                strSql.Append(" and Staff.ID = " + satffID);
            }
            // An empty array is used when no order code is given, so the same Query call serves
            // both cases.
            OleDbParameter[] parameters = new OleDbParameter[0];
            if (orderCode != "")
            {
                strSql.Append(" and StaffMoney.OrderCode = @orderCode");
                parameters = new OleDbParameter[] { new OleDbParameter("@orderCode", orderCode ?? "") };
            }
            strSql.Append(" order by StaffMoney.CreateTime desc");
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int type, int departmentID,int satffID, DateTime start, DateTime end)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns every StaffMoney column plus the staff name; a type of 0 lists all
            // commission types.
            strSql.Append("select StaffMoney.*, Staff.Name as StaffName");
            strSql.Append(" FROM StaffMoney inner join Staff on Staff.ID =StaffMoney.StaffID");
            strSql.Append(" where StaffMoney.IsDelete=0 and StaffMoney.CreateTime between #" + start.ToString(CultureInfo.InvariantCulture) + "# and #" + end.ToString(CultureInfo.InvariantCulture) + "#");
            if (departmentID != 0)
            {
                strSql.Append(" and Staff.DepartmentID = " + departmentID);
            }
            if (satffID != 0)
            {
                strSql.Append(" and Staff.ID = " + satffID);
            }
            if (type != 0)
            {
                strSql.Append(" and StaffMoney.Type = " + type);
            }
            strSql.Append(" order by StaffMoney.CreateTime desc");
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetReportListStaff(int departmentID,int satffID, DateTime start, DateTime end)
        {
            StringBuilder strSql = new StringBuilder();
            // Sums Money per staff member over the range, one row for each StaffID and name.
            strSql.Append("select StaffMoney.StaffID,Staff.Name as StaffName,sum(StaffMoney.Money) as TotalMoney");
            strSql.Append(" FROM StaffMoney inner join Staff on Staff.ID =StaffMoney.StaffID");
            strSql.Append(" where StaffMoney.IsDelete=0 and StaffMoney.CreateTime between #" + start.ToString(CultureInfo.InvariantCulture) + "# and #" + end.ToString(CultureInfo.InvariantCulture) + "#");

            if (departmentID != 0)
            {
                strSql.Append(" and Staff.DepartmentID = " + departmentID);
            }
            if (satffID != 0)
            {
                strSql.Append(" and Staff.ID = " + satffID);
            }
            strSql.Append("  group by StaffMoney.StaffID,Staff.Name");
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetSaleReportList(int departmentID,int satffID,string orderCode, DateTime start, DateTime end)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select StaffMoney.StaffID, StaffMoney.OrderCode,StaffMoney.CreateTime, Staff.Name as StaffName,OrderDetail.GoodsName,OrderDetail.Price,OrderDetail.Number,OrderDetail.DiscountPrice");
            // The inner join on order code, goods and count IDs drops commission rows with no
            // matching order line, so only sold items appear.
            strSql.Append(" FROM (StaffMoney inner join Staff on Staff.ID =StaffMoney.StaffID) inner join OrderDetail on OrderDetail.OrderCode = StaffMoney.OrderCode and OrderDetail.GoodsID = StaffMoney.GoodsID and OrderDetail.CountID = StaffMoney.CountID");
            strSql.Append(" where StaffMoney.IsDelete=0 and StaffMoney.CreateTime between #" + start.ToString(CultureInfo.InvariantCulture) + "# and #" + end.ToString(CultureInfo.InvariantCulture) + "#");
            if (departmentID != 0)
            {
                strSql.Append(" and Staff.DepartmentID = " + departmentID);
            }
            if (satffID != 0)
            {
                strSql.Append(" and Staff.ID = " + satffID);
            }
            OleDbParameter[] parameters = new OleDbParameter[0];
            if (orderCode != "")
            {
                strSql.Append(" and StaffMoney.OrderCode = @orderCode");
                parameters = new OleDbParameter[] { new OleDbParameter("@orderCode", orderCode ?? "") };
            }
            strSql.Append(" order by StaffMoney.CreateTime desc");
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        #endregion  BasicMethod
    }
}
