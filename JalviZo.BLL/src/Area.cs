/*
 * Business layer for rooms (Area records) built on an IArea data-access object. It validates
 * before writing, turns DataTable rows into ModelArea objects, and passes most queries straight
 * through. Add, Update and Delete return integer result codes, with their checks run in a fixed
 * order: the first failing check decides the code, and the later checks and the write are skipped.
 * Every row-to-model conversion goes through DB2ModelConver.DataRow2Model with the shared fields
 * array. Two list methods catch exceptions, log them through ErrorLog and return the list built so
 * far.
 */
using System;
using System.Data;
using System.Collections.Generic;
using JalviZo.Common;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Model;
using JalviZo.DALFty;

namespace JalviZo.BLL
{
    /// <summary>
    /// 包间信息业务逻辑类
    /// </summary>
    public class Area
    {
        /// <summary>
        /// Resolved by the name "Area" and cast to IArea. Every query and write in this class goes
        /// through this object.
        /// </summary>
        private readonly IArea dal = (IArea)DataAccess.CreateTypeObjectFactory("Area");
        /// <summary>
        /// Column names copied from each DataRow onto a ModelArea by DataRow2Model. A model
        /// property is filled by this class only if its column is listed here.
        /// </summary>
        private readonly string[] fields = new string[] { "Id", "AreaCode", "AreaClassId", "AreaStatus", "CreateTime" };

        #region  方法

        #region 共有方法
        /// <summary>
        /// 添加包间信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int Add(ModelArea model)
        {
            // Checks run in this order. A null model gives 256. An AreaCode that already exists in
            // the same AreaClassId gives 257. A class holding more than 999 rooms gives 352. When
            // the data-access Add reports exactly one row, the result is 512, and any other
            // outcome gives 336.
            if (model == null)
            {
                return 256;
            }

            if (dal.Exists(model.AreaCode,model.AreaClassId))
            {
                return 257;
            }
            
            // Example: with 999 rooms in the class the check passes and the new room becomes the
            // 1000th. With 1000 rooms the method returns 352 before any insert.
            if (dal.GetAreaCounts(model.AreaClassId) > 999)
            {
                return 352;
            }
            
            // Any return from dal.Add other than 1, including 0 or a count above one, falls
            // through to 336.
            if (dal.Add(model) == 1)
            {
                return 512;
            }
            
            return 336;
        
        }

        /// <summary>
        /// 批量添加区域信息
        /// </summary>
        /// <param name="areaList"></param>
        /// <param name="transDele"></param>
        /// <returns></returns>
        public bool Add(List<ModelArea> areaList, TransProcess transDele)
        {
            // The list and the TransProcess delegate go straight to the data layer. None of the
            // single-item checks, such as the duplicate check or the 999-room limit, run here.
            return dal.Add(areaList, transDele);
        }

        /// <summary>
        /// 更新包间信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int Update(ModelArea model)
        {
            // Uses the same code scheme as Add. A null model gives 256, and no row with model.Id
            // gives 258. If the three-argument Exists reports the code as taken within the class
            // (with model.Id passed along), the result is 257. Then 512 is returned only when
            // exactly one row is updated, and 336 otherwise.
            if (model == null)
            {
                return 256;
            }

            if (!dal.Exists(model.Id))
            {
                return 258;
            }

            if (dal.Exists(model.AreaCode, model.AreaClassId, model.Id))
            {
                return 257;
            }

            if (dal.Update(model) == 1)
            {
                return 512;
            }
            
            return 336;
        }

        /// <summary>
        /// 删除包间信息
        /// </summary>
        /// <param name="areaId"></param>
        /// <returns>int</returns>
        public int Delete(int areaId)
        {
            // An id of 0 returns 256 without touching the database. Any other id goes on to the
            // existence check, which returns 258 when no row matches.
            if (areaId == 0)
            {
                return 256;
            }
            if (!dal.Exists(areaId))
            {
                return 258;
            }
            if (dal.Delete(areaId) == 1)
            {
                return 512;
            }
            
            return 336;
        
        }

        #region 查询数据

        /// <summary>
        /// 查询包间信息是否存在
        /// </summary>
        /// <param name="aredId"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public bool Exists(int aredId, int status)
        {
            return dal.Exists(aredId, status);
        }

        /// <summary>
        /// 编辑包间系统，查询是否存在同名数据
        /// </summary>
        /// <param name="areaCode"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Exists(string areaCode, int id)
        {
            return dal.Exists(areaCode, id);
        }

