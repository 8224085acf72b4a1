/*
 * Reads and writes rows of the Department table through the static DbHelperOleDb helper. Each
 * public method builds one SQL text with positional OleDb parameters and returns the helper's
 * result. Text fields pass through SqlText, so null model values are stored as empty strings. Add
 * and Update report success only when exactly one row is affected. Delete queues three statements
 * for ExecuteSqlTranPara, clearing dependent StaffMoney and Staff rows before the department row.
 * GetRemoveList filters departments against the Commission table.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Model;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:部门
    /// </summary>
    public class Department : IDepartment
    {
        public Department()
        { }
        #region  BasicMethod

        /// <summary>
        /// null 存为 ""
        /// </summary>
        private static string SqlText(object value)
        {
            // Convert.ToString(object) returns an empty string for null, so a missing code, name
            // or remark is written as "" rather than NULL.
            return Convert.ToString(value);
        }

        /// <summary>
        /// 添加部门
        /// </summary>
        public bool Add(ModelDepartment department)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Department(DepartmentCode,DepartmentName,Remark)");
            strSql.Append(" values (@DepartmentCode,@DepartmentName,@Remark)");
            // OleDb binds parameters by position, not by name, so this array must stay in the same
            // order as the placeholders in the values list.
            OleDbParameter[] parameters = {
					new OleDbParameter("@DepartmentCode", OleDbType.VarChar,50),
					new OleDbParameter("@DepartmentName", OleDbType.VarChar,50),
					new OleDbParameter("@Remark", OleDbType.VarChar)};
            parameters[0].Value = SqlText(department.DepartmentCode);
            parameters[1].Value = SqlText(department.DepartmentName);
            parameters[2].Value = SqlText(department.Remark);

            // Any affected-row count other than 1 is reported as false.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) == 1;
        }

        /// <summary>
        /// 得到一个部门
        /// </summary>
        public DataTable GetItem(int id)
        {
            string strSql = "select ID,DepartmentCode,DepartmentName,Remark from Department where ID=@ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = id;
            // Only the first table of the returned set is handed back to the caller.
            return DbHelperOleDb.Query(strSql, parameters).Tables[0];
        }

        /// <summary>
        /// 修改部门
        /// </summary>
        public bool Update(ModelDepartment department)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Department set DepartmentCode=@DepartmentCode,DepartmentName=@DepartmentName,Remark=@Remark");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@DepartmentCode", OleDbType.VarChar,50),
					new OleDbParameter("@DepartmentName", OleDbType.VarChar,50),
					new OleDbParameter("@Remark", OleDbType.VarChar),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = SqlText(department.DepartmentCode);
            parameters[1].Value = SqlText(department.DepartmentName);
            parameters[2].Value = SqlText(department.Remark);
            // The ID parameter is last because its placeholder is the last one in the statement
            // text.
            parameters[3].Value = department.ID;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) == 1;
        }

        /// <summary>
        /// 删除部门, 同时删除此部门下的全部员工以及员工提成信息 (StaffManager 的日志如此记录)
        /// </summary>
        public bool Delete(int id)
        {
            ArrayList list = new ArrayList();
            // StaffMoney rows are queued first because they are found through Staff.DepartmentID;
            // with the Staff rows already deleted, the subquery would match nothing and those rows
            // would stay. Each entry gets its own array from IdParameter, because one
            // OleDbParameter can belong to only one parameter collection at a time.
            list.Add(new DictionaryEntry("delete from StaffMoney where StaffID in (select ID from Staff where DepartmentID=@DepartmentID)", IdParameter(id)));
            // The placeholder is named @DepartmentID while the parameter is named @ID, which still
            // works because OleDb matches by position.
            list.Add(new DictionaryEntry("delete from Staff where DepartmentID=@DepartmentID", IdParameter(id)));
            list.Add(new DictionaryEntry("delete from Department where ID=@ID", IdParameter(id)));
            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }

        private static OleDbParameter[] IdParameter(int id)
        {
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = id;
            return parameters;
        }

        /// <summary>
        /// 获取部门列表
        /// </summary>
        public DataSet GetList()
        {
            return DbHelperOleDb.Query("select ID,DepartmentCode,DepartmentName,Remark from Department order by ID");
        }

        /// <summary>
        /// 还未设置此项提成方案的部门 (departmentID 为正在修改的方案的部门, 仍列出)
        /// </summary>
        public DataSet GetRemoveList(int type, int goodsID, int classID, int departmentID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,DepartmentCode,DepartmentName,Remark from Department");
            // A department is hidden when it already has a Commission row for the same Type,
            // GoodsID and ClassID, unless it is departmentID itself. Example: departments 1, 2 and
            // 3, matching Commission rows for 1 and 2, and departmentID 2: the subquery returns
            // only 1, so 2 and 3 are listed. Passing an ID with no such row hides every department
            // already configured.
            strSql.Append(" where ID not in (select DepartmentID from Commission where [Type]=@Type and GoodsID=@GoodsID and ClassID=@ClassID and DepartmentID<>@DepartmentID)");
            strSql.Append(" order by ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Type", OleDbType.Integer,4),
					new OleDbParameter("@GoodsID", OleDbType.Integer,4),
					new OleDbParameter("@ClassID", OleDbType.Integer,4),
					new OleDbParameter("@DepartmentID", OleDbType.Integer,4)};
            parameters[0].Value = type;
            parameters[1].Value = goodsID;
            parameters[2].Value = classID;
            parameters[3].Value = departmentID;
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        #endregion  BasicMethod
    }
}
