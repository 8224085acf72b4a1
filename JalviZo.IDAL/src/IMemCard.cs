using System;
using System.Data;
using System.Collections.Generic;
using JalviZo.Model;
using JalviZo.Common;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 会员卡 (BLL MemCard)
    /// </summary>
    public interface IMemCard
    {
        /// <summary>
        /// 根据卡号(或手机号码)提取会员; BLL needs exactly one row.
        /// </summary>
        DataSet GetMemCardInfo(string cardID);
        DataTable GetMemCardInfoByCardIdOrMianId(string cardIdOrMainId);
        /// <summary>
        /// BLL Add inserts only when this returns 1.
        /// </summary>
        int Exists(string cardID, string mobile, string cardmianID);
        /// <summary>
        /// -1: the mobile is used by another member.
        /// </summary>
        int Exists(int id, string mobile);
        bool Exists(string cardId);
        bool Add(List<ModelMemCard> cardList, TransProcess transDele);
        bool Add(ModelMemCard model);
        void CreateTravelerCard();
        bool Update(ModelMemCard model);
        void UpdateState(int ID, int state);
        void UpdateLevel(int ID, int levelID);
        /// <summary>
        /// Rows changed; BLL counts 1 as success.
        /// </summary>
        int UpdateMemPwd(int id, string newPwd);
        bool UpdateZero(List<string> listCard);
        bool PointChange(ModelMemCard model, int type, decimal point);
        bool MemMoneyChnage(ModelMemCard model, decimal money);
        /// <summary>
        /// 过期会员 (CardID, Name, Mobile, Point)
        /// </summary>
        DataSet GetPastList();
        bool Delete(int ID, string cardID);
        bool Delete(string deleteLog, string cardLog);
        void UpdateZeroAll(string deleteLog);
        void UpdateZeroAll();
        DataSet GetItem(int ID);
        DataSet GetItemAll(int ID);
        /// <summary>
        /// 会员信息+会员余额记录
        /// </summary>
        DataSet GetItemAll(string cardIDOrMobile);
        DataSet GetList(string memCodeOrNameOrPhone);
        /// <summary>
        /// 消费过期会员 (CardID, Name, Mobile, Point, LastTime)
        /// </summary>
        DataSet GetList(int type);
        DataSet GetList(int number, string sort, bool isAsc, string strWhere);
        DataSet GetList(string cardId, string memName, string mobile);
        DataSet GetList(int PageSize, int PageIndex, string[] strWhere, ref int resCount);
        DataSet GetList(int PageSize, int PageIndex, ref int resCount);
        DataSet GetList();
        /// <summary>
        /// 生日会员 (CardID, Name, Money, TotalMoney, Point)
        /// </summary>
        DataSet GetListWhereDate(DateTime dateTime);
        DataTable GetMemberTableBirthday(DateTime Date);
        DataTable GetMemberTableBirthday(DateTime fromDate, DateTime toDate);
        string GetMemIDs(int levelID);
        DataSet GetReportList(string condition);
        bool ChangeCard(ModelMemCard memInfo, string newCardID, string newPwd);
        string GetMemberPwd(string cardID);
        DataSet GetSMSList(string strWhere);
        DataTable GetCustomField(string cardId, List<ModelCustomField> listFields);
        bool MemCardRegister(ModelMemCard model);
        DataSet GetRefererList();
        DataSet GetMemCountList();
        decimal GetMemberMoneyCount();
        int GetMemberPrintCount();
        int GetMemberCount();
        int UpdateFingerCode(string memID, byte[] matchbuf);
        string GetMaxCard();
    }
}
