/*
 * Handles member cards stored in the MemCard table and in the tables keyed by card number. Inserts
 * and edits are built as SQL-and-parameter pairs and queued into an ArrayList for
 * DbHelperOleDb.ExecuteSqlTranPara. CustomEntry appends an extra update for any custom fields
 * found in the model's Hash. CreateTravelerCard creates a card whose CardID is "0", and many
 * member lists and counts filter that card out. Comma-separated ID strings like those from
 * GetMemIDs are read back by IdList in the batch delete and zeroing methods.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Model;
using JalviZo.Common;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:会员卡
    /// </summary>
    public class MemCard : IMemCard
    {
        public MemCard()
        { }

        #region 私有方法

        /// <summary>
        /// null 存为 ""
        /// </summary>
        private static string SqlText(object value)
        {
            // Convert.ToString(object) returns "" for null, so absent text is written and searched
            // as an empty string; IdList also relies on this to split a null list.
            return Convert.ToString(value);
        }

        /// <summary>
        /// Creates a typed parameter and sets its value in one call, so whole parameter arrays can
        /// be written inline; no size is set.
        /// </summary>
        private static OleDbParameter Parameter(string name, OleDbType type, object value)
        {
            OleDbParameter parameter = new OleDbParameter(name, type);
            parameter.Value = value;
            return parameter;
        }

        /// <summary>
        /// 新增会员的SQL及参数
        /// </summary>
        private static DictionaryEntry AddEntry(ModelMemCard model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into MemCard(");
            strSql.Append("CardID,CardmianID,[Password],[Name],Sex,Mobile,Email,Photo,LevelID,IsPast,PastTime,[Point],[Money],TotalMoney,");
            strSql.Append("OverCount,State,IsPointAuto,RefererID,RefererCard,RefererName,CreateTime,Remark,EnableBirthday,Birthday,MasterID,MasterName)");
            strSql.Append(" values (");
            strSql.Append("@CardID,@CardmianID,@Password,@Name,@Sex,@Mobile,@Email,@Photo,@LevelID,@IsPast,@PastTime,@Point,@Money,@TotalMoney,");
            strSql.Append("@OverCount,@State,@IsPointAuto,@RefererID,@RefererCard,@RefererName,@CreateTime,@Remark,@EnableBirthday,@Birthday,@MasterID,@MasterName)");
            // State is cast to int, and CreateTime is taken from the current time rather than from
            // the model.
            OleDbParameter[] parameters = {
					Parameter("@CardID", OleDbType.VarChar, SqlText(model.CardID)),
					Parameter("@CardmianID", OleDbType.VarChar, SqlText(model.CardmianID)),
					Parameter("@Password", OleDbType.VarChar, SqlText(model.Password)),
					Parameter("@Name", OleDbType.VarChar, SqlText(model.Name)),
					Parameter("@Sex", OleDbType.Integer, model.Sex),
					Parameter("@Mobile", OleDbType.VarChar, SqlText(model.Mobile)),
					Parameter("@Email", OleDbType.VarChar, SqlText(model.Email)),
					Parameter("@Photo", OleDbType.VarChar, SqlText(model.Photo)),
					Parameter("@LevelID", OleDbType.Integer, model.LevelID),
					Parameter("@IsPast", OleDbType.Integer, model.IsPast),
					Parameter("@PastTime", OleDbType.Date, model.PastTime),
					Parameter("@Point", OleDbType.Integer, model.Point),
					Parameter("@Money", OleDbType.Decimal, model.Money),
					Parameter("@TotalMoney", OleDbType.Decimal, model.TotalMoney),
					Parameter("@OverCount", OleDbType.Integer, model.OverCount),
					Parameter("@State", OleDbType.Integer, (int)model.State),
					Parameter("@IsPointAuto", OleDbType.Integer, model.IsPointAuto),
					Parameter("@RefererID", OleDbType.Integer, model.RefererID),
					Parameter("@RefererCard", OleDbType.VarChar, SqlText(model.RefererCard)),
					Parameter("@RefererName", OleDbType.VarChar, SqlText(model.RefererName)),
					Parameter("@CreateTime", OleDbType.Date, DateTime.Now),
					Parameter("@Remark", OleDbType.VarChar, SqlText(model.Remark)),
					Parameter("@EnableBirthday", OleDbType.Integer, model.EnableBirthday),
					Parameter("@Birthday", OleDbType.Date, model.Birthday),
					Parameter("@MasterID", OleDbType.Integer, model.MasterID),
					Parameter("@MasterName", OleDbType.VarChar, SqlText(model.MasterName))};
            return new DictionaryEntry(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 自定义字段(CustomField Type=1, 值在 model.Hash 中)的更新SQL; 没有时返回 false
        /// </summary>
        private static bool CustomEntry(ModelMemCard model, string where, OleDbParameter whereParameter, out DictionaryEntry entry)
        {
            entry = new DictionaryEntry();
            DataSet ds = new CustomField().GetList("Type=1");
            StringBuilder strCustomSql = new StringBuilder();
            List<OleDbParameter> customParameters = new List<OleDbParameter>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string field = dr["Field"].ToString();
                if (model.Hash == null || !model.Hash.ContainsKey(field))
                {
                    continue;
                }
                // The first matched field opens the statement and later ones are joined by commas;
                // the parameter count doubles as the first-field test.
                strCustomSql.Append(customParameters.Count == 0 ? "update MemCard set " : ",");
                strCustomSql.AppendFormat("[{0}]=@{0}", field);
                customParameters.Add(Parameter("@" + field, OleDbType.VarChar, SqlText(model.Hash[field])));
            }
            if (customParameters.Count == 0)
            {
                return false;
            }
            strCustomSql.Append(" where " + where);
            // The where parameter is appended after all field parameters because its placeholder
            // comes last in the text.
            customParameters.Add(whereParameter);
            entry = new DictionaryEntry(strCustomSql.ToString(), customParameters.ToArray());
            return true;
        }

        /// <summary>
        /// 逗号分隔的整数ID列表
        /// </summary>
        private static List<int> IdList(string ids)
        {
            List<int> list = new List<int>();
            foreach (string item in SqlText(ids).Split(','))
            {
                int value;
                if (int.TryParse(item.Trim(), out value))
                {
                    list.Add(value);
                }
            }
            return list;
        }

        #endregion

        #region 查询会员

        /// <summary>
        /// 根据卡号或手机号码提取会员 (含自定义字段)
        /// </summary>
        public DataSet GetMemCardInfo(string cardID)
        {
            // The same value is bound twice because each placeholder needs its own parameter. A
            // value that is one member's card number and another member's mobile returns both
            // rows.
            string strSql = "select * from MemCard where CardID=@CardID or Mobile=@Mobile";
            OleDbParameter[] parameters = {
					Parameter("@CardID", OleDbType.VarChar, SqlText(cardID)),
					Parameter("@Mobile", OleDbType.VarChar, SqlText(cardID))};
            return DbHelperOleDb.Query(strSql, parameters);
        }

        /// <summary>
        /// 根据卡号或卡面号提取会员
        /// </summary>
        public DataTable GetMemCardInfoByCardIdOrMianId(string cardIdOrMainId)
        {
            string strSql = "select * from MemCard where CardID=@CardID or CardmianID=@CardmianID";
            OleDbParameter[] parameters = {
					Parameter("@CardID", OleDbType.VarChar, SqlText(cardIdOrMainId)),
					Parameter("@CardmianID", OleDbType.VarChar, SqlText(cardIdOrMainId))};
            return DbHelperOleDb.Query(strSql, parameters).Tables[0];
        }

        /// <summary>
        /// 卡号、手机号码、卡面号是否已被使用 (手机号码和卡面号为空时不检查)
        /// </summary>
        /// <returns>1: 都未使用; -1: 卡号已存在; -2: 手机号码已存在; -3: 卡面号已存在</returns>
        public int Exists(string cardID, string mobile, string cardmianID)
        {
            // Checks run in order and the first hit decides the result; for example, a taken card
            // number and a taken mobile give -1. The card number is always checked, even when
            // empty, while an empty or null mobile or cardmianID is skipped.
            if (Exists(cardID))
            {
                return -1;
            }
            if (!string.IsNullOrEmpty(mobile) && DbHelperOleDb.Exists("select count(1) from MemCard where Mobile=@Mobile",
                Parameter("@Mobile", OleDbType.VarChar, mobile)))
            {
                return -2;
            }
            if (!string.IsNullOrEmpty(cardmianID) && DbHelperOleDb.Exists("select count(1) from MemCard where CardmianID=@CardmianID",
                Parameter("@CardmianID", OleDbType.VarChar, cardmianID)))
            {
                return -3;
            }
            return 1;
        }

        /// <summary>
        /// 手机号码是否被其他会员使用
        /// </summary>
        /// <returns>-1: 已被其他会员使用; 1: 未使用</returns>
        public int Exists(int id, string mobile)
        {
            // The member's own row is excluded, so saving an unchanged mobile returns 1.
            string strSql = "select count(1) from MemCard where Mobile=@Mobile and ID<>@ID";
            if (DbHelperOleDb.Exists(strSql, Parameter("@Mobile", OleDbType.VarChar, SqlText(mobile)), Parameter("@ID", OleDbType.Integer, id)))
            {
                return -1;
            }
            return 1;
        }

        /// <summary>
        /// 卡号是否存在
        /// </summary>
        public bool Exists(string cardId)
        {
            return DbHelperOleDb.Exists("select count(1) from MemCard where CardID=@CardID", Parameter("@CardID", OleDbType.VarChar, SqlText(cardId)));
        }

        #endregion

        #region 新增、修改

        /// <summary>
        /// 批量插入会员 (一个事务). 带参数的事务 ExecuteSqlTranPara 不触发 EventTransExecut, 所以 transDele 收不到进度.
        /// </summary>
        public bool Add(List<ModelMemCard> cardList, TransProcess transDele)
        {
            // For each model, the insert is queued before its custom-field update. The update
            // finds the new row by CardID because the insert supplies no ID; placed first, it
            // would match nothing. CustomEntry runs its CustomField lookup once per model while
            // the list is being built.
            ArrayList list = new ArrayList();
            foreach (ModelMemCard model in cardList)
            {
                list.Add(AddEntry(model));
                DictionaryEntry custom;
                if (CustomEntry(model, "CardID=@CardID", Parameter("@CardID", OleDbType.VarChar, SqlText(model.CardID)), out custom))
                {
                    list.Add(custom);
                }
            }
            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }

        /// <summary>
        /// 新增会员 (含自定义字段)
        /// </summary>
        public bool Add(ModelMemCard model)
        {
            // Reuses the batch path with a one-item list and no progress callback, so custom
            // fields are saved in the same batch as the insert.
            List<ModelMemCard> cardList = new List<ModelMemCard>();
            cardList.Add(model);
            return Add(cardList, null);
        }

        /// <summary>
        /// 创建散客卡 (ID 0, 卡号 "0"), 已存在时不动
        /// </summary>
        public void CreateTravelerCard()
        {
            // The check makes repeated calls harmless: an existing "0" card, whatever its ID,
            // stops the insert.
            if (Exists("0"))
            {
                return;
            }
            // ID 0 is written explicitly, and EnableBirthday is 1, which keeps this card out of
            // the birthday lists as well.
            string strSql = "insert into MemCard(ID,CardID,[Name],EnableBirthday,CreateTime) values (@ID,@CardID,@Name,@EnableBirthday,@CreateTime)";
            DbHelperOleDb.ExecuteSql(strSql,
                Parameter("@ID", OleDbType.Integer, 0),
                Parameter("@CardID", OleDbType.VarChar, "0"),
                Parameter("@Name", OleDbType.VarChar, "散客"),
                Parameter("@EnableBirthday", OleDbType.Integer, 1),
                Parameter("@CreateTime", OleDbType.Date, DateTime.Now));
        }

        /// <summary>
        /// 更新会员资料 (含自定义字段; 密码、次数、创建时间等不在此更新)
        /// </summary>
        public bool Update(ModelMemCard model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update MemCard set ");
            // The set list leaves out Password, OverCount, CreateTime, MasterID and MasterName, so
            // those stored values survive an edit; password changes go through UpdateMemPwd.
            strSql.Append("CardID=@CardID,CardmianID=@CardmianID,[Name]=@Name,Sex=@Sex,Mobile=@Mobile,Email=@Email,Photo=@Photo,LevelID=@LevelID,");
            strSql.Append("IsPast=@IsPast,PastTime=@PastTime,[Point]=@Point,[Money]=@Money,TotalMoney=@TotalMoney,State=@State,IsPointAuto=@IsPointAuto,");
            strSql.Append("RefererID=@RefererID,RefererCard=@RefererCard,RefererName=@RefererName,Remark=@Remark,EnableBirthday=@EnableBirthday,Birthday=@Birthday");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
					Parameter("@CardID", OleDbType.VarChar, SqlText(model.CardID)),
					Parameter("@CardmianID", OleDbType.VarChar, SqlText(model.CardmianID)),
					Parameter("@Name", OleDbType.VarChar, SqlText(model.Name)),
					Parameter("@Sex", OleDbType.Integer, model.Sex),
					Parameter("@Mobile", OleDbType.VarChar, SqlText(model.Mobile)),
					Parameter("@Email", OleDbType.VarChar, SqlText(model.Email)),
					Parameter("@Photo", OleDbType.VarChar, SqlText(model.Photo)),
					Parameter("@LevelID", OleDbType.Integer, model.LevelID),
					Parameter("@IsPast", OleDbType.Integer, model.IsPast),
					Parameter("@PastTime", OleDbType.Date, model.PastTime),
					Parameter("@Point", OleDbType.Integer, model.Point),
					Parameter("@Money", OleDbType.Decimal, model.Money),
					Parameter("@TotalMoney", OleDbType.Decimal, model.TotalMoney),
					Parameter("@State", OleDbType.Integer, (int)model.State),
					Parameter("@IsPointAuto", OleDbType.Integer, model.IsPointAuto),
					Parameter("@RefererID", OleDbType.Integer, model.RefererID),
					Parameter("@RefererCard", OleDbType.VarChar, SqlText(model.RefererCard)),
					Parameter("@RefererName", OleDbType.VarChar, SqlText(model.RefererName)),
					Parameter("@Remark", OleDbType.VarChar, SqlText(model.Remark)),
					Parameter("@EnableBirthday", OleDbType.Integer, model.EnableBirthday),
					Parameter("@Birthday", OleDbType.Date, model.Birthday),
					Parameter("@ID", OleDbType.Integer, model.ID)};
            // The main update goes first and the custom-field update follows, keyed by ID with its
            // own @ID parameter object, both in the same ExecuteSqlTranPara call.
            ArrayList list = new ArrayList();
            list.Add(new DictionaryEntry(strSql.ToString(), parameters));
            DictionaryEntry custom;
            if (CustomEntry(model, "ID=@ID", Parameter("@ID", OleDbType.Integer, model.ID), out custom))
            {
                list.Add(custom);
            }
            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }

        /// <summary>
        /// 更新会员状态
        /// </summary>
        public void UpdateState(int ID, int state)
        {
            // The helper's result is not returned, so callers cannot tell whether the ID matched.
            DbHelperOleDb.ExecuteSql("update MemCard set State=@State where ID=@ID",
                Parameter("@State", OleDbType.Integer, state), Parameter("@ID", OleDbType.Integer, ID));
        }

        /// <summary>
        /// 更新会员等级
        /// </summary>
        public void UpdateLevel(int ID, int levelID)
        {
            DbHelperOleDb.ExecuteSql("update MemCard set LevelID=@LevelID where ID=@ID",
                Parameter("@LevelID", OleDbType.Integer, levelID), Parameter("@ID", OleDbType.Integer, ID));
        }

        /// <summary>
        /// 更新会员密码, 返回影响的行数
        /// </summary>
        public int UpdateMemPwd(int id, string newPwd)
        {
            // Returns the helper's count; the new password is stored as given, with null becoming
            // "".
            return DbHelperOleDb.ExecuteSql("update MemCard set [Password]=@Password where ID=@ID",
                Parameter("@Password", OleDbType.VarChar, SqlText(newPwd)), Parameter("@ID", OleDbType.Integer, id));
        }

        /// <summary>
        /// 积分置0
        /// </summary>
        /// <param name="listCard">卡号列表</param>
        public bool UpdateZero(List<string> listCard)
        {
            // Queues one update per card number, each with its own parameter array; an empty list
            // queues nothing.
            ArrayList list = new ArrayList();
            foreach (string cardID in listCard)
            {
                list.Add(new DictionaryEntry("update MemCard set [Point]=0 where CardID=@CardID",
                    new OleDbParameter[] { Parameter("@CardID", OleDbType.VarChar, SqlText(cardID)) }));
            }
            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }

        /// <summary>
        /// 积分变动: 会员积分加上 point (可为负), 并记入积分记录
        /// </summary>
        /// <param name="type">积分记录类型 (PointLogType)</param>
        public bool PointChange(ModelMemCard model, int type, decimal point)
        {
            ArrayList list = new ArrayList();
            // The update adds to the stored points in SQL, so model.Point is never read. Only
            // model.ID, CardID, Name, MasterID and MasterName are used.
            list.Add(new DictionaryEntry("update MemCard set [Point]=[Point]+@Point where ID=@ID",
                new OleDbParameter[] { Parameter("@Point", OleDbType.Decimal, point), Parameter("@ID", OleDbType.Integer, model.ID) }));
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into PointLog(CardID,MemName,Point,[Type],Info,CreateTime,MasterID,MasterName)");
            strSql.Append(" values (@CardID,@MemName,@Point,@Type,@Info,@CreateTime,@MasterID,@MasterName)");
            // Info records the change with at most two decimals after the prefix: point -12.50 is
            // written as -12.5, and 10 as 10.
            OleDbParameter[] parameters = {
					Parameter("@CardID", OleDbType.VarChar, SqlText(model.CardID)),
					Parameter("@MemName", OleDbType.VarChar, SqlText(model.Name)),
					Parameter("@Point", OleDbType.Decimal, point),
					Parameter("@Type", OleDbType.Integer, type),
					Parameter("@Info", OleDbType.VarChar, "积分变动:" + point.ToString("0.##")),
					Parameter("@CreateTime", OleDbType.Date, DateTime.Now),
					Parameter("@MasterID", OleDbType.Integer, model.MasterID),
					Parameter("@MasterName", OleDbType.VarChar, SqlText(model.MasterName))};
            // The log insert is queued after the point update, and both go in the same
            // ExecuteSqlTranPara call.
            list.Add(new DictionaryEntry(strSql.ToString(), parameters));
            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }

        /// <summary>
        /// 储值卡扣款: 账户余额减去 money (扣款记录由调用方写入)
        /// </summary>
        public bool MemMoneyChnage(ModelMemCard model, decimal money)
        {
            // The subtraction works on the stored balance, with no lower bound applied here.
            // Success means exactly one row matched model.ID.
            return DbHelperOleDb.ExecuteSql("update MemCard set [Money]=[Money]-@Money where ID=@ID",
                Parameter("@Money", OleDbType.Decimal, money), Parameter("@ID", OleDbType.Integer, model.ID)) == 1;
        }

        /// <summary>
        /// 会员换卡: 新卡号和密码, 并把计次、积分、充值、消费、兑换记录转到新卡号
        /// </summary>
        public bool ChangeCard(ModelMemCard memInfo, string newCardID, string newPwd)
        {
            // Returns false before any write when the new number is already taken.
            if (Exists(newCardID))
            {
                return false;
            }
            ArrayList list = new ArrayList();
            list.Add(new DictionaryEntry("update MemCard set CardID=@CardID,[Password]=@Password where ID=@ID",
                new OleDbParameter[] {
                    Parameter("@CardID", OleDbType.VarChar, SqlText(newCardID)),
                    Parameter("@Password", OleDbType.VarChar, SqlText(newPwd)),
                    Parameter("@ID", OleDbType.Integer, memInfo.ID) }));
            // Every history row carrying the old number is moved to the new one; ExchangLog uses
            // MemCardID instead of CardID. The old number is taken from memInfo.CardID, so memInfo
            // must match the stored card.
            string[] logSqls = {
                "update CardByCount set CardID=@NewCardID where CardID=@CardID",
                "update RechargeDetailLog set CardID=@NewCardID where CardID=@CardID",
                "update PointLog set CardID=@NewCardID where CardID=@CardID",
                "update RechargeLog set CardID=@NewCardID where CardID=@CardID",
                "update OrderLog set CardID=@NewCardID where CardID=@CardID",
                "update ExchangLog set MemCardID=@NewCardID where MemCardID=@CardID" };
            foreach (string sql in logSqls)
            {
                list.Add(new DictionaryEntry(sql, new OleDbParameter[] {
                    Parameter("@NewCardID", OleDbType.VarChar, SqlText(newCardID)),
                    Parameter("@CardID", OleDbType.VarChar, SqlText(memInfo.CardID)) }));
            }
            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }

        /// <summary>
        /// 会员注册
        /// </summary>
        public bool MemCardRegister(ModelMemCard model)
        {
            // Registration adds nothing beyond Add, including its custom-field update.
            return Add(model);
        }

        /// <summary>
        /// 更新指纹
        /// </summary>
        public int UpdateFingerCode(string memID, byte[] matchbuf)
        {
            // 二进制参数按值推断类型 (OLE 对象字段)
            return DbHelperOleDb.ExecuteSql("update MemCard set FingerCode=@FingerCode where ID=@ID",
                new OleDbParameter("@FingerCode", matchbuf), Parameter("@ID", OleDbType.Integer, Convert.ToInt32(memID)));
        }

        #endregion

        #region 删除、清零

        /// <summary>
        /// Queues the MemCard delete and, only when cardID is not null, a CardByCount delete for
        /// that card. The batch Delete passes null so that its own loop handles card cleanup.
        /// </summary>
        private static void AddDeleteEntries(ArrayList list, int ID, string cardID)
        {
            list.Add(new DictionaryEntry("delete from MemCard where ID=@ID",
                new OleDbParameter[] { Parameter("@ID", OleDbType.Integer, ID) }));
            if (cardID != null)
            {
                list.Add(new DictionaryEntry("delete from CardByCount where CardID=@CardID",
                    new OleDbParameter[] { Parameter("@CardID", OleDbType.VarChar, cardID) }));
            }
        }

        /// <summary>
        /// 删除会员及其计次卡
        /// </summary>
        public bool Delete(int ID, string cardID)
        {
            ArrayList list = new ArrayList();
            // SqlText turns a null cardID into "", so the CardByCount delete is always queued,
            // matching rows with an empty CardID in that case.
            AddDeleteEntries(list, ID, SqlText(cardID));
            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }

        /// <summary>
        /// 批量删除会员及其计次卡
        /// </summary>
        /// <param name="deleteLog">会员ID列表, 逗号分隔</param>
        /// <param name="cardLog">卡号列表, 逗号分隔 (可带单引号)</param>
        public bool Delete(string deleteLog, string cardLog)
        {
            ArrayList list = new ArrayList();
            // IDs here remove only MemCard rows; count-card rows are removed by the card list
            // below, independently of which IDs were given.
            foreach (int id in IdList(deleteLog))
            {
                AddDeleteEntries(list, id, null);
            }
            foreach (string item in SqlText(cardLog).Split(','))
            {
                // Spaces and single quotes are stripped, so "'A01', 'A02',," yields A01 and A02,
                // and empty pieces are skipped.
                string cardID = item.Trim().Trim('\'');
                if (cardID != "")
                {
                    list.Add(new DictionaryEntry("delete from CardByCount where CardID=@CardID",
                        new OleDbParameter[] { Parameter("@CardID", OleDbType.VarChar, cardID) }));
                }
            }
            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }

        /// <summary>
        /// 营业结算后将消费清零 (列表中的会员)
        /// </summary>
        /// <param name="deleteLog">会员ID列表, 逗号分隔</param>
        public void UpdateZeroAll(string deleteLog)
        {
            ArrayList list = new ArrayList();
            // Non-numeric IDs are dropped by IdList, and the batch result is not returned.
            foreach (int id in IdList(deleteLog))
            {
                list.Add(new DictionaryEntry("update MemCard set TotalMoney=0 where ID=@ID",
                    new OleDbParameter[] { Parameter("@ID", OleDbType.Integer, id) }));
            }
            DbHelperOleDb.ExecuteSqlTranPara(list);
        }

        /// <summary>
        /// 营业结算后将消费清零 (所有会员)
        /// </summary>
        public void UpdateZeroAll()
        {
            // Applies to every row, the "0" card included.
            DbHelperOleDb.ExecuteSql("update MemCard set TotalMoney=0");
        }

        #endregion

        #region 列表

        /// <summary>
        /// 过期会员 (CardID, Name, Mobile, Point)
        /// </summary>
        public DataSet GetPastList()
        {
            // Expired means IsPast is 1 and PastTime is at or before now; the "0" card is
            // excluded.
            string strSql = "select ID,CardID,[Name],Mobile,[Point],PastTime from MemCard where CardID<>'0' and IsPast=1 and PastTime<=@PastTime order by ID";
            return DbHelperOleDb.Query(strSql, Parameter("@PastTime", OleDbType.Date, DateTime.Now));
        }

        /// <summary>
        /// 得到一个会员
        /// </summary>
        public DataSet GetItem(int ID)
        {
            return DbHelperOleDb.Query("select * from MemCard where ID=@ID", Parameter("@ID", OleDbType.Integer, ID));
        }

        /// <summary>
        /// 会员及其等级名称
        /// </summary>
        public DataSet GetItemAll(int ID)
        {
            // The left join keeps members whose LevelID matches no CardLevel row, with LevelName
            // null.
            string strSql = "select MemCard.*,CardLevel.LevelName from MemCard left join CardLevel on MemCard.LevelID=CardLevel.ID where MemCard.ID=@ID";
            return DbHelperOleDb.Query(strSql, Parameter("@ID", OleDbType.Integer, ID));
        }

        /// <summary>
        /// 会员信息+会员计次余额记录 (每个计次项目一行, 没有时一行)
        /// </summary>
        public DataSet GetItemAll(string cardIDOrMobile)
        {
            StringBuilder strSql = new StringBuilder();
            // OverCount is aliased to CountOver because MemCard.* already brings an OverCount
            // column; TotalCount is renamed alongside it.
            strSql.Append("select MemCard.*,CardByCount.CountCode,CardByCount.GoodsID,CardByCount.ClassID,CardByCount.GoodsName,");
            strSql.Append("CardByCount.TotalCount as CountTotal,CardByCount.OverCount as CountOver,CardByCount.StartTime,CardByCount.EndTime");
            strSql.Append(" from MemCard left join CardByCount on MemCard.CardID=CardByCount.CardID");
            strSql.Append(" where MemCard.CardID=@CardID or MemCard.Mobile=@Mobile");
            return DbHelperOleDb.Query(strSql.ToString(),
                Parameter("@CardID", OleDbType.VarChar, SqlText(cardIDOrMobile)),
                Parameter("@Mobile", OleDbType.VarChar, SqlText(cardIDOrMobile)));
        }

        /// <summary>
        /// 按卡号、卡面号、姓名或手机号码模糊查询会员
        /// </summary>
        public DataSet GetList(string memCodeOrNameOrPhone)
        {
            string strSql = "select * from MemCard where CardID<>'0' and (CardID like @CardID or CardmianID like @CardmianID or [Name] like @Name or Mobile like @Mobile) order by ID";
            // An empty or null search becomes "%%", which matches any member with a non-null value
            // in one of the four columns.
            string key = "%" + SqlText(memCodeOrNameOrPhone) + "%";
            return DbHelperOleDb.Query(strSql,
                Parameter("@CardID", OleDbType.VarChar, key),
                Parameter("@CardmianID", OleDbType.VarChar, key),
                Parameter("@Name", OleDbType.VarChar, key),
                Parameter("@Mobile", OleDbType.VarChar, key));
        }

        /// <summary>
        /// 消费过期会员: 最近 type 个月未消费 (从未消费的按登记时间) (CardID, Name, Mobile, Point, LastTime)
        /// </summary>
        public DataSet GetList(int type)
        {
            string strSql = "select ID,CardID,[Name],Mobile,[Point],LastTime from MemCard where CardID<>'0' and (LastTime<@LastTime or (LastTime is null and CreateTime<@CreateTime)) order by ID";
            // The cutoff is now minus type months; for example, type 3 on 15 May gives 15
            // February. Members who last consumed before the cutoff, or who never consumed and
            // were created before it, are returned.
            DateTime date = DateTime.Now.AddMonths(-type);
            return DbHelperOleDb.Query(strSql, Parameter("@LastTime", OleDbType.Date, date), Parameter("@CreateTime", OleDbType.Date, date));
        }

        /// <summary>
        /// 前 number 条会员 (number 不大于0时为全部)
        /// </summary>
        public DataSet GetList(int number, string sort, bool isAsc, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (number > 0)
            {
                strSql.Append(" top " + number.ToString());
            }
            strSql.Append(" * from MemCard");
            if (!string.IsNullOrEmpty(strWhere) && strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // A null or empty sort falls back to ID; isAsc only chooses between asc and desc.
            strSql.Append(" order by " + (string.IsNullOrEmpty(sort) ? "ID" : sort) + (isAsc ? " asc" : " desc"));
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据卡号或会员姓名或手机号码查询 (空的条件不用)
        /// </summary>
        public DataSet GetList(string cardId, string memName, string mobile)
        {
            StringBuilder strWhere = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            if (!string.IsNullOrEmpty(cardId))
            {
                strWhere.Append("CardID like @CardID");
                // Parameters are added in the same order as their conditions, so positional
                // binding still lines up when some inputs are empty.
                parameters.Add(Parameter("@CardID", OleDbType.VarChar, "%" + cardId + "%"));
            }
            if (!string.IsNullOrEmpty(memName))
            {
                strWhere.Append(strWhere.Length == 0 ? "" : " or ").Append("[Name] like @Name");
                parameters.Add(Parameter("@Name", OleDbType.VarChar, "%" + memName + "%"));
            }
            if (!string.IsNullOrEmpty(mobile))
            {
                strWhere.Append(strWhere.Length == 0 ? "" : " or ").Append("Mobile like @Mobile");
                parameters.Add(Parameter("@Mobile", OleDbType.VarChar, "%" + mobile + "%"));
            }
            // With all three inputs empty, only the "0" card is filtered out, so every other
            // member is returned.
            string strSql = "select * from MemCard where CardID<>'0'" + (strWhere.Length == 0 ? "" : " and (" + strWhere + ")") + " order by ID";
            return DbHelperOleDb.Query(strSql, parameters.ToArray());
        }

        /// <summary>
        /// 分页获取会员列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string[] strWhere, ref int resCount)
        {
            string tempStrWhere = "";
            if (strWhere != null)
            {
                foreach (string strItem in strWhere)
                {
                    if (string.IsNullOrEmpty(strItem) || strItem.Trim() == "")
                    {
                        continue;
                    }
                    // Non-blank items are joined with and: {"LevelID=2", "", "State=0"} becomes "
                    // where LevelID=2 and State=0". Null, or all-blank items, leave no where
                    // clause.
                    tempStrWhere += tempStrWhere == "" ? "" : " and ";
                    tempStrWhere += strItem;
                }
            }
            string strWhereTmp = tempStrWhere == "" ? "" : " where " + tempStrWhere;
            int totalCount = -1;
            // resCount is passed by ref for ExecutePager to fill, and rows are ordered by ID
            // descending.
            return DbHelperOleDb.ExecutePager(PageIndex, PageSize, "*", "select * from MemCard ", strWhereTmp, "ID desc", ref totalCount, ref resCount);
        }

        /// <summary>
        /// 分页获取会员列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, ref int resCount)
        {
            return GetList(PageSize, PageIndex, null, ref resCount);
        }

        /// <summary>
        /// 所有会员
        /// </summary>
        public DataSet GetList()
        {
            // No CardID filter is applied, so the "0" card is included.
            return DbHelperOleDb.Query("select * from MemCard order by ID");
        }

        /// <summary>
        /// 这一天过生日的会员 (CardID, Name, Money, TotalMoney, Point); EnableBirthday 为1表示未设置生日
        /// </summary>
        public DataSet GetListWhereDate(DateTime dateTime)
        {
            // Format(Birthday,'mm-dd') yields a zero-padded month-day, the same shape as .NET
            // "MM-dd", so 9 March compares as "03-09" on both sides.
            string strSql = "select ID,CardID,[Name],Mobile,[Money],TotalMoney,[Point],Birthday from MemCard where CardID<>'0' and EnableBirthday<>1 and Format(Birthday,'mm-dd')=@Birthday order by ID";
            return DbHelperOleDb.Query(strSql, Parameter("@Birthday", OleDbType.VarChar, dateTime.ToString("MM-dd")));
        }

        /// <summary>
        /// 这一天过生日的会员
        /// </summary>
        public DataTable GetMemberTableBirthday(DateTime Date)
        {
            string strSql = "select * from MemCard where CardID<>'0' and EnableBirthday<>1 and Format(Birthday,'mm-dd')=@Birthday order by ID";
            // Uses the same birthday match as GetListWhereDate but returns every column, as the
            // first table only.
            return DbHelperOleDb.Query(strSql, Parameter("@Birthday", OleDbType.VarChar, Date.ToString("MM-dd"))).Tables[0];
        }

        /// <summary>
        /// 生日(月-日)在 fromDate 到 toDate 之间的会员 (可跨年)
        /// </summary>
        public DataTable GetMemberTableBirthday(DateTime fromDate, DateTime toDate)
        {
            string from = fromDate.ToString("MM-dd");
            string to = toDate.ToString("MM-dd");
            // Zero-padded "MM-dd" strings sort like dates within a year, so an ordinal compare
            // detects a range that wraps past the year end. 03-01 to 03-31 uses and, while 12-20
            // to 01-10 uses or, matching 12-20 through 12-31 plus 01-01 through 01-10.
            string strSql = "select * from MemCard where CardID<>'0' and EnableBirthday<>1 and (Format(Birthday,'mm-dd')>=@FromDate "
                + (string.CompareOrdinal(from, to) <= 0 ? "and" : "or") + " Format(Birthday,'mm-dd')<=@ToDate) order by ID";
            return DbHelperOleDb.Query(strSql,
                Parameter("@FromDate", OleDbType.VarChar, from),
                Parameter("@ToDate", OleDbType.VarChar, to)).Tables[0];
        }

        /// <summary>
        /// 此等级的会员ID, 逗号分隔
        /// </summary>
        public string GetMemIDs(int levelID)
        {
            DataTable dt = DbHelperOleDb.Query("select ID from MemCard where LevelID=@LevelID order by ID",
                Parameter("@LevelID", OleDbType.Integer, levelID)).Tables[0];
            List<string> ids = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                ids.Add(dr["ID"].ToString());
            }
            // IDs are joined in ID order: members 3, 7 and 12 give "3,7,12", the form IdList reads
            // back. A level with no members gives "".
            return string.Join(",", ids.ToArray());
        }

        /// <summary>
        /// 会员报表 (condition 为调用方给出的条件)
        /// </summary>
        public DataSet GetReportList(string condition)
        {
            string strSql = "select * from MemCard";
            if (!string.IsNullOrEmpty(condition) && condition.Trim() != "")
            {
                strSql += " where " + condition;
            }
            // A blank or null condition returns every member, newest ID first.
            return DbHelperOleDb.Query(strSql + " order by ID desc");
        }

        /// <summary>
        /// 获取会员密码
        /// </summary>
        public string GetMemberPwd(string cardID)
        {
            object obj = DbHelperOleDb.GetSingle("select [Password] from MemCard where CardID=@CardID",
                Parameter("@CardID", OleDbType.VarChar, SqlText(cardID)));
            // A null result from GetSingle is returned as "" rather than null.
            return obj == null ? "" : obj.ToString();
        }

        /// <summary>
        /// 有手机号码的会员 (strWhere 为调用方给出的条件)
        /// </summary>
        public DataSet GetSMSList(string strWhere)
        {
            // Rows with a null Mobile also fail the <>'' test, because a comparison with NULL is
            // not true in SQL.
            string strSql = "select * from MemCard where CardID<>'0' and Mobile<>''";
            if (!string.IsNullOrEmpty(strWhere) && strWhere.Trim() != "")
            {
                strSql += " and " + strWhere;
            }
            return DbHelperOleDb.Query(strSql + " order by ID");
        }

        /// <summary>
        /// 会员的自定义字段值 (一行, 列为各字段)
        /// </summary>
        public DataTable GetCustomField(string cardId, List<ModelCustomField> listFields)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,CardID");
            foreach (ModelCustomField field in listFields)
            {
                // Field names are wrapped in brackets, and the result columns follow the order of
                // listFields after ID and CardID.
                strSql.Append(",[" + field.Field + "]");
            }
            strSql.Append(" from MemCard where CardID=@CardID");
            return DbHelperOleDb.Query(strSql.ToString(), Parameter("@CardID", OleDbType.VarChar, SqlText(cardId))).Tables[0];
        }

        /// <summary>
        /// 推荐过会员的会员
        /// </summary>
        public DataSet GetRefererList()
        {
            // RefererID 0 counts as no referrer, and each referrer appears once no matter how many
            // members name them.
            return DbHelperOleDb.Query("select * from MemCard where ID in (select RefererID from MemCard where RefererID<>0) order by ID");
        }

        /// <summary>
        /// 各等级会员人数 (LevelID, LevelName, MemCount)
        /// </summary>
        public DataSet GetMemCountList()
        {
            StringBuilder strSql = new StringBuilder();
            // Counting MemCard.ID over a left join gives 0 for levels with no members, because
            // count skips nulls.
            strSql.Append("select CardLevel.ID as LevelID,CardLevel.LevelName,count(MemCard.ID) as MemCount");
            strSql.Append(" from CardLevel left join MemCard on CardLevel.ID=MemCard.LevelID");
            strSql.Append(" group by CardLevel.ID,CardLevel.LevelName order by CardLevel.ID");
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 会员总余额
        /// </summary>
        public decimal GetMemberMoneyCount()
        {
            object obj = DbHelperOleDb.GetSingle("select sum([Money]) from MemCard");
            // Sums over every row, the "0" card included; a null result gives 0.
            return obj == null ? 0 : Convert.ToDecimal(obj);
        }

        /// <summary>
        /// 会员总积分
        /// </summary>
        public int GetMemberPrintCount()
        {
            object obj = DbHelperOleDb.GetSingle("select sum([Point]) from MemCard");
            // Uses the same null handling as the money total, over all rows.
            return obj == null ? 0 : Convert.ToInt32(obj);
        }

        /// <summary>
        /// 会员总人数 (不含散客)
        /// </summary>
        public int GetMemberCount()
        {
            object obj = DbHelperOleDb.GetSingle("select count(1) from MemCard where CardID<>'0'");
            return obj == null ? 0 : Convert.ToInt32(obj);
        }

        /// <summary>
        /// 最大卡号
        /// </summary>
        public string GetMaxCard()
        {
            // max is taken over text, so the order is alphabetical: with "99" and "100" the result
            // is "99".
            object obj = DbHelperOleDb.GetSingle("select max(CardID) from MemCard where CardID<>'0'");
            return obj == null ? "" : obj.ToString();
        }

        #endregion
    }
}
