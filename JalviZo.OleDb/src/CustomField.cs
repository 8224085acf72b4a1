/*
 * Manages user-defined columns on the MemCard and Goods tables and their records in the
 * CustomField table. Add and the two Delete methods open their own ADODB connection, change the
 * table schema through an ADOX catalog, and close the connection in finally; Add and Delete(model)
 * touch the CustomField record only after the schema change worked, so a failed ADOX step leaves
 * the record table unchanged and returns false. The remaining methods read or update CustomField
 * rows through DbHelperOleDb, mostly with OleDb parameters, while the type-based lists put the
 * number straight into the SQL.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using JalviZo.IDAL;
using JalviZo.Common;
using JalviZo.DBUtility;
using ADODB;
using ADOX;


namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:CustomField
    /// </summary>
    public class CustomField : ICustomField
    {
        public CustomField()
        { }
        #region  BasicMethod

        #region  ExistsMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string @field, int type)
        {
            // Field and Type are matched by parameter; the cast to byte truncates in an unchecked
            // context, so a type of 256 would be sent as 0.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from CustomField");
            strSql.Append(" where Field =@Field and Type=@Type");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Field", OleDbType.VarChar,20),					
					new OleDbParameter("@Type", OleDbType.TinyInt)			
			};
            parameters[0].Value = @field;
            parameters[1].Value = (byte)type;

            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            // The answer comes from DbHelperOleDb.Exists with the same text and parameters.
            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        #endregion  ExistsMethod

        #region  MethodAdd Update Delete GetModel

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(JalviZo.Model.ModelCustomField model)
        {
            #region ADOX添加表字段

            // Only CustomFieldType.Member goes to MemCard; any other type targets Goods.
            string tableName = model.Type == CustomFieldType.Member ? "MemCard" : "Goods";//表名
            string colName = model.Field;
            bool isAddAdoxSuccess = true;//ADOX添加是否成功标识
            //以下开始自定义字段操作
            ADOX.CatalogClass cat = new ADOX.CatalogClass();
            ADODB.Connection conn = new ADODB.ConnectionClass();
            // The catalog works over this ADODB connection, which the finally block closes whether
            // or not the column was added.
            conn.Open(DBConstConfig.ConnectionString, null, null, -1);
            cat.ActiveConnection = conn;
            try
            {
                Table table = cat.Tables[tableName];
                Column col = new ADOX.ColumnClass();
                col.Name = colName;
                // ParentCatalog has to be set before the provider-specific Properties collection
                // can be reached on a new ADOX column.
                col.ParentCatalog = cat;
                // Allowing zero-length values lets the new text column hold empty strings as well
                // as nulls.
                col.Properties["jet oledb:allow zero length"].Value = true;
                // The column is created as a Unicode variable-length text column whose size is
                // model.Length.
                table.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, model.Length);
            }
            catch (Exception ex)
            {
                isAddAdoxSuccess = false;//ADOX添加失败
                // A failure is logged with the table, column and exception message, and the method
                // then returns false without writing a CustomField row.
                ErrorLog.Add("自定义字段管理", "添加自定义字段时,ADOX添加失败,表名:" + tableName + "字段名:" + colName + "\n详细:" + ex.Message, "BelveDor.FormUI.OleDbDAL.Add");
            }
            finally
            {
                conn.Close();
                cat.ActiveConnection = null;
                cat = null;
            }
            // The CustomField record is written only after the real column exists, so no record
            // points to a missing column.
            if (isAddAdoxSuccess)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into CustomField(");
                strSql.Append("Type,FieldName,Field,FieldType,Info,Length)");
                strSql.Append(" values (");
                strSql.Append("@Type,@FieldName,@Field,@FieldType,@Info,@Length)");
                // Parameters are positional in OleDb, so their order must follow the placeholders
                // in the values list.
                OleDbParameter[] parameters = {
					new OleDbParameter("@Type", OleDbType.Integer,4),
					new OleDbParameter("@FieldName", OleDbType.VarChar,20),
					new OleDbParameter("@Field", OleDbType.VarChar,20),
					new OleDbParameter("@FieldType", OleDbType.VarChar,20),
					new OleDbParameter("@Info", OleDbType.VarChar,100),
					new OleDbParameter("@Length", OleDbType.Integer,4)};
                parameters[0].Value = (int)model.Type;
                parameters[1].Value = model.FieldName;
                parameters[2].Value = model.Field;
                parameters[3].Value = model.FieldType;
                parameters[4].Value = model.Info;
                parameters[5].Value = model.Length;

                DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
                // Returns true once the insert is issued; the result of ExecuteSql is not checked.
                return true;
            }
            else
                return false;
            #endregion
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(JalviZo.Model.ModelCustomField model)
        {
            // Only the CustomField record changes; the real column made by Add is not renamed or
            // resized here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update CustomField set ");
            strSql.Append("Type=@Type,");
            strSql.Append("FieldName=@FieldName,");
            strSql.Append("Field=@Field,");
            strSql.Append("FieldType=@FieldType,");
            strSql.Append("Info=@Info,");
            strSql.Append("Length=@Length");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Type", OleDbType.Integer,4),
					new OleDbParameter("@FieldName", OleDbType.VarChar,20),
					new OleDbParameter("@Field", OleDbType.VarChar,20),
					new OleDbParameter("@FieldType", OleDbType.VarChar,20),
					new OleDbParameter("@Info", OleDbType.VarChar,100),
					new OleDbParameter("@Length", OleDbType.Integer,4),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = (int)model.Type;
            parameters[1].Value = model.FieldName;
            parameters[2].Value = model.Field;
            parameters[3].Value = model.FieldType;
            parameters[4].Value = model.Info;
            parameters[5].Value = model.Length;
            // @ID is last because the where clause comes after the six set clauses and OleDb binds
            // by position.
            parameters[6].Value = model.ID;

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除单个字段
        /// </summary>
        public bool Delete(JalviZo.Model.ModelCustomField model)
        {
            #region ADOX删除表字段

            // The table is chosen the same way as in Add, so a field is removed from the table it
            // was added to.
            string tableName = model.Type == CustomFieldType.Member ? "MemCard" : "Goods";//表名
            string colName = model.Field;
            // Starts as false and becomes true only once the column drop returns without an
            // exception.
            bool isAddAdoxSuccess = false;
            //以下开始自定义字段操作
            ADOX.CatalogClass cat = new ADOX.CatalogClass();
            ADODB.Connection conn = new ADODB.ConnectionClass();
            conn.Open(DBConstConfig.ConnectionString, null, null, -1);
            cat.ActiveConnection = conn;
            try
            {
                Table table = cat.Tables[tableName];
                // Dropping a column also drops its stored data in every row of the table.
                table.Columns.Delete(colName);
                isAddAdoxSuccess = true;
            }
            catch
            {
                isAddAdoxSuccess = false;
                // The exception is swallowed without its message; only table and column names are
                // logged.
                ErrorLog.Add("自定义字段管理", "删除自定义字段时,ADOX删除表中字段失败,表名:" + tableName + "字段名:" + colName,"BelveDor.OledbDal.CustomField.Delete");
            }
            finally
            {
                conn.Close();
                cat.ActiveConnection = null;
                cat = null;
            }
            // The CustomField record is removed only after the column is gone, so a failed drop
            // leaves both in place.
            if (isAddAdoxSuccess)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from CustomField ");
                strSql.Append(" where ID=@ID ");
                OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)
};
                parameters[0].Value = model.ID;

                DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
                return true;
            }
            else
                return false;
            #endregion
        }

        /// <summary>
        /// 根据字段类型删除
        /// </summary>
        public bool Delete(int fieldType)
        {
            #region ADOX删除表中字段内容
            // Here the type is a plain int: 1 picks MemCard, any other value picks Goods.
            string tableName = fieldType == 1 ? "MemCard" : "Goods";//表名
            bool isAddAdoxSuccess = false;
            //以下开始自定义字段操作
            ADOX.CatalogClass cat = new ADOX.CatalogClass();
            ADODB.Connection conn = new ADODB.ConnectionClass();
            conn.Open(DBConstConfig.ConnectionString, null, null, -1);
            cat.ActiveConnection = conn;
            try
            {
                Table table = cat.Tables[tableName];
                string strAdoxCol = "";
                foreach (ADOX.Column col in table.Columns)
                {
                    // A column qualifies only when its name starts with "C_".
                    if (col.Name.IndexOf("C_") == 0)
                    {
                        // Names are gathered first into a "|"-joined string, so columns C_A and
                        // C_B give "C_A|C_B|".
                        strAdoxCol += col.Name + "|";
                    }
                }
                // Splitting that example gives C_A, C_B and a trailing empty entry, which the
                // check below skips.
                foreach (string s in strAdoxCol.Split("|".ToCharArray()))//因某些原因无法直接从foreach中删除
                {
                    if (s != "")
                    {
                        table.Columns.Delete(s);
                    }
                }
                // Success means every matching column was dropped; an exception partway leaves the
                // earlier drops done and returns false.
                isAddAdoxSuccess = true;
            }
            catch
            {
                isAddAdoxSuccess = false;
                ErrorLog.Add("自定义字段管理", "删除自定义字段时,ADOX删除表中字段失败,表名:" + tableName,"BelveDor.OledbDal.CustomField.Delete");
            }
            finally
            {
                conn.Close();
                cat.ActiveConnection = null;
                cat = null;
            }
            #endregion
            // Only columns are dropped; the CustomField table itself is not changed by this
            // method.
            return isAddAdoxSuccess;
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetItem(string @field)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Type,FieldName,Field,FieldType,Info,Length from CustomField ");
            strSql.Append(" where Field=@Field");
            // The lookup is by the column name stored in Field, not by the display name.
            OleDbParameter[] parameters = {
					new OleDbParameter("@Field", OleDbType.VarChar,20)			};
            parameters[0].Value = @field;

            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            return ds;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetItem(int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Type,FieldName,Field,FieldType,Info,Length from CustomField ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = id;
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Type,FieldName,Field,FieldType,Info,Length ");
            strSql.Append(" FROM CustomField ");
            // The where text is appended as given; blank text means no filter, and a null strWhere
            // would throw on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by ID");
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 按类型获得数据列表
        /// </summary>
        public DataTable GetList(int type)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT [ID],[Type],[FieldName],[Field],[FieldType],[Info],[Length] ");
            strSql.Append(" FROM CustomField ");
            // The integer is concatenated straight into the text, so no parameter is needed.
            strSql.Append(" WHERE Type=" + type);
            strSql.Append(" ORDER BY ID");
            return DbHelperOleDb.Query(strSql.ToString()).Tables[0];
        }
        /// <summary>
        /// 按类型获得数据列表
        /// </summary>
        public DataSet GetModelTableByType(int type)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * ");
            strSql.Append(" FROM CustomField ");
            strSql.Append(" WHERE Type=" + type);
            strSql.Append(" ORDER BY ID");
            // Same filter and order as GetList(int) but returns every column and the whole
            // DataSet.
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据类型获取自定义字段
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public DataTable GetCustomFieldListByType(int type)
        {
            StringBuilder str = new StringBuilder();
            str.Append(" SELECT * ");
            str.Append(" FROM CustomField ");
            str.Append(" WHERE Type =" + type.ToString());
            str.Append(" order by ID");
            return DbHelperOleDb.Query(str.ToString()).Tables[0];
        }

        #endregion  MethodAdd Update Delete GetModel

        #endregion  BasicMethod
    }
}
