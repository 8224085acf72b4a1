/*
 * Business wrapper for recharge records. Most members pass their arguments to an IRechargeLog from
 * DataAccess and return its result unchanged. GetModel and GetModelList map rows onto
 * ModelRechargeLog through DB2ModelConver.DataRow2Model, using the same thirteen columns. GetModel
 * alone goes further: it derives GiveMoney from the pipe-separated MoneyInfo text and fills
 * CountList from CardByCount using the record's Code.
 */
using System;
using System.Data;
using JalviZo.Common;
using JalviZo.DALFty;
using JalviZo.IDAL;
using JalviZo.Model;
namespace JalviZo.BLL
{
    /// <summary>
    /// 充值记录表
    /// </summary>
    public partial class Recharge
    {
        /// <summary>
        /// Created once per instance and shared by every delegating member.
        /// </summary>
        private readonly IRechargeLog dal = DataAccess.CreateRecharge();
        public Recharge()
        { }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            return dal.Exists(ID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(ModelRechargeLog model)
        {
            return dal.Add(model);
        }

         
        /// <summary>
        /// 撤销充值
        /// </summary>
        public bool CancelRecOrder(ModelRechargeLog model)
        {
            return dal.CancelRecOrder(model);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddSubtract(ModelRechargeLog model)
        {
            // Hands the record to the DAL's AddSubtract entry point, a separate call from Add.
            return dal.AddSubtract(model);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(ModelRechargeLog model, System.Collections.Generic.List<ModelCardByCount> list)
        {
            // This overload sends both the record and its list of count-card items to the DAL in a
            // single call.
            return dal.Add(model, list);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ModelRechargeLog GetModel(int ID)
        {
            DataSet ds = dal.GetItem(ID);
            // Any row count above zero gives a model. With several rows, each is mapped onto the
            // same object in turn, so the last row's values stand.
            if (ds.Tables[0].Rows.Count > 0)
            {
                ModelRechargeLog model = new ModelRechargeLog();

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    DB2ModelConver.DataRow2Model(row,
                        model, new string[] { "ID",
                        "Code",
                        "MemID",
                        "CardID",
                        "MemName",
                        "Type",
                        "Money",
                        "MoneyInfo",
                        "CountInfo",
                        "MasterID",
                        "MasterName", 
                        "Remark"
                        ,"CreateTime"});
                }
                // GiveMoney is set only when MoneyInfo splits into exactly nine parts, and it
                // takes the ninth part. For example, "1|2|3|4|5|6|7|8|30" gives 30. An empty
                // MoneyInfo from a null cell splits into one part and leaves GiveMoney untouched.
                // decimal.Parse throws if the ninth part is not a number.
                if (model.MoneyInfo.Split('|').Length == 9)
                {
                    model.GiveMoney = decimal.Parse(model.MoneyInfo.Split('|')[8]);
                }
                //获取充值项目
                model.CountList = new CardByCount().GetModelList(model.Code);

                return model;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 充值记录
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 充值记录
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public System.Collections.Generic.List<ModelRechargeLog> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);

            System.Collections.Generic.List<ModelRechargeLog> modelList = new System.Collections.Generic.List<ModelRechargeLog>();

            // Unlike GetModel, this fills neither GiveMoney nor CountList, so those keep their
            // defaults. An empty result gives an empty list.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ModelRechargeLog model = new ModelRechargeLog();
                // Code is mapped here as in GetModel.
                DB2ModelConver.DataRow2Model(row,
                        model, new string[] { "ID",
                        "Code",
                        "MemID",
                        "CardID", 
                        "MemName",
                        "Type",
                        "Money", 
                        "MoneyInfo",
                        "CountInfo",
                        "MasterID", 
                        "MasterName",
                        "Remark",
                        "CreateTime" });
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // An empty where string is passed on to request the unfiltered list.
            return GetList("");
        }

        /// <summary>
        /// 充值汇总
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public DataSet GetReportList(string condition)
        {
            return dal.GetReportList(condition);
        }

        /// <summary>
        /// 根据卡号取充值历史记录
        /// </summary>
        /// <param name="cardID"></param>
        /// <returns></returns>
        public DataTable GetRechargeHistoryByCardID(string cardID)
        {
            DataTable dt = null;
            DataSet ds = dal.GetRechargeHistoryByCardID(cardID);
            // Returns null when the DAL returns null. A non-null set must contain at least one
            // table for the index to succeed.
            if (ds != null && ds.Tables[0] != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 获取今日充值
        /// </summary>
        /// <returns></returns>
        public decimal GetTodayRecMoney()
        {
            return 0m;
        }
        /// <summary>
        /// 获取今日充值笔数
        /// </summary>
        /// <returns></returns>
        public int GetTodayRecCount()
        {
            return 0;
        }

        #endregion  BasicMethod
        /// <summary>
        /// 条件查询
        /// </summary>
        /// <param name="type">充值类型（充值、退费）</param>
        /// <param name="payType">支付方式</param>
        /// <param name="memcode">会员卡号</param>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <returns></returns>
        public DataSet GetReportList(string memcode,RechargeType type, int payType, DateTime start, DateTime end)
        {
            // The RechargeType value is cast to its underlying int before it reaches the DAL,
            // together with the pay type and date range.
            return dal.GetList(memcode, (int)type, payType, start, end);
        }
        /// <summary>
        /// 按时间查询
        /// </summary>
        /// <param name="memcode">会员卡号</param>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <returns></returns>
        public DataSet GetList(string memcode, DateTime start, DateTime end)
        {
            return dal.GetList(memcode,start,end);
        }

        /// <summary>
        /// 获取充值金额
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public double GetRecMoney(string strWhere)
        {
            // The where text goes to the DAL unchanged, and the sum comes back as a double.
            return dal.GetRecMoney(strWhere);
        }
    }
}
