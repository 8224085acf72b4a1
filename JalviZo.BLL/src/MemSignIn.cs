/*
 * Handles member sign-in records. Adds and list reads go to the IMemSignIn data object, and
 * GetModelList maps rows to ModelMemSignIn through the fields list. The report queries take an
 * empty search string to cover all members in a date range. Any other text is resolved to one
 * member card through MemCard, and the query then runs on that card's ID.
 */
using System;
using System.Collections.Generic;
using JalviZo.Model;
using System.Data;
using JalviZo.DALFty;
using JalviZo.IDAL;

namespace JalviZo.BLL
{
    /// <summary>
    /// 会员签到
    /// </summary>
    public class MemSignIn
    {
        /// <summary>
        /// 会员签到类
        /// </summary>
        private readonly IMemSignIn dal = (IMemSignIn)DataAccess.CreateTypeObjectFactory("MemSignIn");

        private string[] fields = new string[] { "ID", "MemID", "MemCode", "MemName", "Type","ChangeID","CreateTime","IsDelete" };
        
        public MemSignIn()
        { }

        /// <summary>
        /// 添加会员签到
        /// </summary>
        /// <param name="signIn"></param>
        /// <returns></returns>
        public bool AddSignIn(ModelMemSignIn signIn)
        {
            return dal.AddSignIn(signIn);
        }

        public List<ModelMemSignIn> GetModelList(int type) {

            DataSet ds = dal.GetModelList(type);

            List<ModelMemSignIn> list = new List<ModelMemSignIn>();

            ModelMemSignIn item;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                item = new ModelMemSignIn();

                DB2ModelConver.DataRow2Model(row, item, fields);

                list.Add(item);
            }

            return list;
        }
        /// <summary>
        /// 修改会员签到记录
        /// </summary>
        /// <param name="memSig"></param>
        /// <returns></returns>
        public bool Update(ModelMemSignInLog memSig)
        {
            // A record with a TotalNumber of zero is rejected before the data layer is reached.
            if (memSig.TotalNumber == 0)
            {
                return false;
            }
            return dal.Update(memSig);
        }

        public DataSet GetList(int memID)
        {
            return dal.GetList(memID);
        }
        /// <summary>
        /// 查询报表
        /// </summary>
        /// <param name="memCodeOrNameOrPhone"></param>
        /// <returns></returns>
        public DataSet GetList(string memCodeOrNameOrPhone, DateTime start,DateTime end)
        {
            // Only the exact empty string selects the all-members query; null does not match here
            // and is passed on to the member lookup.
            if (memCodeOrNameOrPhone == "")
            {
                return dal.GetList(start, end);
            }
            ModelMemCard mmc = new MemCard().GetMemCardInfo(memCodeOrNameOrPhone);
            if (mmc != null)
            {
                return dal.GetList(mmc.ID, start, end);
            }
            // When no member card matches, the method returns null instead of an empty DataSet, so
            // callers must check for it.
            return null;
        }

        public DataSet GetTotalList(string memCodeOrNameOrPhone, DateTime start,DateTime end)
        {
            // Follows the same empty-string and lookup rule as GetList, including the null result
            // when no card matches.
            if (memCodeOrNameOrPhone == "")
            {
                return dal.GetTotalList(start, end);
            }
            ModelMemCard mmc = new MemCard().GetMemCardInfo(memCodeOrNameOrPhone);
            if (mmc != null)
            {
                return dal.GetTotalList(mmc.ID, start, end);
            }
            return null;
        }
    }
}
