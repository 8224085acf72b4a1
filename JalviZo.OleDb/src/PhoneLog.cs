/*
 * Records incoming-call entries in the PhoneLog table through DbHelperOleDb. Add and Delete bind
 * their values as OLE DB parameters. GetList appends a caller-written WHERE clause as raw text.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using JalviZo.IDAL;
using JalviZo.DBUtility;//Please add references
namespace JalviZo.OleDb
{
	/// <summary>
	/// 来电记录
	/// </summary>
	public class PhoneLog:IPhoneLog
	{
		public PhoneLog()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(JalviZo.Model.ModelPhoneLog model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into PhoneLog(");
			// Name and Type are bracketed so they are read as column names. ID is not written by
			// this insert.
			strSql.Append("CardID,[Name],Phone,[Type],State,CreateTime,PhoneRemark)");
			strSql.Append(" values (");
			strSql.Append("@CardID,@Name,@Phone,@Type,@State,@CreateTime,@PhoneRemark)");
			// The parameters must stay in the same order as the placeholders above because OLE DB
			// binds them by position.
			OleDbParameter[] parameters = {
					new OleDbParameter("@CardID", OleDbType.VarChar,50),
					new OleDbParameter("@Name", OleDbType.VarChar,50),
					new OleDbParameter("@Phone", OleDbType.VarChar,15),
					new OleDbParameter("@Type", OleDbType.Integer,4),
					new OleDbParameter("@State", OleDbType.VarChar,10),
					new OleDbParameter("@CreateTime", OleDbType.Date),
					new OleDbParameter("@PhoneRemark", OleDbType.VarChar,50)};
			parameters[0].Value = model.CardID;
			parameters[1].Value = model.Name;
			parameters[2].Value = model.Phone;
			parameters[3].Value = model.Type;
			parameters[4].Value = model.State;
			parameters[5].Value = model.CreateTime;
			parameters[6].Value = model.PhoneRemark;

			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PhoneLog ");
			strSql.Append(" where ID=@ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
			parameters[0].Value = ID;

			// The helper's result is discarded, so deleting an ID with no row gives the caller no
			// signal.
			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);		
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,CardID,[Name],Phone,[Type],State,CreateTime,PhoneRemark ");
			strSql.Append(" FROM PhoneLog ");
			// A blank or whitespace-only strWhere returns all rows; any other text is appended
			// unchanged after "where".
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DataSet ds= DbHelperOleDb.Query(strSql.ToString());
			return ds;
		}

		#endregion  BasicMethod
	}
}
