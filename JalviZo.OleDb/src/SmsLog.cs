/*
 * Writes SMS log rows to SmsLog, and also pages, deletes and bulk-inserts them. Both Add overloads
 * share one insert text and CreateParameters, so the column list and the parameter order must
 * change together. The list overload queues every insert and runs them through ExecuteSqlTranPara.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using JalviZo.IDAL;
using JalviZo.DBUtility;
namespace JalviZo.OleDb
{
    public partial class SmsLog : ISmsLog
    {
        public SmsLog()
        { }
        #region  ExtensionMethod

        #endregion  ExtensionMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model.ModelSmsLog model)
        {

            string s = "insert into SmsLog([CardID],[Name],[Mobile],[Content],[SendTime],[State],[Num],[Type]) values(@CardID,@Name,@Mobile,@Content,@SendTime,@State,@Num,@Type)";
            int reslt = DbHelperOleDb.ExecuteSql(s, CreateParameters(model));
            // True only when exactly one inserted row is reported.
            return reslt == 1 ? true : false;
        }

        /// <summary>
        /// 得到对象列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, ref int resCount, string strWhere)
        {
            // Exists only to fill the pager's by-ref argument, and its value is then discarded.
            // resCount, by contrast, is passed back to the caller.
            int totalCount = -1;
            DataSet ds = DbHelperOleDb.ExecutePager(PageIndex, PageSize, "*", "select * from SmsLog"
                , strWhere, "ID desc", ref totalCount, ref resCount);
            return ds;
        }

        /// <summary>
        /// 删除短信
        /// </summary>
        public void Delete(string where)
        {
            string sql = "delete from SmsLog";
            // An empty where deletes every row; otherwise the text is appended as given.
            if (where != "")
            {
                sql = sql + " where " + where;
            }
            DbHelperOleDb.ExecuteSql(sql);
        }

        /// <summary>
        /// 批量添加sms日志
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Add(List<Model.ModelSmsLog> list)
        {
            System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
            string sql;
            // An empty list produces an empty batch.
            foreach (Model.ModelSmsLog model in list)
            {
                sql = "insert into SmsLog([CardID],[Name],[Mobile],[Content],[SendTime],[State],[Num],[Type]) values(@CardID,@Name,@Mobile,@Content,@SendTime,@State,@Num,@Type)";
                arrayList.Add(new System.Collections.DictionaryEntry(sql, CreateParameters(model)));
            }
            return DbHelperOleDb.ExecuteSqlTranPara(arrayList);
        }

        /// <summary>
        /// 生成短信日志的参数
        /// </summary>
        private static OleDbParameter[] CreateParameters(Model.ModelSmsLog model)
        {
            // Every value, dates and numbers included, is sent as its string form, and null
            // becomes empty text. The order must follow the insert's placeholders, because OLE DB
            // binds parameters by position.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@CardID", string.Format("{0}", model.CardID)),
                    new OleDbParameter("@Name", string.Format("{0}", model.Name)),
                    new OleDbParameter("@Mobile", string.Format("{0}", model.Mobile)),
                    new OleDbParameter("@Content", string.Format("{0}", model.Content)),
                    new OleDbParameter("@SendTime", string.Format("{0}", model.SendTime)),
                    new OleDbParameter("@State", string.Format("{0}", model.State)),
                    new OleDbParameter("@Num", string.Format("{0}", model.Num)),
                    new OleDbParameter("@Type", string.Format("{0}", model.Type))};
            return parameters;
        }
    }
}
