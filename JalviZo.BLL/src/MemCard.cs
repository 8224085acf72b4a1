/*
 * Business-layer wrapper over the member card data access object. Most methods pass straight
 * through to the IMemCard instance created by the factory. A few turn single-row DataSets into
 * ModelMemCard objects via DB2ModelConver.DataRow2Model and attach the matching card level from
 * CardLevel. The constructor loads the whole member list once and, when it has more than 99 rows,
 * runs the CheckKey test. A failed test clears isPass, after which GetMemCardInfo, GetModel,
 * GetList(int) and both Add overloads return null, 0 or false, while three reminder methods render
 * query rows into an XML-like string on a ModelRemindLog.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalviZo.Model;
using System.Data;
using JalviZo.Common;
using JalviZo.IDAL;
using JalviZo.DALFty;
using INT.BelroBex;

namespace JalviZo.BLL
{
    /// <summary>
    /// Holds no state beyond the data access object and the isPass flag, which is set once per
    /// instance, so each new MemCard repeats the full member list query and, for more than 99 rows,
    /// the key check.
    /// </summary>
    public class MemCard
    {
        INT.BelroBex.CheckKey checkKey;
        string[] fields = { "ID", "CardID", "Password", "Name", "Mobile", "Photo", "LevelID", "IsPast", "PastTime", "Point", 
                                "Money", "TotalMoney", "OverCount", "State", "IsPointAuto", "RefererID", "RefererCard", "RefererName", 
                                "CreateTime", "Email", "Remark", "EnableBirthday", "Birthday" };

        /// <summary>
        /// Data access object resolved by name through the factory; every database call in this
        /// class goes through it.
        /// </summary>
        private readonly IMemCard dal = (IMemCard)DALFty.DataAccess.CreateTypeObjectFactory("MemCard");
        /// <summary>
        /// Starts true and is only cleared by the constructor; the methods that test it return
        /// null, 0 or false instead of querying or inserting.
        /// </summary>
        private bool isPass = true;
        public MemCard()
        {
            // Loads every member only to count rows, using the parameterless GetList defined
            // below, which passes through to dal.GetList().
            DataTable dtInfo = this.GetList().Tables[0];

            // With 99 rows or fewer the key check is skipped and isPass stays true; from 100 rows
            // on, the result of IsCheckKeyByAll decides.
            if (dtInfo.Rows.Count > 99)
            {
                // Built with three null arguments just for this call; a false result switches off
                // the guarded methods for the lifetime of this instance.
                if (!new INT.BelroBex.CheckKey(null, null, null).IsCheckKeyByAll())
                {
                    isPass = false;
                }
            }
        }


        #region 根据卡号提取会员信息
        /// <summary>
        /// 根据卡号提取会员信息
        /// </summary>
        /// <param name="cardID"></param>
        /// <returns></returns>
        public ModelMemCard GetMemCardInfo(string cardID)
        {
            // Returns null without querying when the constructor's check failed, the same result a
            // caller gets for an unknown card.
            if (!isPass)
            {
                return null;
            }
            DataSet dsInfo = dal.GetMemCardInfo(cardID);
            // Only an exact single match is mapped; zero rows or several rows both yield null.
            if (dsInfo.Tables[0].Rows.Count == 1)
            {
                ModelMemCard memInfo = new ModelMemCard();

                foreach (DataRow dr in dsInfo.Tables[0].Rows)
                {
                    // Remark is not in this list, so the returned model keeps its default Remark;
                    // GetModel does map it.
                    string[] fields = { 
                                          "ID","CardID","Password","Name","Mobile",
                                          "Photo","LevelID","IsPast","PastTime","Point",
                                          "Money","TotalMoney","OverCount","State","IsPointAuto",
                                          "RefererID","RefererCard","RefererName","CreateTime","Email",
                                        "EnableBirthday" ,"Birthday"
                                      };
                    // DataRow2Model copies the named columns onto the model; the loop body runs
                    // once because exactly one row is present.
                    DB2ModelConver.DataRow2Model(dr, memInfo, fields);
                }
                // A card whose CardID is "0" is returned as mapped, without a CardLevel attached.
                if (memInfo.CardID == "0")
                {
                    return memInfo;
                }

                // Loads all card levels and takes the first whose ID equals LevelID; if none
                // match, CardLevel is left unset.
                var listInfo = new CardLevel().GetCardLevelList();
                if (listInfo != null && listInfo.Count > 0)
                {
                    foreach (var cl in listInfo)
                    {
                        if (memInfo.LevelID == cl.ID)
                        {
                            memInfo.CardLevel = cl;
                            break;
                        }
                    }
                }

                return memInfo;
            }

            return null;
        }
        #endregion

        #region 根据卡号提取会员信息
        /// <summary>
        /// 根据卡号提取会员信息
        /// </summary>
        /// <param name="cardIdOrMainId"></param>
        /// <returns></returns>
        public ModelMemCard GetMemCardInfoByCardIdOrMianId(string cardIdOrMainId)
        {
            // Unlike GetMemCardInfo this does not test isPass, accepts any number of rows and
            // attaches no CardLevel.
            ModelMemCard model = new ModelMemCard();
            DataTable dtIfno = dal.GetMemCardInfoByCardIdOrMianId(cardIdOrMainId);
            if (dtIfno == null || dtIfno.Rows.Count == 0)
            {
                return null;
            }
            // With several rows each is mapped onto the same model, so the last row's values are
            // the ones returned.
            foreach (DataRow dr in dtIfno.Rows)
            {
                string[] fields = { 
                                          "ID","CardID","Password","Name","Mobile",
                                          "Photo","LevelID","IsPast","PastTime","Point",
                                          "Money","TotalMoney","OverCount","State","IsPointAuto",
                                          "RefererID","RefererCard","RefererName","CreateTime","Email",
                                        "EnableBirthday" ,"Birthday"
                                      };
                DB2ModelConver.DataRow2Model(dr, model, fields);
            }
            return model;
        }
        #endregion

        #region 根据卡号或手机号码提取会员表
        public DataTable GetMemCardInfoByCardIdOrMobile(string cardOrMobile)
        {
            DataTable dtInfo = null;
            // Same DAL query as GetMemCardInfo, but the raw table is returned instead of a model
            // and isPass is not tested.
            DataSet dsInfo = dal.GetMemCardInfo(cardOrMobile);
            // Null is returned both for no match and for more than one match, the same single-row
            // rule GetMemCardInfo applies.
            if (dsInfo != null && dsInfo.Tables[0] != null && dsInfo.Tables[0].Rows.Count == 1)
            {
                dtInfo = dsInfo.Tables[0];
            }
            return dtInfo;
        }
        #endregion
        #region 绑定会员折扣方案信息
        /// <summary>
        /// 绑定会员折扣方案信息
        /// </summary>
        /// <param name="memInfo"> 会员卡信息</param>
        public void BindMemLevel(ModelMemCard memInfo)
        {
            // Updates memInfo in place; when no level ID matches, any CardLevel already on memInfo
            // is kept.
            List<ModelCardLevel> levelList = new CardLevel().GetCardLevelList();
            if (levelList != null && levelList.Count > 0)
            {
                foreach (ModelCardLevel cl in levelList)
                {
                    if (cl.ID == memInfo.LevelID)
                    {
                        memInfo.CardLevel = cl;
                        break;
                    }
                }
            }
        }
        #endregion


        /// <param name="cardID"></param>
        /// <param name="mobile"></param>
        /// <param name="cardmianID"></param>
        /// <returns></returns>
        public int Exists(string cardID, string mobile, string cardmianID)
        {
            // Returns the DAL's integer code unchanged; Add below treats 1 as the only value that
            // allows an insert.
            return dal.Exists(cardID, mobile,cardmianID);
        }
        public int Exists(int id, string mobile)
        {
            // Update below treats -1 from this call as a mobile number already taken by another
            // member.
            return dal.Exists(id, mobile);
        }

        public bool Exists(string cardId)
        {
            return dal.Exists(cardId);
        }

        #region 批量插入会员
        /// <summary>
        /// 批量插入会员
        /// </summary>
        /// <param name="cardList">要插入的会员列表</param>
        /// <returns>成功或失败</returns>
        public bool Add(List<ModelMemCard> cardList, TransProcess transDele)
        {
            // The bulk insert refuses outright when the key check failed; transDele is handed to
            // the DAL as is.
            if (!isPass) return false;
            return dal.Add(cardList, transDele);
        }
        #endregion
        #region 新增会员
        /// <summary>
        /// 新增会员
        /// </summary>
        /// <param name="model">会员实体对象</param>
        /// <returns>真或假</returns>
        public int Add(ModelMemCard model)
        {
            // Returns 0 when blocked, the same value as a failed insert.
            if (!isPass) return 0;
            // Checks only the card number, passing empty mobile and cardmianID; any result other
            // than 1 is returned to the caller unchanged and nothing is inserted.
            int result = Exists(model.CardID, "", "");
            if (result != 1)
            {
                return result;
            }
            // Overall results: 1 for a successful insert, 0 for a blocked or failed insert,
            // otherwise the Exists code.
            if (!dal.Add(model))
            {
                return 0;
            }
            return 1;
        }
        #endregion

        #region 创建旅行证

        /// <summary>
        /// 创建旅行证
        /// </summary>
        public void CreateTravelerCard()
        {
            dal.CreateTravelerCard();
        }
        #endregion

        /// <summary>
        /// 更新会员
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(ModelMemCard model)
        {
            #region 判断手机号码重复
            // An empty mobile skips the duplicate check entirely; a null mobile is not equal to ""
            // and so is still checked.
            if (model.Mobile != "")
            {
                int result = Exists(model.ID, model.Mobile);
                // Only -1 stops the update; any other Exists code falls through to the save.
                if (result == -1)
                {
                    return -1; // 表示已存在
                }
            }
            // Results: 1 on success, 0 when the DAL update fails, -1 for a duplicate mobile.
            if (!dal.Update(model))
            {
                return 0;
            }
            return 1;
            #endregion
        }

        #region 更新会员状态
        public void UpdateState(int ID, int state)
        {
            dal.UpdateState(ID, state);
        }
        #endregion

        #region 更新会员折扣、优惠方案
        /// <summary>
        /// 更新会员折扣、优惠方案
        /// </summary>
        /// <param name="ID">会员ID</param>
        /// <param name="levelID">方案ID</param>
        public void UpdateLevel(int ID, int levelID)
        {
            dal.UpdateLevel(ID, levelID);
        }
        #endregion

        #region 更新会员密码
        /// <summary>
        /// 更新会员密码
        /// </summary>
        /// <param name="id">会员ID</param>
        /// <param name="newPwd">新密码</param>
        /// <returns></returns>
        public bool UpdateMemPwd(int id, string newPwd)
        {
            // Success means the DAL returned exactly 1; any other value, including 0, gives false.
            return dal.UpdateMemPwd(id, newPwd) == 1;
        }
        #endregion
        #region 积分置0

        /// <summary>
        /// 积分置0
        /// </summary>
        /// <param name="listCard">卡号列表</param>
        /// <returns>是否成功</returns>
        public bool UpdateZero(List<string> listCard)
        {
            return dal.UpdateZero(listCard);
        }
        #endregion

        #region 积分变动
        /// <summary>
        /// 积分变动
        /// </summary>
        /// <param name="model">会员实体</param>
        /// <param name="type">类型</param>
        /// <param name="point">积分数</param>
        /// <returns>是否成功</returns>
        public bool PointChange(ModelMemCard model, int type, decimal point)
        {
            return dal.PointChange(model, type, point);
        }
        #endregion

        #region 账户金额变动
        /// <summary>
        /// 账户金额变动
        /// </summary>
        /// <param name="model"></param>
        /// <param name="money"></param>
        /// <returns></returns>
        public bool MemMoneyChnage(ModelMemCard model, decimal money)
        {
            return dal.MemMoneyChnage(model, money);
        }
        #endregion

        #region 提供过期会员数据给消息提醒
        /// <summary>
        /// 提供过期会员数据给消息提醒
        /// </summary>
        /// <returns></returns>
        public ModelRemindLog GetDeadlineMember()
        {
            // Not gated by isPass; GetPastList returns the same DAL result without formatting.
            DataTable dtResult = dal.GetPastList().Tables[0];
            // No expired members means no reminder at all, so callers must handle a null result.
            if (dtResult.Rows.Count == 0)
            {
                return null;
            }

            ModelRemindLog log = new ModelRemindLog();
            log.Title = "过期会员自动提醒";
            // The header count is the number of rows loaded, e.g. 3 expired rows give a header
            // stating 3.
            string rootInfo = string.Format("系统提醒:以下是过期的会员共: {0} 位.", dtResult.Rows.Count);
            StringBuilder sbReuslt = new StringBuilder();
            // Content is built as <root><content>header</content>, then one <R> element per member
            // holding labelled <C> cells, then </root>; cell values are the columns' ToString()
            // results concatenated into the attributes.
            sbReuslt.Append("<root><content>" + rootInfo + "</content>");
            foreach (DataRow dr in dtResult.Rows)
            {
                sbReuslt.Append("<R>");
                // Each cell pairs a display label in Text with the column value in Value; here the
                // cells are card number, name, mobile and points.
                sbReuslt.Append("<C Text=\"会员卡号\" Value=\"" + dr["CardID"].ToString() + "\" />");
                sbReuslt.Append("<C Text=\"会员姓名\" Value=\"" + dr["Name"].ToString() + "\" />");
                sbReuslt.Append("<C Text=\"手机号码\" Value=\"" + dr["Mobile"].ToString() + "\" />");
                sbReuslt.Append("<C Text=\"积分\" Value=\"" + dr["Point"].ToString() + "\" />");
                sbReuslt.Append("</R>");
            }
            sbReuslt.Append("</root>");
            log.Content = sbReuslt.ToString();
            return log;
        }
        #endregion


        #region 根据卡Id删除会员
        public bool Delete(int ID, string cardID)
        {
            // Both the row ID and the card number are passed to the DAL.
            return dal.Delete(ID, cardID);
        }
        #endregion

        #region 删除会员等级时，更新 Log_DeleteTransaction 表的OrderCode,Log_CardIncrement 表的basicSetValue ,Log_CardBalance 表的CardID
        /// <summary>
        /// 删除会员等级时，更新 Log_DeleteTransaction 表的OrderCode,Log_CardIncrement 表的basicSetValue ,Log_CardBalance 表的CardID
        /// </summary>
        /// <param name="deleteLog">Log_DeleteTransaction 表的OrderCode</param>
        /// <param name="cardLog"> Log_CardIncrement 表的basicSetValue</param>
        /// <returns></returns>
        public bool Delete(string deleteLog, string cardLog)
        {
            // Overload resolution picks this one only when the first argument is a string; a call
            // with an int ID reaches the member delete above.
            return dal.Delete(deleteLog, cardLog);
        }
        #endregion


        #region 营业结算后将消费清零

        /// <summary>
        /// 营业结算后将消费清零
        /// </summary>
        /// <param name="deleteLog">删除款项记录</param>
        public void UpdateZeroAll(string deleteLog)
        {
            // The parameterless overload below is a separate DAL call, not this one with an empty
            // string.
            dal.UpdateZeroAll(deleteLog);
        }
        /// <summary>
        /// 营业结算后将消费清零
        /// </summary>
        public void UpdateZeroAll()
        {
            dal.UpdateZeroAll();
        }
        #endregion

        public ModelMemCard GetModel(int ID)
        {
            // Guarded by isPass in the same way as GetMemCardInfo.
            if (!isPass)
            {
                return null;
            }
            DataSet dsInfo = dal.GetItem(ID);
            if (dsInfo.Tables[0].Rows.Count == 1)
            {
                ModelMemCard memInfo = new ModelMemCard();

                foreach (DataRow dr in dsInfo.Tables[0].Rows)
                {
                    // This list adds CardmianID, Remark and Sex to the columns mapped by
                    // GetMemCardInfo.
                    string[] fields = { 
                                            "ID","CardID", "CardmianID","Password","Name","Mobile",
                                            "Photo","LevelID","IsPast","PastTime","Point",
                                            "Money","TotalMoney","OverCount","State","IsPointAuto",
                                            "RefererID","RefererCard","RefererName","CreateTime","Email",
                                            "EnableBirthday" ,"Birthday",
                                            "Remark","Sex","PastTime"
                                      };
                    DB2ModelConver.DataRow2Model(dr, memInfo, fields);

                }
                // As in GetMemCardInfo, a CardID of "0" returns the model without a CardLevel.
                if (memInfo.CardID == "0")
                {
                    return memInfo;
                }

                // Same level lookup as GetMemCardInfo: first level whose ID equals LevelID,
                // otherwise CardLevel stays unset.
                var listInfo = new CardLevel().GetCardLevelList();
                if (listInfo != null && listInfo.Count > 0)
                {
                    foreach (var cl in listInfo)
                    {
                        if (memInfo.LevelID == cl.ID)
                        {
                            memInfo.CardLevel = cl;
                            break;
                        }
                    }
                }

                return memInfo;
            }

            return null;
        }

        /// <summary>
        /// 查询会员相关所有信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public DataSet GetItemAll(int ID)
        {
            // Returns the DAL DataSet unshaped; the string overload below maps its first table
            // into a model.
            return dal.GetItemAll(ID);
        }



        /// <summary>
        /// 获取会员初始化化所有信息
        /// </summary>
        /// <returns>会员信息+会员余额记录</returns>
        public ModelMemCard GetItemAll(string cardIDOrMobile, out DataTable dtItem)
        {
            // The first table is handed back through dtItem even when it is empty, so the caller
            // gets it whether or not a model is returned.
            dtItem = dal.GetItemAll(cardIDOrMobile).Tables[0];
            // Any positive row count produces a model; with several rows each is mapped onto the
            // same model and the last one's values remain.
            if (dtItem.Rows.Count > 0)
            {
                ModelMemCard model = new ModelMemCard();
                foreach (DataRow dr in dtItem.Rows)
                {
                    string[] fields = { 
                                          "ID","CardID","Password","Name","Mobile",
                                          "Photo","LevelID","IsPast","PastTime","Point",
                                          "Money","TotalMoney","OverCount","State","IsPointAuto",
                                          "RefererID","RefererCard","RefererName","CreateTime","Email",
                                        "EnableBirthday" ,"Birthday"
                                      };
                    DB2ModelConver.DataRow2Model(dr, model, fields);
                }
                return model;
            }
            return null;
        }

        public DataSet GetList(string memCodeOrNameOrPhone)
        {
            return dal.GetList(memCodeOrNameOrPhone);
        }

        #region 获取消费过期会员
        /// <summary>
        /// 获取消费过期会员
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public DataSet GetList(int type)
        {
            // The only list query guarded by isPass; GetMemTime calls the DAL's GetList(type)
            // directly and so is not blocked.
            if (!isPass)
            {
                return null;
            }
            return dal.GetList(type);
        }
        #endregion

        #region 获取会员过期会员列表
        /// <summary>
        /// 获取会员过期会员列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetPastList()
        {
            return dal.GetPastList();
        }
        #endregion

        public DataSet GetList(int number, string sort, bool isAsc, string strWhere)
        {
            return dal.GetList(number, sort, isAsc, strWhere);
        }
        /// <summary>
        /// 根据卡号或会员姓名或手机号码，查询
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="memName"></param>
        /// <param name="mobile"></param>
        /// <returns></returns>
        public DataSet GetList(string cardId, string memName, string mobile)
        {
            return dal.GetList(cardId, memName, mobile);
        }

        /// <summary>
        /// The params array is forwarded ahead of resCount, and resCount goes by ref so the DAL can
        /// write the total row count back to the caller.
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, ref int resCount, params string[] strWhere)
        {
            return dal.GetList(PageSize, PageIndex, strWhere, ref resCount);
        }

        #region 获取会员列表
        public DataSet GetList(int PageSize, int PageIndex, ref int resCount)
        {
            // resCount is passed by ref so the DAL can set the total count alongside the requested
            // page.
            return dal.GetList(PageSize, PageIndex, ref resCount);
        }


        #endregion

        #region   生日提醒
        /// <summary>
        /// 生日会员自动提醒
        /// </summary>
        /// <returns></returns>
        public ModelRemindLog GetBirthdayMember(DateTime dateTime)
        {
            // Rows come from the DAL filtered by the date the caller passes, so the reminder
            // covers that date.
            DataTable dtResult = dal.GetListWhereDate(dateTime).Tables[0];
            if (dtResult.Rows.Count == 0)
            {
                return null;
            }

            ModelRemindLog log = new ModelRemindLog();
            log.Title = "今日生日自动提醒";
            // The header embeds dateTime formatted with a year-month-day pattern.
            string rootInfo = string.Format("系统提醒:今天是{0},今天过生日的会员有:", dateTime.ToString("yyyy年MM月dd日"));
            StringBuilder sbReuslt = new StringBuilder();
            sbReuslt.Append("<root><content>" + rootInfo + "</content>");
            foreach (DataRow dr in dtResult.Rows)
            {
                sbReuslt.Append("<R>");
                // Cells here are card number, name, account balance, total spending and points.
                sbReuslt.Append("<C Text=\"会员卡号\" Value=\"" + dr["CardID"].ToString() + "\" />");
                sbReuslt.Append("<C Text=\"姓名\" Value=\"" + dr["Name"].ToString() + "\" />");
                sbReuslt.Append("<C Text=\"账户余额\" Value=\"" + dr["Money"].ToString() + "\" />");
                sbReuslt.Append("<C Text=\"累计消费\" Value=\"" + dr["TotalMoney"].ToString() + "\" />");
                sbReuslt.Append("<C Text=\"积分\" Value=\"" + dr["Point"].ToString() + "\" />");
                sbReuslt.Append("</R>");
            }
            sbReuslt.Append("</root>");
            log.Content = sbReuslt.ToString();
            return log;
        }


        #endregion

        #region   近三个月未消费提醒
        /// <summary>
        /// 近三个月会员提醒
        /// </summary>
        /// <returns></returns>
        public ModelRemindLog GetMemTime(int type)
        {
            // Calls the DAL list query directly, bypassing the isPass test in GetList(int).
            DataTable dtResult = dal.GetList(type).Tables[0];
            if (dtResult.Rows.Count == 0)
            {
                return null;
            }

            ModelRemindLog log = new ModelRemindLog();
            log.Title = "未消费会员提醒";
            // The row count is concatenated before formatting, and the format string has no
            // placeholder, so the extra empty argument does not appear.
            string rootInfo = string.Format("系统提醒:近三个月未消费的会员有" + dtResult.Rows.Count + "人", "");
            StringBuilder sbReuslt = new StringBuilder();
            sbReuslt.Append("<root><content>" + rootInfo + "</content>");
            foreach (DataRow dr in dtResult.Rows)
            {
                sbReuslt.Append("<R>");
                sbReuslt.Append("<C Text=\"卡号\" Value=\"" + dr["CardID"].ToString() + "\" />");
                sbReuslt.Append("<C Text=\"姓名\" Value=\"" + dr["Name"].ToString() + "\" />");
                sbReuslt.Append("<C Text=\"手机号码\" Value=\"" + dr["Mobile"].ToString() + "\" />");
                sbReuslt.Append("<C Text=\"积分\" Value=\"" + dr["Point"].ToString() + "\" />");
                // The DAL result for this type must include a LastTime column; the DataRow string
                // indexer throws if the column is absent.
                sbReuslt.Append("<C Text=\"上次消费时间\" Value=\"" + dr["LastTime"].ToString() + "\" />");
                sbReuslt.Append("</R>");
            }
            sbReuslt.Append("</root>");
            log.Content = sbReuslt.ToString();
            return log;
        }


        #endregion

        #region 获取当日生日的会员数据列表 提醒用

        public DataTable GetMemberTableBirthday(DateTime Date)
        {
            return dal.GetMemberTableBirthday(Date);
        }
        #endregion

        public DataTable GetMemberTableBirthday(DateTime fromDate, DateTime toDate)
        {
            return dal.GetMemberTableBirthday(fromDate, toDate);
        }

        public string GetMemIDs(int levelID)
        {
            // Returns whatever string the DAL builds for members of the given level.
            return dal.GetMemIDs(levelID);
        }


        public DataSet GetReportList(string condition)
        {
            return dal.GetReportList(condition);
        }


        /// <summary>
        /// 更改会员卡信息
        /// </summary>
        /// <param name="memInfo">会员卡信息</param>
        /// <param name="newCardID">新的卡号</param>
        /// <param name="newPwd">新密码</param>
        /// <returns></returns>
        public bool ChangeCard(ModelMemCard memInfo, string newCardID, string newPwd)
        {
            return dal.ChangeCard(memInfo, newCardID, newPwd);
        }

        /// <summary>
        /// 获取会员密码
        /// </summary>
        /// <param name="cardID"></param>
        /// <returns></returns>
        public string GetMemberPwd(string cardID)
        {
            return dal.GetMemberPwd(cardID);
        }


        public DataSet GetListForSMS(string strWhere)
        {
            // The method name here differs from the DAL method it calls, GetSMSList; strWhere is
            // passed through unchanged.
            return dal.GetSMSList(strWhere);
        }

        /// <summary>
        /// 获取所有会员
        /// </summary>
        /// <returns></returns>
        public DataSet GetList()
        {
            return dal.GetList();
        }

        /// <summary>
        /// 获取客户自定义字段
        /// </summary>
        /// <returns></returns>
        public DataTable GetCustomField(string cardId, List<ModelCustomField> listFields)
        {
            return dal.GetCustomField(cardId, listFields);
        }

        /// <summary>
        /// 会员注册
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool MemCardRegister(ModelMemCard model)
        {
            return dal.MemCardRegister(model);
        }


        #region 推荐人集合
        /// <summary>
        /// 推荐人集合
        /// </summary>
        /// <returns></returns>
        public DataSet GetRefererList()
        {
            return dal.GetRefererList();
        }
        #endregion

        /// <summary>
        /// 获取会员统计信息
        /// </summary>
        /// <returns></returns>
        public DataSet GetMemCountList()
        {
            return dal.GetMemCountList();
        }

        /// <summary>
        /// 获取会员总余额
        /// </summary>
        /// <returns></returns>
        public decimal GetMemberMoneyCount()
        {
            return dal.GetMemberMoneyCount();
        }

        /// <summary>
        /// 获取会员总打印量
        /// </summary>
        /// <returns></returns>
        public int GetMemberPrintCount()
        {
            return dal.GetMemberPrintCount();
        }

        /// <summary>
        /// 获取会员总人数
        /// </summary>
        /// <returns></returns>
        public int GetMemberCount()
        {
            return dal.GetMemberCount();
        }

        /// <summary>
        /// 更新指纹
        /// </summary>
        /// <param name="memID"></param>
        /// <param name="matchbuf"></param>
        /// <returns></returns>
        public int UpdateFingerCode(string memID, byte[] matchbuf)
        {
            // The matchbuf bytes go to the DAL as is, and its int result is returned unchanged.
            return dal.UpdateFingerCode(memID, matchbuf);
        }

        public string GetMaxCard()
        {
            return dal.GetMaxCard();
        }
    }
}