        /// <summary>
        /// 编辑包间，查询其在所对应的区域为是否存在同名候
        /// </summary>
        /// <param name="areaCode"></param>
        /// <param name="areaClassId"></param>
        /// <returns></returns>
        public bool ExistsInAreaClass(string areaCode, int areaClassId)
        {
            return dal.ExistsInAreaClass(areaCode, areaClassId);
        }


        /// <summary>
        /// 获取房间信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ModelArea GetAreaModel(int id)
        {
            // A model is built only when the query yields exactly one row, so the loop below runs
            // once. Zero rows or several rows both give null, and callers must handle that.
            DataTable dtArea = dal.GetAreaModel(id);
            // 判断是否只有一条记录
            if (dtArea.Rows.Count == 1)
            {
                ModelArea model = new ModelArea();
                //遍历所有数据行
                foreach (DataRow dr in dtArea.Rows)
                {
                    DB2ModelConver.DataRow2Model(dr, model, fields);
                }
                //变量赋值完成，返回model
                return model;
            }

            else
            {
                //表数据有误返回null
                return null;
            }
        }

        /// <summary>
        ///  获取包间表信息 
        /// </summary>
        /// <returns></returns>
        public DataTable GetAreaAll()
        {
            return dal.GetAreaAll();
        }

        /// <summary>
        /// 根据键值查询包间信息 
        /// </summary>
        /// <param name="areaClassId"></param>
        /// <returns></returns>
        public DataTable GetAreaByAreaClassId(int areaClassId)
        {
            return dal.GetAreaByAreaClassId(areaClassId);
        }

        /// <summary>
        /// 根据状态查询区域下包间数量
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public int GetAreaCount(int status)
        {
            return dal.GetCount(status);
        }

        /// <summary>
        /// 根据状态和区域标识查询区域下包间数量
        /// </summary>
        /// <param name="status"></param>
        /// <param name="areaClassId"></param>
        /// <returns></returns>
        public int GetAreaCount(int status, int areaClassId)
        {
           // Counts in memory. Every room of the class is loaded, then DataTable.Select filters on
           // the text "AreaStatus =" + status. For example, status 2 builds "AreaStatus =2", and
           // the number of matching rows is returned.
           DataTable dtArea = dal.GetAreaByAreaClassId(areaClassId);
           return dtArea.Select("AreaStatus =" + status).Length;
        }

        /// <summary>
        /// Total room count from the data layer's parameterless GetCount. Unlike GetAreaCount(int),
        /// no status is passed.
        /// </summary>
        public int GetAreaCount()
        {
            return dal.GetCount();
        }

        /// <summary>
        /// 根据区域标识查询区域下包间数量
        /// </summary>
        /// <param name="areaClass"></param>
        /// <returns></returns>
        public int GetAreaCounts(int areaClass)
        {
           return  dal.GetAreaCounts(areaClass);
        }

        /// <summary>
        /// 更新状态
        /// </summary>
        /// <param name="areaId">包间标识</param>
        /// <param name="status">最早状态</param>
        /// <param name="updateStatused">要更新的状态</param>
        /// <returns></returns>
        public int UpdateStatus(int areaId,int status,int updateStatused)
        {
            // Guarded transition. Only when dal.Exists(areaId, status) is true is the status
            // changed to updateStatused, and the data layer's result is returned. Otherwise the
            // method returns -2 and writes nothing. UpdateStatus(int, int) instead writes through
            // ForceUpdateStatus with no prior check.
            if (!dal.Exists(areaId,status))
            {
                return -2;
            }
            
            return dal.UpdateStatus(areaId, updateStatused);
        }

        /// <summary>
        /// 根据区域标识获取包间信息
        /// </summary>
        /// <param name="areaClassId"></param>
        /// <returns></returns>
        public List<ModelArea> GetAreaListByAreaClassId(int areaClassId)
        {
            List<ModelArea> areaList = new List<ModelArea>();
             
            //获取数据表
            DataTable dtArea = dal.GetAreaByAreaClassId(areaClassId);

            // One new ModelArea per row, in row order. An empty table gives an empty list.
            foreach (DataRow dr in dtArea.Rows)
            {
                ModelArea area = new ModelArea();

                DB2ModelConver.DataRow2Model(dr, area, fields);

                areaList.Add(area);
            }
            
            return areaList;
        }

