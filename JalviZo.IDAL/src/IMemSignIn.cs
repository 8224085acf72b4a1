/*
 * Data-access contract for member sign-ins: add a sign-in, update a sign-in log entry, and DataSet
 * queries by type, by member, by date range, or totals for a member or for all members over a
 * range.
 */
using System;
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 会员签到 (JalviZo.OleDb.MemSignIn)
    /// </summary>
    public interface IMemSignIn
    {
        bool AddSignIn(ModelMemSignIn signIn);
        bool Update(ModelMemSignInLog memSig);
        DataSet GetModelList(int type);
        DataSet GetList(int memID);
        DataSet GetList(int memID, DateTime start, DateTime end);
        DataSet GetList(DateTime start, DateTime end);
        DataSet GetTotalList(int memID, DateTime start, DateTime end);
        DataSet GetTotalList(DateTime start, DateTime end);
    }
}
