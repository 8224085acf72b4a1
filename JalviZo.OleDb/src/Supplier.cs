/*
 * Data access for the Supplier table over OLE DB through DbHelperOleDb. Reads return every
 * supplier, or one by ID, as a DataSet, and Exists checks for a supplier code. Add and Update bind
 * all nine supplier values as parameters and each wrap their single statement in a list for
 * ExecuteSqlTranPara, returning its bool; Delete runs a plain ExecuteSql with the ID placed into
 * the text.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections;
using System.Data.SqlClient;
using JalviZo.IDAL;
using JalviZo.DBUtility;
namespace JalviZo.OleDb
{
    public class Supplier :ISupplier
    {
        /// <summary>
        /// Column list and placeholder list for Add; both must keep the same order, and the
        /// parameter array in Add must follow it too, since OLE DB binds by position.
        /// </summary>
        private string strSql = "SupplierCode,SupplierName,PhoneNumber,NetNumber,Address,CreatTime,EndTime,TotalMoney,Remarks";
        private string strSqlp = "@SupplierCode,@SupplierName,@PhoneNumber,@NetNumber,@Address,@CreatTime,@EndTime,@TotalMoney,@Remarks";
        public Supplier()
        { }

        #region  成员方法

        /// <summary>
        /// 得到DataSet数据[有数据]
        /// </summary>
        /// <returns></returns>
        public DataSet GetList()
        {
            // No filter: every column of every supplier.
            return DbHelperOleDb.Query("select * FROM Supplier");
        }
 
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="supplierCode"></param>
        /// <returns></returns>
        public bool Exists(string supplierCode)
        {
            // This local strSql hides the field of the same name inside Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Supplier");
            strSql.Append(" where SupplierCode=@SupplierCode ");
            OleDbParameter[] parameters = { 
					new OleDbParameter("@SupplierCode", OleDbType.VarChar,32)
			};
            parameters[0].Value = supplierCode;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }
		/// <summary>
		/// 得到供货商数据
		/// </summary>
		/// <param name="id">序列</param>
		/// <returns></returns>
		public DataSet GetModel(int id)
		{
			// The integer ID is formatted straight into the text.
			string sql = "select * FROM Supplier where ID = {0}";
			sql = string.Format(sql, id);
			return DbHelperOleDb.Query(sql);
		}
        /// <summary>
        /// 删除一组供货商
        /// </summary>
        /// <param name="id"></param>
        public void Delete(int id)
        {
            // Runs through ExecuteSql directly, not through the transaction list used by Add and
            // Update.
            string sql = "delete from Supplier where ID ={0}";
			sql = string.Format(sql, id);
           	DbHelperOleDb.ExecuteSql(sql);
        }
		/// <summary>
		/// 增加一组新的供货商
		/// </summary>
		/// <param name="sup"></param>
		/// <returns></returns>
		public bool Add(JalviZo.Model.ModelSupplier sup)
		{
			 // Concatenates the two field lists into the insert, so a column added there needs a
			 // matching placeholder and parameter here.
			 string sql="insert into Supplier("+ strSql +") values (" + strSqlp + ")";
			 OleDbParameter[] param =
			 {
				 new OleDbParameter("@SupplierCode",OleDbType.VarChar,32),
				 new OleDbParameter("@SupplierName",OleDbType.VarChar,32),
				 new OleDbParameter("@PhoneNumber",OleDbType.VarChar,32),
				 new OleDbParameter("@NetNumber",OleDbType.VarChar,32),
				 new OleDbParameter("@Address",OleDbType.VarChar ,255),
				 new OleDbParameter("@CreatTime",OleDbType.Date ),
				 new OleDbParameter("@EndTime",OleDbType.Date ),
				 new OleDbParameter("@TotalMoney",OleDbType.Decimal ),
				 new OleDbParameter("@Remarks",OleDbType.VarChar,255)
			 };
			 param[0].Value = sup.SupplierCode;
			 param[1].Value = sup.SupplierName;
			 param[2].Value = sup.PhoneNumber;
			 param[3].Value = sup.NetNumber;
			 param[4].Value = sup.Address;
			 param[5].Value = sup.CreatTime;
			 param[6].Value = sup.EndTime;
			 param[7].Value = sup.TotalMoney;
			 // The Remarks column is filled from the model's Remark property.
			 param[8].Value = sup.Remark;
			 // A single statement is wrapped in a list so it goes through ExecuteSqlTranPara and
			 // its bool result can be returned.
			 ArrayList list = new ArrayList();
			 list.Add(new DictionaryEntry(sql, param));
			 return DbHelperOleDb.ExecuteSqlTranPara(list);
		}
		
        /// <summary>
        /// 修改供货商
        /// </summary>
        /// <param name="sup">供货商实体类</param>
        /// <returns></returns>
        public bool Update(JalviZo.Model.ModelSupplier sup)
        {
            // ID is the last placeholder, so its parameter goes last in the array.
            string sql = "update Supplier set SupplierCode = @SupplierCode,SupplierName=@SupplierName,PhoneNumber=@PhoneNumber,NetNumber=@NetNumber,Address=@Address,CreatTime=@CreatTime,EndTime=@EndTime,TotalMoney=@TotalMoney,Remarks=@Remarks where ID = @ID";
            OleDbParameter[] param = 
			 {
				 new OleDbParameter("@SupplierCode",OleDbType.VarChar,32),
				 new OleDbParameter("@SupplierName",OleDbType.VarChar,32),
				 new OleDbParameter("@PhoneNumber",OleDbType.VarChar,32),
				 new OleDbParameter("@NetNumber",OleDbType.VarChar,32),
				 new OleDbParameter("@Address",OleDbType.VarChar ,255),
				 new OleDbParameter("@CreatTime",OleDbType.Date ),
				 new OleDbParameter("@EndTime",OleDbType.Date ),
				 new OleDbParameter("@TotalMoney",OleDbType.Decimal ),
				 new OleDbParameter("@Remarks",OleDbType.VarChar,255),
				 new OleDbParameter("@ID",OleDbType.Integer,4)
			 };
            param[0].Value = sup.SupplierCode;
            param[1].Value = sup.SupplierName;
            param[2].Value = sup.PhoneNumber;
            param[3].Value = sup.NetNumber;
            param[4].Value = sup.Address;
            param[5].Value = sup.CreatTime;
            param[6].Value = sup.EndTime;
            param[7].Value = sup.TotalMoney;
            param[8].Value = sup.Remark;
			param[9].Value = sup.ID;
            // Same single-statement list as Add, returning ExecuteSqlTranPara's result.
            ArrayList list = new ArrayList();
            list.Add(new DictionaryEntry(sql, param));
            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }

        #endregion  成员方法
    }
}
