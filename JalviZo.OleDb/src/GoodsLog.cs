/*
 * Reads and writes GoodsLog stock-movement rows through DbHelperOleDb. The single-row methods bind
 * values with OleDbParameter arrays, while GetList appends a caller-written WHERE clause as raw
 * text. OLE DB binds parameters by position rather than by name, so each array must follow the
 * order of the placeholders in its SQL. GetModel rebuilds a ModelGoodsLog from the first matching
 * row and skips columns that read as empty.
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
	/// 商品出入库管理
	/// </summary>
	public class GoodsLog:IGoodsLog
	{
		public GoodsLog()
		{}
		#region  BasicMethod



		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			// This returns the helper's Exists verdict for a count of rows with this ID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from GoodsLog");
			strSql.Append(" where ID=@ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
			parameters[0].Value = ID;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(JalviZo.Model.ModelGoodsLog model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into GoodsLog(");
			// Number is bracketed so the engine reads it as a column name and not as a keyword. ID
			// is listed as well, so the caller supplies the key value.
			strSql.Append("ID,ClassID,Type,[Number],MasterID,MasterName,ManageTime,Remark)");
			strSql.Append(" values (");
			strSql.Append("@ID,@ClassID,@Type,@Number,@MasterID,@MasterName,@ManageTime,@Remark)");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4),
					new OleDbParameter("@ClassID", OleDbType.Integer,4),
					new OleDbParameter("@Type", OleDbType.Integer,4),
					new OleDbParameter("@Number", OleDbType.Integer,4),
					new OleDbParameter("@MasterID", OleDbType.Integer,4),
					new OleDbParameter("@MasterName", OleDbType.VarChar,10),
					new OleDbParameter("@ManageTime", OleDbType.Date),
					new OleDbParameter("@Remark", OleDbType.VarChar,50)};
			parameters[0].Value = model.ID;
			parameters[1].Value = model.ClassID;
			parameters[2].Value = model.Type;
			parameters[3].Value = model.Number;
			parameters[4].Value = model.MasterID;
			parameters[5].Value = model.MasterName;
			parameters[6].Value = model.ManageTime;
			parameters[7].Value = model.Remark;

			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(JalviZo.Model.ModelGoodsLog model)
		{
			// Every column of the row is rewritten from the model, so a field left at its default
			// on the model overwrites the stored value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update GoodsLog set ");
			strSql.Append("ID=@ID,");
			strSql.Append("ClassID=@ClassID,");
			strSql.Append("Type=@Type,");
			strSql.Append("[Number]=@Number,");
			strSql.Append("MasterID=@MasterID,");
			strSql.Append("MasterName=@MasterName,");
			strSql.Append("ManageTime=@ManageTime,");
			strSql.Append("Remark=@Remark");
			strSql.Append(" where ID=@ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4),
					new OleDbParameter("@ClassID", OleDbType.Integer,4),
					new OleDbParameter("@Type", OleDbType.Integer,4),
					new OleDbParameter("@Number", OleDbType.Integer,4),
					new OleDbParameter("@MasterID", OleDbType.Integer,4),
					new OleDbParameter("@MasterName", OleDbType.VarChar,10),
					new OleDbParameter("@ManageTime", OleDbType.Date),
					new OleDbParameter("@Remark", OleDbType.VarChar,50)};
			parameters[0].Value = model.ID;
			parameters[1].Value = model.ClassID;
			parameters[2].Value = model.Type;
			parameters[3].Value = model.Number;
			parameters[4].Value = model.MasterID;
			parameters[5].Value = model.MasterName;
			parameters[6].Value = model.ManageTime;
			parameters[7].Value = model.Remark;

			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from GoodsLog ");
			strSql.Append(" where ID=@ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
			parameters[0].Value = ID;

			// The helper's result is discarded, so the caller cannot tell whether any row was
			// removed.
			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);		
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public JalviZo.Model.ModelGoodsLog GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,ClassID,Type,[Number],MasterID,MasterName,ManageTime,Remark from GoodsLog ");
			strSql.Append(" where ID=@ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
			parameters[0].Value = ID;

			JalviZo.Model.ModelGoodsLog model=new JalviZo.Model.ModelGoodsLog();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			// When no row matches, the method returns null rather than an empty model, so callers
			// must check for null before use.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A DBNull value gives "" from ToString, so each numeric column is parsed only
				// when present and otherwise keeps the model's default. Example: a row with a NULL
				// ClassID leaves model.ClassID unchanged.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ClassID"].ToString()!="")
				{
					model.ClassID=int.Parse(ds.Tables[0].Rows[0]["ClassID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Type"].ToString()!="")
				{
					model.Type=int.Parse(ds.Tables[0].Rows[0]["Type"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Number"].ToString()!="")
				{
					model.Number=int.Parse(ds.Tables[0].Rows[0]["Number"].ToString());
				}
				if(ds.Tables[0].Rows[0]["MasterID"].ToString()!="")
				{
					model.MasterID=int.Parse(ds.Tables[0].Rows[0]["MasterID"].ToString());
				}
				// Text columns are copied without a check, so a NULL comes back as an empty
				// string.
				model.MasterName=ds.Tables[0].Rows[0]["MasterName"].ToString();
				if(ds.Tables[0].Rows[0]["ManageTime"].ToString()!="")
				{
					// The value goes through ToString and back through DateTime.Parse, and both
					// use the current culture, so the text produced here parses back in the same
					// process.
					model.ManageTime=DateTime.Parse(ds.Tables[0].Rows[0]["ManageTime"].ToString());
				}
				model.Remark=ds.Tables[0].Rows[0]["Remark"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,ClassID,Type,[Number],MasterID,MasterName,ManageTime,Remark ");
			strSql.Append(" FROM GoodsLog ");
			// The trim is used only for the emptiness test, so a whitespace-only strWhere returns
			// every row. Example: "Type=1" yields "... FROM GoodsLog  where Type=1".
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