        /// <param name="areaClassId"></param>
        /// <returns></returns>
        public List<ModelArea> GetLeisureAreaByAreaClassId(int areaClassId)
        {
            List<ModelArea> areaList = new List<ModelArea>();

            // Errors from the query or from row conversion are logged with ErrorLog.Add and
            // swallowed. Rows converted before the error stay in the returned list, so a failure
            // can yield a partial list instead of an exception.
            try
            {
                //获取数据表
                DataTable dtArea = dal.GetLeisureAreaByAreaClassId(areaClassId);
                if (dtArea == null || dtArea.Rows.Count == 0)
                    return areaList;

                foreach (DataRow dr in dtArea.Rows)
                {
                    ModelArea area = new ModelArea();

                    DB2ModelConver.DataRow2Model(dr, area, fields);

                    areaList.Add(area);
                }
            }
            catch (Exception e)
            {
                ErrorLog.Add("获取空闲包间信息", e.Message, "更换包间");
                return areaList;
            }
            return areaList;
        }

        /// <summary>
        /// 获取全部包间信息
        /// </summary>
        /// <returns></returns>
        public List<ModelArea> GetAreaList()
        {
            List<ModelArea> areaList = new List<ModelArea>();

            //获取数据表
            DataTable dtArea = dal.GetAreaAll();
            // A null or empty table returns an empty list, never null.
            if (dtArea == null || dtArea.Rows.Count == 0)
                return areaList;

            foreach (DataRow dr in dtArea.Rows)
            {
                ModelArea area = new ModelArea();

                DB2ModelConver.DataRow2Model(dr, area, fields);

                areaList.Add(area);
            }

            return areaList;
        }

        /// <summary>
        /// 获取报表数据，返回包间编号和包间类型
        /// </summary>
        /// <returns></returns>
        public DataTable GetAreaCodeAndAreaClassName()
        {
            return dal.GetAreaCodeAndAreaClassName();
        }
        /// <summary>
        /// 根据单号获取包间
        /// </summary>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public List<ModelArea> GetList(string orderCode)
        {
            List<ModelArea> areaList = new List<ModelArea>();

            //获取数据表
            DataTable dtArea = dal.GetAreaListByOrderCode(orderCode);
        
            // One ModelArea per row linked to the order code, in the order the data layer returns
            // them.
            foreach (DataRow dr in dtArea.Rows)
            {
                ModelArea area = new ModelArea();

                DB2ModelConver.DataRow2Model(dr, area, fields);

                areaList.Add(area);

            }
            return areaList;
        }

        /// <summary>
        /// 根据区域标识删除该区域下的包间
        /// </summary>
        /// <param name="areaClassId"></param>
        /// <returns></returns>
        public int DeleteAreaInAreaClassId(int areaClassId)
        {
            return dal.DeleteAreaInAreaClassId(areaClassId);
        }

        /// <summary>
        /// 返回所有包间信息
        /// </summary>
        /// <param name="areaClassId"></param>
        /// <param name="PageSize"></param>
        /// <param name="PageIndex"></param>
        /// <param name="resCount"></param>
        /// <returns></returns>
        public DataTable GetAreaTablePage(int areaClassId, int PageSize, int PageIndex, ref int resCount)
        {
            // resCount is passed by ref so the data layer can set it. Its value after the call
            // comes from the data layer, not from this class.
            return dal.GetAreaTablePage(areaClassId, PageSize, PageIndex, ref resCount);
        }

        /// <summary>
        /// 根据包间编号模糊查询
        /// </summary>
        /// <param name="areaCode"></param>
        /// <returns></returns>
        public List<ModelArea> GetAreaListByAreaCode(string areaCode)
        {
            List<ModelArea> areaList = new List<ModelArea>();
            DataTable dt = null;
            // Any exception is logged with ErrorLog.Add and not rethrown. The method then returns
            // the list as filled up to that point, which may be empty.
            try
            {
                //获取数据表
                dt = dal.GetAreaListByAreaCode(areaCode);
                if (dt == null || dt.Rows.Count == 0)
                    return areaList;

                foreach (DataRow dr in dt.Rows)
                {
                    ModelArea area = new ModelArea();

                    DB2ModelConver.DataRow2Model(dr, area, fields);

                    areaList.Add(area);
                }
            }
            catch (Exception e)
            {
                ErrorLog.Add("查询错误", e.Message, "包间编号模糊查询");
            }

            return areaList;
        }

        #endregion

        #region 更新数据
        /// <summary>
        /// 更新包间状态
        /// </summary>
        /// <param name="areaId"></param>
        /// <param name="status"></param>
        ///<returns></returns>
        public bool UpdateStatus(int areaId,int status)
        {
            // Writes the status unconditionally through ForceUpdateStatus. Use the three-argument
            // UpdateStatus when the current status must match first.
            return dal.ForceUpdateStatus(areaId,status);
        }

        #endregion

        #endregion

        #endregion
    }
}
