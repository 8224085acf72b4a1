/*
 * Data-access contract for SMS log rows: add one row or a list, reporting success, delete by a
 * condition string, and a page of rows with its total count passed back by ref.
 */
using System.Data;
using System.Collections.Generic;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 短信记录 (JalviZo.OleDb.SmsLog)
    /// </summary>
    public interface ISmsLog
    {
        bool Add(ModelSmsLog model);
        DataSet GetList(int PageSize, int PageIndex, ref int resCount, string strWhere);
        void Delete(string where);
        bool Add(List<ModelSmsLog> list);
    }
}
