/*
 * Keeps staff records in the Staff table through DbHelperOleDb with OleDb parameters. Add and
 * Update share StaffParameters, which fills one array in placeholder order and drops the trailing
 * ID for the insert. Every text field passes through SqlText, so nulls are stored as empty
 * strings. The list queries return the same eight columns ordered by ID, filtered by department,
 * filtered by departments that have a matching Commission row, or not filtered at all.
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
    /// 数据访问类:员工
    /// </summary>
    public class Staff : IStaff
    {
        public Staff()
        { }
        #region  BasicMethod

        /// <summary>
        /// null 存为 ""
        /// </summary>
        private static string SqlText(object value)
        {
            // Convert.ToString returns "" for a null object, so a null field becomes an empty
            // string instead of DBNull.
            return Convert.ToString(value);
        }

        /// <summary>
        /// 员工姓名是否存在
        /// </summary>
        /// <param name="name">姓名</param>
        /// <param name="strWhere">附加条件 (BLL 给出 "" 或 "ID&lt;&gt;n")</param>
        public bool Exists(string name, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Staff where [Name]=@Name");
            // Null or empty strWhere leaves only the name test; otherwise the text is joined with
            // AND as SQL, so Exists(name, "ID<>5") ignores staff 5 when checking a rename.
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(" and " + strWhere);
            }
            OleDbParameter[] parameters = {
					new OleDbParameter("@Name", OleDbType.VarChar,50)};
            parameters[0].Value = SqlText(name);

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加员工
        /// </summary>
        public void Add(ModelStaff staffInfo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Staff(Code,DepartmentID,[Name],Sex,Telephone,Address,Remark)");
            strSql.Append(" values (@Code,@DepartmentID,@Name,@Sex,@Telephone,@Address,@Remark)");
            // The insert takes the array without its ID entry, since ID is not among the inserted
            // columns.
            DbHelperOleDb.ExecuteSql(strSql.ToString(), StaffParameters(staffInfo, false));
        }

        /// <summary>
        /// 删除员工
        /// </summary>
        public void Delete(int id)
        {
            string strSql = "delete from Staff where ID=@ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = id;
            // Nothing checks whether the ID existed; the helper's row count is discarded.
            DbHelperOleDb.ExecuteSql(strSql, parameters);
        }

        /// <summary>
        /// 修改员工
        /// </summary>
        public void Update(ModelStaff staffInfo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Staff set Code=@Code,DepartmentID=@DepartmentID,[Name]=@Name,Sex=@Sex,Telephone=@Telephone,Address=@Address,Remark=@Remark");
            strSql.Append(" where ID=@ID");
            // Update passes all eight parameters; @ID goes last because it is the last
            // placeholder, after the SET list.
            DbHelperOleDb.ExecuteSql(strSql.ToString(), StaffParameters(staffInfo, true));
        }

        private static OleDbParameter[] StaffParameters(ModelStaff staffInfo, bool withID)
        {
            OleDbParameter[] parameters = {
					new OleDbParameter("@Code", OleDbType.VarChar,50),
					new OleDbParameter("@DepartmentID", OleDbType.Integer,4),
					new OleDbParameter("@Name", OleDbType.VarChar,50),
					new OleDbParameter("@Sex", OleDbType.VarChar,10),
					new OleDbParameter("@Telephone", OleDbType.VarChar,20),
					new OleDbParameter("@Address", OleDbType.VarChar,255),
					new OleDbParameter("@Remark", OleDbType.VarChar),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = SqlText(staffInfo.Code);
            parameters[1].Value = staffInfo.DepartmentID;
            parameters[2].Value = SqlText(staffInfo.Name);
            parameters[3].Value = SqlText(staffInfo.Sex);
            parameters[4].Value = SqlText(staffInfo.Telephone);
            parameters[5].Value = SqlText(staffInfo.Address);
            parameters[6].Value = SqlText(staffInfo.Remark);
            parameters[7].Value = staffInfo.ID;
            if (!withID)
            {
                Array.Resize(ref parameters, 7);
            }
            return parameters;
        }

        /// <summary>
        /// 得到一个员工
        /// </summary>
        public DataTable GetItem(int id)
        {
            string strSql = "select ID,Code,DepartmentID,[Name],Sex,Telephone,Address,Remark from Staff where ID=@ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = id;
            return DbHelperOleDb.Query(strSql, parameters).Tables[0];
        }

        /// <summary>
        /// 部门里的员工列表, 0 表示所有
        /// </summary>
        public DataSet GetList(int deparmentID)
        {
            string strSql = "select ID,Code,DepartmentID,[Name],Sex,Telephone,Address,Remark from Staff";
            // 0 skips the WHERE clause and its parameter entirely; any other value filters by it,
            // even one that matches no department.
            if (deparmentID == 0)
            {
                return DbHelperOleDb.Query(strSql + " order by ID");
            }
            OleDbParameter[] parameters = {
					new OleDbParameter("@DepartmentID", OleDbType.Integer,4)};
            parameters[0].Value = deparmentID;
            return DbHelperOleDb.Query(strSql + " where DepartmentID=@DepartmentID order by ID", parameters);
        }

        /// <summary>
        /// 所在部门设有此项提成方案 (Commission 的 Type, GoodsID) 的员工
        /// </summary>
        public DataSet GetList(int type, int goodsID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Code,DepartmentID,[Name],Sex,Telephone,Address,Remark from Staff");
            // The subquery collects each department that has a Commission row with this Type and
            // GoodsID; IN tests membership, so a staff member is listed once even when several
            // Commission rows match their department.
            strSql.Append(" where DepartmentID in (select DepartmentID from Commission where [Type]=@Type and GoodsID=@GoodsID)");
            strSql.Append(" order by ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Type", OleDbType.Integer,4),
					new OleDbParameter("@GoodsID", OleDbType.Integer,4)};
            parameters[0].Value = type;
            parameters[1].Value = goodsID;
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 摊位列表 (提成员工下拉框: 全部员工)
        /// </summary>
        public DataTable GetStallTable()
        {
            // Same columns and order as GetList(0), but without a WHERE clause and returned as the
            // DataTable itself.
            return DbHelperOleDb.Query("select ID,Code,DepartmentID,[Name],Sex,Telephone,Address,Remark from Staff order by ID").Tables[0];
        }

        #endregion  BasicMethod
    }
}
