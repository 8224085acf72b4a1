using System;

namespace JalviZo.Common
{
    /// <summary>
    /// 事务执行进度: DbHelperOleDb.EventTransExecut 每执行一条语句调用一次
    /// </summary>
    /// <param name="current">已执行的语句数</param>
    /// <param name="total">语句总数</param>
    public delegate void TransProcess(int current, int total);
}
