/*
 * Business layer for opened rooms and reservations (AreaInfo records) built on an IAreaInfo
 * data-access object. Rows from the data layer carry both order-level and per-room columns, so the
 * private D2Model helpers fill a ModelAreaInfo and its Detail object from the same row. Most
 * methods pass calls straight through. ChangeArea logs and absorbs exceptions, and the
 * single-record getters return the first row or null.
 */
using System;
using System.Data;
using System.Collections.Generic;
using JalviZo.Common;
using JalviZo.IDAL;
using JalviZo.Model;
using JalviZo.DALFty;
namespace JalviZo.BLL
{
    /// <summary>
    /// AreaInfo 的摘要说明。
    /// </summary>
    public class AreaInfo
    {
        private readonly IAreaInfo dal = (IAreaInfo)DataAccess.CreateTypeObjectFactory("AreaInfo");
        private readonly IArea areaDal = (IArea)DataAccess.CreateTypeObjectFactory("IArea");
        /// <summary>
        /// Order-level columns copied onto ModelAreaInfo itself.
        /// </summary>
        private readonly string[] fields = new string[] { "ID", "OrderCode", "CardID", "MemName", "Phone", "CreateTime", "State", "Deposit", "OrderType", "StaffID", "Remark", "ReservationTime" };
        /// <summary>
        /// Room-level columns copied from the same row onto model.Detail. D2Model applies both
        /// arrays to every row it converts.
        /// </summary>
        private readonly string[] fieldsDetail = new string[] { "AreaID", "BeginTime", "EndTime" };

        #region  方法
        
        #region 私有方法
        //根据DataRow对象构建一个新的ModelAreaInfo对象
        private ModelAreaInfo D2Model(DataRow dr)
        {
            // model.Detail is passed as the target object, so it must already exist once the model
            // is constructed. This helper does not create it.
            ModelAreaInfo model = new ModelAreaInfo();
            DB2ModelConver.DataRow2Model(dr, model, fields);
            DB2ModelConver.DataRow2Model(dr, model.Detail, fieldsDetail);
            return model;
        }

        /// <summary>
        /// Only the first table of the DataSet is read, and any other tables are ignored. An empty
        /// first table yields an empty list.
        /// </summary>
        private List<ModelAreaInfo> D2Model(DataSet ds)
        {
            List<ModelAreaInfo> areaInfo = new List<ModelAreaInfo>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                areaInfo.Add(D2Model(dr));
            }
            return areaInfo;
        }
        #endregion

        #region 共有方法

        #region 添加数据

