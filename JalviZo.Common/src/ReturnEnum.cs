using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 操作结果 (ReturnMsg.ReturnMsgMethod 显示对应的提示)
    /// </summary>
    public enum ReturnEnum
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 0,
        /// <summary>
        /// 参数错误
        /// </summary>
        ParameterError = 1,
        /// <summary>
        /// 数据已存在
        /// </summary>
        DataAlreadyExists = 2,
        /// <summary>
        /// 数据不存在
        /// </summary>
        DataNotExists = 3,
        /// <summary>
        /// 未知错误
        /// </summary>
        UnknownError = 4
    }
}
