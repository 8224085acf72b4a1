/*
 * Stores and queries SysLog entries through DbHelperOleDb. Single rows are added, deleted and read
 * with bound parameters, while SqlAdd returns literal insert text for a caller to run elsewhere.
 * Listings either take a raw where clause or assemble one from filters and pass it to ExecutePager
 * sorted by ID desc, and ClearLogBeforeDays deletes entries older than a cutoff.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.OleDb;
using JalviZo.IDAL;
using JalviZo.DBUtility;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:SysLog
    /// </summary>
    public class SysLog : ISysLog
    {
        #region  BasicMethod

        public SysLog()
        { }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes for literal SQL; null stays null, which string.Format renders
            // as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 添加Sql语句
        /// </summary>
        public static string SqlAdd(JalviZo.Model.ModelSysLog model)
        {
            string strSql = "insert into SysLog";
            strSql += "(MasterID,MasterAccount,MasterName,Area,Type,Detail,CreateTime)";
            // Only MasterID and Type go in unquoted; the other values sit inside single quotes.
            strSql += " values ({0},'{1}','{2}','{3}',{4},'{5}','{6}')";

            // CreateTime is formatted by string.Format with the current culture, so the date text
            // inside the quotes follows the machine's regional settings.
            strSql = string.Format(strSql, model.MasterID, EscapeSql(model.MasterAccount), EscapeSql(model.MasterName), EscapeSql(model.Area), model.Type, EscapeSql(model.Detail), model.CreateTime);
            return strSql;

        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(JalviZo.Model.ModelSysLog model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into SysLog(");
            strSql.Append("MasterID,MasterAccount,MasterName,Area,Type,Detail,CreateTime)");
            strSql.Append(" values (");
            strSql.Append("@MasterID,@MasterAccount,@MasterName,@Area,@Type,@Detail,@CreateTime)");
            // Sizes cap the declared text lengths; values are set by index below and bound by
            // position.
            OleDbParameter[] parameters = {
					new OleDbParameter("@MasterID", OleDbType.Integer,4),
					new OleDbParameter("@MasterAccount", OleDbType.VarChar,20),
					new OleDbParameter("@MasterName", OleDbType.VarChar,20),
					new OleDbParameter("@Area", OleDbType.VarChar,20),
					new OleDbParameter("@Type", OleDbType.Integer,4),
                    new OleDbParameter("@Detail", OleDbType.VarChar,255),
					new OleDbParameter("@CreateTime", OleDbType.Date)};
            parameters[0].Value = model.MasterID;
            parameters[1].Value = model.MasterAccount;
            parameters[2].Value = model.MasterName;
            parameters[3].Value = model.Area;
            parameters[4].Value = model.Type;
            parameters[5].Value = model.Detail;
            parameters[6].Value = model.CreateTime;

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);


        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from SysLog ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);

        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetItem(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,MasterID,MasterAccount,MasterName,Area,Type,Detail,CreateTime from SysLog ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            return ds;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,MasterID,MasterAccount,MasterName,Area,Type,Detail,CreateTime ");
            strSql.Append(" FROM SysLog ");
            // strWhere is raw SQL and must not be null, since Trim is called on it; a blank string
            // lists every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" Order By ID desc");
            return DbHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string[] strWhere, ref int resCount)
        {
            string strWhere1 = "";
            if (strWhere != null)
            {
                foreach (string str in strWhere)
                {
                    // Same join as elsewhere: {"Type=1","MasterID=2"} becomes  where Type=1 and
                    // MasterID=2.
                    strWhere1 += (strWhere1 == "") ? "" : " and ";
                    strWhere1 += str;
                }
            }
            strWhere1 = (strWhere1 == "") ? "" : " where " + strWhere1;
            int totalCount = -1;
            DataSet ds = DbHelperOleDb.ExecutePager(PageIndex, PageSize, "*", "select * from SysLog", strWhere1, "ID desc", ref totalCount, ref resCount);

            return ds;
        }

        #endregion  BasicMethod


        #region ExtensionMethod

        /// <summary>
        /// 清除指定天数以前的日志
        /// </summary>
        /// <param name="days">保留天数</param>
        /// <returns></returns>
        public int ClearLogBeforeDays(int days)
        {
            // Cutoff is now minus days: with days 30, every entry created more than 30 days before
            // this moment is deleted, and 0 deletes everything up to now.
            DateTime dtStay = System.DateTime.Now.AddDays(days * -1);
            // The cutoff goes in as an Access # literal in yyyy-MM-dd HH:mm:ss with the invariant
            // culture, so the text does not depend on regional settings.
            string strSql = "delete from syslog where CreateTime < #" + dtStay.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#";
            return DbHelperOleDb.ExecuteSql(strSql);
        }

        /// <summary>
        /// 获取日志列表信息(带分页)
        /// </summary>
        /// <param name="pageSize">一页多少条数据</param>
        /// <param name="currentPage">当前页数</param>
        /// <param name="masterID">操作员ID</param>
        /// <param name="key">查询关键字</param>
        /// <param name="startDate">起始日期</param>
        /// <param name="endDate">截至日期</param>
        /// <param name="recordCount">返回总记录数</param>
        /// <returns></returns>
        public DataSet GetModelList(int pageSize, int currentPage, int masterID, string key, string startDate, string endDate, ref int recordCount)
        {
            List<string> lstWhere = new List<string>();
            StringBuilder strWhere = new StringBuilder();

            // masterID 0 means all operators. key, startDate and endDate must not be null, since
            // Equals is called on them; an empty string skips that filter.
            if (masterID != 0)
            {
                lstWhere.Add("MasterID = " + masterID);
            }
            if (!key.Equals(""))
            {
                // The keyword is quote-doubled and matched as a substring of Area or Detail.
                string safeKey = key.Replace("'", "''");
                lstWhere.Add(" (Area like '%" + safeKey + "%' or Detail like '%" + safeKey + "%')");
            }
            if (!startDate.Equals(""))
            {
                // Dates go in as # literals after any # is stripped, so their text must already be
                // a date Access can parse.
                lstWhere.Add(" CreateTime >= #" + startDate.Replace("#", "") + "#");
            }
            if (!endDate.Equals(""))
            {
                lstWhere.Add(" CreateTime <= #" + endDate.Replace("#", "") + "#");
            }
            if (lstWhere.Count > 0)
            {
                foreach (string str in lstWhere)
                {
                    // Filters join with and; masterID 3 and key x give where MasterID = 3 and
                    // (Area like '%x%' or Detail like '%x%').
                    strWhere.Append(strWhere.ToString().Equals("") ? "" : " and ");
                    strWhere.Append(str);
                }
            }
            string finalWhere = strWhere.ToString().Equals("") ? "" : " where " + strWhere.ToString();
            int totalCount = -1;
            DataSet ds = DbHelperOleDb.ExecutePager(currentPage, pageSize, "*", "select * from SysLog", finalWhere, "ID desc", ref totalCount, ref recordCount);

            return ds;
        }


        #endregion ExtensionMethod
    }
}
