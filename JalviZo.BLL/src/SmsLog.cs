using System.Collections.Generic;
using System.Data;
using JalviZo.DALFty;
using JalviZo.Model;
using JalviZo.IDAL;

namespace JalviZo.BLL
{
    public class SmsLog
    {
        private readonly ISmsLog dal = (ISmsLog)DataAccess.CreateTypeObjectFactory("SmsLog");

        public SmsLog()
        {
        }

        /// <summary>
        /// 增加短信发送记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Add(ModelSmsLog model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 增加批量短信发送记录
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Add(List<ModelSmsLog> list)
        {
            return dal.Add(list);
        }

        /// <summary>
        /// 自定义删除
        /// </summary>
        /// <param name="where"></param>
        public void Delete(string where)
        {
            // The where text goes to the data layer as a raw condition, so an empty condition's
            // effect depends on the data layer.
            dal.Delete(where);
        }

        /// <summary>
        /// 分页查询日志
        /// </summary>
        /// <param name="PageSize"></param>
        /// <param name="PageIndex"></param>
        /// <param name="resCount"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetList(int PageSize, int PageIndex, ref int resCount, string strWhere)
        {
            // resCount is filled in by the data layer with the total number of matching rows.
            return dal.GetList(PageSize, PageIndex, ref resCount, strWhere);
        }
    }
}
