using System.Data;
using JalviZo.Model;
using JalviZo.DALFty;
using JalviZo.IDAL;

namespace JalviZo.BLL
{
    /// <summary>
    /// 转账日志
    /// </summary>
    public class TransferLog
    {
        /// <summary>
        /// 转账日志类
        /// </summary>
        private readonly ITransferLog dal = (ITransferLog)DataAccess.CreateTypeObjectFactory("TransferLog");
        
        public TransferLog()
        { }

        /// <summary>
        /// 添加转账日志
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Add(ModelTransferLog model)
        {
            // The success flag comes from the data layer as is.
            return dal.Add(model);
        }

        /// <summary>
        /// 获取转账日志列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 获取转账日志列表
        /// </summary>
        /// <param name="condition">查询语句条件，包括<查询列>,<查询语句之后的条件>,两个参数用逗号分隔</param>
        /// <returns>返回转账日志列表</returns>
        public DataSet GetReportList(string condition)
        {
            // The condition string holds two parts separated by a comma: the columns to select and
            // the clause that follows the query.
            return dal.GetReportList(condition);
        }
    }
}