        /// <summary>
        /// 打开包间
        /// </summary>
        /// <param name="info"></param>
        /// <param name="areaArr"></param>
        /// <returns></returns>
        public bool OpenArea(ModelAreaInfo info,List<ModelAreaInfoDetail> areaArr)
        {
            // No checks are made here. The order and its room list go to the data layer as given.
            return dal.OpenArea(info, areaArr);
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更换包间
        /// </summary>
        /// <param name="parAreaId"></param>
        /// <param name="areaId"></param>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public bool ChangeArea(int parAreaId, int areaId, string orderCode)
        {
            // res starts false and is set only when the data-layer call returns. An exception
            // therefore yields false after ErrorLog.Add records it.
            bool res = false;
            try
            {
                res = dal.ChangeArea(parAreaId, areaId, orderCode);
            }
            catch (Exception e)
            {
                ErrorLog.Add("更新包间", e.Message, "更换包间");
            }
            return res;
        }
       
        #endregion

        #region 获取数据

        #region 根据标识获取状态
        /// <summary>
        /// 根据标识获取状态
        /// </summary>
        /// <param name="orderCode"></param>
        /// <param name="areaID"></param>
        /// <returns></returns>
        public bool ExitArea(string orderCode,int areaID)
        {
            // Loads every row of the order, then filters in memory with the text "AreaID = " +
            // areaID. For example, areaID 12 builds "AreaID = 12". The result is true when at
            // least one row matches.
            DataSet ds = dal.GetList(orderCode);
            DataRow[] dr = ds.Tables[0].Select("AreaID = " + areaID);
            return dr.Length != 0;
        }
        #endregion

        /// <summary>
        /// 根据标识返回一个DataSet对象
        /// </summary>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public DataSet ExitArea(string orderCode)
        {
            // Same query as the two-argument overload, returned as the raw DataSet with no filter.
            DataSet ds = dal.GetList(orderCode);
            return ds;
        }
      
        /// <summary>
        /// 根据AreaId获取实体对象
        /// </summary>
        /// <param name="areaId"></param>
        /// <returns></returns>
        public ModelAreaInfo GetModel(int areaId)
        {
            // Only the first row is converted, and further rows are ignored. An empty first table
            // gives null.
            DataSet ds = dal.GetItem(areaId);
            //判断是否有记录
            if (ds.Tables[0].Rows.Count > 0)
            {
                return D2Model(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }

        #region 批量开房信息
        /// <summary>
        /// 所有批量开房信息
        /// </summary>
        /// <returns></returns>
        public List<ModelAreaInfo> GetList()
        {
            // One ModelAreaInfo per row of the first table.
            DataSet ds = dal.GetList();
            return D2Model(ds);
        }

        /// <summary>
        /// 根据类型查询批量开房信息
        /// </summary>
        /// <param name="orderType"></param>
        /// <returns></returns>
        public DataSet GetList(int orderType)
        {
            return dal.GetList(orderType);
        }
        /// <summary>
        /// 条件查询预约单
        /// </summary>
        /// <param name="orderCode"></param>
        /// <param name="phone"></param>
        /// <param name="startR"></param>
        /// <param name="endR"></param>
        /// <param name="startC"></param>
        /// <param name="endC"></param>
        /// <returns></returns>
        public DataSet GetReservationList(string orderCode,string phone,DateTime startR,DateTime endR,DateTime startC,DateTime endC)
        {
            // All six filters go to the data layer as given. This method does not treat empty
            // strings or dates in any special way.
            return dal.GetReservationList(orderCode, phone, startR, endR, startC, endC);
        }
        /// <summary>
        /// 查询预约提醒单
        /// </summary>
        /// <param name="remindType"></param>
        /// <param name="remindTime"></param>
        /// <returns></returns>
        public DataSet GetReservationList(int remindType, int remindTime)
        {
            return dal.GetReservationList(remindType, remindTime);
        }
        #endregion

        /// <summary>
        /// 根据单号查询包间信息
        /// </summary>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public List<ModelAreaInfo> GetList(string orderCode)
        {
            // Same query as ExitArea(string), but converted to models instead of returned as a
            // DataSet.
            DataSet ds = dal.GetList(orderCode);
            return D2Model(ds);
        }

        /// <summary>
        /// 根据区域标识和订单号查询微包间信息
        /// </summary>
        /// <param name="areaId"></param>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public ModelAreaInfo GetAreaInfoByAreaIdAndOrderCode(int areaId,string orderCode)
        {
            // Converts the first row only, and returns null when the table has no rows.
            DataTable dt = dal.GetAreaInfoByAreaIdAndOrderCode(areaId,orderCode);
            //判断是否有记录
            if (dt.Rows.Count > 0)
            {
                return D2Model(dt.Rows[0]);
            }
            return null;    
        }

        /// <summary>
        /// 根据单号进行查询
        /// </summary>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public DataSet GetArea(string orderCode)
        {
            return dal.GetArea(orderCode);
        }

        #endregion

        #region 更新状态
        /// <summary>
        /// 更新状态
        /// </summary>
        /// <param name="orderCode"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public bool Update(string orderCode, int state)
        {
            // The state value is passed through unchanged for every row the data layer matches by
            // order code.
            return dal.Update(orderCode,state);
        }
        #endregion
        
        #endregion
        
        #endregion


    }
}
