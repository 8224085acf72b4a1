/*
 * Reads and writes rows of the Master table through DbHelperOleDb, building each command as SQL
 * text plus an OleDbParameter array. OleDb binds parameters by position, not by name. In every
 * command here the array order must therefore match the order of the @ placeholders in the SQL.
 * Several commands put ClassID or ID straight into the SQL text and bind only the remaining
 * values. Update, ChangePwd and ChangeShortcutFunction pass values through SqlText, which turns
 * null into an empty string rather than a database null.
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
    /// 管理员表
    /// </summary>
    public class Master : IMaster
    {
        public Master()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string account)
        {
            // Counts the rows whose Account equals the given value, with the value declared as a
            // 20-character VarChar, and returns DbHelperOleDb.Exists's answer for that count
            // query.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT count(1) FROM Master");
            strSql.Append(" WHERE Account = @Account ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Account", OleDbType.VarChar,20)			};
            parameters[0].Value = account;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        public bool Exists(int classID)
        {
            // ClassID is formatted into the text, so the helper overload without parameters is
            // used; for classID 3 the command ends in "where ClassID=3".
            string sql = "select count(1) from Master where ClassID={0}";
            sql = string.Format(sql, classID);
            return DbHelperOleDb.Exists(sql);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string account, int ID)
        {
            // The same account check, but the row with the given ID is left out, so only some
            // other row holding the account counts; with account "a" held only by ID 5, the count
            // for Exists("a", 5) is 0.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Master");
            strSql.Append(" where Account = @Account and ID<>@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Account", OleDbType.VarChar,20),
					new OleDbParameter("@ID", OleDbType.Integer)			};
            parameters[0].Value = account;
            parameters[1].Value = ID;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(ModelMaster model)
        {
            // Inserts one row from seven model fields. ID is not in the column list, and CY_GID,
            // CU_GID and SM_GID are not written here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO Master(");
            strSql.Append("[Account],[Password],[Name],[Sex],[Telephone],[ClassID],[ShortcutFunction])");
            strSql.Append(" VALUES (");
            strSql.Append("@Account,@Password,@Name,@Sex,@Telephone,@ClassID,@ShortcutFunction)");

            OleDbParameter[] parameters = {
					new OleDbParameter("@Account", OleDbType.VarChar,20),
					new OleDbParameter("@Password", OleDbType.VarChar,50),
					new OleDbParameter("@Name", OleDbType.VarChar,20),
					new OleDbParameter("@Sex", OleDbType.VarChar,10),
					new OleDbParameter("@Telephone", OleDbType.VarChar,20),
					new OleDbParameter("@ClassID", OleDbType.Integer,4),
					new OleDbParameter("@ShortcutFunction", OleDbType.VarChar,50)};
            // Values are assigned in placeholder order; reordering either list alone would put
            // values in the wrong columns.
            parameters[0].Value = model.Account;
            parameters[1].Value = model.Password;
            parameters[2].Value = model.Name;
            parameters[3].Value = model.Sex;
            parameters[4].Value = model.Telephone;
            parameters[5].Value = model.ClassID;
            parameters[6].Value = model.ShortcutFunction;
            
            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(ModelMaster model)
        {
            string sql = "";
            OleDbParameter[] parameters;
            // A null Password selects the command without the Password column, so the stored
            // password is kept; any other value, an empty string included, becomes the new
            // password.
            if (model.Password == null)
            {
                // ClassID and ID are formatted into the text, so eight values are bound. With
                // ClassID 2 and ID 7 the text carries "ClassID=2" and "WHERE ID=7".
                sql = string.Format("UPDATE Master SET Account=@Account,[Name]=@Name,Sex=@Sex,Telephone=@Telephone,ClassID={0}, ShortcutFunction =@ShortcutFunction,CY_GID =@CY_GID, CU_GID =@CU_GID, SM_GID =@SM_GID WHERE ID={1}", 
                    model.ClassID, model.ID);
                // SqlText turns a null field into an empty string, so a missing value is stored as
                // '' rather than as a database null.
                parameters = new OleDbParameter[] {
                    new OleDbParameter("@Account", SqlText(model.Account)),
                    new OleDbParameter("@Name", SqlText(model.Name)),
                    new OleDbParameter("@Sex", SqlText(model.Sex)),
                    new OleDbParameter("@Telephone", SqlText(model.Telephone)),
                    new OleDbParameter("@ShortcutFunction", SqlText(model.ShortcutFunction)),
                    new OleDbParameter("@CY_GID", SqlText(model.CY_GID)),
                    new OleDbParameter("@CU_GID", SqlText(model.CU_GID)),
                    new OleDbParameter("@SM_GID", SqlText(model.SM_GID))};
            }
            else
            {
                // The same update with [Password] as the second placeholder, matching its second
                // place in the array below.
                sql = string.Format("UPDATE Master SET [Account]=@Account,[Password]=@Password,[Name]=@Name,[Sex]=@Sex,[Telephone]=@Telephone,[ClassID]={0}, ShortcutFunction =@ShortcutFunction, CY_GID =@CY_GID, CU_GID =@CU_GID, SM_GID =@SM_GID  WHERE ID={1}",
                    model.ClassID, model.ID);
                parameters = new OleDbParameter[] {
                    new OleDbParameter("@Account", SqlText(model.Account)),
                    new OleDbParameter("@Password", SqlText(model.Password)),
                    new OleDbParameter("@Name", SqlText(model.Name)),
                    new OleDbParameter("@Sex", SqlText(model.Sex)),
                    new OleDbParameter("@Telephone", SqlText(model.Telephone)),
                    new OleDbParameter("@ShortcutFunction", SqlText(model.ShortcutFunction)),
                    new OleDbParameter("@CY_GID", SqlText(model.CY_GID)),
                    new OleDbParameter("@CU_GID", SqlText(model.CU_GID)),
                    new OleDbParameter("@SM_GID", SqlText(model.SM_GID))};
            }

            DbHelperOleDb.ExecuteSql(sql, parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Master ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更改密码
        /// </summary>
        public bool ChangePwd(int ID, string newPwd)
        {
            StringBuilder strSql = new StringBuilder();
            // ID is concatenated into the text; only the new password is bound.
            strSql.Append("update Master set [Password]=@Password where ID=" + ID);
            OleDbParameter[] parameters = {
					new OleDbParameter("@Password", SqlText(newPwd))};
            // Returns true only when exactly one row changed, so an ID that matches no row gives
            // false.
            if (DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) != 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 更改快捷功能
        /// </summary>
        public bool ChangeShortcutFunction(int ID, string shortcutFunction)
        {
            StringBuilder strSql = new StringBuilder();
            // Follows the ChangePwd pattern: true only when exactly one row's ShortcutFunction was
            // replaced.
            strSql.Append("update Master set [ShortcutFunction]=@ShortcutFunction where ID=" + ID);
            OleDbParameter[] parameters = {
					new OleDbParameter("@ShortcutFunction", SqlText(shortcutFunction))};
            if (DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) != 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetItem(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            // This lookup by ID is the only select here that also returns CY_GID, CU_GID and
            // SM_GID; the account lookup and GetList return the first eight columns only.
            strSql.Append("select ID,Account,[Password],[Name],Sex,Telephone,ClassID,ShortcutFunction,CY_GID, CU_GID, SM_GID from Master ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            return ds;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetItem(string account)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Account,[Password],[Name],Sex,Telephone,ClassID,ShortcutFunction from Master ");
            strSql.Append(" where Account=@Account ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Account", OleDbType.VarChar,20)			};
            parameters[0].Value = account;

            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            return ds;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList()
        {
            // Returns every row, Password column included, with no filter or ordering.
            DataSet ds = DbHelperOleDb.Query("select ID,Account,[Password],[Name],Sex,Telephone,ClassID,ShortcutFunction FROM Master ");
            return ds;
        }

        /// <summary>
        /// Convert.ToString on a null object gives an empty string. Text is otherwise passed
        /// unchanged, because bound parameters need no quote doubling.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value);
        }

        #endregion  BasicMethod
    }
}
