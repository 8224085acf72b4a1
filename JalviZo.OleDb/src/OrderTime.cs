/*
 * Reads and writes rows of the OrderTime table through DbHelperOleDb. Each method builds its SQL
 * in a StringBuilder and passes values as OleDb parameters, except DeleteList and the two GetList
 * overloads, which append caller text to the statement. A timing entry is created by Add and
 * closed by Update, which finds the card's open row (State=0) by card ID and card type rather than
 * by ID. Exists(string) checks for such an open row. The class keeps no fields, so its methods
 * share no state between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Model;

namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:计时单 (OrderTime). State: -1 登记 0 记录中 1 结束 2 挂账
    /// </summary>
    public class OrderTime : IOrderTime
    {
        public OrderTime()
        { }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from OrderTime");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            // The value is bound to the single placeholder; the method returns whatever count
            // check DbHelperOleDb.Exists applies to the count(1) result.
            parameters[0].Value = ID;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 卡号是否正在计时: 是返回 -1, 否返回 0
        /// </summary>
        public int Exists(string cardId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from OrderTime");
            // Only State=0 rows count here, so a card whose entries are all in another state
            // reports 0.
            strSql.Append(" where CardID=@CardID and State=0");
            OleDbParameter[] parameters = {
					new OleDbParameter("@CardID", OleDbType.VarChar,50)};
            // A null card ID is sent as an empty string, so it matches only rows whose CardID is
            // stored as "".
            parameters[0].Value = (object)cardId ?? "";

            // The result is an int rather than a bool: -1 when an open timing row exists for the
            // card, 0 when none does.
            return DbHelperOleDb.Exists(strSql.ToString(), parameters) ? -1 : 0;
        }

        /// <summary>
        /// 增加一条数据 (未离开的 OutTime 为空)
        /// </summary>
        public void Add(ModelOrderTime model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into OrderTime(");
            strSql.Append("OrderCode,CardID,CardName,CardType,MarchTime,State,OutTime,StartID,StartName,OutID,OutName,Remark,CreateTime)");
            strSql.Append(" values (");
            strSql.Append("@OrderCode,@CardID,@CardName,@CardType,@MarchTime,@State,@OutTime,@StartID,@StartName,@OutID,@OutName,@Remark,@CreateTime)");
            // The OleDb provider binds parameters by position, not by name, so this array must
            // stay in the same order as the placeholders in the VALUES list above.
            OleDbParameter[] parameters = {
					new OleDbParameter("@OrderCode", OleDbType.VarChar,50),
					new OleDbParameter("@CardID", OleDbType.VarChar,50),
					new OleDbParameter("@CardName", OleDbType.VarChar,50),
					new OleDbParameter("@CardType", OleDbType.Integer,4),
					new OleDbParameter("@MarchTime", OleDbType.Date),
					new OleDbParameter("@State", OleDbType.Integer,4),
					new OleDbParameter("@OutTime", OleDbType.Date),
					new OleDbParameter("@StartID", OleDbType.Integer,4),
					new OleDbParameter("@StartName", OleDbType.VarChar,20),
					new OleDbParameter("@OutID", OleDbType.Integer,4),
					new OleDbParameter("@OutName", OleDbType.VarChar,20),
					new OleDbParameter("@Remark", OleDbType.VarChar),
					new OleDbParameter("@CreateTime", OleDbType.Date)};
            // Null strings from the model are stored as empty strings, not as NULL.
            parameters[0].Value = (object)model.OrderCode ?? "";
            parameters[1].Value = (object)model.CardID ?? "";
            parameters[2].Value = (object)model.CardName ?? "";
            parameters[3].Value = model.CardType;
            parameters[4].Value = model.MarchTime;
            parameters[5].Value = model.State;
            // DateTime.MinValue marks an entry that has not ended; it is written as DBNull so
            // OutTime stays NULL. GetModel then reads it back as an empty string and skips setting
            // OutTime.
            parameters[6].Value = model.OutTime == DateTime.MinValue ? (object)DBNull.Value : model.OutTime;
            parameters[7].Value = model.StartID;
            parameters[8].Value = (object)model.StartName ?? "";
            parameters[9].Value = model.OutID;
            parameters[10].Value = (object)model.OutName ?? "";
            parameters[11].Value = (object)model.Remark ?? "";
            parameters[12].Value = model.CreateTime;

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 结束计时: 按卡号和卡类型找到正在计时的记录, 写入离开时间、离开操作员和状态
        /// </summary>
        public bool Update(ModelOrderTime model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update OrderTime set ");
            strSql.Append("State=@State,");
            strSql.Append("OutTime=@OutTime,");
            strSql.Append("OutID=@OutID,");
            strSql.Append("OutName=@OutName");
            // Every open row with this card ID and card type is updated, so if two rows were still
            // at State=0 both would be closed. If no row is open, nothing changes and the method
            // returns false.
            strSql.Append(" where CardID=@CardID and CardType=@CardType and State=0");
            // The order matters because binding is positional: the four SET values first, then
            // CardID and CardType for the WHERE clause.
            OleDbParameter[] parameters = {
					new OleDbParameter("@State", OleDbType.Integer,4),
					new OleDbParameter("@OutTime", OleDbType.Date),
					new OleDbParameter("@OutID", OleDbType.Integer,4),
					new OleDbParameter("@OutName", OleDbType.VarChar,20),
					new OleDbParameter("@CardID", OleDbType.VarChar,50),
					new OleDbParameter("@CardType", OleDbType.Integer,4)};
            parameters[0].Value = model.State;
            // Unlike Add, no DBNull mapping is done here; the time in the model is written as
            // given.
            parameters[1].Value = model.OutTime;
            parameters[2].Value = model.OutID;
            parameters[3].Value = (object)model.OutName ?? "";
            parameters[4].Value = (object)model.CardID ?? "";
            parameters[5].Value = model.CardType;

            // The row count from ExecuteSql is the number of timing rows closed; true means at
            // least one.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from OrderTime ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            // A true result means a row with this ID existed and was removed.
            parameters[0].Value = ID;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 批量删除数据 (IDlist: 逗号分隔的ID)
        /// </summary>
        public bool DeleteList(string IDlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from OrderTime ");
            // IDlist is inserted as written, so a list of "3,7,9" produces "where ID in (3,7,9)";
            // it must already be valid SQL list text.
            strSql.Append(" where ID in (" + IDlist + ")  ");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ModelOrderTime GetModel(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,OrderCode,CardID,CardName,CardType,MarchTime,State,OutTime,StartID,StartName,OutID,OutName,Remark,CreateTime from OrderTime ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = ID;

            ModelOrderTime model = new ModelOrderTime();
            // The first table of the returned DataSet holds the result; an ID matches at most one
            // row, so only Rows[0] is read.
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                // A NULL column gives DBNull, whose ToString() is "", so each empty check skips
                // NULL columns and leaves the model's own default for that property.
                if (row["ID"].ToString() != "")
                {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                model.OrderCode = row["OrderCode"].ToString();
                model.CardID = row["CardID"].ToString();
                model.CardName = row["CardName"].ToString();
                if (row["CardType"].ToString() != "")
                {
                    model.CardType = int.Parse(row["CardType"].ToString());
                }
                if (row["MarchTime"].ToString() != "")
                {
                    // Dates round-trip through their string form, so DateTime.Parse reads them
                    // with the current culture.
                    model.MarchTime = DateTime.Parse(row["MarchTime"].ToString());
                }
                if (row["State"].ToString() != "")
                {
                    model.State = int.Parse(row["State"].ToString());
                }
                if (row["OutTime"].ToString() != "")
                {
                    model.OutTime = DateTime.Parse(row["OutTime"].ToString());
                }
                if (row["StartID"].ToString() != "")
                {
                    model.StartID = int.Parse(row["StartID"].ToString());
                }
                model.StartName = row["StartName"].ToString();
                if (row["OutID"].ToString() != "")
                {
                    model.OutID = int.Parse(row["OutID"].ToString());
                }
                model.OutName = row["OutName"].ToString();
                model.Remark = row["Remark"].ToString();
                if (row["CreateTime"].ToString() != "")
                {
                    model.CreateTime = DateTime.Parse(row["CreateTime"].ToString());
                }
                return model;
            }
            else
            {
                // null, not an empty model, tells the caller that no row has this ID.
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,OrderCode,CardID,CardName,CardType,MarchTime,State,OutTime,StartID,StartName,OutID,OutName,Remark,CreateTime ");
            strSql.Append(" FROM OrderTime ");
            // strWhere must not be null, because Trim is called on it; an empty or blank string
            // lists every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Newest rows come first, by ID rather than by time.
            strSql.Append(" order by ID desc");
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string[] strWhere, ref int resCount)
        {
            // Joins the non-empty conditions with " and ". For example, {"State=0", null,
            // "CardType=1"} becomes "State=0 and CardType=1", and the null entry is skipped.
            string tempStrWhere = "";
            if (strWhere != null)
            {
                foreach (string strItem in strWhere)
                {
                    if (string.IsNullOrEmpty(strItem))
                        continue;

                    // The separator is added only before the second and later items, so no leading
                    // " and " appears.
                    tempStrWhere += tempStrWhere == "" ? "" : " and ";

                    tempStrWhere += strItem;
                }
            }
            // With no usable conditions (a null array, or all entries empty), no WHERE clause is
            // sent.
            string strWhereTmp = tempStrWhere == "" ? "" : " where " + tempStrWhere;

            // totalCount is passed by ref and then dropped; only resCount is returned to the
            // caller through its ref argument.
            int totalCount = -1;

            // Pages come from ExecutePager over all columns, ordered by ID descending; PageIndex
            // is passed before PageSize, in the reverse of this method's argument order.
            return DbHelperOleDb.ExecutePager(PageIndex, PageSize, "*", "select * from OrderTime ", strWhereTmp, "ID desc", ref totalCount, ref resCount);
        }

        #endregion  BasicMethod
    }
}
