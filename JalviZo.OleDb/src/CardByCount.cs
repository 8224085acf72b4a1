/*
 * Data access for the CardByCount table, which holds counted-goods records attached to member
 * cards, run over OLE DB through DbHelperOleDb. Most lookups return a raw DataSet, filtered by
 * card, goods, class or ID, and most bind the card ID as a parameter while inserting integer IDs
 * straight into the text. SqlAdd only builds an insert statement as a literal string for the
 * caller to run; it executes nothing. Delete is the one method that touches two tables: it reads
 * the record's counts, then sends a MemCard update that subtracts them and the record's delete
 * together to ExecuteSqlTranPara.
 */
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
	/// 数据访问类:CardByCount
	/// </summary>
	public class CardByCount : ICardByCount
	{
		#region  BasicMethod

		/// <summary>
		/// 生成增加一条数据的SQL语句
		/// </summary>
		public static string SqlAdd(ModelCardByCount model)
		{
			// Money is bracketed so the name is read as a column identifier; CountCode, GoodsName,
			// TotalCount and CreateTime are written here but not by Update.
			string strSql = "insert into CardByCount(CountCode,CardID,GoodsID,ClassID,GoodsName,StartTime,EndTime,TotalCount,OverCount,CreateTime,[Money])";
			// Text and time placeholders sit inside single quotes, while GoodsID, ClassID,
			// TotalCount, OverCount and Money are placed bare as numbers.
			strSql += " values('{0}','{1}',{2},{3},'{4}','{5}','{6}',{7},{8},'{9}',{10})";
			// Every quoted value goes through QuoteText first, so a GoodsName of O'Neil becomes
			// 'O''Neil' in the statement text.
			strSql = string.Format(strSql, QuoteText(model.CountCode), QuoteText(model.CardID), model.GoodsID, model.ClassID, QuoteText(model.GoodsName),
				QuoteText(model.StartTime), QuoteText(model.EndTime), model.TotalCount, model.OverCount, QuoteText(model.CreateTime), model.Money);
			return strSql;
		}

		/// <summary>
		/// 将值转换为可放入单引号文本的形式(单引号加倍)
		/// </summary>
		private static string QuoteText(object value)
		{
			// Convert.ToString turns a null object into an empty string, so a null field is
			// written as ''; each single quote is then doubled, e.g. it's becomes it''s.
			return System.Convert.ToString(value).Replace("'", "''");
		}
		
		public CardByCount()
		{}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
        public bool Exists(int ID)
        {
            // The count query's result is interpreted by DbHelperOleDb.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from CardByCount");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)
			};
            parameters[0].Value = ID;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取计次的总数
        /// </summary>
        /// <returns></returns>
        public int GetCountNumber(string cardId)
        {
            // Adds up the remaining counts over every CardByCount row of the card, across all
            // goods and classes.
            string sql = "select sum(OverCount) from CardByCount where CardID=@CardID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@CardID", OleDbType.VarChar,50)
			};
            // A null card ID is sent as an empty string, which matches only rows whose CardID is
            // empty.
            parameters[0].Value = cardId ?? "";
            object obj = DbHelperOleDb.GetSingle(sql, parameters);
            // A null result is reported as 0; any other value is parsed through its text form.
            if (obj != null)
            {
                return int.Parse(obj.ToString());
            }
            else
            {
                return 0;
            }
          
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ModelCardByCount model)
		{
			// Only ID, CardID, GoodsID, ClassID, StartTime, EndTime and OverCount are written;
			// GoodsName, Money, TotalCount, CreateTime and CountCode keep their stored values.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update CardByCount set ");
			strSql.Append("ID=@ID,");
			strSql.Append("CardID=@CardID,");
			strSql.Append("GoodsID=@GoodsID,");
			strSql.Append("ClassID=@ClassID,");
			strSql.Append("StartTime=@StartTime,");
			strSql.Append("EndTime=@EndTime,");
			strSql.Append("OverCount=@OverCount");
			strSql.Append(" where ID=@ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4),
					new OleDbParameter("@CardID", OleDbType.VarChar,50),
					new OleDbParameter("@GoodsID", OleDbType.Integer,4),
					new OleDbParameter("@ClassID", OleDbType.Integer,4),
					new OleDbParameter("@StartTime", OleDbType.Date),
					new OleDbParameter("@EndTime", OleDbType.Date),
					new OleDbParameter("@OverCount", OleDbType.Integer,4)};
			parameters[0].Value = model.ID;
			parameters[1].Value = model.CardID;
			parameters[2].Value = model.GoodsID;
			parameters[3].Value = model.ClassID;
			parameters[4].Value = model.StartTime;
			parameters[5].Value = model.EndTime;
			parameters[6].Value = model.OverCount;

            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public DataSet GetItem(int ID)
		{
			
			// Returns the row as a DataSet rather than a model; an unknown ID gives an empty
			// table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,CardID,GoodsID,ClassID,GoodsName,Money,StartTime,EndTime,TotalCount,OverCount,CreateTime from CardByCount ");
			strSql.Append(" where ID=@ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
			parameters[0].Value = ID;

            return DbHelperOleDb.Query(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
            // The record is read first because its card and counts are needed to correct the
            // MemCard totals before it disappears.
            string strSql = "select CardID,TotalCount,OverCount from CardByCount where ID=" + ID.ToString();

            DataTable dtCardByCount = DbHelperOleDb.Query(strSql).Tables[0];

            // Zero rows (or more than one) means nothing is changed and the method returns
            // quietly.
            if(dtCardByCount.Rows.Count != 1)
            {
                return ;
            }

            string cardId = dtCardByCount.Rows[0]["CardID"].ToString();

            // Both counts go through their text form into int, so they must be stored as whole
            // numbers.
            int totalCount = int.Parse(dtCardByCount.Rows[0]["TotalCount"].ToString());
            int overCount = int.Parse(dtCardByCount.Rows[0]["OverCount"].ToString());

            // Subtracts this record's counts from the card totals: a card at TotalCount 20 and
            // OverCount 8 losing a record of 10 and 3 ends at 10 and 5.
            string mUpdateSql = "update MemCard set TotalCount=TotalCount-" + totalCount + 
                                ",OverCount=OverCount-" + overCount + " where CardID=@CardID";
            OleDbParameter[] updateParameters = {
					new OleDbParameter("@CardID", OleDbType.VarChar,50)
			};
            updateParameters[0].Value = cardId;

            string mDeleteSql = "delete from CardByCount where ID=" + ID;
            // Each entry pairs a statement with its parameter array; the update comes before the
            // delete in the batch handed to ExecuteSqlTranPara.
            ArrayList list = new ArrayList();
            list.Add(new DictionaryEntry(mUpdateSql, updateParameters));
            // The delete needs no parameters, so it gets an empty array rather than null.
            list.Add(new DictionaryEntry(mDeleteSql, new OleDbParameter[0]));

            DbHelperOleDb.ExecuteSqlTranPara(list);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet  GetList()
		{
            // No filter: every record of every card is returned.
            return DbHelperOleDb.Query("SELECT ID,CardID,GoodsID,ClassID,GoodsName,Money,StartTime,EndTime,TotalCount,OverCount,CreateTime FROM CardByCount");
		}

        /// <summary>
        /// 根据商品ID和会员卡号查询该会员卡计次商品
        /// </summary>
        /// <param name="goodsId"></param>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public DataSet GetList(int goodsId, string cardId)
        {
            // GoodsID is put into the text as an integer, while the card ID is bound; a null card
            // ID becomes an empty string.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,CardID,GoodsID,ClassID,GoodsName,Money,StartTime,EndTime,TotalCount,OverCount,CreateTime ");
            strSql.Append(" FROM CardByCount WHERE");
            strSql.Append(" GoodsID="+goodsId);
            strSql.Append(" and CardID=@CardID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@CardID", OleDbType.VarChar,50)
			};
            parameters[0].Value = cardId ?? "";
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            return ds;
        }

        /// <summary>
        /// 根据计次分类和会员卡号(或会员卡级别)查询该会员卡详细的充值记录
        /// </summary>
        /// <param name="classId"></param>
        /// <param name="cardId"></param>
        /// <param name="mark"></param>
        /// <returns></returns>
        public DataSet GetList(int classId, string cardId, int mark)
        {
            // Selects by count class and card; the filter is the same as the goods lookup but on
            // ClassID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,CardID,GoodsID,ClassID,GoodsName,Money,StartTime,EndTime,TotalCount,OverCount,CreateTime ");
            strSql.Append(" FROM CardByCount WHERE");
            strSql.Append(" ClassID=" + classId);
            strSql.Append(" and CardId=@CardID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@CardID", OleDbType.VarChar,50)
			};
            parameters[0].Value = cardId ?? "";

            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 根据商品ID(节省数据库开销,用于判断该商品是否重复)
        /// </summary>
        /// <param name="goodsId"></param>
        /// <returns></returns>
        public DataSet GetList(int goodsId)
        {
            // No card filter, so the result spans all cards holding this goods ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,CardID,GoodsID,ClassID,GoodsName,Money,StartTime,EndTime,TotalCount,OverCount,CreateTime ");
            strSql.Append(" FROM CardByCount WHERE");
            strSql.Append(" Goodsid=" + goodsId);
            return  DbHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 根据会员卡卡ID获得数据列表
        /// </summary>
        public DataSet  GetList(string cardId)
		{
			// An empty cardId drops the WHERE clause and returns every record; a null cardId is
			// not equal to "", so it still filters, with an empty string as the value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,CardID,GoodsID,ClassID,GoodsName,Money,StartTime,EndTime,TotalCount,OverCount,CreateTime ");
			strSql.Append(" FROM CardByCount ");
			OleDbParameter[] parameters = new OleDbParameter[0];
			if(cardId != "")
			{
				strSql.Append(" WHERE CardID=@CardID");
				parameters = new OleDbParameter[] { new OleDbParameter("@CardID", OleDbType.VarChar,50) };
				parameters[0].Value = cardId ?? "";
			}
			DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
			return ds;
        }

        /// <summary>
        /// 根据条件查询会员卡中所有计次商品(不带充值条数)
        /// </summary>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public DataSet GetMemPayPerList(string cardId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,CardID,GoodsID,ClassID,GoodsName,Money,StartTime,EndTime,TotalCount,OverCount,CreateTime ");
            strSql.Append(" FROM CardByCount WHERE");
            strSql.Append(" CardId=@CardID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@CardID", OleDbType.VarChar,50)
			};
            // Unlike the other card lookups, a null cardId is not replaced here; calling ToString
            // on it throws.
            parameters[0].Value = cardId.ToString();
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 计次充值记录查询(根据充值卡条码)
        /// </summary>
        /// <param name="countCode"></param>
        /// <returns></returns>
        public DataSet  GetModelList(string countCode)
		{
			// Reads the RechargeDetailLog table, not CardByCount, returning all its columns for
			// the given count code.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select *  FROM RechargeDetailLog WHERE  CountCode=@CountCode");
			OleDbParameter[] parameters = {
					new OleDbParameter("@CountCode", OleDbType.VarChar,255)
			};
			parameters[0].Value = countCode ?? "";
			return DbHelperOleDb.Query(strSql.ToString(), parameters);
		}


        /// <summary>
        /// 根据会员ID获得计次备查记录列表
        /// </summary>
        /// <param name="memID"></param>
        /// <returns></returns>
        public DataSet GetModelList(int memID)
        {
            // Joins through MemCard to go from a member ID to that member's card, returning only
            // CardByCount columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CardByCount.* ");
            strSql.Append(" FROM CardByCount inner join MemCard on CardByCount.CardID=MemCard.CardID WHERE");
            strSql.Append(" MemCard.ID=" + memID);
            return DbHelperOleDb.Query(strSql.ToString()); ;
        }
		#endregion
	}
}
