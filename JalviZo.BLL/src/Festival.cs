/*
 * Business layer for festival entries tied to an area class, built on an IFestival data-access
 * object. Writes pass straight through. The list getters load every festival of the area class as
 * a DataTable and map the rows onto ModelFestival with the fields array, optionally keeping only
 * one Type. AreaClass creates instances of this class to save the festivals that belong to a
 * class.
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
    /// Festival 的摘要说明。
    /// </summary>
    public class Festival
    {
        private readonly IFestival dal = (IFestival)DataAccess.CreateTypeObjectFactory("Festival");
        /// <summary>
        /// Column names copied from each DataRow onto a ModelFestival by DataRow2Model.
        /// </summary>
        private readonly string[] fields = new string[] { "Id", "Type", "Name", "AreaClassId", "FestivalInfo" };
        #region 方法

        /// <summary>
        /// 添加节假日标识
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Add(ModelFestival model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 批量添加节假日标识
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public bool Add(List<ModelFestival> modelList)
        {
            return dal.Add(modelList);
        }

        /// <summary>
        /// 根据区域标识和开台方式获取节假日信息
        /// </summary>
        /// <param name="areaClassId">区域标识</param>
        /// <param name="type">开台方式：开台类型，1表示标准开台，值2表示加时开台</param>
        /// <returns></returns>
        public List<ModelFestival> GetFestivalListByAreaClassId(int areaClassId,int type)
        {
            List<ModelFestival> festivalList = new List<ModelFestival>();
            // Filtering is done in memory. All rows for the class are loaded, then
            // DataTable.Select keeps those with the requested Type; for example, type 2 builds
            // "Type=2". A null or empty table, or no matching rows, gives an empty list rather
            // than null.
            DataTable dt = dal.GetFestivalByAreaClassId(areaClassId);
            
            if (dt == null || dt.Rows.Count == 0)
            {
                return festivalList;
            }

            DataRow[] dr = dt.Select("Type=" + type);

            if (dr.Length == 0)
                return festivalList;

            foreach (DataRow d in dr)
            {
                ModelFestival fes = new ModelFestival();
                DB2ModelConver.DataRow2Model(d, fes, fields);
                festivalList.Add(fes);

            }
            return festivalList;

        }

        /// <summary>
        /// 根据区域栏失所获取用户节假日信息
        /// </summary>
        /// <param name="areaClassId"></param>
        /// <returns></returns>
        public List<ModelFestival> GetFestivalListByAreaClassId(int areaClassId)
        {
            List<ModelFestival> festivalList = new List<ModelFestival>();
            // Same query and mapping without the Type filter, so entries of every type are
            // returned.
            DataTable dt = dal.GetFestivalByAreaClassId(areaClassId);

            if (dt == null || dt.Rows.Count == 0)
            {
                return festivalList;
            }

            

            foreach (DataRow d in dt.Rows)
            {
                ModelFestival fes = new ModelFestival();
                DB2ModelConver.DataRow2Model(d, fes, fields);
                festivalList.Add(fes);

            }
            return festivalList;
        }


        /// <summary>
        /// 删除节假日
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int Delete(int id)
        {
            return dal.Delete(id);
        }

        /// <summary>
        /// 更新节假日信息数据
        /// </summary>
        /// <param name="festival"></param>
        /// <returns></returns>
        public int Update(ModelFestival festival)
        {
            return dal.Update(festival);
        }

        /// <summary>
        /// 用户获取DataTable类型，返回节假日信息
        /// </summary>
        /// <param name="areaClassId"></param>
        /// <returns></returns>
        public DataTable GetFestivalTableByAreaClassId(int areaClassId)
        {
            // Raw table from the same query the list getters use, with no filtering or mapping.
            return dal.GetFestivalByAreaClassId(areaClassId);
        }
        #endregion 方法
    }
}
