/*
 * Records gift exchanges and reads them back. Add turns a list of exchanges into one batch for
 * ExecuteSqlTranPara. For each exchange the batch holds a log insert, a stock update on
 * ExchangGift and a negative PointLog entry, followed by one points debit on the member's card.
 * The read methods query ExchangLog alone or joined to MemCard. Some of them append
 * caller-supplied where text as given, and others bind parameters.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using JalviZo.IDAL;
using JalviZo.DBUtility;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:ExchangLog
    /// </summary>
    public partial class ExchangLog : IExchangLog
    {
        public ExchangLog()
        { }

        #region  ExtensionMethod

        #endregion  ExtensionMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(List<Model.ModelExchangLog> exchangList)
        {
            // Sum of every item's Point. It is debited from the member in a single update after
            // the loop.
            int totalPoint = 0;
            // Each entry is a DictionaryEntry pairing SQL text with its parameter array, or null
            // when the SQL has no parameters. Entries are kept in the order the statements must
            // run.
            System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
            foreach (Model.ModelExchangLog model in exchangList)
            {
                totalPoint += model.Point;
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into ExchangLog(");
                strSql.Append("MemID,MemCardID,MemName,GoodsID,GoodsCode,GoodsName,[Number],Point,MasterID,MasterName,CreateTime)");
                strSql.Append(" values (");
                strSql.Append("@MemID,@MemCardID,@MemName,@GoodsID,@GoodsCode,@GoodsName,@Number,@Point,@MasterID,@MasterName,@CreateTime)");
                // Types and sizes are declared here and the values are set below by index. Those
                // indexes must match this order, which also follows the placeholders in the
                // insert.
                OleDbParameter[] parameters = {
					new OleDbParameter("@MemID", OleDbType.Integer,4),
					new OleDbParameter("@MemCardID", OleDbType.VarChar,50),
					new OleDbParameter("@MemName",OleDbType.VarChar,20),
					new OleDbParameter("@GoodsID", OleDbType.Integer,4),
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50),
					new OleDbParameter("@GoodsName", OleDbType.VarChar,20),
					new OleDbParameter("@Number", OleDbType.Integer,4),
					new OleDbParameter("@Point", OleDbType.Integer,4),
					new OleDbParameter("@MasterID", OleDbType.Integer,4),
					new OleDbParameter("@MasterName", OleDbType.VarChar,20),
					new OleDbParameter("@CreateTime", OleDbType.Date)};
                parameters[0].Value = model.MemID;
                parameters[1].Value = model.MemCardID;
                parameters[2].Value = model.MemName;
                parameters[3].Value = model.GoodsID;
                parameters[4].Value = model.GoodsCode;
                parameters[5].Value = model.GoodsName;
                parameters[6].Value = model.Number;
                parameters[7].Value = model.Point;
                parameters[8].Value = model.MasterID;
                parameters[9].Value = model.MasterName;
                // The log time is taken here, separately from the PointLog time below, so the two
                // times can differ slightly.
                parameters[10].Value = DateTime.Now;
                arrayList.Add(new System.Collections.DictionaryEntry(strSql.ToString(), parameters));

                //减去礼品兑换后的数量
                string sql = string.Format("update ExchangGift set [Number]=[Number]-{0},ExchangNum=ExchangNum+{0} where ID={1}", model.Number, model.GoodsID);
                arrayList.Add(new System.Collections.DictionaryEntry(sql, null));

                //添加会员积分交易日志
                string sql1 = string.Format("insert into PointLog(CardID,MemName,Point,Type,Info,CreateTime,MasterID,MasterName) values(@CardID,@MemName,{0},{1},@Info,'{2}','{3}',@MasterName)",
                    model.Point * -1, 2, DateTime.Now, model.MasterID);
                OleDbParameter[] pointParameters = {
                    new OleDbParameter("@CardID", string.Format("{0}", model.MemCardID)),
                    new OleDbParameter("@MemName", string.Format("{0}", model.MemName)),
                    new OleDbParameter("@Info", "礼品兑换,礼品:" + model.GoodsName + ",数量:" + model.Number),
                    new OleDbParameter("@MasterName", string.Format("{0}", model.MasterName))};
                arrayList.Add(new System.Collections.DictionaryEntry(sql1, pointParameters));
            }
            //从会员账户中减去积分
            string sqlMem = "update MemCard set [Point]=[Point]-{0} where ID={1}";
            sqlMem = string.Format(sqlMem, totalPoint, exchangList[0].MemID);
            arrayList.Add(new System.Collections.DictionaryEntry(sqlMem, null));
            // Returns the helper's single success flag for the whole batch.
            return DbHelperOleDb.ExecuteSqlTranPara(arrayList);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,MemID,MemCardID,MemName,GoodsID,GoodsCode,GoodsName,[Number],Point,MasterID,MasterName,CreateTime ");
            strSql.Append(" FROM ExchangLog ");
            // strWhere is appended exactly as written. An empty or whitespace value returns every
            // row, while a null value throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得兑换报表列表
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns></returns>
        public DataSet GetReportList(string condition)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ExchangLog.MemID,ExchangLog.MemCardID,ExchangLog.MemName,ExchangLog.GoodsID,ExchangLog.GoodsCode,ExchangLog.GoodsName,ExchangLog.[Number],ExchangLog.Point,ExchangLog.MasterID,ExchangLog.MasterName,ExchangLog.CreateTime,MemCard.CardmianID,MemCard.ID,MemCard.Mobile");
            // The inner join drops log rows whose MemID has no MemCard row. It also adds the
            // card's CardmianID and Mobile to each result.
            strSql.Append(" FROM ExchangLog INNER JOIN MemCard on ExchangLog.MemID=MemCard.ID");
            if (condition != "")
            {
                strSql.Append(" where " + condition);
            }
            strSql.Append(" Order By ExchangLog.ID desc");
            return DbHelperOleDb.Query(strSql.ToString());
        }

        public DataSet GetReportList(string memCardID, string cardMianID, string mobile)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ExchangLog.MemID,ExchangLog.MemCardID,ExchangLog.MemName,ExchangLog.GoodsID,ExchangLog.GoodsCode,ExchangLog.GoodsName,ExchangLog.[Number],ExchangLog.Point,ExchangLog.MasterID,ExchangLog.MasterName,ExchangLog.CreateTime,MemCard.CardmianID,MemCard.ID,MemCard.Mobile");
            strSql.Append(" FROM ExchangLog INNER JOIN MemCard on ExchangLog.MemID=MemCard.ID WHERE");
            // A row matches on any one of the three keys. string.Format turns a null argument into
            // an empty string, so a missing key is compared against ''.
            strSql.Append(" ExchangLog.MemCardID=@MemCardID or MemCard.CardmianID=@CardmianID or MemCard.Mobile=@Mobile");
            strSql.Append(" Order By ExchangLog.ID desc");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@MemCardID", string.Format("{0}", memCardID)),
                    new OleDbParameter("@CardmianID", string.Format("{0}", cardMianID)),
                    new OleDbParameter("@Mobile", string.Format("{0}", mobile))};
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetItem(int id)
        {

            // id is an int, so concatenating it can only add a number to the SQL.
            string sql = "select ID,MemID,GoodsCode,[Number],Point,MasterID,MasterName,CreateTime from ExchangLog where ID=" + id;
            return DbHelperOleDb.Query(sql);
        }
        /// <summary>
        /// 获取兑换礼品历史信息
        /// </summary>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public DataSet GetConvertGiftHistoryByCardID(string cardId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,MemID,MemCardID,MemName,GoodsID,GoodsCode,GoodsName,[Number],Point,MasterID,MasterName,CreateTime ");
            strSql.Append(" FROM ExchangLog WHERE");
            // Matches on the card ID stored in the log row itself, with no join and no ordering.
            strSql.Append(" MemCardID=@MemCardID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@MemCardID", string.Format("{0}", cardId))};
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

    }
}
